/*
 * Level-up effect 8 appends the first two parameters as a pair to the character-wide
 * m_TargetNumImpactList, not to a per-skill list, and creates that list on first use.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic008 : SkillLevelUpLogic
    {
        public static int ID = 8;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            if (me.m_TargetNumImpactList == null)
                me.m_TargetNumImpactList = new List<int>();
            me.m_TargetNumImpactList.Add(logicParamList[0]);
            me.m_TargetNumImpactList.Add(logicParamList[1]);
        }
    }
}
