/*
 * Same fields as RankPlayerInfoTask, with two GUIDs, a rank id and an SMDFullUserData that
 * defaults to null, but routed to its own HandleTask overload.
 */
using System;

namespace Shark
{
    public class SendRankPlayerTask : BaseTask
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
