/*
 * Passive skill that only returns a value: TakeEffect, AddImpact and DeleteImpact are empty, so no
 * cooldown is recorded and no impact is sent. CanTriggerSkill passes whenever the base checks pass
 * and stores in isTrigger whether nParam equals the first condition. GetTriggerResult then returns
 * the value calculated from the first parameter, or 0.
 */
namespace Shark
{
    class PassiveSkillLogicAddImpactOverlayCount : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                return false;
            }

            // 检查层数是否满足
            isTrigger = false;

            // Only CanTriggerSkill sets isTrigger, so a Trigger with bIgnore uses the value left
            // by the last check.
            if (nParam == m_PassiveSkillData.TriggerConditionList[0])
            {
                isTrigger = true;
            }

            return true;
        }

        // 添加buff
        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
        }

        protected override int GetTriggerResult(Obj_Character me)
        {
            if(isTrigger == false)
            {
                return 0;
            }
            return Impact_Core.Instance.CalcRealValueByIndex(m_PassiveSkillData.TriggerParamList[0], me);
        }

        /// 覆盖基类不需要的方法
        protected override void AddImpact(Obj_Character me, int nSenderId)
        {

        }
        protected override void DeleteImpact(Obj_Character me)
        {

        }

        // 符合条件的个数是否满足条件
        private bool isTrigger = false;
    }
}
