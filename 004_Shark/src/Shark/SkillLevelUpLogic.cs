/*
 * Base class of the skill level-up effects that SkillLevelUp_Core looks up by ID; derived classes
 * override SkillLevelUp and, where needed, ReleaseSkill.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{   
    public abstract class SkillLevelUpLogic
    {
        /// <summary>
        /// An effect applies only with a non-empty parameter list whose first entry is not -1, and
        /// only to a skill the character owns.
        /// </summary>
        public virtual  bool CkeckSkillLevelUp( Obj_Character me, List<int> logicParamList,int skillExId)
        {
            if (logicParamList == null || logicParamList.Count <= 0)
                return false;
            if (!me.m_OwnSkills.ContainsKey(skillExId))//没有该技能, 不计算
                return false;
            if (logicParamList[0] == -1)
                return false;
            return true;
        }
        public virtual void SkillLevelUp( Obj_Character me,List<int> logicParamList,int skillExId )
        {

        }

        public virtual void ReleaseSkill(Obj_Character me, int skillExId)
        {

        }
    }
}
