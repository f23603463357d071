/*
 * Request to leave a team. It carries two guids, the leaver and the member acting, plus flags for
 * a voluntary exit, a logout and a robot, all false by default.
 */
using NLog;

namespace Shark
{
    public class RequestQuitTeamTsk : BaseTask
    {
        public long UserGuid = -1;                  //要退出队伍的人
        public long OwnUserGuid = -1;               //自己退队伍的队员
        public bool UserSelfLeave = false;          //是否是用户选择退出
        public bool OnLogOut = false;              //玩家登出时退出
        public bool IsRobot = false;                //是否机器人

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
