namespace Shark
{
    public class SendGuildMsgToUserTask : BaseTask
    {
        public GuildMsg GuildMsg = null;
        public int nType;

        /// <summary>
        /// Dispatches on this class's static type to its own HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
