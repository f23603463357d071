namespace Shark
{
    public class SendGuildWarehouseAutoDeleteTask : BaseTask
    {
        public long PlayerGuid = -1;
        public SMDGuildWarehouse vGuildWarehouse = null;

        /// <summary>
        /// Overload resolution sees this class here, not BaseTask, and calls its handler.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
