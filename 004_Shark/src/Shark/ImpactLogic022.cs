/*
 * Adds fifteen percentage attribute bonuses that stack by layer. OnInit reads the raw values,
 * Activate turns each into its real per-layer amount through Impact_Core.CalcRealValueByIndex and
 * seeds the totals with one layer, and RefreshBuff and DelOverLayCount add or take one layer from
 * every total. The Real* totals are read through the public properties. Activate, DelOverLayCount
 * and OnImpactRemove each end in ResetCharacterAtta so the character's attributes are recomputed
 * from the current totals.
 */
namespace Shark
{
    // 百分比增加属性
    class ImpactLogic022 : ImpactLogic
    {
        public new static int ID = 22;


        // 增加生命上限百分比
        int m_HpP;

        // 增加物攻比例
        int m_PAttackP;
        // 增加魔攻比例
        int m_MAttackP;

        // 增加护甲
        int m_PDefenceP;
        // 增加护盾
        int m_MDefenceP;

        // 命中增加百分比
        int m_HitP;
        // 闪避增加百分比
        int m_MissP;
        // 暴击增加百分比
        int m_CriticalP;
        // 暴击闪避
        int m_DeCriticalP;
        // 穿透增加百分比
        int m_PenetrateP;
        // 韧性增加百分比
        int m_TenacityP;
        // 暴伤增加百分比
        int m_CritDamIncP;
        // 暴伤减免百分比
        int m_CritDamDecP;
        //一切攻击力
        int m_AllAttackP;
        //一切防御力
        int m_AllDefanceP;


        //----------------------------------------------------------------------------增加总和
        // 增加生命上限
        int m_RealHpP;
        // 增加物攻
        int m_RealPAttackP;
        // 增加魔攻
        int m_RealMAttackP;

        // 增加护甲
        int m_RealPDefenceP;
        // 增加护盾
        int m_RealMDefenceP;

        // 命中增加
        int m_RealHitP;
        // 闪避增加
        int m_RealMissP;
        // 暴击增加
        int m_RealCriticalP;
        // 抗暴击
        int m_RealDeCriticalP;
        // 穿透增加
        int m_RealPenetrateP;
        // 韧性增加
        int m_RealTenacityP;
        // 暴伤增加
        int m_RealCritDamIncP;
        // 免暴伤减少
        int m_RealCritDamDecP;
        //一切伤害力
        int m_RealAllAttackP;
        //一切防御力
        int m_RealAllDefanceP;

        /// <summary>
        /// The Real* values are totals over all current layers: one layer's amounts after Activate,
        /// and n times them after the count reaches n through refreshes.
        /// </summary>
        public int RealHpP { get { return m_RealHpP; } }
        public int RealPAttackP { get { return m_RealPAttackP; } }
        public int RealMAttackP { get { return m_RealMAttackP; } }
        public int RealPDefenceP { get { return m_RealPDefenceP; } }
        public int RealMDefenceP { get { return m_RealMDefenceP; } }
        public int RealHitP { get { return m_RealHitP; } }
        public int RealMissP { get { return m_RealMissP; } }
        public int RealCriticalP { get { return m_RealCriticalP; } }
        public int RealDeCriticalP { get { return m_RealDeCriticalP; } }
        public int RealPenetrateP { get { return m_RealPenetrateP; } }
        public int RealTenacityP { get { return m_RealTenacityP; } }
        public int RealCritDamIncP { get { return m_RealCritDamIncP; } }
        public int RealCritDamDecP { get { return m_RealCritDamDecP; } }
        public int RealAllAttackP { get { return m_RealAllAttackP; } }
        public int RealAllDefanceP { get { return m_RealAllDefanceP; } }

