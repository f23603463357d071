
/*
 * Reacts to a signed value in nParam, where a negative value is a deduction and a positive value
 * is a recovery. A positive second condition allows reacting to deductions. The first condition
 * bounds positive values. A positive third condition together with a cool-down allows repeats.
 * Without repeats, TakeEffect sets m_bTriggered, and each later check returns false until a check
 * fails; then Finish clears the latch. Unlike OnHpLess, a latched skill forwards nothing to child
 * skills.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnLingGangValue : PassiveSkillLogic
    {
        //是否可重复触发
        private bool m_bCanRepeatTrigger = false;
        //是否扣除灵纲值到0
        private bool m_bIsBrokenTrigger = false;
        //是否已经触发过了,如果不能重复触发,且已经触发过
        private bool m_bTriggered = false;

        public override void Init(Tab_PassiveSkillBase data, Obj_Character me, bool bIsChild)
        {
            base.Init(data, me, bIsChild);

            // The second condition enables deduction triggers, and the third condition enables
            // repeat triggers.
            m_bIsBrokenTrigger = m_PassiveSkillData.TriggerConditionList[1] > 0;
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
            // Example: with a first condition of 500, nParam 300 passes and 800 fails. With a
            // first condition of 0, only zero or negative nParam passes, and negatives also need
            // the second condition.
            bool canTrigger = true;

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                canTrigger = false;
            }
            else if (nParam < 0 && !m_bIsBrokenTrigger)
            {
                //如果不能击碎而扣除,则不响应
                canTrigger = false;
            }
            else if (m_PassiveSkillData.TriggerConditionList[0] > 0 && m_PassiveSkillData.TriggerConditionList[0] < nParam)
            {
                //如果条件数值大于0,且小于扣除值,则不响应
                canTrigger = false;
            }
            else if (m_PassiveSkillData.TriggerConditionList[0] <=0 && nParam > 0)
            {
                //如果条件数值小于零,现在处理回复,则不响应
                canTrigger = false;
            }

            //检查是否已经触发过
            if (!canTrigger && !m_bCanRepeatTrigger && m_bTriggered)
            {
                // A failing check while latched clears m_bTriggered, so the next qualifying change
                // can fire again.
                Finish(me);//清除被动逻辑
            }

            if (!m_bCanRepeatTrigger && m_bTriggered)
            { 
                // While latched, the skill reports no trigger even when the current value
                // qualifies.
                return false;
            }

            return canTrigger;
        }

        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            if (!m_bCanRepeatTrigger && m_bTriggered)
            { 
                return;
            }

            base.TakeEffect(me, nSenderId);
            // Setting the latch only after the base effect means only one-shot skills are locked;
            // repeatable ones ignore the flag.
            m_bTriggered = true;
        }

        public override void Finish(Obj_Character me)
        {
            base.Finish(me);
            m_bTriggered = false;
        }
    }
}
