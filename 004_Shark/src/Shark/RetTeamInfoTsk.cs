using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Point-to-point task carrying a whole team's state to one receiver: id, leader, target,
    /// limits, auto-match flag, ship type, leader's sex and member list. OnLogin marks a send made
    /// for a login.
    /// </summary>
    public class RetTeamInfoTsk : BaseTransTask
    {
        public int m_nTeamId = -1;                   //队伍Id
        /// <summary>
        /// The leader guid defaults to 0, while the team id and target default to -1.
        /// </summary>
        public long m_lGuidLeader = 0;               //队伍队长
        public int TargetId = -1;                     //队伍目标
        public int MinLimit = 1;                     //队伍下限
        public int MaxLimit = 81;                    //队伍上限
        public bool AutoMatch = false;              //是否允许目标列表的自动加入队伍
        public int TeamShipId = -1;                 //队伍可乘上的坐骑类型
        public int Sex = 0;                         //队长性别
        public List<TeamMemberInfo> m_lstTeamMem = new List<TeamMemberInfo>();        //队伍成员列表
        public bool OnLogin = false;                //玩家上线后需要设为true

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
