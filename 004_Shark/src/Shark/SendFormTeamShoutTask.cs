/*
 * Carries a team-forming shout from a user, with sender profile fields, link data and an optional
 * target. It dispatches to its matching HandleTask overload.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SendFormTeamShoutTask : BaseTask
    {
        public string   Message         = null;

        public long     UserGuid        = -1;
        public string   UserName        = null;
        public int      MenPai          = (int)EPlayerExProfession.EPEP_Sword;
        public int      Level           = 0;
        public int      Vip             = 0;

        public int      YuanShenLevel;

        /// <summary>
        /// Initialised to an empty list, so it is never null unless a caller replaces it.
        /// </summary>
        public List<UrlData> UrlDataList = new List<UrlData>();

        public long TargetId = -1;

        public int HeadPeiShiId = -1; // 头像
        public int ChatPeiShiId = -1; // 头像外框

        public int Sex = (int)ESex.ES_MALE;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
