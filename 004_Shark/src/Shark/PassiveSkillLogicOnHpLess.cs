
/*
 * Fires while the owner is alive and HP meets both limits. The first condition caps HP as a whole
 * percentage and the second caps raw HP; a negative limit is skipped, and two negative limits
 * never fire. Repeat triggering needs a positive third condition and a positive cool-down.
 * Otherwise the first effect sets m_bTriggered. From then on, each check only forwards the event
 * to child passive skills until HP leaves range, when Finish clears the latch.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnHpLess : PassiveSkillLogic
    {
        //是否可重复触发
        private bool m_bCanRepeatTrigger = false;
        //是否已经触发过了,如果不能重复触发,且已经触发过
        private bool m_bTriggered = false;

        public override void Init(Tab_PassiveSkillBase data, Obj_Character me, bool bIsChild)
        {
            base.Init(data, me, bIsChild);

            // Both a positive third condition and a positive CoolDownTime are needed; if either is
            // missing, the skill becomes one-shot.
            m_bCanRepeatTrigger = m_PassiveSkillData.TriggerConditionList[2] > 0;
            if (m_bCanRepeatTrigger)
            { 
                //判断冷却时间是否大于0
                if (!(data.CoolDownTime > 0))
                {
                    m_bCanRepeatTrigger = false;
                }
            }
            m_bTriggered = false;
        }

        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!me.IsAlive)
                return false;

            bool canTrigger = true;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                canTrigger = false;
            }
            else if (m_PassiveSkillData.TriggerConditionList[0] < 0 && m_PassiveSkillData.TriggerConditionList[1] < 0)
            {
                canTrigger = false;
            }
            else
            {
                // Example: Hp 300 of HpMax 1000 gives 30. A first condition of 30 passes, but 29
                // rejects it. The cast truncates, so 30.9 becomes 30.
                int curHpRate = (int)((float)me.Hp / (float)me.ActualProperty.HpMax * 100);//血量百分比(0-100)

                if (m_PassiveSkillData.TriggerConditionList[0] >= 0 && m_PassiveSkillData.TriggerConditionList[0] < curHpRate)
                {//血量百分比(0-100)不符合,不触发
                    canTrigger = false;
                }
                else if (m_PassiveSkillData.TriggerConditionList[1] >= 0 && m_PassiveSkillData.TriggerConditionList[1] < me.Hp)
                {
                    canTrigger = false;
                }
            }

            //检查是否已经触发过
            if (!canTrigger && !m_bCanRepeatTrigger && m_bTriggered)
            {
                // Once HP falls out of range after a one-shot trigger, Finish resets m_bTriggered.
                // This re-arms the skill for the next time HP drops.
                Finish(me);//清除被动逻辑
            }

            if (!m_bCanRepeatTrigger && m_bTriggered)
            {
                // While the one-shot latch is set, child passive skills still receive the event,
                // but this skill itself reports no trigger.
                TriggerChildPassiveSkill(me, nSenderId, m_PassiveSkillData.ID, eCombatType);
                return false;
            }

            return canTrigger;
        }

        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            // This repeats the latch test from CanTriggerSkill so a latched one-shot skill applies
            // no further effect here.
            if (!m_bCanRepeatTrigger && m_bTriggered)
            {
                return;
            }

            base.TakeEffect(me, nSenderId);

            m_bTriggered = true;
        }

        protected override void OnTriggerPassiveSkill(Obj_Character me, int nSenderId, int nPassiveSkillId, EPassiveSkillCombatType eCombatType)
        {
            // The same latch also stops this skill from triggering its child passive skills
            // through this path.
            if (!m_bCanRepeatTrigger && m_bTriggered)
            {
                return;
            }

            base.OnTriggerPassiveSkill(me, nSenderId, nPassiveSkillId, eCombatType);
        }

        public override void Finish(Obj_Character me)
        {
            base.Finish(me);
            // Clearing the flag is what lets a one-shot skill fire again later.
            m_bTriggered = false;
        }
    }
}
