/*
 * Task with no fields, so its type alone selects the service's HandleTask overload.
 */
namespace Shark
{
    public class GMEndLevelSealTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

    }
}
