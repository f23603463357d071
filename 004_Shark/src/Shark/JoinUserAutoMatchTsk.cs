/*
 * Enters an applicant, by guid, into auto-matching for a target id, with both values defaulting to
 * -1.
 */
using NLog;

namespace Shark
{
    public class JoinUserAutoMatchTsk : BaseTask
    {
        public long UserGuid = -1;                      //申请者的GUID
        public int TargetId = -1;                       //申请的目标Id

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
