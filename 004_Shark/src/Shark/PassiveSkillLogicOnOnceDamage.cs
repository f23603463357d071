
/*
 * Fires when nParam meets the first condition. A value of zero or more is a minimum, and a
 * negative value caps nParam at its absolute value.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnOnceDamage : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            int damageValue = m_PassiveSkillData.TriggerConditionList[0];

            if (damageValue >= 0 && damageValue > nParam)
                return false;

            // Example: -500 accepts nParam up to 500 and rejects 501.
            if (damageValue < 0 && (-damageValue) < nParam)
                return false;

            return true;
        }
    }
}
