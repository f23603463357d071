using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The copy scene asked for is ready: which scene instance, the team leader that asked and the
    /// members that enter.
    /// </summary>
    public class RetRequestCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int m_nCopySceneId = -1;
        public int m_nSceneClassId = -1;
        public int m_nSceneInstId = -1;
        public Int64 m_nTeamLeaderGuid = -1;
        public List<Int64> m_lstMem = new List<Int64>();
    }
}
