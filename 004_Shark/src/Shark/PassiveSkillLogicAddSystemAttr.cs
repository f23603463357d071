/*
 * Passive skill that, after the base checks, requires nSenderId and nParam to equal the first two
 * conditions exactly, with no wildcard for negatives. TakeEffect only records the cooldown because
 * AddImpact and DeleteImpact are empty. Trigger returns the value calculated from the first
 * parameter's index instead of the row's TriggerResult.
 */
namespace Shark
{
    class PassiveSkillLogicAddSystemAttr : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                return false;
            }

            //--系统ID
            if (nSenderId != m_PassiveSkillData.TriggerConditionList[0])
            {
                return false;
            }

            //--系统类型
            if (nParam != m_PassiveSkillData.TriggerConditionList[1])
            {
                return false;
            }

            return true;
        }

        // 添加buff
        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);
        }

        protected override int GetTriggerResult(Obj_Character me)
        {
            //--获取永久id 是系统的属性加上技能的属性加成
            var SkillValue = Impact_Core.Instance.CalcRealValueByIndex(m_PassiveSkillData.TriggerParamList[0], me);
            return SkillValue;
        }

        /// 覆盖基类不需要的方法
        protected override void AddImpact(Obj_Character me, int nSenderId)
        {

        }
        protected override void DeleteImpact(Obj_Character me)
        {

        }
    }
}
