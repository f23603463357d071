
/*
 * Fires once m_nTakeCount, raised on each accepted call, reaches the first trigger condition. The
 * second condition filters nParam by damage type, and zero or less accepts all types. The count
 * returns to zero after TakeEffect or Finish, so the required run starts over after each trigger.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnContinuityDamage : PassiveSkillLogic
    {
        private int m_nTakeCount = 0;
        
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            bool canTrigger = true;
            bool needClearClampCount = true;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                canTrigger = false;
            }
            //伤害类型
            else if (0 < m_PassiveSkillData.TriggerConditionList[1] && m_PassiveSkillData.TriggerConditionList[1] != nParam)
            {
                canTrigger = false;
                // A mismatched type resets the count only when the third condition is 1. Any
                // base-check failure resets it unconditionally.
                if (1 != m_PassiveSkillData.TriggerConditionList[2])
                {
                    needClearClampCount = false;
                }
            }

            if (!canTrigger)
            {
                if (needClearClampCount)
                {
                    m_nTakeCount = 0;
                }
                return false;
            }

            //伤害次数
            m_nTakeCount++;
            // Example: a threshold of 2 rejects the first accepted call and fires on the second.
            if (m_nTakeCount < m_PassiveSkillData.TriggerConditionList[0])
                return false;

            return true;
        }

        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);
            m_nTakeCount = 0;
        }

        public override void Finish(Obj_Character me)
        {
            base.Finish(me);
            m_nTakeCount = 0;
        }
    }
}
