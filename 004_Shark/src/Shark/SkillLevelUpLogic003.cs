/*
 * Level-up effect 3 appends the first two parameters as one pair to the skill's AddImpact3List,
 * creating it on first use; the parameter list needs at least two entries.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic003 : SkillLevelUpLogic
    {
        public static int ID = 3;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            if (me.m_OwnSkills[skillExId].AddImpact3List == null)
                me.m_OwnSkills[skillExId].AddImpact3List = new List<int>();
            me.m_OwnSkills[skillExId].AddImpact3List.Add(logicParamList[0]);
            me.m_OwnSkills[skillExId].AddImpact3List.Add(logicParamList[1]);
        }
    }
}
