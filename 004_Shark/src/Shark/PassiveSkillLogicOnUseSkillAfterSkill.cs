
/*
 * Filters on the skill whose ID is nParam. The first condition selects the match rule and the
 * second supplies its value. For TriggerTarget 1 the sender must also pass a scan using the mask
 * stored from the third condition at Init.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnUseSkillAfterSkill : PassiveSkillLogic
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

            // The row lookup runs before the switch, so even the types that ignore the skill data
            // need a valid skill ID.
            Tab_SkillEx skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(nParam);
            if (null == skillData)
                return false;

            int conditionType = m_PassiveSkillData.TriggerConditionList[0];
            int conditionValue = m_PassiveSkillData.TriggerConditionList[1];
            // Types 0, 1 and 2 compare SkillLogic, BaseId and the ID itself with the value. Type 3
            // needs IsBloodAwaken to be true and ignores the value. Type 4 compares the first
            // DelType_List entry.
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
                case 3:
                    {
                        if (me == null || !me.IsBloodAwaken())
                            return false;
                        break;
                    }
                case 4:
                    {
                        //只支持单技能检测
                        if (skillData.DelType_List[0] < 0)
                            return false;
                        if (skillData.DelType_List[0] != conditionValue)
                            return false;
                        break;
                    }
                default:
                    {
                        // Any other type treats the value as an awaken filter: 1 requires
                        // IsBloodAwaken false, 2 requires it true, and other values pass.
                        if (conditionValue == 1 && me.IsBloodAwaken())
                            return false;
                        if (conditionValue == 2 && !me.IsBloodAwaken())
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
                    // A non-Nothing scan result rejects the sender, while a sender missing from
                    // the scene skips the scan.
                    EScanReturn sr = ScanOperator_AESkill.CanAddObj(me, targetObj, m_TargetMask);
                    if (sr != EScanReturn.ScanReturn_Nothing)
                        return false;
                }
            }

            return true;
        }

    }
}
