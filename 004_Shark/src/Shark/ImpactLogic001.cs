/*
 * Damage-modifier buff read by combat code. OnInit copies the raw parameters. Activate resolves
 * one stack's values against the sender and publishes them through FixWhenAttack, FixWhenDefend
 * and the Real* properties. RefreshBuff adds an incoming stack's values up to the overlay cap, and
 * DelOverLayCount subtracts one stack's saved values. CanAddAttackDamageFix and
 * CanAddDefinceDamageFix check the target mask, HP threshold, use limit, modifier type and
 * blood-awaken flags, and count a use on success. HeartBeat ends the buff once that use limit is
 * reached.
 */
using System;

namespace Shark
{
    // 伤害修正
    class ImpactLogic001 : ImpactLogic
    {
        public static Int32 ID = 1;

        public DamageFix FixWhenAttack { get; set; }
        public DamageFix FixWhenDefend { get; set; }
        public Int32 RealMissAddPercent { get { return m_RealMissAddPercent; } }
        public Int32 RealElemAttackAddPercent { get { return m_RealElemAttackAddPercent; } }
        public Int32 RealDelDamageDecPercent { get { return m_RealDelDamageDecPercent; } }
        public Int32 RealHitAddPercent { get { return m_RealHitAddPercent; } }
        public int TargetMask { get { return m_TargetMask; } }
        public float HpRate { get { return m_HpRate; } }

        private int m_FixValueWhenAttack;
        private int m_FixPercentWhenAttack;
        private int m_FixValueWhenDefend;
        private int m_FixPercentWhenDefend;
        private int m_TargetMask;       // 目标掩码：（1自身，2队友，4敌方船长，8敌方玩家技能）
        private float m_HpRate;         // 生命比率
        private int m_MissAddPercent;   // 闪避增加几率
        private int m_ElemAttackAddPercent;     // 元素伤害增加比例
        private int m_MaxCount;                 // 最大加成次数
        private int m_DelDamageDecPercent;      // 伤害减免比例
        private int m_DefenceState;             // 防守方血脉觉醒标志
        private int m_AttackState;              // 进攻方血脉觉醒标志
        private int m_HitAddPercent;            // 精准增加几率
        private int m_TakeCount = 0;            // 已加成次数
        /// <summary>
        /// One stack's resolved fixes, kept so DelOverLayCount can subtract exactly one stack from
        /// the totals.
        /// </summary>
        private DamageFix m_FixWhenAttackOnce;
        private DamageFix m_FixWhenDefendOnce;
        private int m_RealMissAddPercent;           // 闪避增加几率
        private int m_RealElemAttackAddPercent;     // 元素伤害增加比例
        private int m_RealDelDamageDecPercent;      // 伤害减免比例
        private int m_RealHitAddPercent;            // 精准几率

        public override bool OnInit()
        {
            m_FixValueWhenAttack    = ImpactData.ParamValue_List[1];
            m_FixPercentWhenAttack  = ImpactData.ParamValue_List[2];
            m_FixValueWhenDefend    = ImpactData.ParamValue_List[3];
            m_FixPercentWhenDefend  = ImpactData.ParamValue_List[4];
            m_TargetMask            = ImpactData.ParamValue_List[5];
            // Slot 6 is in ten-thousandths, so 5000 becomes 0.5. Slot 0 is not read here.
            m_HpRate                = ImpactData.ParamValue_List[6] / 10000.0f;
            m_MissAddPercent        = ImpactData.ParamValue_List[7];
            m_ElemAttackAddPercent  = ImpactData.ParamValue_List[8];
            m_MaxCount              = ImpactData.ParamValue_List[9];
            m_DelDamageDecPercent   = ImpactData.ParamValue_List[10];
            m_DefenceState          = ImpactData.ParamValue_List[11];
            m_AttackState           = ImpactData.ParamValue_List[12];
            m_HitAddPercent         = ImpactData.ParamValue_List[13];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character sender = scene.GetObjById(m_senderId, true) as Obj_Character;

            // Single-stack values are resolved before base.Activate because the owner's
            // RefreshBuff(this) runs inside that call. RefreshBuff below reads these values from
            // the incoming instance.
            m_FixWhenAttackOnce = new DamageFix
            {
                FixValue = Impact_Core.Instance.CalcRealValueByIndex(m_FixValueWhenAttack, sender),
                FixPercent = Impact_Core.Instance.CalcRealValueByIndex(m_FixPercentWhenAttack, sender)
            };
            FixWhenAttack = m_FixWhenAttackOnce;
            
            m_FixWhenDefendOnce = new DamageFix
            {
                FixValue = Impact_Core.Instance.CalcRealValueByIndex(m_FixValueWhenDefend, sender),
                FixPercent = Impact_Core.Instance.CalcRealValueByIndex(m_FixPercentWhenDefend, sender)
            };
            FixWhenDefend = m_FixWhenDefendOnce;
            // From here on, the m_* fields hold resolved single-stack values instead of raw
            // parameters, and DelOverLayCount subtracts them.
            m_MissAddPercent = Impact_Core.Instance.CalcRealValueByIndex(m_MissAddPercent, sender);
            m_RealMissAddPercent = m_MissAddPercent;

            m_ElemAttackAddPercent = Impact_Core.Instance.CalcRealValueByIndex(m_ElemAttackAddPercent, sender);
            m_RealElemAttackAddPercent = m_ElemAttackAddPercent;

            m_DelDamageDecPercent = Impact_Core.Instance.CalcRealValueByIndex(m_DelDamageDecPercent, sender);
            m_RealDelDamageDecPercent = m_DelDamageDecPercent;

            m_HitAddPercent = Impact_Core.Instance.CalcRealValueByIndex(m_HitAddPercent, sender);
            m_RealHitAddPercent = m_HitAddPercent;

            m_TakeCount = 0;
            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);

