using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The ChangeJobLogic of each change-job type (EChangeJobType); a type without one returns
    /// null and the callers skip it.
    /// </summary>
    public class ChangeJobLogicManager
    {
        private static readonly ChangeJobLogicManager m_Instance = new ChangeJobLogicManager();
        public static ChangeJobLogicManager Instance
        {
            get { return m_Instance; }
        }

        private Dictionary<int, ChangeJobLogic> m_dictLogics = new Dictionary<int, ChangeJobLogic>();

        public void InitLogic()
        {
            // Clearing first lets InitLogic run again; without it the repeated Add calls would
            // throw on keys already present.
            m_dictLogics.Clear();
            m_dictLogics.Add((int)EChangeJobType.Type_ReplaceSkill, new ChangeJobLogicReplaceSkill());
            m_dictLogics.Add((int)EChangeJobType.Type_AddSkill, new ChangeJobLogicAddSkill());
            m_dictLogics.Add((int)EChangeJobType.Type_AddAttribute, new ChangeJobLogicAddAttribute());
        }

        public ChangeJobLogic TryGetLogic(int type)
        {
            // Before InitLogic runs, or for a type not added there, this returns null.
            ChangeJobLogic logic = null;
            m_dictLogics.TryGetValue(type, out logic);
            return logic;
        }
    }
}
