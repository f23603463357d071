/*
 * Auto-match tasks. The first adds a qualifying player to a matched team. The second, a broadcast,
 * lets a leader's team take in matching players, listing the applicants whose pending requests are
 * to be cleared and carrying the target-change message.
 */
using NLog;
using System.Collections.Generic;

namespace Shark
{
    //满足条件的玩家加入目标匹配队伍
    public class AutoRequestJoinTeamTsk : BaseTask
    {
        public long UserGuid = -1;                      //申请者的GUID
        public int TeamId = -1;                         //队伍Id
        public bool AlreadyAccept = false;              //是否已自动同意(目前没有用到,之前只是为了向客户端反馈,现在不需要了)

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //队长自动加入满足目标条件的队伍
    public class JoinTeamAutoMatchTsk : BaseBrdcstTask
    {
        public int TeamId = -1;                                 //组队的队伍Id
        public List<long> DeleteApplicantList = new List<long>(); //需要删除的申请者(本次被队长通过了组队,相关的申请需要清空)
        /// <summary>
        /// vMsg starts null, so it holds a message only if the sender assigns one.
        /// </summary>
        public CG_ChangeTeamTarget_Ask vMsg = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
