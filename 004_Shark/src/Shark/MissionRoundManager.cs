using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The round logic of each round type of Tab_MissionRoundConfig; InitLogic runs once at start.
    /// </summary>
    public class MissionRoundManager
    {
        private static readonly MissionRoundManager m_sInstance = new MissionRoundManager();
        public static MissionRoundManager Instance
        {
            get { return m_sInstance; }
        }

        private Dictionary<int, MissionRoundLogic> m_dicLogics = new Dictionary<int, MissionRoundLogic>();

        public void InitLogic()
        {
            MissionRoundLogic vLogic = new MissionRoundLogic();
            foreach (Tab_MissionRoundConfig vRound in DataInstance<Tab_MissionRoundConfig>.Instance.ListData)
            {
                m_dicLogics[vRound.Type] = vLogic;
            }
        }

        /// <summary>
        /// Null for a type no round config has.
        /// </summary>
        public MissionRoundLogic TryGet(int nType)
        {
            MissionRoundLogic vLogic = null;
            m_dicLogics.TryGetValue(nType, out vLogic);
            return vLogic;
        }

        /// <summary>
        /// The mission a robot born in the scene starts its chain with: the first mission whose
        /// accept NPC stands in that scene; 0 (none) if there is none.
        /// </summary>
        public int GetRobotSceneMission(int nSceneId)
        {
            foreach (Tab_MissionBase vMission in DataInstance<Tab_MissionBase>.Instance.ListData)
            {
                if (vMission.AccepteNpcSceneID == nSceneId)
                    return vMission.Id;
            }
            return 0;
        }
    }
}
