/*
 * Holds an object's combat and utility attributes and gives two ways to reach them: read-only
 * properties that return backing fields as stored, and setter methods that take an Operate_Type
 * and an amount. Every Operate_Type setter reads its field's current value and passes it, with the
 * operation and amount, to one of three helpers: UpdateAttr, UpdatePercentAttr or
 * UpdatePercentIncAndDec. It then stores what the helper returns, so how old and new values
 * combine is decided entirely in those helpers. Which helper a setter uses varies field by field,
 * even among setters with the same name pattern, so check it before copying one.
 * SetDynamicMaxHpRate is the one setter that skips the helpers and overwrites its field; none of
 * the Operate_Type setters write the fields behind the read-only properties.
 */
using System;
using System.Collections.Concurrent;

namespace Shark
{
    public partial class ObjProperty
    {
        #region 属性

        //吉灵打击
        public int JiLingAttack
        {
            // Returns m_JiLingAttack with no clamping or derivation. The property has no set
            // accessor, so it cannot be assigned through this member; whatever was last written to
            // the field is what callers see.
            get
            {
                return m_JiLingAttack;
            }
        }
        //吉灵物防
        public int JiLingPMDefence
        {
            get
            {
                // The JiLing readers all follow one shape: one field per property, read as stored.
                // There is no fallback or default logic here, so an unset field reads as whatever
                // the field holds.
                return m_JiLingPMDefence;
            }
        }
        //吉灵元素攻击
        public int JiLingElemAttack
        {
            get
            {
                return m_JiLingElemAttack;
            }
        }
        //吉灵元素防御
        public int JiLingElemDefence
        {
            get
            {
                return m_JiLingElemDefence;
            }
        }
        //吉灵最大气血
        public int JiLingHPIcPercent
        {
            get
            {
                // The returned value is the raw m_JiLingHPIcPercent field. It is not combined with
                // any max-HP figure here, so any scaling has to happen wherever the caller uses
                // it.
                return m_JiLingHPIcPercent;
            }
        }
        //吉灵打击加成
        public int JiLingAttackPercent
        {
            get
            {
                // The JiLing bonus readers (attack, physical/magical defence, elem attack, elem
                // defence) each return their own field. None of them is derived from
                // JiLingAttrPercent, so changing one field does not move another.
                return m_JiLingAttackPercent;
            }
        }
        //吉灵物防加成
        public int JiLingPMDefencePercent
        {
            get
            {
                return m_JiLingPMDefencePercent;
            }
        }
        //吉灵元素攻击加成
        public int JiLingElemAttackPercent
        {
            get
            {
                return m_JiLingElemAttackPercent;
            }
        }
        //吉灵元素防御加成
        public int JiLingElemDefencePercent
        {
            get
            {
                return m_JiLingElemDefencePercent;
            }
        }
        //吉灵四属性加成百分比
        public int JiLingAttrPercent
        {
            get
            {
                // This is kept as a separate field from the four individual JiLing bonus percents.
                // The getter does not add it to them, so code that needs a combined bonus must add
                // them itself.
                return m_JiLingAttrPercent;
            }
        }
        //五行攻击属性雷加成
        public int GoldAttackElectric
        {
            get
            {
                // The Gold* readers come in attack/defence pairs, each pair backed by two separate
                // m_nGold* fields. The getter returns the attack field only; the matching defence
                // value has to be read through its own property.
                return m_nGoldAttackElectric;
            }
        }
        //五行攻击属性雷防御
        public int GoldDefenceElectric
        {
            get
            {
                // Defence side of the pair above; reading it has no effect on GoldAttackElectric.
                return m_nGoldDefenceElectric;
            }
        }
        //五行攻击属性风加成
        public int GoldAttackForst
        {
            get
            {
                // Property and field names here keep the spelling Forst. Anything that looks these
                // up by name must use that exact spelling.
                return m_nGoldAttackForst;
            }
        }
        //五行攻击属性风防御
        public int GoldDefenceForst
        {
            get
            {
                return m_nGoldDefenceForst;
            }
        }
        //五行攻击属性雪加成
        public int GoldAttackSnow
        {
            get
            {
                return m_nGoldAttackSnow;
            }
        }
        //五行攻击属性雪防御
        public int GoldDefenceSnow
        {
            get
            {
                return m_nGoldDefenceSnow;
            }
        }
        //五行攻击属性冰加成
        public int GoldAttackIce
        {
            get
            {
                // Same pass-through pattern as the other Gold* readers: no validation, no range
                // check, the int is returned as stored.
                return m_nGoldAttackIce;
            }
        }
        //五行攻击属性冰防御
        public int GoldDefenceIce
        {
            get
            {
                return m_nGoldDefenceIce;
            }
        }
        //五行攻击属性火加成
        public int GoldAttackFire
        {
            get
            {
                return m_nGoldAttackFire;
            }
        }
        //五行攻击属性火防御
        public int GoldDefenceFire
        {
            get
            {
                return m_nGoldDefenceFire;
            }
        }
        //五行攻击属性雷加成
        public int GoldAttackThunder
        {
            get
            {
                // This pair reads m_nGoldAttackThunder and m_nGoldDefenceThunder. These fields are
                // distinct from the Electric pair above, so the two pairs are tracked and read
                // independently.
                return m_nGoldAttackThunder;
            }
        }
        //五行攻击属性雷防御
        public int GoldDefenceThunder
        {
            get
            {
                return m_nGoldDefenceThunder;
            }
        }

