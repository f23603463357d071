/*
 * Holds a set of extended combat attributes as int fields, each read by a getter and changed by a
 * Set method that takes an Operate_Type and a value. Each setter passes the current field, the
 * operation and the value to UpdateAttr or UpdatePercentIncAndDec and stores what comes back, so
 * those helpers decide the stored value. CleanUpExAttrs zeroes the fields directly. The two
 * InitPropertyExAttrs overloads fill the fields through the setters with OT_SET, one from a
 * Tab_AttrBase row and one from another ObjProperty. GetPropertyByExAttrType reads a single
 * attribute back by its EPropertyType number. ExFp, ExHpMax, ExHpMaxPercent, ExPMAttack,
 * ExPMAttackPercent and ExPMDefence go through the same four routines as the attributes declared
 * below.
 */
using System;

namespace Shark
{
    public partial class ObjProperty
    {
        #region 基础属性

        // 物防
        public int ExPMDefencePercent 
        {
            // Returns the field exactly as stored; any limits on the value come only from the
            // helper used in the setter, not from this getter.
            get { return m_nExPMDefencePercent; }
        }

        /// <summary>
        /// Goes through UpdatePercentIncAndDec, the same helper used by almost every setter below,
        /// so any change to that helper's rules also changes how both InitPropertyExAttrs overloads
        /// store their starting values.
        /// </summary>
        public void SetExPMDefencePercent(Operate_Type eOpType, int nVal)
        {
            // The helper receives the old value together with the operation, so the new value can
            // depend on what is already stored; the field takes whatever the helper returns.
            m_nExPMDefencePercent = UpdatePercentIncAndDec(m_nExPMDefencePercent, eOpType, nVal);
        }
        #endregion

        #region 附加属性

        // 命中
        public int ExHit { get { return m_nExHit; } }
        /// <summary>
        /// ExHit is one of four setters here that call UpdateAttr instead of
        /// UpdatePercentIncAndDec; the others are ExMiss, ExDamageInc and ExDamageDec. Moving an
        /// attribute from one helper to the other changes how its updates are applied.
        /// </summary>
        public void SetExHit(Operate_Type eOpType, int nVal)
        {
            // UpdateAttr gets the old value, the operation and nVal in the same order as the
            // percent helper, so the two helpers can be swapped without changing the call shape.
            m_nExHit = UpdateAttr(m_nExHit, eOpType, nVal);
        }

        // 命中系数
        public int ExHitIncPercent { get { return m_nExHitIncPercent; } }
        /// <summary>
        /// The table-driven InitPropertyExAttrs overload always sets this to 0 and never reads it
        /// from the row, so it starts at 0 and grows only through later calls. The copying overload
        /// does carry it over from the source object.
        /// </summary>
        public void SetExHitIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExHitIncPercent = UpdatePercentIncAndDec(m_nExHitIncPercent, eOpType, nVal);
        }

        // 降低闪避率系数
        public int ExAbsoluteHitPercent { get { return m_nExAbsoluteHitPercent; } }
        /// <summary>
        /// Unlike ExHitIncPercent just above, this value is seeded from the matching Tab_AttrBase
        /// column at initialisation.
        /// </summary>
        public void SetExAbsoluteHitPercent(Operate_Type eOpType, int nVal)
        {
            m_nExAbsoluteHitPercent = UpdatePercentIncAndDec(m_nExAbsoluteHitPercent, eOpType, nVal);
        }
        // 闪避
        public int ExMiss { get { return m_nExMiss; } }
        /// <summary>
        /// Uses UpdateAttr, like ExHit, while its two neighbours below use the percent helper.
        /// </summary>
        public void SetExMiss(Operate_Type eOpType, int nVal)
        {
            m_nExMiss = UpdateAttr(m_nExMiss, eOpType, nVal);
        }

