
/*
 * Counts calls whose nParam equals the second trigger condition and fires when the count reaches
 * the first condition. An nParam of 3 clears the count and returns false before any other check
 * runs.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnContinuityNoTrigger : PassiveSkillLogic
    {
        private int m_nTakeCount = 0;

        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (3 == nParam)
            {
                m_nTakeCount = 0;
                return false;
            }

            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            if (m_PassiveSkillData.TriggerConditionList[1] == nParam)
            {
                m_nTakeCount++;
            }
            else
            {
                // A non-matching value or a failed base check leaves the count as it is and does
                // not reset it.
                return false;
            }

            if (m_PassiveSkillData.TriggerConditionList[0] > m_nTakeCount)
                return false;

            return true;
        }

        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);
            // Clearing the count here means the next trigger needs the full number of matches
            // again.
            m_nTakeCount = 0;
        }

        public override void Finish(Obj_Character me)
        {
            base.Finish(me);
            m_nTakeCount = 0;
        }
    }
}
