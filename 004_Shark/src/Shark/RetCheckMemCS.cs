using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// A team member's answer to CheckMemCSCondition, for the leader.
    /// </summary>
    public class RetCheckMemCS : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int m_nCopySceneId = -1;
        public Int64 m_nMemGuid = -1;
        public Int64 m_nTeamLeaderGuid = -1;
        public Int32 m_nResult;
    }
}
