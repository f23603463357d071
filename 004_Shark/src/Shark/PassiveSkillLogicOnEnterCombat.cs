
/*
 * Fires after the base checks unless nParam is positive and equals the first trigger condition. In
 * that case the skill's impact is removed and no trigger is reported.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnEnterCombat : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            if (nParam > 0 && nParam == m_PassiveSkillData.TriggerConditionList[0])
            {
                base.DeleteImpact(me);
                return false;
            }

            return true;
        }
    }
}
