
/*
 * Carries an accepted invite's team id (-1 until set) and the invitee's details, and hands itself
 * to the service's HandleTask overload for this type.
 */
namespace Shark
{
    public class AcceptTeamInviteTsk : BaseTask
    {
        public int TeamId = -1;                             //队伍ID
        public TeamMemberInfo InviteeInfo = new TeamMemberInfo();            //被邀请者信息

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
