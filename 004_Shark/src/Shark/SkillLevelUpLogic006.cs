/*
 * Level-up effect 6 sends the impact in the first parameter to the character itself, tagged with
 * the skill ID.
 */
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic006 : SkillLevelUpLogic
    {
        public static int ID = 6;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
                Impact_Core.Instance.SendImpactToUnit(me, logicParamList[0], me.ObjId, skillExId, -1, 0);    
        }

    }
}
