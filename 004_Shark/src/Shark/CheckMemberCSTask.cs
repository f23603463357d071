/*
 * Carries a user guid, a member guid, a copy-scene id and a result value, all defaulting to -1, to
 * the service's HandleTask.
 */
namespace Shark
{
    public class CheckMemberCSTask : BaseTask
    {
        public long UserGuid = -1;
        public long MemberGuid = -1;
        public int nCopySceneId = -1;
        public int nResult = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
