/*
 * Level-up effect 1 appends the first parameter to the skill's SkillCalculateList, creating the
 * list on first use; each application adds one more entry.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic001 : SkillLevelUpLogic
    {
        public static int ID = 1;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            if (me.m_OwnSkills[skillExId].SkillCalculateList == null)
                me.m_OwnSkills[skillExId].SkillCalculateList = new List<int>();
            me.m_OwnSkills[skillExId].SkillCalculateList.Add(logicParamList[0]);
        }
    }
}
