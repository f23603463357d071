namespace Shark
{
    public class UpgradeGuildFormationRetTask : BaseTask
    {
        /// <summary>
        /// Needed even without fields, or the service's HandleTask overload for this type is never
        /// reached.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
