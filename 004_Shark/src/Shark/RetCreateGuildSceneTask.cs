namespace Shark
{
    public class RetCreateGuildSceneTask : BaseTask
    {
        /// <summary>
        /// Both ids start at -1 until the sender fills them in.
        /// </summary>
        public long PlayerId = -1;
        public long GuildId = -1;
        public int GuildSceneClassId;
        public int GuildSceneInstId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
