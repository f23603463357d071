/*
 * Task with no fields; dispatching it reaches the service's HandleTask overload for this type.
 */
namespace Shark
{
    public class ShutdownTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
