/*
 * Team membership tasks: invite, leave, leader change, dismiss and a generic team operation. The
 * invite is a point-to-point BaseTransTask. Leave, leader change and dismiss are broadcast tasks
 * that BaseBrdcstTask can shallow-clone. The generic operation is a plain BaseTask. Each one
 * dispatches itself through ReflectHandle to the service's HandleTask overload for its own type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// Guids, team id, target and limits start at -1, the names start as empty strings, and the
    /// inviter's MenPai, Level and Sex start at 0.
    /// </summary>
    public class InviteJoinTeamTsk : BaseTransTask
    {
        public long lGuidInviter = -1;         //邀请者guid
        public long lGuidInvitee = -1;         //被邀请者guid
        public String NameInviter = "";        //邀请者姓名
        public String NameInvitee = "";        //被邀请者姓名
        public int TeamId = -1;                //队伍id
        public int TargetId = -1;              //队伍目标
        public int MinLimit = -1;              //队伍下限
        public int MaxLimit = -1;              //队伍上限
        public int MenPai = 0;                //邀请者门派
        public int Level = 0;              //邀请者等级
        public int Sex = 0;                   //邀请者性别

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class LeaveTeamTsk : BaseBrdcstTask
    {
        public long UserGuid = -1;                     //要离开队伍的人
        public bool UserSelfLeave = false;             //是否是用户自己主动离开队伍
        /// <summary>
        /// SimpleClone is shallow, so every clone shares this one list instance, and a change made
        /// through any copy shows in all of them.
        /// </summary>
        public List<long> MemberList = new List<long>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    public class LeaderChangeTsk : BaseBrdcstTask
    {
        public long LeaderGuid = -1;               //将要成为队长的人
        /// <summary>
        /// This list is also shared rather than copied between SimpleClone copies.
        /// </summary>
        public List<long> MemberList = new List<long>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class DisMissTeamTsk : BaseBrdcstTask
    {
        public long LeaderGuid = -1;          //队长Guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class TeamOptTsk : BaseTask
    {
        public long GuidOpter = -1;     //操作者GUID
        public long GuidOptee = -1;     //被操作者GUID
        /// <summary>
        /// OptType is a raw int that nothing here checks, so its meaning and range are set by the
        /// handler.
        /// </summary>
        public int OptType = -1;        //操作类型
        public int TeamId = -1;         //队伍Id

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
