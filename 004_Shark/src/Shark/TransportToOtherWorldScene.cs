/*
 * Wraps another BaseTask in vTask; the wrapper itself dispatches to its own HandleTask overload.
 */
namespace Shark
{
    public class TransportToOtherWorldScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }       
        public BaseTask vTask;
    }
}
