namespace Shark
{
    public class SendGuildBossAlertTask : BaseTask
    {
        public long PlayerGuid = -1;

        /// <summary>
        /// Selects the HandleTask overload for this class, not for BaseTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
