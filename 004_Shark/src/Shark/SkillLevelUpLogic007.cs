/*
 * Level-up effect 7 gives the character the passive skill whose ID is the first parameter.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic007 : SkillLevelUpLogic
    {
        public static int ID = 7;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            me.AddPassiveSkill(logicParamList[0]);

        }
    }
}
