namespace Shark
{
    /// <summary>
    /// Charguid stays -1 unless the sender fills it in.
    /// </summary>
    public class OnChickenFightTimeOutTask : BaseTask
    {
        public long Charguid = -1;

        /// <summary>
        /// Dispatches to the HandleTask overload for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
