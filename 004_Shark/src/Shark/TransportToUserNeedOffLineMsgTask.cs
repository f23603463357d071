/*
 * Wraps an inner BaseTask with a Guid64; the wrapper, not the inner task, selects the HandleTask
 * overload.
 */
namespace Shark
{
    public class TransportToUserNeedOffLineMsgTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Guid64 m_Guid;
        public BaseTask m_Task;
    }
}