        /// <summary>
        /// Slots 0 through 14 hold, in order, hp, physical and magic attack, the two defences, hit,
        /// miss, critical, anti-critical, penetrate, tenacity, crit damage up, crit damage down,
        /// all attack and all defence.
        /// </summary>
        public override bool OnInit()
        {
            m_HpP = ImpactData.ParamValue_List[0];

            m_PAttackP = ImpactData.ParamValue_List[1];
            m_MAttackP = ImpactData.ParamValue_List[2];

            m_PDefenceP = ImpactData.ParamValue_List[3];
            m_MDefenceP = ImpactData.ParamValue_List[4];

            m_HitP = ImpactData.ParamValue_List[5];
            m_MissP = ImpactData.ParamValue_List[6];
            m_CriticalP = ImpactData.ParamValue_List[7];
            m_DeCriticalP = ImpactData.ParamValue_List[8];
            m_PenetrateP = ImpactData.ParamValue_List[9];
            m_TenacityP = ImpactData.ParamValue_List[10];
            m_CritDamIncP = ImpactData.ParamValue_List[11];
            m_CritDamDecP = ImpactData.ParamValue_List[12];
            m_AllAttackP = ImpactData.ParamValue_List[13];
            m_AllDefanceP = ImpactData.ParamValue_List[14];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // Converts in place, so from here on the m_ fields hold converted per-layer amounts
            // rather than table values; the bearer is the context and no second character is
            // passed.
            m_HpP = Impact_Core.Instance.CalcRealValueByIndex(m_HpP, me, null);

            m_PAttackP = Impact_Core.Instance.CalcRealValueByIndex(m_PAttackP, me, null);
            m_MAttackP = Impact_Core.Instance.CalcRealValueByIndex(m_MAttackP, me, null);
            m_PDefenceP = Impact_Core.Instance.CalcRealValueByIndex(m_PDefenceP, me, null);
            m_MDefenceP = Impact_Core.Instance.CalcRealValueByIndex(m_MDefenceP, me, null);
            m_HitP = Impact_Core.Instance.CalcRealValueByIndex(m_HitP, me, null);
            m_MissP = Impact_Core.Instance.CalcRealValueByIndex(m_MissP, me, null);
            m_CriticalP = Impact_Core.Instance.CalcRealValueByIndex(m_CriticalP, me, null);
            m_DeCriticalP = Impact_Core.Instance.CalcRealValueByIndex(m_DeCriticalP, me, null);
            m_PenetrateP = Impact_Core.Instance.CalcRealValueByIndex(m_PenetrateP, me, null);
            m_TenacityP = Impact_Core.Instance.CalcRealValueByIndex(m_TenacityP, me, null);
            m_CritDamIncP = Impact_Core.Instance.CalcRealValueByIndex(m_CritDamIncP, me, null);
            m_CritDamDecP = Impact_Core.Instance.CalcRealValueByIndex(m_CritDamDecP, me, null);
            m_AllAttackP = Impact_Core.Instance.CalcRealValueByIndex(m_AllAttackP, me, null);
            m_AllDefanceP = Impact_Core.Instance.CalcRealValueByIndex(m_AllDefanceP, me, null);

            // The totals start at exactly one layer before base activation and the recompute.
            m_RealHpP = m_HpP;

            m_RealPAttackP = m_PAttackP;
            m_RealMAttackP = m_MAttackP;

            m_RealPDefenceP = m_PDefenceP;
            m_RealMDefenceP = m_MDefenceP;

            m_RealHitP = m_HitP;
            m_RealMissP = m_MissP;
            m_RealCriticalP = m_CriticalP;
            m_RealDeCriticalP = m_DeCriticalP;
            m_RealPenetrateP = m_PenetrateP;
            m_RealTenacityP = m_TenacityP;
            m_RealCritDamIncP = m_CritDamIncP;
            m_RealCritDamDecP = m_CritDamDecP;
            m_RealAllAttackP = m_AllAttackP;
            m_RealAllDefanceP = m_AllDefanceP;

            base.Activate(me);

            // 处理属性计算
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            // The base refresh runs first; an incoming impact of a different logic type stops
            // right after it.
            base.RefreshBuff(logic, me);
            ImpactLogic022 newData = logic as ImpactLogic022;
            if (newData == null)
                return;
            // 限制下最大叠居层数
            if (GetOverlayCount(me) != -1)
            {
                // Each layer adds this instance's own per-layer amounts; the incoming instance is
                // used only for its type check.
                m_OverLayCount += 1;
                // Over the cap the count is clamped and the totals left alone: with a cap of 3, a
                // refresh that would make the count 4 puts it back to 3 and adds nothing.
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                    return;
                }

                m_RealHpP += m_HpP;
                m_RealPAttackP += m_PAttackP;
                m_RealMAttackP += m_MAttackP;

                m_RealPDefenceP += m_PDefenceP;
                m_RealMDefenceP += m_MDefenceP;

                m_RealHitP += m_HitP;
                m_RealMissP += m_MissP;
                m_RealCriticalP += m_CriticalP;
                m_RealDeCriticalP += m_DeCriticalP;
                m_RealPenetrateP += m_PenetrateP;
                m_RealTenacityP += m_TenacityP;
                m_RealCritDamIncP += m_CritDamIncP;
                m_RealCritDamDecP += m_CritDamDecP;

                m_RealAllAttackP += m_AllAttackP;
                m_RealAllDefanceP += m_AllDefanceP;
            }
            else
            {
                // With -1 a refresh does not stack: the count returns to 1 and every total to a
                // single layer.
                m_OverLayCount = 1;

                m_RealHpP = m_HpP;

                m_RealPAttackP = m_PAttackP;
                m_RealMAttackP = m_MAttackP;

                m_RealPDefenceP = m_PDefenceP;
                m_RealMDefenceP = m_MDefenceP;

                m_RealHitP = m_HitP;
                m_RealMissP = m_MissP;
                m_RealCriticalP = m_CriticalP;
                m_RealDeCriticalP = m_DeCriticalP;
                m_RealPenetrateP = m_PenetrateP;
                m_RealTenacityP = m_TenacityP;
                m_RealCritDamIncP = m_CritDamIncP;
                m_RealCritDamDecP = m_CritDamDecP;

                m_RealAllAttackP = m_AllAttackP;
                m_RealAllDefanceP = m_AllDefanceP;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            // Takes one layer's amounts off every total: three layers of 500 hp give 1500, which
            // falls to 1000.
            base.DelOverLayCount(me);

            m_RealHpP -= m_HpP;

            m_RealPAttackP -= m_PAttackP;
            m_RealMAttackP -= m_MAttackP;

            m_RealPDefenceP -= m_PDefenceP;
            m_RealMDefenceP -= m_MDefenceP;

            m_RealHitP -= m_HitP;
            m_RealMissP -= m_MissP;
            m_RealCriticalP -= m_CriticalP;
            m_RealDeCriticalP -= m_DeCriticalP;
            m_RealPenetrateP -= m_PenetrateP;
            m_RealTenacityP -= m_TenacityP;
            m_RealCritDamIncP -= m_CritDamIncP;
            m_RealCritDamDecP -= m_CritDamDecP;

            m_RealAllAttackP -= m_AllAttackP;
            m_RealAllDefanceP -= m_AllDefanceP;

            // 处理属性计算
            ResetCharacterAtta(me);
        }

        /// <summary>
        /// Recomputes the character's attributes when the impact is removed.
        /// </summary>
        public override void OnImpactRemove(Obj_Character me)
        {
            // 处理属性计算
            ResetCharacterAtta(me);
        }

    }
}
