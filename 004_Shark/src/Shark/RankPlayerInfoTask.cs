/*
 * Carries two GUIDs, a rank id and an optional SMDFullUserData that is null by default;
 * SendRankPlayerTask has the same fields.
 */
using System;

namespace Shark
{
    public class RankPlayerInfoTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Int64 m_lGuid;
        public Int32 m_rankId;
        public Int64 m_showGuid;
        public SMDFullUserData SMDUserData = null;
    }
}
