using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Asks the scene service for a copy scene: which one, its scene class, the teams that enter
    /// (leader guid -1 when there is no second team), the level the scene adapts to, the entry
    /// parameters and, for PvP against a stored character, that character's data.
    /// </summary>
    public class RequestCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int m_nCopySceneId = -1;
        public int m_nSceneClassId = -1;
        public int m_nTeamId = -1;
        public int m_nAdaptedLvl;
        public Int64 m_nLeaderGuidTeam1 = -1;
        public Int64 m_nLeaderGuidTeam2 = -1;
        public List<Int64> m_lstMemGuidTeam1 = new List<Int64>();
        public List<Int64> m_lstMemGuidTeam2 = new List<Int64>();
        public List<int> m_nParam = new List<int>();
        public SMDFullUserData m_PvpFullUserData;
    }
}
