/*
 * Sends one receiver a team's applicant list and auto-match flag, with the list starting empty.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SyncTeamApplicantInfoTsk : BaseTransTask
    {
        public bool AutoMatch = false;
        public List<TeamMemberInfo> m_lstApplicant = new List<TeamMemberInfo>();        //队伍成员申请者

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
