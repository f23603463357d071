
/*
 * Fires when the checked character has the abnormal-state bit named by the first condition and the
 * base checks pass. TriggerTarget 0 checks the owner. Any other value checks the sender from the
 * scene, and a missing sender blocks the trigger.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnStateAttack : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            Obj_Character tartgetObj = null;
            Scene scene = me.GetScene();
            Obj_Character objSender = scene != null ? scene.GetObjById(nSenderId) as Obj_Character : null;
            if(m_PassiveSkillData.TriggerTarget == 0)
            {
                tartgetObj = me;
            }
            else
            { 
                tartgetObj = objSender;
            }

            if (tartgetObj == null)
                return false;

                //状态是否符合条件
                int state = m_PassiveSkillData.TriggerConditionList[0];
                // 如果为负数则任何状态都激活
                if (state >= 0)
                {
                    // A negative state skips this bit test, so a character in any state passes.
                    if (!tartgetObj.AbnormalState.GetBitFlag(state))
                    {
                        return false;
                    }
                }

                // The state test runs before the base checks, so a state mismatch returns without
                // ever reaching them.
                if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                    return false;

            return true;
        }
    }
}
