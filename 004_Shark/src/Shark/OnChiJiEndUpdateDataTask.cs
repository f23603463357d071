namespace Shark
{
    /// <summary>
    /// Charguid stays -1 until the sender sets it.
    /// </summary>
    public class OnChiJiEndUpdateDataTask : BaseTask
    {
        public long Charguid = -1;
        public int Rank;
        public int KillCount;

        /// <summary>
        /// Passing this with its own static type lets the service pick the matching HandleTask
        /// overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