        // 闪避系数
        public int ExMissIncPercent { get { return m_nExMissIncPercent; } }
        /// <summary>
        /// Like ExHitIncPercent, this is forced to 0 by the table-driven initialiser and not read
        /// from the row.
        /// </summary>
        public void SetExMissIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExMissIncPercent = UpdatePercentIncAndDec(m_nExMissIncPercent, eOpType, nVal);
        }

        // 降低命中率系数
        public int ExAbsoluteMissPercent { get { return m_nExAbsoluteMissPercent; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExAbsoluteMissPercent at initialisation and reported under
        /// ePropAbsoluteMissPercent.
        /// </summary>
        public void SetExAbsoluteMissPercent(Operate_Type eOpType, int nVal)
        {
            m_nExAbsoluteMissPercent = UpdatePercentIncAndDec(m_nExAbsoluteMissPercent, eOpType, nVal);
        }

        // 暴击
        public int ExCritical { get { return m_nExCritical; } }
        /// <summary>
        /// Although its name has no Percent suffix, this value goes through UpdatePercentIncAndDec,
        /// as do ExDeCritical and the other critical-damage values that follow.
        /// </summary>
        public void SetExCritical(Operate_Type eOpType, int nVal)
        {
            m_nExCritical = UpdatePercentIncAndDec(m_nExCritical, eOpType, nVal);
        }

        // 降低暴击率系数
        public int ExDeCritical { get { return m_nExDeCritical; } }
        /// <summary>
        /// Each attribute from here down follows three links that must stay in step: a Tab_AttrBase
        /// property of the same name used at initialisation, this setter, and an EPropertyType case
        /// in GetPropertyByExAttrType. Renaming one without the others breaks initialisation or
        /// lookup.
        /// </summary>
        public void SetExDeCritical(Operate_Type eOpType, int nVal)
        {
            m_nExDeCritical = UpdatePercentIncAndDec(m_nExDeCritical, eOpType, nVal);
        }

        // 暴击伤害系数
        public int ExCritDamInc { get { return m_nExCritDamInc; } }
        /// <summary>
        /// Stored in its own field, separate from ExCritical. Its value is seeded from the row and
        /// read back under ePropCritDamInc.
        /// </summary>
        public void SetExCritDamInc(Operate_Type eOpType, int nVal)
        {
            m_nExCritDamInc = UpdatePercentIncAndDec(m_nExCritDamInc, eOpType, nVal);
        }

        // 反暴击伤害系数
        public int ExCritDamDec { get { return m_nExCritDamDec; } }
        /// <summary>
        /// Kept apart from ExCritDamInc; nothing here combines the two, so any netting of one
        /// against the other happens wherever the values are read.
        /// </summary>
        public void SetExCritDamDec(Operate_Type eOpType, int nVal)
        {
            m_nExCritDamDec = UpdatePercentIncAndDec(m_nExCritDamDec, eOpType, nVal);
        }

        // 会心命中率
        public int ExHuiXinHitRate { get { return m_nExHuiXinHitRate; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExHuiXinHitRate and reported under ePropHuiXinHitRate.
        /// </summary>
        public void SetExHuiXinHitRate(Operate_Type eOpType, int nVal)
        {
            m_nExHuiXinHitRate = UpdatePercentIncAndDec(m_nExHuiXinHitRate, eOpType, nVal);
        }

        // 降低会心命中率
        public int ExHuiXinHitDecRate { get { return m_nExHuiXinHitDecRate; } }
        /// <summary>
        /// Paired with ExHuiXinHitRate, but stored and updated independently of it.
        /// </summary>
        public void SetExHuiXinHitDecRate(Operate_Type eOpType, int nVal)
        {
            m_nExHuiXinHitDecRate = UpdatePercentIncAndDec(m_nExHuiXinHitDecRate, eOpType, nVal);
        }

        // 会心伤害系数
        public int ExHXDamageIncPercent { get { return m_nExHXDamageIncPercent; } }
        /// <summary>
        /// The short HX form in this name appears the same way in the field, the setter, the table
        /// property and the ePropHXDamageIncPercent case.
        /// </summary>
        public void SetExHXDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExHXDamageIncPercent = UpdatePercentIncAndDec(m_nExHXDamageIncPercent, eOpType, nVal);
        }

        // 会心伤害免疫系数
        public int ExHuiXinDamageDecPrecent { get { return m_nExHuiXinDamageDecPrecent; } }
        /// <summary>
        /// The name ExHuiXinDamageDecPrecent is spelled the same way in the field, getter, setter,
        /// Tab_AttrBase property and EPropertyType member, so a rename has to touch all five at
        /// once.
        /// </summary>
        public void SetExHuiXinDamageDecPrecent(Operate_Type eOpType, int nVal)
        {
            m_nExHuiXinDamageDecPrecent = UpdatePercentIncAndDec(m_nExHuiXinDamageDecPrecent, eOpType, nVal);
        }

        // 穿透
        public int ExPenetrationPercent { get { return m_nExPenetrationPercent; } }
        /// <summary>
        /// Seeded from the row at initialisation and reported under ePropPenetrationPercent.
        /// </summary>
        public void SetExPenetrationPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPenetrationPercent = UpdatePercentIncAndDec(m_nExPenetrationPercent, eOpType, nVal);
        }

        // 格挡
        public int ExBlockPercent { get { return m_nExBlockPercent; } }
        /// <summary>
        /// One of three block values: this one, an Inc one and a Dec one. Each has its own field
        /// and its own row column.
        /// </summary>
        public void SetExBlockPercent(Operate_Type eOpType, int nVal)
        {
            m_nExBlockPercent = UpdatePercentIncAndDec(m_nExBlockPercent, eOpType, nVal);
        }

        // 格挡系数
        public int ExBlockIncPercent { get { return m_nExBlockIncPercent; } }
        /// <summary>
        /// Unlike the hit and miss Inc percent values, this Inc value is read from the table row
        /// rather than forced to 0.
        /// </summary>
        public void SetExBlockIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExBlockIncPercent = UpdatePercentIncAndDec(m_nExBlockIncPercent, eOpType, nVal);
        }

        // 降低格挡率系数
        public int ExBlockDecPercent { get { return m_nExBlockDecPercent; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExBlockDecPercent and reported under ePropBlockDecPercent.
        /// </summary>
        public void SetExBlockDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nExBlockDecPercent = UpdatePercentIncAndDec(m_nExBlockDecPercent, eOpType, nVal);
        }

        // 技能伤害
        public int ExSkillDamageIncPercent { get { return m_nExSkillDamageIncPercent; } }
        /// <summary>
        /// Seeded from the row. It is separate from ExSkillIncPercent, which has its own field and
        /// case.
        /// </summary>
        public void SetExSkillDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExSkillDamageIncPercent = UpdatePercentIncAndDec(m_nExSkillDamageIncPercent, eOpType, nVal);
        }

        // 技能伤害免疫
        public int ExSkillDamageDelPercent { get { return m_nExSkillDamageDelPercent; } }
        /// <summary>
        /// Uses the Del spelling in every place it appears, including ePropSkillDamageDelPercent.
        /// </summary>
        public void SetExSkillDamageDelPercent(Operate_Type eOpType, int nVal)
        {
            m_nExSkillDamageDelPercent = UpdatePercentIncAndDec(m_nExSkillDamageDelPercent, eOpType, nVal);
        }

        // 技能命中
        public int ExSkillIncPercent { get { return m_nExSkillIncPercent; } }
        /// <summary>
        /// Seeded from the row and read back under ePropSkillIncPercent.
        /// </summary>
        public void SetExSkillIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExSkillIncPercent = UpdatePercentIncAndDec(m_nExSkillIncPercent, eOpType, nVal);
        }

        // 降低技能命中
        public int ExSkillDecPercent { get { return m_nExSkillDecPercent; } }
        /// <summary>
        /// Paired with ExSkillIncPercent but updated separately through the percent helper.
        /// </summary>
        public void SetExSkillDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nExSkillDecPercent = UpdatePercentIncAndDec(m_nExSkillDecPercent, eOpType, nVal);
        }

        // 被破防比例
        public int ExDefenceDecPercent { get { return m_nExDefenceDecPercent; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExDefenceDecPercent; its counterpart ExDefenceDecAntiPercent
        /// follows.
        /// </summary>
        public void SetExDefenceDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDefenceDecPercent = UpdatePercentIncAndDec(m_nExDefenceDecPercent, eOpType, nVal);
        }

        // 减低被破防比例
        public int ExDefenceDecAntiPercent { get { return m_nExDefenceDecAntiPercent; } }
        /// <summary>
        /// Seeded from the row and reported under ePropDefenceDecAntiPercent.
        /// </summary>
        public void SetExDefenceDecAntiPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDefenceDecAntiPercent = UpdatePercentIncAndDec(m_nExDefenceDecAntiPercent, eOpType, nVal);
        }

        // 伤害
        public int ExDamageInc { get { return m_nExDamageInc; } }
        /// <summary>
        /// Uses UpdateAttr. ExDamageIncPercent further down is a separate field that uses the
        /// percent helper, and GetPropertyByExAttrType reports the two under different types.
        /// </summary>
        public void SetExDamageInc(Operate_Type eOpType, int nVal)
        {
            m_nExDamageInc = UpdateAttr(m_nExDamageInc, eOpType, nVal);
        }

        // 受到伤害减少
        public int ExDamageDec { get { return m_nExDamageDec; } }
        /// <summary>
        /// Uses UpdateAttr. It is distinct from ExDamageDecPercent, which has its own field, setter
        /// and case.
        /// </summary>
        public void SetExDamageDec(Operate_Type eOpType, int nVal)
        {
            m_nExDamageDec = UpdateAttr(m_nExDamageDec, eOpType, nVal);
        }

        // 生命上限减少系数
        public int ExHpDecMaxPercent { get { return m_nExHpDecMaxPercent; } }
        /// <summary>
        /// Seeded from the row and read back under ePropHpDecMaxPercent.
        /// </summary>
        public void SetExHpDecMaxPercent(Operate_Type eOpType, int nVal)
        {
            m_nExHpDecMaxPercent = UpdatePercentIncAndDec(m_nExHpDecMaxPercent, eOpType, nVal);
        }

        // 免疫生命上限减少系数
        public int ExHpDecAntiMaxPercent { get { return m_nExHpDecAntiMaxPercent; } }
        /// <summary>
        /// Paired with ExHpDecMaxPercent; each keeps its own value.
        /// </summary>
        public void SetExHpDecAntiMaxPercent(Operate_Type eOpType, int nVal)
        {
            m_nExHpDecAntiMaxPercent = UpdatePercentIncAndDec(m_nExHpDecAntiMaxPercent, eOpType, nVal);
        }

        // 伤害
        public int ExDamageIncPercent { get { return m_nExDamageIncPercent; } }
        /// <summary>
        /// Shares its Chinese label with ExDamageInc above, but the two are independent fields with
        /// different update helpers.
        /// </summary>
        public void SetExDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDamageIncPercent = UpdatePercentIncAndDec(m_nExDamageIncPercent, eOpType, nVal);
        }

        // 受到伤害系数
        public int ExDamageDecPercent { get { return m_nExDamageDecPercent; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExDamageDecPercent at initialisation.
        /// </summary>
        public void SetExDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDamageDecPercent = UpdatePercentIncAndDec(m_nExDamageDecPercent, eOpType, nVal);
        }

        // buff增减伤害
        public int ExDamageIncBuffPercent { get { return m_nExDamageIncBuffPercent; } }
        /// <summary>
        /// The table-driven initialiser always sets this buff value to 0, so it begins at 0 and
        /// changes only through later setter calls. The copying overload copies it from the source.
        /// </summary>
        public void SetExDamageIncBuffPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDamageIncBuffPercent = UpdatePercentIncAndDec(m_nExDamageIncBuffPercent, eOpType, nVal);
        }

        // buff增减受到伤害
        public int ExDamageDecBuffPercent { get { return m_nExDamageDecBuffPercent; } }
        /// <summary>
        /// Treated the same way as ExDamageIncBuffPercent: forced to 0 by the table initialiser and
        /// copied by the object initialiser.
        /// </summary>
        public void SetExDamageDecBuffPercent(Operate_Type eOpType, int nVal)
        {
            m_nExDamageDecBuffPercent = UpdatePercentIncAndDec(m_nExDamageDecBuffPercent, eOpType, nVal);
        }

        // PVP伤害
        public int ExPVPDamageIncPercent { get { return m_nExPVPDamageIncPercent; } }
        /// <summary>
        /// All four PVP values are set to 0 by the table-driven initialiser and never read from
        /// Tab_AttrBase.
        /// </summary>
        public void SetExPVPDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPVPDamageIncPercent = UpdatePercentIncAndDec(m_nExPVPDamageIncPercent, eOpType, nVal);
        }

        // PVP受到伤害系数
        public int ExPVPDamageDecPercent { get { return m_nExPVPDamageDecPercent; } }
        /// <summary>
        /// Starts at 0 after table initialisation, like the other PVP values.
        /// </summary>
        public void SetExPVPDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPVPDamageDecPercent = UpdatePercentIncAndDec(m_nExPVPDamageDecPercent, eOpType, nVal);
        }

        // buff增减PVP伤害
        public int ExPVPDamageIncBuffPercent { get { return m_nExPVPDamageIncBuffPercent; } }
        /// <summary>
        /// A separate buff layer for PVP. It is also forced to 0 on table initialisation.
        /// </summary>
        public void SetExPVPDamageIncBuffPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPVPDamageIncBuffPercent = UpdatePercentIncAndDec(m_nExPVPDamageIncBuffPercent, eOpType, nVal);
        }

        // buff增减PVP受到伤害
        public int ExPVPDamageDecBuffPercent { get { return m_nExPVPDamageDecBuffPercent; } }
        /// <summary>
        /// Last of the four PVP values; none of them has a matching Tab_AttrBase read in this
        /// class.
        /// </summary>
        public void SetExPVPDamageDecBuffPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPVPDamageDecBuffPercent = UpdatePercentIncAndDec(m_nExPVPDamageDecBuffPercent, eOpType, nVal);
        }

        // 无视防御
        public int ExIgnoreDefPercent { get { return m_nExIgnoreDefPercent; } }
        /// <summary>
        /// Seeded from the row again, after the run of buff and PVP values that are forced to 0.
        /// </summary>
        public void SetExIgnoreDefPercent(Operate_Type eOpType, int nVal)
        {
            m_nExIgnoreDefPercent = UpdatePercentIncAndDec(m_nExIgnoreDefPercent, eOpType, nVal);
        }

        // 抵抗无视防御
        public int ExIgnoreDefAntiPercent { get { return m_nExIgnoreDefAntiPercent; } }
        /// <summary>
        /// Seeded from Tab_AttrBase.ExIgnoreDefAntiPercent and read back under
        /// ePropIgnoreDefAntiPercent.
        /// </summary>
        public void SetExIgnoreDefAntiPercent(Operate_Type eOpType, int nVal)
        {
            m_nExIgnoreDefAntiPercent = UpdatePercentIncAndDec(m_nExIgnoreDefAntiPercent, eOpType, nVal);
        }

        #endregion
   
        // 清空扩展属性
        public void CleanUpExAttrs()
        {
            // --- 玩法
            m_nExFp = 0;

            // 基础属性
            m_nExHpMax = 0;
            // CleanUpExAttrs writes 0 straight into each field without calling the setters, so
            // neither update helper is involved. An attribute added to this class needs a line
            // here, in both InitPropertyExAttrs overloads and in GetPropertyByExAttrType, or it
            // will keep its value through a clean-up.
            m_nExHpMaxPercent = 0;
            m_nExPMAttack = 0;
            m_nExPMAttackPercent = 0;
            m_nExPMDefence = 0;
            m_nExPMDefencePercent = 0;

            // 附加属性
            m_nExHit = 0;
            // Every attribute with a setter in the region above is zeroed here, in the same order
            // in which it is declared.
            m_nExHitIncPercent = 0;
            m_nExAbsoluteHitPercent = 0;
            m_nExMiss = 0;
            m_nExMissIncPercent = 0;
            m_nExAbsoluteMissPercent = 0;
            m_nExCritical = 0;
            m_nExDeCritical = 0;
            m_nExCritDamInc = 0;
            m_nExCritDamDec = 0;
            m_nExHuiXinHitRate = 0;
            m_nExHuiXinHitDecRate = 0;
            m_nExHXDamageIncPercent = 0;
            m_nExHuiXinDamageDecPrecent = 0;
            m_nExPenetrationPercent = 0;
            m_nExBlockPercent = 0;
            m_nExBlockIncPercent = 0;
            m_nExBlockDecPercent = 0;
            m_nExSkillDamageIncPercent = 0;
            m_nExSkillDamageDelPercent = 0;
            m_nExSkillIncPercent = 0;
            m_nExSkillDecPercent = 0;
            m_nExDefenceDecPercent = 0;
            m_nExDefenceDecAntiPercent = 0;
            m_nExDamageInc = 0;
            m_nExDamageDec = 0;
            m_nExHpDecMaxPercent = 0;
            m_nExHpDecAntiMaxPercent = 0;
            m_nExDamageIncPercent = 0;
            m_nExDamageDecPercent = 0;
            m_nExDamageIncBuffPercent = 0;
            m_nExDamageDecBuffPercent = 0;
            m_nExPVPDamageIncPercent = 0;
            m_nExPVPDamageDecPercent = 0;
            m_nExPVPDamageIncBuffPercent = 0;
            m_nExPVPDamageDecBuffPercent = 0;
            m_nExIgnoreDefPercent = 0;
            m_nExIgnoreDefAntiPercent = 0;
        }

        /// <summary>
        /// Seeds every extended attribute from a configuration row, each through its setter with
        /// OT_SET. ExFp runs first and does not touch vAttrInfo, so a null row throws on the
        /// ExHpMax read after ExFp has already been reset, leaving the other fields as they were.
        /// </summary>
        public void InitPropertyExAttrs(Tab_AttrBase vAttrInfo)
        {
            // --- 玩法
            this.SetExFp(Operate_Type.OT_SET, 0);

            // 基础属性
            this.SetExHpMax(Operate_Type.OT_SET, vAttrInfo.ExHpMax);
            // The base percent values start at 0 whatever the row holds, so only later Set calls
            // change them.
            this.SetExHpMaxPercent(Operate_Type.OT_SET, 0);
            this.SetExPMAttack(Operate_Type.OT_SET, vAttrInfo.ExPMAttack);
            this.SetExPMAttackPercent(Operate_Type.OT_SET, 0);
            this.SetExPMDefence(Operate_Type.OT_SET, vAttrInfo.ExPMDefence);
            this.SetExPMDefencePercent(Operate_Type.OT_SET, 0);

            // 附加属性
            this.SetExHit(Operate_Type.OT_SET, vAttrInfo.ExHit);
            // The hit and miss Inc percent values are forced to 0, while the absolute hit and miss
            // values beside them come from the row.
            this.SetExHitIncPercent(Operate_Type.OT_SET, 0);
            this.SetExAbsoluteHitPercent(Operate_Type.OT_SET, vAttrInfo.ExAbsoluteHitPercent);
            this.SetExMiss(Operate_Type.OT_SET, vAttrInfo.ExMiss);
            this.SetExMissIncPercent(Operate_Type.OT_SET, 0);
            this.SetExAbsoluteMissPercent(Operate_Type.OT_SET, vAttrInfo.ExAbsoluteMissPercent);
            this.SetExCritical(Operate_Type.OT_SET, vAttrInfo.ExCritical);
            this.SetExDeCritical(Operate_Type.OT_SET, vAttrInfo.ExDeCritical);
            this.SetExCritDamInc(Operate_Type.OT_SET, vAttrInfo.ExCritDamInc);
            this.SetExCritDamDec(Operate_Type.OT_SET, vAttrInfo.ExCritDamDec);
            this.SetExHuiXinHitRate(Operate_Type.OT_SET, vAttrInfo.ExHuiXinHitRate);
            this.SetExHuiXinHitDecRate(Operate_Type.OT_SET, vAttrInfo.ExHuiXinHitDecRate);
            this.SetExHXDamageIncPercent(Operate_Type.OT_SET, vAttrInfo.ExHXDamageIncPercent);
            this.SetExHuiXinDamageDecPrecent(Operate_Type.OT_SET, vAttrInfo.ExHuiXinDamageDecPrecent);
            this.SetExPenetrationPercent(Operate_Type.OT_SET, vAttrInfo.ExPenetrationPercent);
            this.SetExBlockPercent(Operate_Type.OT_SET, vAttrInfo.ExBlockPercent);
            this.SetExBlockIncPercent(Operate_Type.OT_SET, vAttrInfo.ExBlockIncPercent);
            this.SetExBlockDecPercent(Operate_Type.OT_SET, vAttrInfo.ExBlockDecPercent);
            this.SetExSkillDamageIncPercent(Operate_Type.OT_SET, vAttrInfo.ExSkillDamageIncPercent);
            this.SetExSkillDamageDelPercent(Operate_Type.OT_SET, vAttrInfo.ExSkillDamageDelPercent);
            this.SetExSkillIncPercent(Operate_Type.OT_SET, vAttrInfo.ExSkillIncPercent);
            this.SetExSkillDecPercent(Operate_Type.OT_SET, vAttrInfo.ExSkillDecPercent);
            this.SetExDefenceDecPercent(Operate_Type.OT_SET, vAttrInfo.ExDefenceDecPercent);
            this.SetExDefenceDecAntiPercent(Operate_Type.OT_SET, vAttrInfo.ExDefenceDecAntiPercent);
            // These two go through UpdateAttr even at initialisation, so the row value is stored
            // under that helper's rules, not the percent helper's.
            this.SetExDamageInc(Operate_Type.OT_SET, vAttrInfo.ExDamageInc);
            this.SetExDamageDec(Operate_Type.OT_SET, vAttrInfo.ExDamageDec);
            this.SetExHpDecMaxPercent(Operate_Type.OT_SET, vAttrInfo.ExHpDecMaxPercent);
            this.SetExHpDecAntiMaxPercent(Operate_Type.OT_SET, vAttrInfo.ExHpDecAntiMaxPercent);
            this.SetExDamageIncPercent(Operate_Type.OT_SET, vAttrInfo.ExDamageIncPercent);
            this.SetExDamageDecPercent(Operate_Type.OT_SET, vAttrInfo.ExDamageDecPercent);
            // The buff and PVP values are never taken from the row; all six start at 0 here.
            this.SetExDamageIncBuffPercent(Operate_Type.OT_SET, 0);
            this.SetExDamageDecBuffPercent(Operate_Type.OT_SET, 0);
            this.SetExPVPDamageIncPercent(Operate_Type.OT_SET, 0);
            this.SetExPVPDamageDecPercent(Operate_Type.OT_SET, 0);
            this.SetExPVPDamageIncBuffPercent(Operate_Type.OT_SET, 0);
            this.SetExPVPDamageDecBuffPercent(Operate_Type.OT_SET, 0);
            // Reading from the row resumes for the last two values.
            this.SetExIgnoreDefPercent(Operate_Type.OT_SET, vAttrInfo.ExIgnoreDefPercent);
            this.SetExIgnoreDefAntiPercent(Operate_Type.OT_SET, vAttrInfo.ExIgnoreDefAntiPercent);
        }

        /// <summary>
        /// Copies each extended attribute from vProperty by pairing its getter with this object's
        /// setter under OT_SET, so the values pass through the same helpers. Unlike the table
        /// overload, this one also carries over the percent, buff and PVP values. The first
        /// argument is read before any setter runs, so a null vProperty throws before any field
        /// changes. Passing this object itself sets each field to its own value.
        /// </summary>
        public void InitPropertyExAttrs(ObjProperty vProperty)
        {
            // --- 玩法
            this.SetExFp(Operate_Type.OT_SET, vProperty.ExFp);

            // 基础属性
            this.SetExHpMax(Operate_Type.OT_SET, vProperty.ExHpMax);
            // The base percent values are copied here, where the table overload forces them to 0.
            this.SetExHpMaxPercent(Operate_Type.OT_SET, vProperty.ExHpMaxPercent);
            this.SetExPMAttack(Operate_Type.OT_SET, vProperty.ExPMAttack);
            this.SetExPMAttackPercent(Operate_Type.OT_SET, vProperty.ExPMAttackPercent);
            this.SetExPMDefence(Operate_Type.OT_SET, vProperty.ExPMDefence);
            this.SetExPMDefencePercent(Operate_Type.OT_SET, vProperty.ExPMDefencePercent);

            // 附加属性
            this.SetExHit(Operate_Type.OT_SET, vProperty.ExHit);
            this.SetExHitIncPercent(Operate_Type.OT_SET, vProperty.ExHitIncPercent);
            this.SetExAbsoluteHitPercent(Operate_Type.OT_SET, vProperty.ExAbsoluteHitPercent);
            this.SetExMiss(Operate_Type.OT_SET, vProperty.ExMiss);
            this.SetExMissIncPercent(Operate_Type.OT_SET, vProperty.ExMissIncPercent);
            this.SetExAbsoluteMissPercent(Operate_Type.OT_SET, vProperty.ExAbsoluteMissPercent);
            this.SetExCritical(Operate_Type.OT_SET, vProperty.ExCritical);
            this.SetExDeCritical(Operate_Type.OT_SET, vProperty.ExDeCritical);
            this.SetExCritDamInc(Operate_Type.OT_SET, vProperty.ExCritDamInc);
            this.SetExCritDamDec(Operate_Type.OT_SET, vProperty.ExCritDamDec);
            this.SetExHuiXinHitRate(Operate_Type.OT_SET, vProperty.ExHuiXinHitRate);
            this.SetExHuiXinHitDecRate(Operate_Type.OT_SET, vProperty.ExHuiXinHitDecRate);
            this.SetExHXDamageIncPercent(Operate_Type.OT_SET, vProperty.ExHXDamageIncPercent);
            this.SetExHuiXinDamageDecPrecent(Operate_Type.OT_SET, vProperty.ExHuiXinDamageDecPrecent);
            this.SetExPenetrationPercent(Operate_Type.OT_SET, vProperty.ExPenetrationPercent);
            this.SetExBlockPercent(Operate_Type.OT_SET, vProperty.ExBlockPercent);
            this.SetExBlockIncPercent(Operate_Type.OT_SET, vProperty.ExBlockIncPercent);
            this.SetExBlockDecPercent(Operate_Type.OT_SET, vProperty.ExBlockDecPercent);
            this.SetExSkillDamageIncPercent(Operate_Type.OT_SET, vProperty.ExSkillDamageIncPercent);
            this.SetExSkillDamageDelPercent(Operate_Type.OT_SET, vProperty.ExSkillDamageDelPercent);
            this.SetExSkillIncPercent(Operate_Type.OT_SET, vProperty.ExSkillIncPercent);
            this.SetExSkillDecPercent(Operate_Type.OT_SET, vProperty.ExSkillDecPercent);
            this.SetExDefenceDecPercent(Operate_Type.OT_SET, vProperty.ExDefenceDecPercent);
            this.SetExDefenceDecAntiPercent(Operate_Type.OT_SET, vProperty.ExDefenceDecAntiPercent);
            // These two go through UpdateAttr, as in the table overload, while the others copied
            // here use the percent helper.
            this.SetExDamageInc(Operate_Type.OT_SET, vProperty.ExDamageInc);
            this.SetExDamageDec(Operate_Type.OT_SET, vProperty.ExDamageDec);
            this.SetExHpDecMaxPercent(Operate_Type.OT_SET, vProperty.ExHpDecMaxPercent);
            this.SetExHpDecAntiMaxPercent(Operate_Type.OT_SET, vProperty.ExHpDecAntiMaxPercent);
            this.SetExDamageIncPercent(Operate_Type.OT_SET, vProperty.ExDamageIncPercent);
            this.SetExDamageDecPercent(Operate_Type.OT_SET, vProperty.ExDamageDecPercent);
            // The buff and PVP values are copied from vProperty rather than reset, so a copy keeps
            // any active buff modifiers.
            this.SetExDamageIncBuffPercent(Operate_Type.OT_SET, vProperty.ExDamageIncBuffPercent);
            this.SetExDamageDecBuffPercent(Operate_Type.OT_SET, vProperty.ExDamageDecBuffPercent);
            this.SetExPVPDamageIncPercent(Operate_Type.OT_SET, vProperty.ExPVPDamageIncPercent);
            this.SetExPVPDamageDecPercent(Operate_Type.OT_SET, vProperty.ExPVPDamageDecPercent);
            this.SetExPVPDamageIncBuffPercent(Operate_Type.OT_SET, vProperty.ExPVPDamageIncBuffPercent);
            this.SetExPVPDamageDecBuffPercent(Operate_Type.OT_SET, vProperty.ExPVPDamageDecBuffPercent);
            this.SetExIgnoreDefPercent(Operate_Type.OT_SET, vProperty.ExIgnoreDefPercent);
            this.SetExIgnoreDefAntiPercent(Operate_Type.OT_SET, vProperty.ExIgnoreDefAntiPercent);
        }

        /// <summary>
        /// Looks up one extended attribute by an EPropertyType number and widens it from int to
        /// Int64. Casting nType to the enum does not check that the number is a defined member. Any
        /// number without a case, including defined types missing from the switch, returns 0, which
        /// callers cannot tell apart from an attribute that really holds 0. Example: with
        /// ExCritical at 350, passing (int)EPropertyType.ePropCritical returns 350L, and an
        /// unmatched number returns 0L.
        /// </summary>
        public Int64 GetPropertyByExAttrType(int nType)
        {
            // Starts at 0 so that an unmatched type returns 0 instead of failing.
            Int64 nVal = 0;
            switch ((EPropertyType)nType)
            {
                // --- 玩法
                case EPropertyType.ePropPower: { nVal = this.ExFp; } break;

                // 基础属性
                case EPropertyType.ePropPMAttack: { nVal = this.ExPMAttack; } break;
                // The base cases are not in declaration order (PMAttack comes before HpMax); this
                // has no effect, because each case stands alone and ends with break.
                case EPropertyType.ePropPMAttackPercent: { nVal = this.ExPMAttackPercent; } break;
                case EPropertyType.ePropHpMax: { nVal = this.ExHpMax; } break;
                case EPropertyType.ePropHpMaxPercent: { nVal = this.ExHpMaxPercent; } break;
                case EPropertyType.ePropPMDefence: { nVal = this.ExPMDefence; } break;
                case EPropertyType.ePropPMDefencePercent: { nVal = this.ExPMDefencePercent; } break;

                // 附加属性
                case EPropertyType.ePropHit: { nVal = this.ExHit; } break;
                // Each case reads through the public getter, so the result matches the getter's
                // value exactly.
                case EPropertyType.ePropHitIncPercent: { nVal = this.ExHitIncPercent; } break;
                case EPropertyType.ePropAbsoluteHitPercent: { nVal = this.ExAbsoluteHitPercent; } break;
                case EPropertyType.ePropMiss: { nVal = this.ExMiss; } break;
                case EPropertyType.ePropMissIncPercent: { nVal = this.ExMissIncPercent; } break;
                case EPropertyType.ePropAbsoluteMissPercent: { nVal = this.ExAbsoluteMissPercent; } break; 
                case EPropertyType.ePropCritical: { nVal = this.ExCritical; } break;
                case EPropertyType.ePropDeCritical: { nVal = this.ExDeCritical; } break;
                case EPropertyType.ePropCritDamInc: { nVal = this.ExCritDamInc; } break;
                case EPropertyType.ePropCritDamDec: { nVal = this.ExCritDamDec; } break;
                case EPropertyType.ePropHuiXinHitRate: { nVal = this.ExHuiXinHitRate; } break;
                case EPropertyType.ePropHuiXinHitDecRate: { nVal = this.ExHuiXinHitDecRate; } break;
                case EPropertyType.ePropHXDamageIncPercent: { nVal = this.ExHXDamageIncPercent; } break;
                case EPropertyType.ePropHuiXinDamageDecPrecent: { nVal = this.ExHuiXinDamageDecPrecent; } break;
                case EPropertyType.ePropPenetrationPercent: { nVal = this.ExPenetrationPercent; } break;
                case EPropertyType.ePropBlockPercent: { nVal = this.ExBlockPercent; } break;
                case EPropertyType.ePropBlockIncPercent: { nVal = this.ExBlockIncPercent; } break;
                case EPropertyType.ePropBlockDecPercent: { nVal = this.ExBlockDecPercent; } break;
                case EPropertyType.ePropSkillDamageIncPercent: { nVal = this.ExSkillDamageIncPercent; } break;
                case EPropertyType.ePropSkillDamageDelPercent: { nVal = this.ExSkillDamageDelPercent; } break;
                case EPropertyType.ePropSkillIncPercent: { nVal = this.ExSkillIncPercent; } break;
                case EPropertyType.ePropSkillDecPercent: { nVal = this.ExSkillDecPercent; } break;
                case EPropertyType.ePropDefenceDecPercent: { nVal = this.ExDefenceDecPercent; } break;
                case EPropertyType.ePropDefenceDecAntiPercent: { nVal = this.ExDefenceDecAntiPercent; } break;
                // ePropDamageInc and ePropDamageIncPercent read two different fields, ExDamageInc
                // and ExDamageIncPercent, which are kept separately.
                case EPropertyType.ePropDamageInc: { nVal = this.ExDamageInc; } break;
                case EPropertyType.ePropDamageDec: { nVal = this.ExDamageDec; } break;
                case EPropertyType.ePropHpDecMaxPercent: { nVal = this.ExHpDecMaxPercent; } break;
                case EPropertyType.ePropHpDecAntiMaxPercent: { nVal = this.ExHpDecAntiMaxPercent; } break;
                case EPropertyType.ePropDamageIncPercent: { nVal = this.ExDamageIncPercent; } break;
                case EPropertyType.ePropDamageDecPercent: { nVal = this.ExDamageDecPercent; } break;
                // After table initialisation, the buff and PVP types report 0 until a setter
                // changes them.
                case EPropertyType.ePropDamageIncBuffPercent: { nVal = this.ExDamageIncBuffPercent; } break;
                case EPropertyType.ePropDamageDecBuffPercent: { nVal = this.ExDamageDecBuffPercent; } break;
                case EPropertyType.ePropPVPDamageIncPercent: { nVal = this.ExPVPDamageIncPercent; } break;
                case EPropertyType.ePropPVPDamageDecPercent: { nVal = this.ExPVPDamageDecPercent; } break;
                case EPropertyType.ePropPVPDamageIncBuffPercent: { nVal = this.ExPVPDamageIncBuffPercent; } break;
                case EPropertyType.ePropPVPDamageDecBuffPercent: { nVal = this.ExPVPDamageDecBuffPercent; } break;
                case EPropertyType.ePropIgnoreDefPercent: { nVal = this.ExIgnoreDefPercent; } break;
                case EPropertyType.ePropIgnoreDefAntiPercent: { nVal = this.ExIgnoreDefAntiPercent; } break;
            }
            // Holds either the widened attribute value or the starting 0.
            return nVal;
        }
    }

}
