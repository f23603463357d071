
/*
 * When triggered, changes the owner's actual properties directly instead of applying an impact,
 * because AddImpact and DeleteImpact are empty. TriggerParamList is read in pairs of source and
 * target attribute types. Each target gains the source value multiplied by the first condition and
 * divided by 10000.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnPermanentAddAttr : PassiveSkillLogic
    {
        public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            base.TakeEffect(me, nSenderId);

            CalculateProperty(me, me.ActualProperty);
        }

        public void CalculateProperty(Obj_Character me, ObjProperty vProperty)
        {
            if (null == m_PassiveSkillData)
                return;

            for (int i = 0; i < m_PassiveSkillData.TriggerParamList.Count; i += 2)
            {
                // A negative source type stops the whole loop, not just the current pair.
                if (m_PassiveSkillData.TriggerParamList[i] < 0)
                    return;

                // Example: a source value of 2000 with a condition of 1500 gives 300.
                long value = (vProperty.GetPropertyByAttrType(m_PassiveSkillData.TriggerParamList[i]) * (m_PassiveSkillData.TriggerConditionList[0])) / 10000;

                PropertyCalc.AddPropertyByAttrType(m_PassiveSkillData.TriggerParamList[i + 1], (int)value, vProperty);
                
            }
        }

        protected override void AddImpact(Obj_Character me, int nSenderId)
        {
            //do nothing
        }

        protected override void DeleteImpact(Obj_Character me)
        { 
            //do nothing
        }
    }
}