            ImpactLogic001 logic1 = logic as ImpactLogic001;
            if (logic1 == null)
                return;

            // A cap of -1 means no stacking: the incoming values replace the current ones and the
            // count resets to 1.
            int overlayCount = GetOverlayCount(me);
            if (overlayCount != -1)
            {
                ++m_OverLayCount;
                // At the cap, the base call still refreshes the timer, but no values are added and
                // the use count is not reset. For example, cap 3 with 3 stacks becomes 4, is
                // clamped back to 3, and returns.
                if (m_OverLayCount > overlayCount)
                {
                    m_OverLayCount = overlayCount;
                    return;
                }
                FixWhenAttack       += logic1.FixWhenAttack;
                FixWhenDefend       += logic1.FixWhenDefend;
                m_RealMissAddPercent += logic1.RealMissAddPercent;
                m_RealElemAttackAddPercent += logic1.RealElemAttackAddPercent;
                m_RealDelDamageDecPercent += logic1.RealDelDamageDecPercent;
                m_RealHitAddPercent += logic1.RealHitAddPercent;
            }
            else
            {
                m_OverLayCount      = 1;
                FixWhenAttack       = logic1.FixWhenAttack;
                FixWhenDefend       = logic1.FixWhenDefend;
                m_RealMissAddPercent = logic1.RealMissAddPercent;
                m_RealElemAttackAddPercent = logic1.RealElemAttackAddPercent;
                m_RealDelDamageDecPercent = logic1.RealDelDamageDecPercent;
                m_RealHitAddPercent = logic1.RealHitAddPercent;
            }
            // 修正次数重置
            m_TakeCount      = 0;
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            // The base removal runs first, and the subtraction below happens even when that ends
            // the effect. DamageFix subtraction floors each part at 0, while the Real* ints are
            // subtracted directly.
            base.DelOverLayCount(me);
            FixWhenAttack           -= m_FixWhenAttackOnce;
            FixWhenDefend           -= m_FixWhenDefendOnce;
            m_RealMissAddPercent     -= m_MissAddPercent;
            m_RealElemAttackAddPercent -= m_ElemAttackAddPercent;
            m_RealDelDamageDecPercent -= m_DelDamageDecPercent;
            m_RealHitAddPercent -= m_HitAddPercent;
        }

        /// <summary>
        /// Called from the buff owner's attacking side. Checks run in order and the first failure
        /// returns false. A full pass counts one use, so every successful call spends a use.
        /// </summary>
        public bool CanAddAttackDamageFix(Obj_Character vAttacker, Obj_Character vDefender, int nType)
        {
            if (vAttacker == null || vDefender == null)
            {
                return false;
            }

            // The attacker is the scan source; any result other than ScanReturn_Nothing rejects.
            EScanReturn result = ScanOperator_AESkill.CanAddObj(vAttacker, vDefender, m_TargetMask);
            if (result != EScanReturn.ScanReturn_Nothing)
            {
                return false;
            }

            // A positive HpRate requires the defender's Hp to be at least HpMax times the rate
            // plus the attacker's bonus: rate 0.5, HpMax 10000 and Hp 4000 gives 5000 > 4000,
            // which rejects. A negative HpRate caps Hp instead, so -0.3 allows Hp up to 3000. A
            // rate of 0 skips both checks.
            if (m_HpRate > 0.0f && (vDefender.ActualProperty.HpMax * (m_HpRate + vAttacker.GetFixPercentWhenHp(ImpactData.ImpactID))) > vDefender.Hp)
            {
                return false;
            }

            if (m_HpRate < 0.0f && (vDefender.ActualProperty.HpMax * Math.Abs(m_HpRate + vAttacker.GetFixPercentWhenHp(ImpactData.ImpactID))) < vDefender.Hp)
            {
                return false;
            }

            // An m_MaxCount of 0 or less means unlimited uses.
            if (m_MaxCount > 0 && m_TakeCount >= m_MaxCount)
                return false;

            // 类型不符
            if (nType == 0 && FixWhenAttack.HaveValue() == false) return false;
            // Type 0 needs a non-zero fixed or percent fix. Types 1 to 4 need their elemental,
            // dodge, damage-reduction or hit value to be non-zero.
            if (nType == 1 && m_RealElemAttackAddPercent == 0) return false;
            if (nType == 2 && m_RealMissAddPercent == 0) return false;
            if (nType == 3 && m_RealDelDamageDecPercent == 0) return false;
            if (nType == 4 && m_RealHitAddPercent == 0) return false;
            //  血脉觉醒要求不符
            if (m_DefenceState == 1 && !vDefender.IsBloodAwaken()) return false;
            if (m_AttackState == 1 && !vAttacker.IsBloodAwaken()) return false;

            ++m_TakeCount;
            return true;
        }

