/*
 * Carries a TeamMemberInfo list, null until set, plus a user GUID and the LerderGuid field to the
 * service's HandleTask overload.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class SendTeamInfoUserTask : BaseTask
    {
        public List<TeamMemberInfo> MemberList;
        public Int64 UserGuid;
        public Int64 LerderGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
