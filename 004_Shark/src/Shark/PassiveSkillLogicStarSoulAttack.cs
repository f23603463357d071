
/*
 * After the base effect, raises PASSIVE_TRIGGER_STARSOUL_ATTACK on the owner with the same sender
 * and -1. It passes INCOMBAT only when the combat state is ECS_INCOMBAT.
 */
namespace Shark
{
    internal class PassiveSkillLogicStarSoulAttack : PassiveSkillLogic
    {
        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);

            //触发当前被动影响的目标的被动
            me.TriggerPassiveSkill(EPassiveSkillTriggerType.PASSIVE_TRIGGER_STARSOUL_ATTACK, nSenderId, -1,
                me.CombatState == ECombatState.ECS_INCOMBAT ? EPassiveSkillCombatType.INCOMBAT : EPassiveSkillCombatType.NOTINCOMBAT);

        }
    }
}
