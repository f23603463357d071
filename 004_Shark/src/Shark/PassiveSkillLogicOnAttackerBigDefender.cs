
/*
 * Checks a passive-skill trigger against an attacker. It fires only when the sender exists in the
 * owner's scene, the base checks pass, and the owner's attribute chosen by the first trigger
 * condition beats the sender's attribute chosen by the second.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnAttackerBigDefender : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            Obj_Character formAttack = me.GetScene() != null ? me.GetScene().GetObjById(nSenderId) as Obj_Character : null;
            if (null == formAttack) return false;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;
            // Equal values also block the trigger, because the owner's value must be strictly
            // greater.
            if (me.ActualProperty.GetPropertyByAttrType(m_PassiveSkillData.TriggerConditionList[0]) <= formAttack.ActualProperty.GetPropertyByAttrType(m_PassiveSkillData.TriggerConditionList[1]))
                return false;

            return true;
        }
    }
}
