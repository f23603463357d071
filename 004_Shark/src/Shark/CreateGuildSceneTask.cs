namespace Shark
{
    public class CreateGuildSceneTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        /// <summary>
        /// GuildId and PlayerId start at -1 until the sender fills them.
        /// </summary>
        public long GuildId = -1;
        public long PlayerId = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
