/*
 * Request to create a team, holding the creator's details, a target id (-1 until set) and lower
 * and upper team limits that default to 1 and 81. It dispatches itself to the service's HandleTask
 * overload for this type.
 */
using NLog;

namespace Shark
{
    public class BuildTeamTsk : BaseTask
    {
        public TeamMemberInfo vInfo = new TeamMemberInfo();    //创建者信息
        public int TargetId = -1;                               //目标
        public int MinLimit = 1;                               //队伍下限
        public int MaxLimit = 81;                               //队伍上限

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
