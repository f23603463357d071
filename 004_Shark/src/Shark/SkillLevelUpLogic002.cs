/*
 * Level-up effect 2 adds the first parameter to the skill's ReduceCooldownTime, so repeated
 * level-ups accumulate.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic002 : SkillLevelUpLogic
    {
        public static int ID = 2;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            me.m_OwnSkills[skillExId].ReduceCooldownTime += logicParamList[0];
        }
    }
}
