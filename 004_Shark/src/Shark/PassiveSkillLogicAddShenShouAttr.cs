/*
 * Passive skill matched on sender id and parameter that returns a calculated value.
 * CanTriggerSkill does not call the base, so no cooldown, HP or chance checks apply, and a
 * negative condition matches anything. TakeEffect only records the cooldown because AddImpact and
 * DeleteImpact are empty. GetTriggerResult returns the value for the first parameter's index.
 */
namespace Shark
{
    class PassiveSkillLogicAddShenShouAttr : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            //--神兽ID
            if (m_PassiveSkillData.TriggerConditionList[0] >= 0 && nSenderId != m_PassiveSkillData.TriggerConditionList[0])
            {
                return false;
            }

            //--神兽技能组id
            if (m_PassiveSkillData.TriggerConditionList[1] >= 0 && nParam != m_PassiveSkillData.TriggerConditionList[1])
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
            //--取出配置的数值。技能的加成
            var ValueChanges =Impact_Core.Instance.CalcRealValueByIndex(m_PassiveSkillData.TriggerParamList[0], me);
            return ValueChanges;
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
