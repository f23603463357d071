
/*
 * Fires only when the sender is found as a character in the owner's scene, the base checks pass,
 * and that sender currently carries an impact of logic type IMPACT_LOGIC_009.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnDamageTarget : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            Obj_Character target = me.GetScene() != null ? me.GetScene().GetObjById(nSenderId) as Obj_Character : null;
            if (null == target) return false;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            if (!target.IsImpactLogicType(ImpactLogicType.IMPACT_LOGIC_009))
                return false;

            return true;
        }
    }
}