        /// <summary>
        /// The defensive check swaps roles in the mask scan, so the defender is the source. The HP
        /// test still reads the defender's Hp and the attacker's bonus.
        /// </summary>
        public bool CanAddDefinceDamageFix(Obj_Character vAttacker, Obj_Character vDefender, int nType)
        {
            if (vAttacker == null || vDefender == null)
            {
                return false;
            }

            EScanReturn result = ScanOperator_AESkill.CanAddObj(vDefender, vAttacker, m_TargetMask);
            if (result != EScanReturn.ScanReturn_Nothing)
            {
                return false;
            }

            if (m_HpRate > 0.0f && (vDefender.ActualProperty.HpMax * (m_HpRate + vAttacker.GetFixPercentWhenHp(ImpactData.ImpactID))) > vDefender.Hp)
            {
                return false;
            }

            if (m_HpRate < 0.0f && (vDefender.ActualProperty.HpMax * Math.Abs(m_HpRate + vAttacker.GetFixPercentWhenHp(ImpactData.ImpactID))) < vDefender.Hp)
            {
                return false;
            }

            if (m_MaxCount > 0 && m_TakeCount >= m_MaxCount)
                return false;

            // 类型不符
            if (nType == 0 && FixWhenDefend.HaveValue() == false) return false;
            // Here types 1 and 2 pass only when the value is zero or negative, unlike in the
            // attack check.
            if (nType == 1 && m_RealElemAttackAddPercent > 0 ) return false;
            if (nType == 2 && m_RealMissAddPercent > 0) return false;
            if (nType == 3 && m_RealDelDamageDecPercent == 0) return false;
            if (nType == 4 && m_RealHitAddPercent == 0) return false;
            //  血脉觉醒要求不符
            if (m_DefenceState == 1 && !vDefender.IsBloodAwaken()) return false;
            if (m_AttackState == 1 && !vAttacker.IsBloodAwaken()) return false;

            ++m_TakeCount;
            return true;
        }

        /// <summary>
        /// Returns 0 when types 0 to 2 have no value; types 3 and 4 always get the current use
        /// count.
        /// </summary>
        public Int32 GetTakeCount(Int32 nType)
        {
            // 类型不符
            if (nType == 0 && FixWhenAttack.HaveValue() == false) return 0;
            if (nType == 1 && m_RealElemAttackAddPercent == 0) return 0;
            if (nType == 2 && m_RealMissAddPercent == 0) return 0;
            return m_TakeCount;
        }

        public override void HeartBeat(Obj_Character me)
        {
            // Expiry is checked first. A buff that has spent its last allowed use ends on the next
            // heartbeat.
            base.HeartBeat(me);
            if (FadeOut)
                return;

            // 次数限制大于0为启用
            if (m_MaxCount > 0 && m_TakeCount >= m_MaxCount)
                DestoryImpact(me);
        }
    }

    /// <summary>
    /// Pair of fixed and percent damage adjustments; zero in both parts means no adjustment.
    /// </summary>
    public struct DamageFix
    {
        public int FixValue     { get; set; } // 0 不使用
        public int FixPercent   { get; set; } // 0 不使用
        public bool HaveValue()
        {
            return FixValue != 0 || FixPercent != 0;
        }

        public static DamageFix operator +(DamageFix left, DamageFix right)
        {
            return new DamageFix
            {
                FixValue = left.FixValue + right.FixValue,
                FixPercent = left.FixPercent + right.FixPercent
            };
        }
        /// <summary>
        /// Each part is floored at 0, so a FixValue of 30 minus 50 gives 0.
        /// </summary>
        public static DamageFix operator -(DamageFix left, DamageFix right)
        {
            return new DamageFix
            {
                FixValue = Math.Max(0, left.FixValue - right.FixValue),
                FixPercent = Math.Max(0, left.FixPercent - right.FixPercent)
            };
        }
    }
}