        //深渊命中
        public int ShenYuHitPercent
        {
            get
            {
                // The ShenYu readers expose hit, miss, damage percent and damage increase as four
                // separate fields. None is computed from another here.
                return m_nShenYuHitPercent;
            }
        }
        //深渊闪避
        public int ShenYuMissPercent
        {
            get
            {
                return m_nShenYuMissPercent;
            }
        }
        //深渊伤害百分比
        public int ShenYuPercent
        {
            get
            {
                // ShenYuPercent and ShenYuIncPercent read different fields (m_nShenYuPercent and
                // m_nShenYuIncPercent). Callers that need both must read both properties.
                return m_nShenYuPercent;
            }
        }
        //深渊伤害
        public int ShenYuIncPercent
        {
            get
            {
                return m_nShenYuIncPercent;
            }
        }
        //深寂伤害百分比
        public int ShenJiPercent
        {
            get
            {
                // The ShenJi group works the same way: four independent fields, each returned as
                // stored, with no shared state between them.
                return m_nShenJiPercent;
            }
        }
        //伤害减免
        public int ShenJiDelPercent
        {
            get
            {
                return m_nShenJiDelPercent;
            }
        }
        //深寂伤害
        public int ShenJiDamIncPercent
        {
            get
            {
                // Reads m_nShenJiDamIncPercent, a different field from m_nShenJiPercent, even
                // though both are described as damage values.
                return m_nShenJiDamIncPercent;
            }
        }
        //深寂伤害减免
        public int ShenJiDamDelPercent
        {
            get
            {
                return m_nShenJiDamDelPercent;
            }
        }

        //神域攻击生效，攻击加成百分比
        public int GodAttackAddPercent
        {
            get
            {
                // The God* readers are plain field reads. Any conditional behaviour the comments
                // describe is not applied here, so the value is returned whether or not that
                // condition holds.
                return m_nGodAttackAddPercent;
            }
        }
        //神域攻击生效，防御加成百分比
        public int GodDefenceAddPercent
        {
            get
            {
                return m_nGodDefenceAddPercent;
            }
        }
        //神域攻击生效，玄愿生物对玩家输出增加的百分比
        public int GodAttackDamIncPercnet1
        {
            get
            {
                // The DamIncPercnet1 to 4 properties read four numbered fields. Each number is its
                // own slot, and nothing here links one slot to another or picks one by context.
                // The Percnet spelling must be kept by callers.
                return m_nGodAttackDamIncPercnet1;
            }
        }
        //神域攻击生效，玄愿生物对玩家输出增加的百分比
        public int GodAttackDamIncPercnet2
        {
            get
            {
                return m_nGodAttackDamIncPercnet2;
            }
        }
        //神域攻击生效，玄愿生物对玩家输出增加的百分比
        public int GodAttackDamIncPercnet3
        {
            get
            {
                return m_nGodAttackDamIncPercnet3;
            }
        }
        //神域攻击生效，玄愿生物对玩家输出增加的百分比
        public int GodAttackDamIncPercnet4
        {
            get
            {
                return m_nGodAttackDamIncPercnet4;
            }
        }
        //神域防御生效，玄愿生物对玩家输出减少的百分比
        public int GodDefenceDamDelPercent1
        {
            get
            {
                // The defence-side numbered slots mirror the attack-side ones:
                // GodDefenceDamDelPercent1 to 4, each backed by its own field.
                return m_nGodDefenceDamDelPercent1;
            }
        }
        //神域防御生效，玄愿生物对玩家输出减少的百分比
        public int GodDefenceDamDelPercent2
        {
            get
            {
                return m_nGodDefenceDamDelPercent2;
            }
        }
        //神域防御生效，玄愿生物对玩家输出减少的百分比
        public int GodDefenceDamDelPercent3
        {
            get
            {
                return m_nGodDefenceDamDelPercent3;
            }
        }
        //神域防御生效，玄愿生物对玩家输出减少的百分比
        public int GodDefenceDamDelPercent4
        {
            get
            {
                return m_nGodDefenceDamDelPercent4;
            }
        }
        //对狂暴状态下的玄愿生物，玩家伤害增加百分比
        public int PVPDamIncPercent1
        {
            get
            {
                // The PVPDamIncPercent1 to 4 fields are separate from m_nPVPDamageIncPercent,
                // which SetPVPDamageIncPercent writes. Updating that setter does not change these
                // four readers.
                return m_nPVPDamIncPercent1;
            }
        }
        //对狂暴状态下的玄愿生物，玩家伤害增加百分比
        public int PVPDamIncPercent2
        {
            get
            {
                return m_nPVPDamIncPercent2;
            }
        }
        //对狂暴状态下的玄愿生物，玩家伤害增加百分比
        public int PVPDamIncPercent3
        {
            get
            {
                return m_nPVPDamIncPercent3;
            }
        }
        //对狂暴状态下的玄愿生物，玩家伤害增加百分比
        public int PVPDamIncPercent4
        {
            get
            {
                return m_nPVPDamIncPercent4;
            }
        }
        //狂暴状态下的玄愿生物，减少受到伤害百分比
        public int PVPDamDelPercent1
        {
            get
            {
                // Second set of four numbered slots, read the same way as the increase slots
                // above.
                return m_nPVPDamDelPercent1;
            }
        }
        //狂暴状态下的玄愿生物，减少受到伤害百分比
        public int PVPDamDelPercent2
        {
            get
            {
                return m_nPVPDamDelPercent2;
            }
        }
        //狂暴状态下的玄愿生物，减少受到伤害百分比
        public int PVPDamDelPercent3
        {
            get
            {
                return m_nPVPDamDelPercent3;
            }
        }
        //狂暴状态下的玄愿生物，减少受到伤害百分比
        public int PVPDamDelPercent4
        {
            get
            {
                return m_nPVPDamDelPercent4;
            }
        }
        //原神系统，副掌诀对玩家经验获取增加百分比
        public int YuanShenAddExpRate
        {
            get
            {
                // Read-only pass-through of m_nYuanShenAddExpRate. It is not tied to
                // m_fExpRateAddtional, which SetExpRateAddtional updates.
                return m_nYuanShenAddExpRate;
            }
        }
        //最大暴击CritialMax
        public int CriticalMax
        {
            get
            {
                // The *Max readers return cap values as stored. Nothing in this class clamps
                // m_nCritical or other live stats against them, so any capping is up to whoever
                // reads both values.
                return m_nCriticalMax;
            }
        }
        //最大暴击伤害CritialDaimMax
        public int CriticalDamMax
        {
            get
            {
                // Returns the stored cap m_nCriticalDamMax; like CriticalMax, it is separate from
                // the crit-damage fields set by SetCritDamInc and SetCritDamDec.
                return m_nCriticalDamMax;
            }
        }
        //最大伤害提升DamaIncMax
        public int DamageIncMax
        {
            get
            {
                // Cap value for damage increase, held apart from m_nDamageInc, which SetDamageInc
                // updates.
                return m_nDamageIncMax;
            }
        }
        //最大伤害降低DamageDelMax
        public int DamageDelMax
        {
            get
            {
                // Cap value for damage reduction, held apart from m_nDamageDec, which SetDamageDec
                // updates.
                return m_nDamageDelMax;
            }
        }
        //各种同名光环属性伤害下降percent
        public int ElemDamDelPercent
        {
            get
            {
                // A single shared field, read as stored, with no per-element breakdown in this
                // getter.
                return m_nElemDamDelPercent;
            }
        }
        //最大暴击反击
        public int DeCriticalMax
        {
            get
            {
                // Cap counterpart to m_nDeCritical, which SetDeCritical updates; the getter does
                // not compare the two.
                return m_nDeCriticalMax;
            }
        }
        #endregion

