/*
 * Holds queued skill, target object and auto-skill ids; Reset sets all three to -1.
 */
namespace Shark
{
    public class SLogicParam_UseSkill
    {
        public int m_QueuedSkill;
        public int m_TargetObjID;
        public int m_AutoSkill;
        public void Reset()
        {
            m_QueuedSkill = -1;
            m_TargetObjID = -1;
            m_AutoSkill = -1;
        }
    }
}
