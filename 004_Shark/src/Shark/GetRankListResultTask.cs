/*
 * Carries a GUID, a rank type and a list of SMDRankUnit entries to the HandleTask overload for
 * this type; here the fields come before the override.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetRankListResultTask : BaseTask
    {
        public Int64 m_lGuid;
        public Int32 m_nType;
        public List<SMDRankUnit> m_RankList;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
