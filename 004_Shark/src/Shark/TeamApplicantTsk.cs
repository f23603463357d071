/*
 * Handles one team application, naming the applicant guid and team id, with IsRefuse false by
 * default.
 */
using NLog;

namespace Shark
{
    public class TeamApplicantTsk : BaseTask
    {
        public long lGuidApplicant = -1;// 申请者guid
        public int TeamId = -1;	        // 申请的队伍ID
        public bool IsRefuse = false;   //是否拒绝申请

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
