using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Asks a team member's scene whether the member meets the conditions of a copy scene; the
    /// answer goes back to the leader.
    /// </summary>
    public class CheckMemCSCondition : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int m_nCopySceneId = -1;
        public Int64 m_nMemGuid = -1;
        public Int64 m_nTeamLeaderGuid = -1;
    }
}
