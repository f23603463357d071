/*
 * Carries the guid of the member to appoint as leader (-1 until set) and passes itself to the
 * service's HandleTask.
 */
namespace Shark
{
    public class AppointLeaderTask : BaseTask
    {
        public long lNewLeaderGuid = -1; //要委任的队长guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
