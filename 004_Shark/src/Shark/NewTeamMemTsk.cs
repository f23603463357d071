
/*
 * Broadcast task carrying a new member's details, with OnLogin left false unless the sender sets
 * it for a login.
 */
namespace Shark
{
    public class NewTeamMemTsk : BaseBrdcstTask
    {
        public TeamMemberInfo MemInfo = new TeamMemberInfo();   //新队员信息
        public bool OnLogin = false;                //玩家上线后需要设为true

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
