
/*
 * After the base trigger checks pass, this fires only when nParam equals 1; every other value
 * blocks it.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnBlockDamage : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            if (1 != nParam)
                return false;

            return true;
        }
    }
}
