namespace Shark
{
    public class SendPvpMatchCancelToUserTask : BaseTask
    {
        public SMDPvpMatchData PvpMatchData = null;

        /// <summary>
        /// Dispatches on this class's static type to its own HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
