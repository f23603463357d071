/*
 * Deals damage to the bearer equal to a percentage of its current or maximum hp, after first
 * playing the hit through OnHit.
 */
namespace Shark
{
    // 伪蓄力释放技能
    class ImpactLogic029 : ImpactLogic
    {
        public new static int ID = 29;
        // 伤害类型
        int m_PercertType = 0;
        // 伤害
        int m_HpDecPercent = 0;
        // 蓄力显示次数
        int m_ShowCount = 0;
        // 蓄力显示间隔
        int m_ShowInterval = 0;
        // 技能攻击类型
        int m_AttackType = 0;
        public override bool OnInit()
        {
            m_PercertType = ImpactData.ParamValue_List[0];

            m_HpDecPercent = ImpactData.ParamValue_List[1];

            m_ShowCount = ImpactData.ParamValue_List[2];

            m_ShowInterval = ImpactData.ParamValue_List[3];

            m_AttackType = ImpactData.ParamValue_List[4];

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);

            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character other = scene.GetObjById(m_senderId) as Obj_Character;
            // The percentage is converted with both the sender and the bearer as context.
            m_HpDecPercent = Impact_Core.Instance.CalcRealValueByIndex(m_HpDecPercent, other, me);

            // Called before the amount is worked out, so the hit is shown even when no damage
            // follows.
            me.OnHit(ImpactData.ImpactID, OriginSkillId, m_senderId, m_ShowCount, m_ShowInterval);

            // 计算值
            long nValue = 0;
            // The percentage is on a 10000 basis: type 1 with 1500 against a bearer at 20000 hp
            // deals 3000, and type 2 uses max hp instead; any other type leaves 0 and returns
            // below.
            if (m_PercertType == 1)
            {
                nValue = (long)(((float)me.Hp) * (m_HpDecPercent / 10000f));
            }
            else if (m_PercertType == 2)
            {
                nValue = (long)(((float)me.ActualProperty.HpMax) * (m_HpDecPercent / 10000f));
            }

            if (nValue <= 0)
                return;

            // Attack types 1, 2 and 3 select magic, physics and buff-hit damage; any other value
            // keeps normal damage.
            EDamageType damageType = EDamageType.DAMAGE_TYPE_NORMAL;
            if (m_AttackType == 1)
            {
                damageType = EDamageType.DAMAGE_TYPE_MAGIC;
            }
            else if (m_AttackType == 2)
            {
                damageType = EDamageType.DAMAGE_TYPE_PHYSICS;
            }
            else if (m_AttackType == 3)
            {
                damageType = EDamageType.DAMAGE_TYPE_BUFF_HIT;
            }

            me.OnDamage(nValue, m_senderId, false, OriginSkillId, (int)damageType, m_ShowCount, m_ShowInterval,true);
        }
    }
}
