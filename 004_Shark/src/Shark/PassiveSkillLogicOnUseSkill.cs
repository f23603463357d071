
/*
 * Fires when the skill whose ID arrives in nParam matches a filter and, for TriggerTarget 1, the
 * sender passes a target-mask scan. The first condition picks the filter: 0 compares SkillLogic, 1
 * compares BaseId, and 2 compares the ID itself, each against the second condition. Other values
 * apply no filter. The third condition is stored at Init as the mask passed to
 * ScanOperator_AESkill.CanAddObj.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnUseSkill : PassiveSkillLogic
    {
        int m_TargetMask = 0;

        public override void Init(Tab_PassiveSkillBase data, Obj_Character me, bool bIsChild)
        {
            base.Init(data, me, bIsChild);
            m_TargetMask = data.TriggerConditionList[2];
        }
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            Tab_SkillEx skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(nParam);
            // An ID with no Tab_SkillEx row never fires, whatever the filter type.
            if (null == skillData)
                return false;

            int conditionType = m_PassiveSkillData.TriggerConditionList[0];
            int conditionValue = m_PassiveSkillData.TriggerConditionList[1];
            switch (conditionType)
            {
                case 0:
                {
                    if (skillData.SkillLogic != conditionValue)
                        return false;
                    break;
                }
                case 1:
                {
                    if (skillData.BaseId != conditionValue)
                        return false;
                    break;
                }
                case 2:
                {
                    if (nParam != conditionValue)
                        return false;
                    break;
                }
            }


            Scene scene = me.GetScene();
            if (null != scene && PassiveSkillData.TriggerTarget == 1)
            {
                Obj_Character targetObj = scene.GetObjById(nSenderId) as Obj_Character;
                if (null != targetObj)
                {
                    EScanReturn sr = ScanOperator_AESkill.CanAddObj(me, targetObj, m_TargetMask);
                    // Any scan result other than ScanReturn_Nothing rejects the sender. A sender
                    // not found in the scene skips the scan and still fires.
                    if (sr != EScanReturn.ScanReturn_Nothing)
                        return false;
                }
            }

            return true;
        }

    }
}
