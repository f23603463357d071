/*
 * Level-up effect 4 stores (impact ID, calculate ID) pairs in the skill's AddImpact4List. When the
 * skill is released, each stored impact fires with a chance taken from its calculate value.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class SkillLevelUpLogic004 : SkillLevelUpLogic
    {
        public static int ID = 4;

        public override void SkillLevelUp(Obj_Character me, List<int> logicParamList, int skillExId)
        {
            if (me.m_OwnSkills[skillExId].AddImpact4List == null)
                me.m_OwnSkills[skillExId].AddImpact4List = new List<int>();
            me.m_OwnSkills[skillExId].AddImpact4List.Add(logicParamList[0]);
            me.m_OwnSkills[skillExId].AddImpact4List.Add(logicParamList[1]);
        }

        /// <summary>
        /// One random draw is shared by every pair. Odd indices hold calculate IDs and the entry
        /// before each is its impact: with [501, 7] and a calculate value of 2500 for 7, a draw of
        /// 1200 sends impact 501 to the character itself.
        /// </summary>
        public override void ReleaseSkill(Obj_Character me, int skillExId)
        {
            if (!me.m_OwnSkills.ContainsKey(skillExId))
                return;
            if (me.m_OwnSkills[skillExId].AddImpact4List == null)
                return;
            int rand = RandomHelper.Instance.Range(0, 10000);
            for (int i = 0; i < me.m_OwnSkills[skillExId].AddImpact4List.Count; i++)
            {
                if (i % 2 == 0)
                    continue;

                if (rand <= Impact_Core.Instance.GetSkillCalculateValue(me.m_OwnSkills[skillExId].AddImpact4List[i]))
                {
                    Impact_Core.Instance.SendImpactToUnit(me, me.m_OwnSkills[skillExId].AddImpact4List[i - 1], me.ObjId, skillExId, -1, 0);
                }
            }
        }
    }
}
