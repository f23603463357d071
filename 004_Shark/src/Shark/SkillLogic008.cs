/*
 * Applies each configured impact to the caster itself, stopping at the first negative id, and
 * passes the requested target id along with each impact.
 */
namespace Shark
{
    class SkillLogic008 : SkillLogic
    {
        public static int ID = 8;

        protected override bool ActivateOnce(int targetId)
        {
            if (Me == null)
                return false;

            foreach (var impactId in m_skillExData.Impact_List)
            {
                if (impactId < 0)
                    break;
                Impact_Core.Instance.SendImpactToUnit(Me, impactId, Me.ObjId, m_skillExData.SkillExID, targetId, 0);
            }

            return true;
        }
    }
}
