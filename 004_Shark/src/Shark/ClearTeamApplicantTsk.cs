/*
 * Asks the service, through HandleTask, to clear the applicants of the team named by TeamId.
 */
using NLog;

namespace Shark
{
    public class ClearTeamApplicantTsk : BaseTask
    {
        public int TeamId = -1;              //申请清空的队伍ID
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
