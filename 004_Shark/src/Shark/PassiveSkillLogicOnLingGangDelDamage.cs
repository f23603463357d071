
/*
 * Fires when nParam and the first trigger condition do not have opposite signs. A zero on either
 * side always passes, because the product is then zero.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnLingGangDelDamage : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            int conditionParam = m_PassiveSkillData.TriggerConditionList[0];

            if (conditionParam * nParam < 0)
                return false;

            return true;
        }
    }
}
