namespace Shark
{
    public class FindPlayerInfoRetTask : BaseTask
    {
        public Guid64 m_Guid;
        public OperateResult m_Result;

        /// <summary>
        /// Overload resolution on this type picks the service's matching HandleTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
