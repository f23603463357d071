/*
 * Application to join a team, carrying the applicant's details and flags for a client notice,
 * automatic acceptance and robot applicants.
 */
using NLog;
using System.Collections.Generic;

namespace Shark
{
    public class RequestJoinTeamTsk : BaseTask
    {
        public long UserGuid = -1;                      //申请者的GUID
        public int TeamId = -1;                         //队伍Id
        public TeamMemberInfo ApplicantInfo = new TeamMemberInfo();        //申请者角色的信息
        public bool NoticeToClient = false;             //是否网客户端通知申请是否加入队伍结果
        public bool AlreadyAccept = false;              //是否已自动同意
        public bool IsRobot = false;                    //是否机器人

        /// <summary>
        /// Unlike the other fields, this list is not created here, so it is null until the sender
        /// assigns one.
        /// </summary>
        public List<TeamMemberInfo> teamMemberInfoList;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