        #region OpType Method
        public void SetDynamicMaxHpRate(double nVal)
        {
            // The one setter that takes no Operate_Type and calls no helper: it overwrites the
            // field. For example, calling it with 1.5 and then 1.2 leaves 1.2, not a combined
            // value.
            this.m_DynamicMaxHpRate = nVal;
        }
        
        public void SetHpMax(Operate_Type eOpType, long nVal)
        {
            // The amount is a long here, unlike most setters, so the UpdateAttr overload that is
            // chosen works with long values. The result replaces m_nHpMax in full.
            m_nHpMax = UpdateAttr(m_nHpMax, eOpType, nVal);
        }
        public void SetPAttack(Operate_Type eOpType, int nVal)
        {
            // This is the pattern every Operate_Type setter follows: read the field, let the
            // helper apply eOpType with nVal, then assign the result back. Two calls in a row
            // therefore apply in order, and the second sees what the first produced.
            m_nPAttack = UpdateAttr(m_nPAttack, eOpType, nVal);
        }
        public void SetMAttack(Operate_Type eOpType, int nVal)
        {
            m_nMAttack = UpdateAttr(m_nMAttack, eOpType, nVal);
        }
        public void SetShanBiLv(Operate_Type eOpType, int nVal)
        {
            // Uses UpdateAttr, not UpdatePercentAttr, even though the value is a rate. The helper
            // call, not the name, decides which rules apply.
            m_nShanBiLv = UpdateAttr(m_nShanBiLv, eOpType, nVal);
        }
        public void SetSkillDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nSkillDamageIncPercent = UpdateAttr(m_nSkillDamageIncPercent, eOpType, nVal);
        }
        public void SetHit(Operate_Type eOpType, int nVal)
        {
            // Hit and Miss are updated independently. A change to one never adjusts the other
            // here.
            m_nHit = UpdateAttr(m_nHit, eOpType, nVal);
        }
        public void SetMiss(Operate_Type eOpType, int nVal)
        {
            m_nMiss = UpdateAttr(m_nMiss, eOpType, nVal);
        }
        public void SetCritical(Operate_Type eOpType, int nVal)
        {
            // Critical and DeCritical below are separate fields, each updated through UpdateAttr
            // with its own call.
            m_nCritical = UpdateAttr(m_nCritical, eOpType, nVal);
        }
        public void SetDeCritical(Operate_Type eOpType, int nVal)
        {
            m_nDeCritical = UpdateAttr(m_nDeCritical, eOpType, nVal);
        }
        public void SetPenetrate(Operate_Type eOpType, int nVal)
        {
            // Penetrate and Tenacity are another attack/defence pair, updated independently.
            m_nPenetrate = UpdateAttr(m_nPenetrate, eOpType, nVal);
        }
        public void SetTenacity(Operate_Type eOpType, int nVal)
        {
            m_nTenacity = UpdateAttr(m_nTenacity, eOpType, nVal);
        }
        //暴伤增加
        public void SetCritDamInc(Operate_Type eOpType, int nVal)
        {
            // Crit-damage increase and decrease are separate fields, so raising one does not lower
            // the other.
            m_nCritDamInc = UpdateAttr(m_nCritDamInc, eOpType, nVal);
        }
        //暴伤减少
        public void SetCritDamDec(Operate_Type eOpType, int nVal)
        {
            m_nCritDamDec = UpdateAttr(m_nCritDamDec, eOpType, nVal);
        }
        public void SetMoveSpeed(Operate_Type eOpType, float fVal)
        {
            // The amount is a float, so the float-typed UpdateAttr overload is used for
            // m_fMoveSpeed.
            m_fMoveSpeed = UpdateAttr(m_fMoveSpeed, eOpType, fVal);
        }
        [Obsolete]
        public void SetFireAttack(Operate_Type eOpType, int nVal)
        {
            // Still updates m_nFireAttack when called. The Obsolete attribute only makes the
            // compiler warn at call sites; it does not change what the method does.
            m_nFireAttack = UpdateAttr(m_nFireAttack, eOpType, nVal);
        }
        public void SetDamageIncPercent5(Operate_Type eOpType, int nVal)
        {
            // DamageIncPercent5 to 8 go through UpdateAttr, while DamageIncPercent1 to 4 further
            // down use UpdatePercentIncAndDec. Keep that split in mind when adding slot numbers.
            m_nDamageIncPercent5 = UpdateAttr(m_nDamageIncPercent5, eOpType, nVal);
        }
        public void SetDamageIncPercent6(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent6 = UpdateAttr(m_nDamageIncPercent6, eOpType, nVal);
        }
        public void SetDamageIncPercent7(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent7 = UpdateAttr(m_nDamageIncPercent7, eOpType, nVal);
        }
        public void SetDamageIncPercent8(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent8 = UpdateAttr(m_nDamageIncPercent8, eOpType, nVal);
        }
        public void SetPMDamageDecPercent5(Operate_Type eOpType, int nVal)
        {
            // PMDamageDecPercent5 to 7 use UpdateAttr, like the increase slots 5 to 8 above.
            m_nPMDamageDecPercent5 = UpdateAttr(m_nPMDamageDecPercent5, eOpType, nVal);
        }
        public void SetPMDamageDecPercent6(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent6 = UpdateAttr(m_nPMDamageDecPercent6, eOpType, nVal);
        }
        public void SetPMDamageDecPercent7(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent7 = UpdateAttr(m_nPMDamageDecPercent7, eOpType, nVal);
        }
        public void SetHpMaxPercent(Operate_Type eOpType, int nVal)
        {
            // The first setter to use UpdatePercentAttr, which the percent bonuses here share.
            // Check which helper a field uses before changing how its percent is combined.
            m_nHpMaxPercent = UpdatePercentAttr(m_nHpMaxPercent, eOpType, nVal);
        }
        public void SetPAttackPercent(Operate_Type eOpType, int nVal)
        {
            // Same helper as HpMaxPercent; physical and magical attack percents are kept in
            // separate fields.
            m_nPAttackPercent = UpdatePercentAttr(m_nPAttackPercent, eOpType, nVal);
        }
        public void SetMAttackPercent(Operate_Type eOpType, int nVal)
        {
            m_nMAttackPercent = UpdatePercentAttr(m_nMAttackPercent, eOpType, nVal);
        }
        public void SetAttackShenBingIncPercent(Operate_Type eOpType, int nVal)
        {
            // The ShenBing attack and HP bonuses also go through UpdatePercentAttr, not
            // UpdateAttr.
            m_nAttackShenBingIncPercent = UpdatePercentAttr(m_nAttackShenBingIncPercent, eOpType, nVal);
        }
        public void SetHpShenBingIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nHpShenBingIncPercent = UpdatePercentAttr(m_nHpShenBingIncPercent, eOpType, nVal);
        }
        public void SetDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            // Uses the third helper, UpdatePercentIncAndDec. The unnumbered DamageIncPercent field
            // and slots 1 to 4 share it.
            m_nDamageIncPercent = UpdatePercentIncAndDec(m_nDamageIncPercent, eOpType, nVal);
        }
        [Obsolete]
        public void SetPDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            // Marked Obsolete but still updates m_nPDamageDecPercent through
            // UpdatePercentIncAndDec. Callers get a compiler warning, not a runtime change.
            m_nPDamageDecPercent = UpdatePercentIncAndDec(m_nPDamageDecPercent, eOpType, nVal);
        }
        [Obsolete]
        public void SetMDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            // Same as the Obsolete setter above, for the magical-damage field
            // m_nMDamageDecPercent.
            m_nMDamageDecPercent = UpdatePercentIncAndDec(m_nMDamageDecPercent, eOpType, nVal);
        }
        //***************************  物法八维属性方程 *******************
        public void SetPMAttack(Operate_Type eOpType, long nVal)
        {
            // The combined physical/magical attack takes a long amount, like SetHpMax. The eight
            // methods that follow form one set: flat attack and defence, their percents, and four
            // numbered damage slots on each side.
            m_nPMAttack = UpdateAttr(m_nPMAttack, eOpType, nVal);
        }
        public void SetPMDefence(Operate_Type eOpType, int nVal)
        {
            // Flat defence goes through UpdateAttr while its percent below uses UpdatePercentAttr,
            // so the two halves of this stat follow different helper rules.
            m_nPMDefence = UpdateAttr(m_nPMDefence, eOpType, nVal);
        }
        public void SetPMAttackPercent(Operate_Type eOpType, int nVal)
        {
            m_nPMAttackPercent = UpdatePercentAttr(m_nPMAttackPercent, eOpType, nVal);
        }
        public void SetPMDefencePercent(Operate_Type eOpType, int nVal)
        {
            m_nPMDefencePercent = UpdatePercentAttr(m_nPMDefencePercent, eOpType, nVal);
        }
        public void SetDamageIncPercent1(Operate_Type eOpType, int nVal)
        {
            // Slots 1 to 4 on the increase side use UpdatePercentIncAndDec, unlike slots 5 and
            // above.
            m_nDamageIncPercent1 = UpdatePercentIncAndDec(m_nDamageIncPercent1, eOpType, nVal);
        }
        public void SetDamageIncPercent2(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent2 = UpdatePercentIncAndDec(m_nDamageIncPercent2, eOpType, nVal);
        }
        public void SetDamageIncPercent3(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent3 = UpdatePercentIncAndDec(m_nDamageIncPercent3, eOpType, nVal);
        }
        public void SetDamageIncPercent4(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent4 = UpdatePercentIncAndDec(m_nDamageIncPercent4, eOpType, nVal);
        }
        public void SetPMDamageDecPercent1(Operate_Type eOpType, int nVal)
        {
            // Reduction slots 1 to 4 mirror increase slots 1 to 4 and use the same helper.
            m_nPMDamageDecPercent1 = UpdatePercentIncAndDec(m_nPMDamageDecPercent1, eOpType, nVal);
        }
        public void SetPMDamageDecPercent2(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent2 = UpdatePercentIncAndDec(m_nPMDamageDecPercent2, eOpType, nVal);
        }
        public void SetPMDamageDecPercent3(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent3 = UpdatePercentIncAndDec(m_nPMDamageDecPercent3, eOpType, nVal);
        }
        public void SetPMDamageDecPercent4(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent4 = UpdatePercentIncAndDec(m_nPMDamageDecPercent4, eOpType, nVal);
        }

        public void SetPVPDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            // Writes m_nPVPDamageIncPercent. It does not touch the numbered PVPDamIncPercent1 to 4
            // fields read by the properties above.
            m_nPVPDamageIncPercent = UpdateAttr(m_nPVPDamageIncPercent, eOpType, nVal);
        }
        public void SetShenTongPVPDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            // The ShenTong PVP value and the two ShenTong PVE slots each have their own field and
            // their own setter call.
            m_nShenTongPVPDamageIncPercent = UpdateAttr(m_nShenTongPVPDamageIncPercent, eOpType, nVal);
        }
        public void SetShenTongPVEDamageIncPercent1(Operate_Type eOpType, int nVal)
        {
            m_nShenTongPVEDamageIncPercent1 = UpdateAttr(m_nShenTongPVEDamageIncPercent1, eOpType, nVal);
        }
        public void SetShenTongPVEDamageIncPercent2(Operate_Type eOpType, int nVal)
        {
            m_nShenTongPVEDamageIncPercent2 = UpdateAttr(m_nShenTongPVEDamageIncPercent2, eOpType, nVal);
        }
        public void SetPVPDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            // PVP reduction is a single field, separate from the numbered PVPDamDelPercent slots.
            m_nPVPDamageDecPercent = UpdateAttr(m_nPVPDamageDecPercent, eOpType, nVal);
        }
        
       public void SetNormalBattleHealing(Operate_Type eOpType, int nVal)
       {
           // Plain UpdateAttr update; nothing here ties healing to HP fields.
           m_nNormalBattleHealing = UpdateAttr(m_nNormalBattleHealing, eOpType, nVal);
       }
        public void SetPMDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            // This unnumbered PMDamageDecPercent uses UpdateAttr, while the numbered slots 1 to 4
            // use UpdatePercentIncAndDec.
            m_nPMDamageDecPercent = UpdateAttr(m_nPMDamageDecPercent, eOpType, nVal);
        }
        //未命中提升
        public void SetMissIncPercent(Operate_Type eOpType, int nVal)
        {
            // Takes an int amount while the target is the m_fMissIncPercent field, so the
            // UpdateAttr overload is picked from the argument types.
            m_fMissIncPercent = UpdateAttr(m_fMissIncPercent, eOpType, nVal);
        }
        //攻击速度
        public void SetAttackSpeed(Operate_Type eOpType, float fVal)
        {
            // Flat attack speed takes a float. SetAttackSpeedPercent further down updates a
            // separate field through UpdatePercentAttr.
            m_fAttackSpeed = UpdateAttr(m_fAttackSpeed, eOpType, fVal);
        }
        //元神攻击
        public void SetStarSoulAttack(Operate_Type eOpType, int nVal)
        {
            // Flat StarSoul attack goes through UpdateAttr; its percent goes through
            // UpdatePercentAttr in SetStarSoulAttackPercent.
            m_StarSoulAttack = UpdateAttr(m_StarSoulAttack, eOpType, nVal);
        }
        public void SetMoneyDropPercent(Operate_Type eOpType, int nVal)
        {
            // Money and equipment drop bonuses are two fields, each with its own setter call.
            m_fMoneyDropPercent = UpdateAttr(m_fMoneyDropPercent, eOpType, nVal);
        }
        public void SetEquipDropPercent(Operate_Type eOpType, int nVal)
        {
            m_fEquipDropPercent = UpdateAttr(m_fEquipDropPercent, eOpType, nVal);
        }
        //气血成长
        public void SetHpPerLvl(Operate_Type eOpType, int nVal)
        {
            // Per-level HP value, held apart from m_nHpMax; this setter does not recompute max HP.
            m_nHpPerLvl = UpdateAttr(m_nHpPerLvl, eOpType, nVal);
        }
        public void SetStarSoulAttackPercent(Operate_Type eOpType, int nVal)
        {
            // Percent counterpart of StarSoul attack, routed through UpdatePercentAttr.
            m_nStarSoulAttackPercent = UpdatePercentAttr(m_nStarSoulAttackPercent, eOpType, nVal);
        }
        //经验加成率
        public void SetExpRateAddtional(Operate_Type eOpType, float nVal)
        {
            // The amount is a float even though the parameter is named nVal.
            m_fExpRateAddtional = UpdateAttr(m_fExpRateAddtional, eOpType, nVal);
        }
        //增加伤害
        public void SetDamageInc(Operate_Type eOpType, int nVal)
        {
            // Flat damage increase and decrease are separate fields; DamageIncMax and DamageDelMax
            // above are read-only caps not touched here.
            m_nDamageInc = UpdateAttr(m_nDamageInc, eOpType, nVal);
        }
        //减少伤害
        public void SetDamageDec(Operate_Type eOpType, int nVal)
        {
            m_nDamageDec = UpdateAttr(m_nDamageDec, eOpType, nVal);
        }

        public void SetPMDefeceIncPercentByArmor(Operate_Type eOpType, int nVal)
        {
            // The method name is spelled SetPMDefeceIncPercentByArmor, and callers must use that
            // spelling. It writes m_fPMDefenceIncPercentByArmor.
            m_fPMDefenceIncPercentByArmor = UpdateAttr(m_fPMDefenceIncPercentByArmor, eOpType, nVal);
        }
        public void SetHpIncPercentByArmor(Operate_Type eOpType, int nVal)
        {
            // The Armor-based HP percent is its own field, separate from m_nHpMaxPercent.
            m_fHpMaxIncPercentByArmor = UpdateAttr(m_fHpMaxIncPercentByArmor, eOpType, nVal);
        }
        //法宝攻击提升 百分比
        public void SetPMAttackIncPercentBySQ(Operate_Type eOpType, int nVal)
        {
            // Each source of attack percent (SQ, Weapon, Ride, Fashion, BaoShi, ShengLing) writes
            // its own field, so bonuses from different sources stay apart here.
            m_fPMAttackIncPercentBySQ = UpdateAttr(m_fPMAttackIncPercentBySQ, eOpType, nVal);
        }
        public void SetPMAttackIncPercentByWeapon(Operate_Type eOpType, int nVal)
        {
            m_fPMAttackIncPercentByWeapon = UpdateAttr(m_fPMAttackIncPercentByWeapon, eOpType, nVal);
        }
        //元素攻击
        public void SetElemAttack(Operate_Type eOpType, int nVal)
        {
            // Flat elemental attack uses UpdateAttr; the float percent version is
            // SetElemAttackPercent further down.
            m_nElemAttack = UpdateAttr(m_nElemAttack, eOpType, nVal);
        }
        //元素防御
        public void SetElemDefence(Operate_Type eOpType, int nVal)
        {
            m_nElemDefence = UpdateAttr(m_nElemDefence, eOpType, nVal);
        }
        //会心命中
        public void SetHuiXinHitRate(Operate_Type eOpType, int nVal)
        {
            // HuiXin hit rate and HuiXin hit reduction are separate fields updated independently.
            m_fHuiXinHitRate = UpdateAttr(m_fHuiXinHitRate, eOpType, nVal);
        }
        //会心闪避
        public void SetHuiXinHitDecRate(Operate_Type eOpType, int nVal)
        {
            m_nHuiXinHitDecRate = UpdateAttr(m_nHuiXinHitDecRate, eOpType, nVal);
        }

        public void SetNpcCheck(Operate_Type eOpType, int nVal)
        {
            // Updated through UpdateAttr like the numeric stats, though nothing here shows how the
            // value is used.
            m_nNpcCheck = UpdateAttr(m_nNpcCheck, eOpType, nVal);
        }
        //会心伤害减免
        public void SetHuiXinDamageDecPercent(Operate_Type eOpType, int nVal)
        {
            m_HuiXinDamageDecPercent = UpdateAttr(m_HuiXinDamageDecPercent, eOpType, nVal);
        }
        public void SetPMAttackPer3Lvl(Operate_Type eOpType, int nVal)
        {
            // A flat value updated through UpdateAttr; no level lookup happens here.
            m_nPMAttackPer3Lvl = UpdateAttr(m_nPMAttackPer3Lvl, eOpType, nVal);
        }
        //会心伤害
        public void SetHXDamageIncPercent(Operate_Type eOpType, int nVal)
        {
            m_fHXDamageIncPercent = UpdateAttr(m_fHXDamageIncPercent, eOpType, nVal);
        }
        public void SetAttackRecoverHpPvp(Operate_Type eOpType, int nVal)
        {
            // PVP and general on-attack HP recovery are separate fields, plus a third field for
            // the rate.
            m_nAttackRecoverHpPvp = UpdateAttr(m_nAttackRecoverHpPvp, eOpType, nVal);
        }
        public void SetAttackRecoverHp(Operate_Type eOpType, int nVal)
        {
            m_nAttackRecoverHp = UpdateAttr(m_nAttackRecoverHp, eOpType, nVal);
        }
        public void SetAttackRecoverHpRate(Operate_Type eOpType, int nVal)
        {
            m_fAttackRecoverHpRate = UpdateAttr(m_fAttackRecoverHpRate, eOpType, nVal);
        }
        public void SetMedicineIncHp(Operate_Type eOpType, int nVal)
        {
            // Flat medicine healing takes an int; the percent version below takes a float.
            m_nMedicineIncHp = UpdateAttr(m_nMedicineIncHp, eOpType, nVal);
        }
        public void SetMedicineIncHpPercent(Operate_Type eOpType, float fVal)
        {
            m_fMedicineIncHpPercent = UpdateAttr(m_fMedicineIncHpPercent, eOpType, fVal);
        }
        public void SetSYDropRateIncPercent(Operate_Type eOpType, int nVal)
        {
            // Plain UpdateAttr update of m_fSYDropRateIncPercent, separate from the money and
            // equipment drop fields.
            m_fSYDropRateIncPercent = UpdateAttr(m_fSYDropRateIncPercent, eOpType, nVal);
        }
       
        public void SetHpIncPercentByRide(Operate_Type eOpType, int nVal)
        {
            // The Ride bonuses cover HP, attack and defence in three fields, matching the Fashion
            // set below.
            m_fHpIncPercentByRide = UpdateAttr(m_fHpIncPercentByRide, eOpType, nVal);
        }
        public void SetPMAttackIncPercentByRide(Operate_Type eOpType, int nVal)
        {
            m_fPMAttackIncPercentByRide = UpdateAttr(m_fPMAttackIncPercentByRide, eOpType, nVal);
        }
        public void SetPMDefenceIncPercentByRide(Operate_Type eOpType, int nVal)
        {
            m_fPMDefenceIncPercentByRide = UpdateAttr(m_fPMDefenceIncPercentByRide, eOpType, nVal);
        }
  

        public void SetHpIncPercentByFashion(Operate_Type eOpType, int nVal)
        {
            // Fashion bonuses follow the same three-field layout as Ride.
            m_fHpIncPercentByFashion = UpdateAttr(m_fHpIncPercentByFashion, eOpType, nVal);
        }
        public void SetPMAttackIncPercentByFashion(Operate_Type eOpType, int nVal)
        {
            m_fPMAttackIncPercentByFashion = UpdateAttr(m_fPMAttackIncPercentByFashion, eOpType, nVal);
        }
        public void SetPMDefenceIncPercentByFashion(Operate_Type eOpType, int nVal)
        {
            m_fPMDefenceIncPercentByFashion = UpdateAttr(m_fPMDefenceIncPercentByFashion, eOpType, nVal);
        }
        public void SetPetAttackToHpRatio(Operate_Type eOpType, int nVal)
        {
            // The three pet ratios map one source stat to HP, attack and defence separately; each
            // has its own field.
            m_fPetAttackToHpRatio = UpdateAttr(m_fPetAttackToHpRatio, eOpType, nVal);
        }
        public void SetPetAttackToAttackRatio(Operate_Type eOpType, int nVal)
        {
            m_fPetAttackToAttackRatio = UpdateAttr(m_fPetAttackToAttackRatio, eOpType, nVal);
        }
        public void SetPetAttackToPMDefenceRatio(Operate_Type eOpType, int nVal)
        {
            m_fPetAttackToPMDefenceRatio = UpdateAttr(m_fPetAttackToPMDefenceRatio, eOpType, nVal);
        }
        //攻击速度百分比
        public void SetAttackSpeedPercent(Operate_Type eOpType, int nVal)
        {
            // Goes through UpdatePercentAttr, unlike the flat attack speed above.
            m_nAttackSpeedPercent = UpdatePercentAttr(m_nAttackSpeedPercent, eOpType, nVal);
        }
        public void SetAutoPickUp(Operate_Type eOpType, int nVal)
        {
            // Updated through UpdateAttr like any numeric stat, so the operation type decides the
            // resulting value.
            m_nAutoPickUp = UpdateAttr(m_nAutoPickUp, eOpType, nVal);
        }
        //元神、小怪的最大生命值，还有pet 用到的
        public void SetBaseMaxHp(Operate_Type eOpType, int nVal)
        {
            // The Base* setters are a separate layer from HpMax, Hit and Miss above. Flat base
            // values take int; their percents take float.
            m_nBaseMaxHp = UpdateAttr(m_nBaseMaxHp, eOpType, nVal);
        }
        public void SetBasePMDefence(Operate_Type eOpType, int nVal)
        {
            m_nBasePMDefence = UpdateAttr(m_nBasePMDefence, eOpType, nVal);
        }
        public void SetBaseMaxHpPercent(Operate_Type eOpType, float nVal)
        {
            // Base percents take float amounts and go through UpdateAttr, not UpdatePercentAttr.
            m_fBaseMaxHpPercent = UpdateAttr(m_fBaseMaxHpPercent, eOpType, nVal);
        }
        public void SetBasePMDefencePercent(Operate_Type eOpType, float nVal)
        {
            m_fBasePMDefencePercent = UpdateAttr(m_fBasePMDefencePercent, eOpType, nVal);
        }
        public void SetBaseMiss(Operate_Type eOpType, int nVal)
        {
            // Base miss and base hit each pair a flat int field with a float percent field.
            m_nBaseMiss = UpdateAttr(m_nBaseMiss, eOpType, nVal);
        }
        public void SetBaseMissPercent(Operate_Type eOpType, float nVal)
        {
            m_fBaseMissPercent = UpdateAttr(m_fBaseMissPercent, eOpType, nVal);
        }
        public void SetBasePMAttackPercent(Operate_Type eOpType, float nVal)
        {
            m_fBasePMAttackPercent = UpdateAttr(m_fBasePMAttackPercent, eOpType, nVal);
        }
        public void SetBaseHit(Operate_Type eOpType, int nVal)
        {
            m_nBaseHit = UpdateAttr(m_nBaseHit, eOpType, nVal);
        }
        public void SetBaseHitPercent(Operate_Type eOpType, float nVal)
        {
            m_fBaseHitPercent = UpdateAttr(m_fBaseHitPercent, eOpType, nVal);
        }
        public void SetElemAttackPercent(Operate_Type eOpType, float nVal)
        {
            // Elemental attack and defence percents take floats and use UpdateAttr.
            m_fElemAttackPercent = UpdateAttr(m_fElemAttackPercent, eOpType, nVal);
        }
        public void SetElemDefencePercent(Operate_Type eOpType, float nVal)
        {
            m_fElemDefencePercent = UpdateAttr(m_fElemDefencePercent, eOpType, nVal);
        }
        public void SetLiftStealPercent(Operate_Type eOpType, int nVal)
        {
            // Plain UpdateAttr update of m_nLiftStealPercent; no link to the on-attack HP recovery
            // fields.
            m_nLiftStealPercent = UpdateAttr(m_nLiftStealPercent, eOpType, nVal);
        }
        public void SetHitIncPercent(Operate_Type eOpType, int nVal)
        {
            // Uses UpdatePercentAttr, while the base hit percent above uses UpdateAttr.
            m_nHitIncPercent = UpdatePercentAttr(m_nHitIncPercent, eOpType, nVal);
        }
        //装备对基础属性的加强!
        public void SetEquipBasePropIncPercent(Operate_Type eOpType, int nVal)
        {
            // Stored as a single field through UpdateAttr; no equipment values are recomputed
            // here.
            m_nEquipBasePropIncPercent = UpdateAttr(m_nEquipBasePropIncPercent, eOpType, nVal);
        }
        public void SetBlockPercent(Operate_Type eOpType, int nVal)
        {
            // Block percent and its increase and decrease are three independent fields.
            m_nBlockPercent = UpdateAttr(m_nBlockPercent, eOpType, nVal);
        }
        public void SetBlockIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nBlockIncPercent = UpdateAttr(m_nBlockIncPercent, eOpType, nVal);
        }
        public void SetBlockDecPercent(Operate_Type eOpType, int nVal)
        {
            m_nBlockDecPercent = UpdateAttr(m_nBlockDecPercent, eOpType, nVal);
        }
        //穿透、技能伤害减免
        public void SetPenetrationPercent(Operate_Type eOpType, int nVal)
        {
            // Penetration percent and skill damage reduction are separate fields, each with its
            // own UpdateAttr call.
            m_nPenetrationPercent = UpdateAttr(m_nPenetrationPercent, eOpType, nVal);
        }
        public void SetSkillDamageDelPercent(Operate_Type eOpType, int nVal)
        {
            m_nSkillDamageDelPercent = UpdateAttr(m_nSkillDamageDelPercent, eOpType, nVal);
        }

        //宝石属性
        public void SetBaoShiPMAttackIncPercent(Operate_Type eOpType, int nVal)
        {
            // Gem bonuses to attack and max HP are kept apart from the other per-source percents.
            m_nBaoShiPMAttackIncPercent = UpdateAttr(m_nBaoShiPMAttackIncPercent, eOpType, nVal);
        }
        public void SetBaoShiHpMaxIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nBaoShiHpMaxIncPercent = UpdateAttr(m_nBaoShiHpMaxIncPercent, eOpType, nVal);
        }
        public void SetShengLingIncPercent(Operate_Type eOpType, int nVal)
        {
            // ShengLing has a general bonus plus attack, defence and HP bonuses, five fields
            // counting this one, each updated on its own.
            m_nShengLingIncPercent = UpdateAttr(m_nShengLingIncPercent, eOpType, nVal);
        }
        public void SetShengLingAttackIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nShengLingAttackIncPercent = UpdateAttr(m_nShengLingAttackIncPercent, eOpType, nVal);
        }
        public void SetShengLingDefenceIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nShengLingDefenceIncPercent = UpdateAttr(m_nShengLingDefenceIncPercent, eOpType, nVal);
        }
        public void SetShengLingHpIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nShengLingHpIncPercent = UpdateAttr(m_nShengLingHpIncPercent, eOpType, nVal);
        }
        public void SetXuanMingAttack(Operate_Type eOpType, int nVal)
        {
            // XuanMing, ChunYang and WuJi each come as an attack/defence pair of separate fields.
            m_nXuanMingAttack = UpdateAttr(m_nXuanMingAttack, eOpType, nVal);
        }
        public void SetXuanMingDefence(Operate_Type eOpType, int nVal)
        {
            m_nXuanMingDefence = UpdateAttr(m_nXuanMingDefence, eOpType, nVal);
        }
        public void SetChunYangAttack(Operate_Type eOpType, int nVal)
        {
            m_nChunYangAttack = UpdateAttr(m_nChunYangAttack, eOpType, nVal);
        }
        public void SetChunYangDefence(Operate_Type eOpType, int nVal)
        {
            m_nChunYangDefence = UpdateAttr(m_nChunYangDefence, eOpType, nVal);
        }
        public void SetWuJiAttack(Operate_Type eOpType, int nVal)
        {
            m_nWuJiAttack = UpdateAttr(m_nWuJiAttack, eOpType, nVal);
        }
        public void SetWuJiDefence(Operate_Type eOpType, int nVal)
        {
            m_nWuJiDefence = UpdateAttr(m_nWuJiDefence, eOpType, nVal);
        }
        public void SetFaYuanIncPercent(Operate_Type eOpType, int nVal)
        {
            // FaYuan and TianXin bonuses are single fields updated through UpdateAttr.
            m_nFaYuanIncPercent = UpdateAttr(m_nFaYuanIncPercent, eOpType, nVal);
        }
        public void SetTianXinIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nTianXinIncPercent = UpdateAttr(m_nTianXinIncPercent, eOpType, nVal);
        }
        //命中率
        public void SetMingZhongPercent(Operate_Type eOpType, int nVal)
        {
            // Separate from m_nHit and m_nBaseHit; updating it changes neither.
            m_nMingZhongPercent = UpdateAttr(m_nMingZhongPercent, eOpType, nVal);
        }

        public void SetDamageIncPercent9(Operate_Type eOpType, int nVal)
        {
            // Slot 9 and above use UpdateAttr, like slots 5 to 8.
            m_nDamageIncPercent9 = UpdateAttr(m_nDamageIncPercent9, eOpType, nVal);
        }
        //比如说法师增加战士伤害：职业伤害类别1  增加百分比10  减少百分比10
        public void SetDamageIncPercent10(Operate_Type eOpType, int nVal)
        {
            // Following the comment's example, each numbered slot holds one category's value, and
            // the matching reduction goes in a PMDamageDecPercent slot.
            m_nDamageIncPercent10 = UpdateAttr(m_nDamageIncPercent10, eOpType, nVal);
        }
        public void SetDamageIncPercent11(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent11 = UpdateAttr(m_nDamageIncPercent11, eOpType, nVal);
        }
        public void SetDamageIncPercent12(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent12 = UpdateAttr(m_nDamageIncPercent12, eOpType, nVal);
        }
        public void SetDamageIncPercent13(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent13 = UpdateAttr(m_nDamageIncPercent13, eOpType, nVal);
        }

        public void SetPMDamageDecPercent8(Operate_Type eOpType, int nVal)
        {
            // Reduction slots 8 to 11 use UpdateAttr, like slots 5 to 7.
            m_nPMDamageDecPercent8 = UpdateAttr(m_nPMDamageDecPercent8, eOpType, nVal);
        }
        public void SetPMDamageDecPercent9(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent9 = UpdateAttr(m_nPMDamageDecPercent9, eOpType, nVal);
        }
        public void SetPMDamageDecPercent10(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent10 = UpdateAttr(m_nPMDamageDecPercent10, eOpType, nVal);
        }
        public void SetPMDamageDecPercent11(Operate_Type eOpType, int nVal)
        {
            // Slot 11 is the highest numbered reduction slot with a setter here.
            m_nPMDamageDecPercent11 = UpdateAttr(m_nPMDamageDecPercent11, eOpType, nVal);
        }


        #endregion


    }
}
