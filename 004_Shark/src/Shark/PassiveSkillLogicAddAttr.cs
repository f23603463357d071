/*
 * Turns a passive trigger into attribute gains on the owner's ActualProperty. The base TakeEffect
 * still records the cooldown, but AddImpact and DeleteImpact are empty, so no impacts are sent or
 * removed.
 */
namespace Shark
{
    public class PassiveSkillLogicAddAttr : PassiveSkillLogic
    {
        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);
            // 计算属性
            CalculateProperty(me, me.ActualProperty);
        }

        private void CalculateProperty(Obj_Character me, ObjProperty vProperty)
        {
            if (m_PassiveSkillData == null)
                return;
            
            // TriggerParamList is read as pairs of attribute type and calculation index. A
            // trailing odd entry is ignored and a pair with a negative type is skipped; e.g. [3,
            // 101, -1, 102, 5] applies only the first pair.
            for (int i = 0; i < m_PassiveSkillData.TriggerParamList.Count && i + 1 < m_PassiveSkillData.TriggerParamList.Count; i+=2)
            {
                // 没有属性
                if (m_PassiveSkillData.TriggerParamList[i] < 0)
                    continue;

                // 增加数值
                int nValueAdd = Impact_Core.Instance.CalcRealValueByIndex(m_PassiveSkillData.TriggerParamList[i + 1], me);
                PropertyCalc.AddPropertyByAttrType(m_PassiveSkillData.TriggerParamList[i], nValueAdd, vProperty);
            }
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
