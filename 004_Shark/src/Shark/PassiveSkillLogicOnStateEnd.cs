
/*
 * Fires only when nParam equals the first trigger condition. That test runs before the base
 * checks, so a mismatch never reaches them.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnStateEnd : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (m_PassiveSkillData.TriggerConditionList[0] != nParam)
                return false;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            return true;
        }
    }
}
