/*
 * Carries one player id; its type selects the HandleTask overload that processes it.
 */
namespace Shark
{
    public class ClearPvpEnrollTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public long PlayerId;
    }
}
