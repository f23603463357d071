namespace Shark
{
    public class SyncPvpMatchStateTask : BaseTask
    {
        public long PlayerId = -1;
        public int Result;

        /// <summary>
        /// The static type of this selects the matching HandleTask overload; don't move it to
        /// BaseTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
