
/*
 * After the base checks, a skill with CombatType 0 and TriggerTarget 1 rejects any sender found in
 * the scene whose object type is not 0. A sender missing from the scene does not block the
 * trigger.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnStarSoulAttack : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            if(PassiveSkillData.CombatType == 0 && PassiveSkillData.TriggerTarget == 1)
            {
                Scene scene = me.GetScene();
                Obj_Character starSoul = scene != null ? scene.GetObjById(nSenderId) as Obj_Character : null;
                if(starSoul != null && starSoul.GetObjType() != 0)
                {
                    return false;
                }
            }

            return true;
        }

    }
}
