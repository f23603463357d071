
/*
 * After the base checks, fires only when nParam exactly equals the first trigger condition; no
 * value acts as a wildcard.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnPassiveSkill : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;
            //特别注意,这里的第一个参数TriggerConditionList[0] 是被动技能激活类型，而非技能ID
            if (nParam != m_PassiveSkillData.TriggerConditionList[0])
                return false;

            return true;
        }
    }
}
