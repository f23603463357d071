namespace Shark
{
    public class SendPvpMatchMsgToUserTask : BaseTask
    {
        public long PlayerId = -1;
        public GC_PvpMatch_Ret Msg = null;

        /// <summary>
        /// Picks the HandleTask overload written for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
