/*
 * Reports that an invitee refused a team invite, carrying the team id, the invitee's guid and
 * name, and the inviter's guid. UserName starts as null rather than an empty string.
 */
using System;

namespace Shark
{
    public class RefuseTeamInviteTsk : BaseTask
    {
        public int TeamId = -1;                             //队伍ID
        public long UserGuid = -1;                               //被邀请者guid
        public String UserName = null;                     //被邀请者名字
        public long SenderGuid = -1;                        //邀请者guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
