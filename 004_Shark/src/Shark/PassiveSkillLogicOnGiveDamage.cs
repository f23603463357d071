
/*
 * Tests a damage rate in nParam, given in ten-thousandths of the sender's max HP. With a first
 * condition of 1, nParam is compared with the second condition. With a first condition of 2, the
 * damage's share of the sender's current HP is compared, capped at 10000. Any other mode always
 * fires.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnGiveDamage : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            Scene scene = me.GetScene();
            if (scene == null)
                return false;
            Obj_Character senderObj = scene.GetObjById(nSenderId) as Obj_Character;
            if (senderObj == null)
                return false;

            int rate = nParam;
            long hurt = (long)((nParam / 10000f) * senderObj.ActualProperty.HpMax);
            // Example: nParam 2000 and HpMax 10000 give a hurt of 2000, and with Hp 4000 hpRate is
            // 5000.
            int hpRate = (int)(System.Math.Min(hurt / (double)senderObj.Hp, 1) * 10000f);
            int needRate = m_PassiveSkillData.TriggerConditionList[1];
            if (m_PassiveSkillData.TriggerConditionList[0] == 1)
            {
                //如果条件伤害值>0,则技能触发条件为 伤害值大于条件伤害值,否则技能触发条件为伤害值小于条件绝对值
                if (needRate > 0 && needRate > rate)
                    return false;
                // A negative condition acts as an upper bound, so -3000 rejects rates above 3000
                // while a positive value acts as a minimum.
                if (needRate < 0 && (-needRate) < rate)
                    return false;
            }
            else if (m_PassiveSkillData.TriggerConditionList[0] == 2)
            {
                if (needRate > 0 && needRate > hpRate)
                    return false;
                if (needRate < 0 && (-needRate) < hpRate)
                    return false;
            }
            return true;
        }
    }
}
