/*
 * Holds one object's numeric stats as private fields behind read-only properties and can reset
 * them in one pass. CleanUp writes zero into each base stat it lists and then calls
 * CleanUpExAttrs. The m_nEx fields declared at the top of this part are not in that list. Every
 * property returns its field unchanged except HpMax, which adds the value from
 * Combat_Core.Instance.GetExAttrMaxHp for this object and scales the sum by m_DynamicMaxHpRate.
 * RealPMDefence is the only property in this part that outside code can write.
 */
using System;

namespace Shark
{
    public partial class ObjProperty
    {
        /// <summary>
        /// Declared here and zeroed by CleanUp. EquipBasePropIncPercent exposes it read-only, and
        /// nothing in this part writes a nonzero value to it.
        /// </summary>
        private int m_nEquipBasePropIncPercent = 0;
        /// <summary>
        /// Backs RealPMDefence, the one property here with a public setter. CleanUp puts it back to
        /// 0, so any value stored from outside is lost on the next reset and must be written again.
        /// </summary>
        private int m_RealPMDefence = 0;
        /// <summary>
        /// First of the m_nEx group. None of these fields appears in CleanUp's list of assignments,
        /// and no property in this part returns any of them.
        /// </summary>
        private int m_nExFp = 0;

        /// <summary>
        /// The only long in the m_nEx group; the rest are int. It has the same width as the long
        /// results of HpMax and BasicHpMax.
        /// </summary>
        private long m_nExHpMax = 0;
        private int m_nExHpMaxPercent = 0;
        private int m_nExPMAttack = 0;
        private int m_nExPMAttackPercent = 0;
        private int m_nExPMDefence = 0;
        private int m_nExPMDefencePercent = 0;
        /// <summary>
        /// Hit has a value field, an IncPercent field and an AbsoluteHitPercent field. Miss at
        /// m_nExMiss mirrors this exactly, so a change to one side usually means matching fields on
        /// the other.
        /// </summary>
        private int m_nExHit = 0;
        private int m_nExHitIncPercent = 0;
        private int m_nExAbsoluteHitPercent = 0;
        private int m_nExMiss = 0;
        private int m_nExMissIncPercent = 0;
        private int m_nExAbsoluteMissPercent = 0;
        /// <summary>
        /// Critical and DeCritical, plus CritDamInc and CritDamDec, follow the same raise/lower
        /// pairing as the base fields of the same names that CleanUp resets.
        /// </summary>
        private int m_nExCritical = 0;
        private int m_nExDeCritical = 0;
        private int m_nExCritDamInc = 0;
        private int m_nExCritDamDec = 0;
        /// <summary>
        /// The HuiXin rate pair and the HX damage pair sit together. Note the spelling Precent in
        /// m_nExHuiXinDamageDecPrecent; anything that looks it up by name must use it as written.
        /// </summary>
        private int m_nExHuiXinHitRate = 0;
        private int m_nExHuiXinHitDecRate = 0;
        private int m_nExHXDamageIncPercent = 0;
        private int m_nExHuiXinDamageDecPrecent = 0;
        private int m_nExPenetrationPercent = 0;
        private int m_nExBlockPercent = 0;
        private int m_nExBlockIncPercent = 0;
        private int m_nExBlockDecPercent = 0;
        private int m_nExSkillDamageIncPercent = 0;
        private int m_nExSkillDamageDelPercent = 0;
        private int m_nExSkillIncPercent = 0;
        private int m_nExSkillDecPercent = 0;
        private int m_nExDefenceDecPercent = 0;
        private int m_nExDefenceDecAntiPercent = 0;
        private int m_nExDamageInc = 0;
        private int m_nExDamageDec = 0;
        private int m_nExHpDecMaxPercent = 0;
        private int m_nExHpDecAntiMaxPercent = 0;
        private int m_nExDamageIncPercent = 0;
        private int m_nExDamageDecPercent = 0;
        private int m_nExDamageIncBuffPercent = 0;
        private int m_nExDamageDecBuffPercent = 0;
        /// <summary>
        /// Four PVP fields: plain Inc/Dec and Buff Inc/Dec. They stay apart from the non-PVP damage
        /// percents above and the PVPDam1–4 fields that CleanUp resets.
        /// </summary>
        private int m_nExPVPDamageIncPercent = 0;
        private int m_nExPVPDamageDecPercent = 0;
        private int m_nExPVPDamageIncBuffPercent = 0;
        private int m_nExPVPDamageDecBuffPercent = 0;
        /// <summary>
        /// IgnoreDef and its Anti counterpart close the group. Like every m_nEx field, they are
        /// untouched by the assignment list in CleanUp.
        /// </summary>
        private int m_nExIgnoreDefPercent = 0;
        private int m_nExIgnoreDefAntiPercent = 0;

        /// <summary>
        /// Returns the object to a zeroed base state so its stats can be filled in again. Each line
        /// assigns a constant and none reads another field, so their order does not matter. Fields
        /// missing from the list keep their old values, for example m_JiLingHP and
        /// m_DynamicMaxHpRate.
        /// </summary>
        public void CleanUp()
        {
            // After this, BasicHpMax reads 0, but HpMax still adds the Combat_Core extra and
            // multiplies by m_DynamicMaxHpRate. That rate is never reset here, so HpMax after a
            // reset need not be 0.
            m_nHpMax = 0;
            m_nPAttack = 0;
            m_nMAttack = 0;
            m_nShanBiLv = 0;
            m_nSkillDamageIncPercent = 0;
            m_nHit = 0;
            m_nMiss = 0;
            m_nCritical = 0;
            m_nDeCritical = 0;
            m_nPenetrate = 0;
            m_nTenacity = 0;
            m_nCritDamInc = 0;
            m_nCritDamDec = 0;
            // m_fMoveSpeed and m_fAttackSpeed are float, as their properties show. The integer
            // literal 0 converts to 0f, so a reset object reports zero speed until refilled.
            m_fMoveSpeed = 0;
            m_fAttackSpeed = 0;
            m_nFireAttack = 0;
            // The numbered DamageIncPercent and PMDamageDecPercent fields are independent scalars,
            // not an array. Each slot needs its own line here and its own property.
            m_nDamageIncPercent5 = 0;
            m_nDamageIncPercent6 = 0;
            m_nDamageIncPercent7 = 0;
            m_nDamageIncPercent8 = 0;
            m_nPMDamageDecPercent5 = 0;
            m_nPMDamageDecPercent6 = 0;
            m_nPMDamageDecPercent7 = 0;
            m_nHpMaxPercent = 0;
            m_nPAttackPercent = 0;
            m_nAttackShenBingIncPercent = 0;
            m_nMAttackPercent = 0;
            m_nHpShenBingIncPercent = 0;
            m_nDamageIncPercent = 0;
            m_nPDamageDecPercent = 0;
            m_nMDamageDecPercent = 0;
            m_nPMAttack = 0;
            m_nPMDefence = 0;
            m_nPMAttackPercent = 0;
            m_nPMDefencePercent = 0;
            m_nDamageIncPercent1 = 0;
            m_nDamageIncPercent2 = 0;
            m_nDamageIncPercent3 = 0;
            m_nDamageIncPercent4 = 0;
            m_nPMDamageDecPercent1 = 0;
            m_nPMDamageDecPercent2 = 0;
            m_nPMDamageDecPercent3 = 0;
            m_nPMDamageDecPercent4 = 0;
            m_nPVPDamageIncPercent = 0;
            m_nShenTongPVPDamageIncPercent = 0;
            m_nShenTongPVEDamageIncPercent1 = 0;
            m_nShenTongPVEDamageIncPercent2 = 0;
            m_nPVPDamageDecPercent = 0;
            m_nNormalBattleHealing = 0;
            m_nPMDamageDecPercent = 0;
            // Despite the f prefix, this field is returned as int by MissIncPercent without a
            // cast. It must therefore be an integral type, and the 0 written here is an integer
            // zero.
            m_fMissIncPercent = 0;
            m_StarSoulAttack = 0;
            m_fMoneyDropPercent = 0;
            m_fEquipDropPercent = 0;
            m_nHpPerLvl = 0;
            m_nStarSoulAttackPercent = 0;
            m_fExpRateAddtional = 0;
            m_nDamageInc = 0;
            m_nDamageDec = 0;
            // The ByArmor, BySQ, ByWeapon, ByRide and ByFashion fields also carry the f prefix,
            // but their properties all return int without a cast.
            m_fPMDefenceIncPercentByArmor = 0;
            m_fHpMaxIncPercentByArmor = 0;
            m_fPMAttackIncPercentBySQ = 0;
            m_fPMAttackIncPercentByWeapon = 0;
            m_nElemAttack = 0;
            m_nElemDefence = 0;
            m_fHuiXinHitRate = 0;
            m_nNpcCheck = 0;
            m_nPMAttackPer3Lvl = 0;
            m_fHXDamageIncPercent = 0;
            m_nAttackRecoverHpPvp = 0;
            m_nAttackRecoverHp = 0;
            m_fAttackRecoverHpRate = 0;
            m_nMedicineIncHp = 0;
            m_fMedicineIncHpPercent = 0;
            m_fSYDropRateIncPercent = 0;
            m_fHpIncPercentByRide = 0;
            m_fPMAttackIncPercentByRide = 0;
            m_fPMDefenceIncPercentByRide = 0;
            m_fHpIncPercentByFashion = 0;
            m_fPMAttackIncPercentByFashion = 0;
            m_fPMDefenceIncPercentByFashion = 0;
            m_fPetAttackToHpRatio = 0;
            m_fPetAttackToAttackRatio = 0;
            m_fPetAttackToPMDefenceRatio = 0;
            m_nAttackSpeedPercent = 0;
            m_nAutoPickUp = 0;
            m_nBaseMaxHp = 0;
            m_nBasePMDefence = 0;
            m_fBaseMaxHpPercent = 0;
            m_fBasePMDefencePercent = 0;
            m_nBaseMiss = 0;
            m_fBaseMissPercent = 0;
            m_fBasePMAttackPercent = 0;
            m_nBaseHit = 0;
            m_fBaseHitPercent = 0;
            m_fElemAttackPercent = 0;
            m_fElemDefencePercent = 0;
            m_nLiftStealPercent = 0;
            m_nHitIncPercent = 0;
            // The two fields declared at the top of this part are reset here among the others. The
            // m_nEx fields declared beside them are not.
            m_nEquipBasePropIncPercent = 0;
            m_RealPMDefence = 0;
            m_nBlockPercent = 0;
            m_nBlockIncPercent = 0;
            m_nBlockDecPercent = 0;
            m_nPenetrationPercent = 0;
            m_nSkillDamageDelPercent = 0;
            m_nBaoShiPMAttackIncPercent = 0;
            m_nBaoShiHpMaxIncPercent = 0;
            m_nShengLingIncPercent = 0;
            m_nXuanMingAttack = 0;
            m_nXuanMingDefence = 0;
            m_nChunYangAttack = 0;
            m_nChunYangDefence = 0;
            m_nWuJiAttack = 0;
            m_nWuJiDefence = 0;
            m_nShengLingAttackIncPercent = 0;
            m_nShengLingDefenceIncPercent = 0;
            m_nShengLingHpIncPercent = 0;
            m_nFaYuanIncPercent = 0;
            m_nTianXinIncPercent = 0;
            m_nMingZhongPercent = 0;
            m_nDamageIncPercent9 = 0;
            m_nDamageIncPercent10 = 0;
            m_nDamageIncPercent11 = 0;
            m_nDamageIncPercent12 = 0;
            m_nDamageIncPercent13 = 0;
            m_nPMDamageDecPercent8 = 0;
            m_nPMDamageDecPercent9 = 0;
            m_nPMDamageDecPercent10 = 0;
            m_nPMDamageDecPercent11 = 0;
            m_nPMDamageDecPercent12 = 0;
            m_nDamageIncPercent14 = 0;
            m_nDamageIncPercent15 = 0;
            m_nDamageIncPercent16 = 0;
            m_nDamageIncPercent17 = 0;
            m_nDamageIncPercent18 = 0;
            m_nPMDamageDecPercent13 = 0;
            m_nPMDamageDecPercent14 = 0;
            m_nPMDamageDecPercent15 = 0;
            m_nPMDamageDecPercent16 = 0;
            m_nPMDamageDecPercent17 = 0;
            m_nPMDamageDecPercent18 = 0;
            m_nBloodIncPercent = 0;
            m_nTeZhiIncPercent = 0;
            m_nPMDamageDecPercent19 = 0;
            // m_lLingGangValue is read back as long by LingGangValue. Assigning 0 here widens
            // without loss.
            m_lLingGangValue = 0;
            m_nLingGangValueIncPercent = 0;
            m_nRecoverLGValueIncPercent = 0;
            // Four groups of five, DelAddHp, IncAddHp, DecAddHpInc and DecAddHpDec, each reset
            // slot by slot. Adding a sixth slot means one new line per group.
            m_nDelAddHpPercent1 = 0;
            m_nDelAddHpPercent2 = 0;
            m_nDelAddHpPercent3 = 0;
            m_nDelAddHpPercent4 = 0;
            m_nDelAddHpPercent5 = 0;
            m_nIncAddHpPercent1 = 0;
            m_nIncAddHpPercent2 = 0;
            m_nIncAddHpPercent3 = 0;
            m_nIncAddHpPercent4 = 0;
            m_nIncAddHpPercent5 = 0;
            m_nDecAddHpIncPercent1 = 0;
            m_nDecAddHpIncPercent2 = 0;
            m_nDecAddHpIncPercent3 = 0;
            m_nDecAddHpIncPercent4 = 0;
            m_nDecAddHpIncPercent5 = 0;
            m_nDecAddHpDecPercent1 = 0;
            m_nDecAddHpDecPercent2 = 0;
            m_nDecAddHpDecPercent3 = 0;
            m_nDecAddHpDecPercent4 = 0;
            m_nDecAddHpDecPercent5 = 0;
            m_nAchievementPointAttack = 0;
            m_destinyBloodPercent = 0;
            m_nRealmSuppressPercent = 0;
            m_nRealmResistPercent = 0;
            m_nRealPercent = 0;
            m_nXingHuoAttack = 0;
            m_nXingHuoDefense = 0;
            m_nXingHuiAttack = 0;
            m_nXingHuiDefense = 0;
            m_nXingHunAttack = 0;
            m_nXingHunDefense = 0;
            m_nXingHuoIncPercent = 0;
            m_nXingHuiIncPercent = 0;
            m_nXingHunIncPercent = 0;
            m_nShenWangZhanJiaAttack = 0;
            m_nShenWangZhanJiaDefense = 0;
            m_nShenWangZhanJiaDamInc = 0;
            m_WarPetAttack = 0;
            m_WarPetAttDamInc = 0;
            m_WarPetCritical = 0;
            m_nSoulRingAttack = 0;
            m_nSoulRingDefense = 0;
            m_nShenYuHitPercent = 0;
            m_nShenYuMissPercent = 0;
            m_nShenYuPercent = 0;
            m_nShenYuIncPercent = 0;
            m_nShenJiPercent = 0;
            m_nShenJiDelPercent = 0;
            m_nShenJiDamIncPercent = 0;
            m_nShenJiDamDelPercent = 0;
            // The Gold, God, PVPDam, ShenYu, ShenJi and YuanShen fields reset from here down have
            // no property in this region. Resetting them only matters to code that reads the
            // fields directly.
            m_nGoldAttackElectric = 0;
            m_nGoldDefenceElectric = 0;
            m_nGoldAttackForst = 0;
            m_nGoldDefenceForst = 0;
            m_nGoldAttackSnow = 0;
            m_nGoldDefenceSnow = 0;
            m_nGoldAttackIce = 0;
            m_nGoldDefenceIce = 0;
            m_nGoldAttackFire = 0;
            m_nGoldDefenceFire = 0;
            m_nGoldAttackThunder = 0;
            m_nGoldDefenceThunder = 0;
            m_nGodAttackAddPercent = 0;
            m_nGodDefenceAddPercent = 0;
            m_nGodAttackDamIncPercnet1 = 0;
            m_nGodAttackDamIncPercnet2 = 0;
            m_nGodAttackDamIncPercnet3 = 0;
            m_nGodAttackDamIncPercnet4 = 0;
            m_nGodDefenceDamDelPercent1 = 0;
            m_nGodDefenceDamDelPercent2 = 0;
            m_nGodDefenceDamDelPercent3 = 0;
            m_nGodDefenceDamDelPercent4 = 0;
            m_nPVPDamIncPercent1 = 0;
            m_nPVPDamIncPercent2 = 0;
            m_nPVPDamIncPercent3 = 0;
            m_nPVPDamIncPercent4 = 0;
            m_nPVPDamDelPercent1 = 0;
            m_nPVPDamDelPercent2 = 0;
            m_nPVPDamDelPercent3 = 0;
            m_nPVPDamDelPercent4 = 0;
            m_nYuanShenAddExpRate = 0;
            m_nHuiXinHitDecRate = 0;
            // Last listed base field; its name lacks the n prefix. It backs
            // HuiXinDamageDecPercent.
            m_HuiXinDamageDecPercent = 0;


            // Runs after every listed field is zeroed. The m_nEx fields are absent from the list
            // above, so any reset they get in this method has to come from this call.
            CleanUpExAttrs();
        }

        #region properties

        /// <summary>
        /// The stored base HP with no extra attribute and no rate applied. With m_nHpMax at 1000
        /// this returns 1000 whatever HpMax reports.
        /// </summary>
        public long BasicHpMax
        {
            get
            {
                return m_nHpMax;
            }
        }

        /// <summary>
        /// Computed on every read rather than cached. Each access calls into Combat_Core, so a
        /// caller reading it in a loop repeats the lookup. If Combat_Core.Instance is null, reading
        /// this throws NullReferenceException.
        /// </summary>
        public long HpMax
        {
            get
            {
                // The parentheses add before multiplying. Base 1000, extra 200 and rate 1.5 give
                // 1200 × 1.5 = 1800. Base 1001, extra 0 and rate 0.75 give 750.75, and the cast to
                // long drops the fraction, giving 750. HpMaxPercent is not part of this formula.
                return (long)((m_nHpMax + Combat_Core.Instance.GetExAttrMaxHp(this))* m_DynamicMaxHpRate);
            }
        }

        /// <summary>
        /// PAttack and MAttack are plain reads. PMAttack further down is a separate field, not
        /// their sum.
        /// </summary>
        public int PAttack
        {
            get
            {
                return m_nPAttack;
            }
        }

        public int MAttack
        {
            get
            {
                return m_nMAttack;
            }
        }

        /// <summary>
        /// Plain read of the stored value. No percent or base field is folded in.
        /// </summary>
        public int ShanBiLv
        {
            get
            {
                return m_nShanBiLv;
            }
        }

        public int SkillDamageIncPercent
        {
            get
            {
                return m_nSkillDamageIncPercent;
            }
        }

        /// <summary>
        /// Hit and Miss return only their own fields. HitIncPercent, BaseHit, BaseHitPercent,
        /// BaseMiss and MissIncPercent are stored separately, and none of them is applied here.
        /// </summary>
        public int Hit
        {
            get
            {
                return m_nHit;
            }
        }

        public int Miss
        {
            get
            {
                return m_nMiss;
            }
        }

        /// <summary>
        /// Critical and DeCritical form a raise/lower pair, as CritDamInc and CritDamDec do below.
        /// Each is returned as stored.
        /// </summary>
        public int Critical
        {
            get
            {
                return m_nCritical;
            }
        }

        public int DeCritical
        {
            get
            {
                return m_nDeCritical;
            }
        }

        /// <summary>
        /// Penetrate and Tenacity are separate int fields. PenetrationPercent further down is
        /// another field, not derived from this one.
        /// </summary>
        public int Penetrate
        {
            get
            {
                return m_nPenetrate;
            }
        }

        public int Tenacity
        {
            get
            {
                return m_nTenacity;
            }
        }

        public int CritDamInc
        {
            get
            {
                return m_nCritDamInc;
            }
        }

        public int CritDamDec
        {
            get
            {
                return m_nCritDamDec;
            }
        }

        /// <summary>
        /// Float speed value. CleanUp sets it to 0f, and nothing here enforces a lower bound.
        /// </summary>
        public float MoveSpeed
        {
            get
            {
                return m_fMoveSpeed;
            }
        }

        /// <summary>
        /// Marked obsolete, so any use of it is flagged at build time. The value stays readable,
        /// and CleanUp still zeroes its field.
        /// </summary>
        [Obsolete]
        public int FireAttack
        {
            get
            {
                return m_nFireAttack;
            }
        }

        /// <summary>
        /// One of the numbered slots. Each number is its own field, and the slots are never summed
        /// or compared here.
        /// </summary>
        public int DamageIncPercent5
        {
            get
            {
                return m_nDamageIncPercent5;
            }
        }

        public int DamageIncPercent6
        {
            get
            {
                return m_nDamageIncPercent6;
            }
        }


        public int DamageIncPercent7
        {
            get
            {
                return m_nDamageIncPercent7;
            }
        }

        public int DamageIncPercent8
        {
            get
            {
                return m_nDamageIncPercent8;
            }
        }

        public int PMDamageDecPercent5
        {
            get
            {
                return m_nPMDamageDecPercent5;
            }
        }

        public int PMDamageDecPercent6
        {
            get
            {
                return m_nPMDamageDecPercent6;
            }
        }

        public int PMDamageDecPercent7
        {
            get
            {
                return m_nPMDamageDecPercent7;
            }
        }
        /// <summary>
        /// Not applied inside HpMax. Any code that wants a percent-adjusted maximum must combine it
        /// itself.
        /// </summary>
        public int HpMaxPercent
        {
            get
            {
                return m_nHpMaxPercent;
            }
        }

        /// <summary>
        /// PAttackPercent and MAttackPercent are marked obsolete. PMAttackPercent below is the
        /// combined counterpart that is still in use.
        /// </summary>
        [Obsolete]
        public int PAttackPercent
        {
            get
            {
                return m_nPAttackPercent;
            }
        }

        public int AttackShenBingIncPercent
        {
            get
            {
                return m_nAttackShenBingIncPercent;
            }
        }

        [Obsolete]
        public int MAttackPercent
        {
            get
            {
                return m_nMAttackPercent;
            }
        }

        public int HpShenBingIncPercent
        {
            get
            {
                return m_nHpShenBingIncPercent;
            }
        }

        /// <summary>
        /// The unnumbered damage percent is a separate field from DamageIncPercent1 through 18, not
        /// their total.
        /// </summary>
        public int DamageIncPercent
        {
            get
            {
                return m_nDamageIncPercent;
            }
        }

        /// <summary>
        /// PDamageDecPercent and MDamageDecPercent are marked obsolete. PMDamageDecPercent is the
        /// unmarked combined field.
        /// </summary>
        [Obsolete]
        public int PDamageDecPercent
        {
            get
            {
                return m_nPDamageDecPercent;
            }
        }

        [Obsolete]
        public int MDamageDecPercent
        {
            get
            {
                return m_nMDamageDecPercent;
            }
        }
        /// <summary>
        /// Declared long, while PMDefence and the other attack fields are int. A value above int
        /// range survives only here.
        /// </summary>
        public long PMAttack
        {
            get
            {
                return m_nPMAttack;
            }
        }

        /// <summary>
        /// The stored defence value. RealPMDefence is a separate field that outside code writes
        /// directly.
        /// </summary>
        public int PMDefence
        {
            get
            {
                return m_nPMDefence;
            }
        }

        /// <summary>
        /// PMAttackPercent is not applied to PMAttack here. Both are raw fields.
        /// </summary>
        public int PMAttackPercent
        {
            get
            {
                return m_nPMAttackPercent;
            }
        }

        public int PMDefencePercent
        {
            get
            {
                return m_nPMDefencePercent;
            }
        }

        public int DamageIncPercent1
        {
            get
            {
                return m_nDamageIncPercent1;
            }
        }

        public int DamageIncPercent2
        {
            get
            {
                return m_nDamageIncPercent2;
            }
        }

        public int DamageIncPercent3
        {
            get
            {
                return m_nDamageIncPercent3;
            }
        }

        public int DamageIncPercent4
        {
            get
            {
                return m_nDamageIncPercent4;
            }
        }

        public int PMDamageDecPercent1
        {
            get
            {
                return m_nPMDamageDecPercent1;
            }
        }

        public int PMDamageDecPercent2
        {
            get
            {
                return m_nPMDamageDecPercent2;
            }
        }

        public int PMDamageDecPercent3
        {
            get
            {
                return m_nPMDamageDecPercent3;
            }
        }

        public int PMDamageDecPercent4
        {
            get
            {
                return m_nPMDamageDecPercent4;
            }
        }

        /// <summary>
        /// The unnumbered PVP percent. The numbered PVPDamIncPercent1–4 fields reset in CleanUp
        /// have no property in this region.
        /// </summary>
        public int PVPDamageIncPercent
        {
            get
            {
                return m_nPVPDamageIncPercent;
            }
        }
        /// <summary>
        /// The ShenTong PVP and PVE percents are three separate fields, read as stored.
        /// </summary>
        public int ShenTongPVPDamageIncPercent
        {
            get
            {
                return m_nShenTongPVPDamageIncPercent;
            }
        }

        public int ShenTongPVEDamageIncPercent1
        {
            get
            {
                return m_nShenTongPVEDamageIncPercent1;
            }
        }

        public int ShenTongPVEDamageIncPercent2
        {
            get
            {
                return m_nShenTongPVEDamageIncPercent2;
            }
        }

        public int PVPDamageDecPercent
        {
            get
            {
                return m_nPVPDamageDecPercent;
            }
        }

        public int NormalBattleHealing
        {
            get
            {
                return m_nNormalBattleHealing;
            }
        }

        public int PMDamageDecPercent
        {
            get
            {
                return m_nPMDamageDecPercent;
            }
        }

        /// <summary>
        /// Returns an m_f field as int with no cast or rounding, which the language allows only for
        /// an integral field.
        /// </summary>
        public int MissIncPercent
        {
            get
            {
                return m_fMissIncPercent;
            }
        }

        /// <summary>
        /// Float speed, distinct from the int AttackSpeedPercent further down. Neither is applied
        /// to the other here.
        /// </summary>
        public float AttackSpeed
        {
            get
            {
                return m_fAttackSpeed;
            }
        }

        public int StarSoulAttack
        {
            get
            {
                return m_StarSoulAttack;
            }
        }

        /// <summary>
        /// MoneyDropPercent and EquipDropPercent return m_f fields as int, so those fields are
        /// integral too.
        /// </summary>
        public int MoneyDropPercent
        {
            get
            {
                return m_fMoneyDropPercent;
            }
        }

        public int EquipDropPercent
        {
            get
            {
                return m_fEquipDropPercent;
            }
        }

        public int HpPerLvl
        {
            get
            {
                return m_nHpPerLvl;
            }
        }

        public int StarSoulAttackPercent
        {
            get
            {
                return m_nStarSoulAttackPercent;
            }
        }

        /// <summary>
        /// Here the m_f prefix does match a float return type.
        /// </summary>
        public float ExpRateAddtional
        {
            get
            {
                return m_fExpRateAddtional;
            }
        }

        /// <summary>
        /// Flat DamageInc and DamageDec, kept apart from every percent field.
        /// </summary>
        public int DamageInc
        {
            get
            {
                return m_nDamageInc;
            }
        }

        public int DamageDec
        {
            get
            {
                return m_nDamageDec;
            }
        }

        /// <summary>
        /// The ByArmor fields return int values straight from m_f fields. Any percent scaling is
        /// left to the caller.
        /// </summary>
        public int PMDefenceIncPercentByArmor
        {
            get
            {
                return m_fPMDefenceIncPercentByArmor;
            }
        }

        public int HpMaxIncPercentByArmor
        {
            get
            {
                return m_fHpMaxIncPercentByArmor;
            }
        }

        /// <summary>
        /// The BySQ and ByWeapon attack percents are stored and returned without combining them.
        /// </summary>
        public int PMAttackIncPercentBySQ
        {
            get
            {
                return m_fPMAttackIncPercentBySQ;
            }
        }
        public int PMAttackIncPercentByWeapon
        {
            get
            {
                return m_fPMAttackIncPercentByWeapon;
            }
        }

        public int ElemAttack
        {
            get
            {
                return m_nElemAttack;
            }
        }

        public int ElemDefence
        {
            get
            {
                return m_nElemDefence;
            }
        }

        /// <summary>
        /// HuiXinHitRate is an int read of an m_f field. HuiXinHitDecRate further down is its
        /// opposing value.
        /// </summary>
        public int HuiXinHitRate
        {
            get
            {
                return m_fHuiXinHitRate;
            }
        }

        public int NpcCheck
        {
            get
            {
                return m_nNpcCheck;
            }
        }

        /// <summary>
        /// The only property in this part with a setter. A value written here is overwritten with 0
        /// by CleanUp.
        /// </summary>
        public int RealPMDefence
        {
            set
            {
                // Stores the value as given. Any int is accepted, including negative values.
                m_RealPMDefence = value;
            }

            get
            {
                return m_RealPMDefence;
            }
        }

        public int PMAttackPer3Lvl
        {
            get
            {
                return m_nPMAttackPer3Lvl;
            }
        }

        /// <summary>
        /// Int read of an m_f field, paired in meaning with HuiXinDamageDecPercent below.
        /// </summary>
        public int HXDamageIncPercent
        {
            get
            {
                return m_fHXDamageIncPercent;
            }
        }
        public int HuiXinHitDecRate
        {
            get
            {
                return m_nHuiXinHitDecRate;
            }
        }

        /// <summary>
        /// Reads m_HuiXinDamageDecPercent, whose name has no n prefix.
        /// </summary>
        public int HuiXinDamageDecPercent
        {
            get
            {
                return m_HuiXinDamageDecPercent;
            }
        }

        /// <summary>
        /// AttackRecoverHpPvp, AttackRecoverHp and AttackRecoverHpRate are three independent
        /// fields. The rate is an int read of an m_f field.
        /// </summary>
        public int AttackRecoverHpPvp
        {
            get
            {
                return m_nAttackRecoverHpPvp;
            }
        }

        public int AttackRecoverHp
        {
            get
            {
                return m_nAttackRecoverHp;
            }
        }

        public int AttackRecoverHpRate
        {
            get
            {
                return m_fAttackRecoverHpRate;
            }
        }

        public int MedicineIncHp
        {
            get
            {
                return m_nMedicineIncHp;
            }
        }

        /// <summary>
        /// Float percent, while MedicineIncHp just above is an int flat amount.
        /// </summary>
        public float MedicineIncHpPercent
        {
            get
            {
                return m_fMedicineIncHpPercent;
            }
        }

        /// <summary>
        /// Another m_f field returned as int without conversion.
        /// </summary>
        public int SYDropRateIncPercent
        {
            get
            {
                return m_fSYDropRateIncPercent;
            }
        }

        /// <summary>
        /// The ByRide trio of HP, attack and defence returns int values. ByFashion below follows
        /// the same three-field layout.
        /// </summary>
        public int HpIncPercentByRide
        {
            get
            {
                return m_fHpIncPercentByRide;
            }
        }

        public int PMAttackIncPercentByRide
        {
            get
            {
                return m_fPMAttackIncPercentByRide;
            }
        }

        public int PMDefenceIncPercentByRide
        {
            get
            {
                return m_fPMDefenceIncPercentByRide;
            }
        }

        public int HpIncPercentByFashion
        {
            get
            {
                return m_fHpIncPercentByFashion;
            }
        }

        public int PMAttackIncPercentByFashion
        {
            get
            {
                return m_fPMAttackIncPercentByFashion;
            }
        }

        public int PMDefenceIncPercentByFashion
        {
            get
            {
                return m_fPMDefenceIncPercentByFashion;
            }
        }

        /// <summary>
        /// Three pet ratios returned as int. No division or scaling happens here, so any
        /// fixed-point scale is the caller's concern.
        /// </summary>
        public int PetAttackToHpRatio
        {
            get
            {
                return m_fPetAttackToHpRatio;
            }
        }

        public int PetAttackToAttackRatio
        {
            get
            {
                return m_fPetAttackToAttackRatio;
            }
        }

        public int PetAttackToPMDefenceRatio
        {
            get
            {
                return m_fPetAttackToPMDefenceRatio;
            }
        }

        /// <summary>
        /// Int percent kept apart from the float AttackSpeed.
        /// </summary>
        public int AttackSpeedPercent
        {
            get
            {
                return m_nAttackSpeedPercent;
            }
        }

        /// <summary>
        /// Exposed as int, not bool. The property puts no meaning on its values.
        /// </summary>
        public int AutoPickUp
        {
            get
            {
                return m_nAutoPickUp;
            }
        }

        /// <summary>
        /// The Base group pairs int flat values with float percents: BaseMaxHp with
        /// BaseMaxHpPercent, and BasePMDefence with BasePMDefencePercent.
        /// </summary>
        public int BaseMaxHp
        {
            get
            {
                return m_nBaseMaxHp;
            }
        }

        public int BasePMDefence
        {
            get
            {
                return m_nBasePMDefence;
            }
        }

        public float BaseMaxHpPercent
        {
            get
            {
                return m_fBaseMaxHpPercent;
            }
        }

        public float BasePMDefencePercent
        {
            get
            {
                return m_fBasePMDefencePercent;
            }
        }

        /// <summary>
        /// BaseMiss and BaseHit are int, and their Percent companions are float.
        /// BasePMAttackPercent has no flat partner in this part.
        /// </summary>
        public int BaseMiss
        {
            get
            {
                return m_nBaseMiss;
            }
        }

        public float BaseMissPercent
        {
            get
            {
                return m_fBaseMissPercent;
            }
        }

        public float BasePMAttackPercent
        {
            get
            {
                return m_fBasePMAttackPercent;
            }
        }

        public int BaseHit
        {
            get
            {
                return m_nBaseHit;
            }
        }

        public float BaseHitPercent
        {
            get
            {
                return m_fBaseHitPercent;
            }
        }

        /// <summary>
        /// Float elemental percents beside the int ElemAttack and ElemDefence. Nothing here
        /// combines them.
        /// </summary>
        public float  ElemAttackPercent
        {
            get
            {
                return m_fElemAttackPercent;
            }
        }

        public float ElemDefencePercent
        {
            get
            {
                return m_fElemDefencePercent;
            }
        }

        /// <summary>
        /// Name kept as LiftStealPercent, matching its field m_nLiftStealPercent.
        /// </summary>
        public int LiftStealPercent
        {
            get
            {
                return m_nLiftStealPercent;
            }
        }

        public int HitIncPercent
        {
            get
            {
                return m_nHitIncPercent;
            }
        }

        /// <summary>
        /// Read-only view of a field declared in this part. Only CleanUp writes it, and only with
        /// 0.
        /// </summary>
        public int EquipBasePropIncPercent
        {
            get
            {
                return m_nEquipBasePropIncPercent;
            }
        }

        /// <summary>
        /// BlockPercent, BlockIncPercent and BlockDecPercent have m_nEx counterparts at the top.
        /// Neither set is added to the other here.
        /// </summary>
        public int BlockPercent
        {
            get
            {
                return m_nBlockPercent;
            }
        }

        public int BlockIncPercent
        {
            get
            {
                return m_nBlockIncPercent;
            }
        }

        public int BlockDecPercent
        {
            get
            {
                return m_nBlockDecPercent;
            }
        }

        public int PenetrationPercent
        {
            get
            {
                return m_nPenetrationPercent;
            }
        }

        /// <summary>
        /// SkillDamageDelPercent sits opposite SkillDamageIncPercent near the top. Both are plain
        /// reads.
        /// </summary>
        public int SkillDamageDelPercent
        {
            get
            {
                return m_nSkillDamageDelPercent;
            }
        }

        /// <summary>
        /// The BaoShi attack and HP percents, read as stored.
        /// </summary>
        public int BaoShiPMAttackIncPercent
        {
            get
            {
                return m_nBaoShiPMAttackIncPercent;
            }
        }

        public int BaoShiHpMaxIncPercent
        {
            get
            {
                return m_nBaoShiHpMaxIncPercent;
            }
        }

        /// <summary>
        /// ShengLingIncPercent and the three ShengLing attack, defence and HP percents are four
        /// separate fields.
        /// </summary>
        public int ShengLingIncPercent
        {
            get
            {
                return m_nShengLingIncPercent;
            }
        }

        public int ShengLingAttackIncPercent
        {
            get
            {
                return m_nShengLingAttackIncPercent;
            }
        }

        public int ShengLingDefenceIncPercent
        {
            get
            {
                return m_nShengLingDefenceIncPercent;
            }
        }

        public int ShengLingHpIncPercent
        {
            get
            {
                return m_nShengLingHpIncPercent;
            }
        }

        /// <summary>
        /// XuanMing, ChunYang and WuJi each have an Attack/Defence pair. All six are zeroed in
        /// CleanUp.
        /// </summary>
        public int XuanMingAttack
        {
            get
            {
                return m_nXuanMingAttack;
            }
        }

        public int XuanMingDefence
        {
            get
            {
                return m_nXuanMingDefence;
            }
        }

        public int ChunYangAttack
        {
            get
            {
                return m_nChunYangAttack;
            }
        }

        public int ChunYangDefence
        {
            get
            {
                return m_nChunYangDefence;
            }
        }

        public int WuJiAttack
        {
            get
            {
                return m_nWuJiAttack;
            }
        }

        public int WuJiDefence
        {
            get
            {
                return m_nWuJiDefence;
            }
        }

        public int FaYuanIncPercent
        {
            get
            {
                return m_nFaYuanIncPercent;
            }
        }

        public int TianXinIncPercent
        {
            get
            {
                return m_nTianXinIncPercent;
            }
        }

        /// <summary>
        /// Separate from Hit and HitIncPercent, and not merged with them here.
        /// </summary>
        public int MingZhongPercent
        {
            get
            {
                return m_nMingZhongPercent;
            }
        }

        /// <summary>
        /// DamageIncPercent9 through 18 continue the numbered slots. PMDamageDecPercent8 through 19
        /// run alongside them in their own fields.
        /// </summary>
        public int DamageIncPercent9
        {
            get
            {
                return m_nDamageIncPercent9;
            }
        }

        public int DamageIncPercent10
        {
            get
            {
                return m_nDamageIncPercent10;
            }
        }

        public int DamageIncPercent11
        {
            get
            {
                return m_nDamageIncPercent11;
            }
        }

        public int DamageIncPercent12
        {
            get
            {
                return m_nDamageIncPercent12;
            }
        }

        public int DamageIncPercent13
        {
            get
            {
                return m_nDamageIncPercent13;
            }
        }

        public int PMDamageDecPercent8
        {
            get
            {
                return m_nPMDamageDecPercent8;
            }
        }

        public int PMDamageDecPercent9
        {
            get
            {
                return m_nPMDamageDecPercent9;
            }
        }

        public int PMDamageDecPercent10
        {
            get
            {
                return m_nPMDamageDecPercent10;
            }
        }

        public int PMDamageDecPercent11
        {
            get
            {
                return m_nPMDamageDecPercent11;
            }
        }

        public int PMDamageDecPercent12
        {
            get
            {
                return m_nPMDamageDecPercent12;
            }
        }

        public int DamageIncPercent14
        {
            get
            {
                return m_nDamageIncPercent14;
            }
        }

        public int DamageIncPercent15
        {
            get
            {
                return m_nDamageIncPercent15;
            }
        }

        public int DamageIncPercent16
        {
            get
            {
                return m_nDamageIncPercent16;
            }
        }

        public int DamageIncPercent17
        {
            get
            {
                return m_nDamageIncPercent17;
            }
        }

        public int DamageIncPercent18
        {
            get
            {
                return m_nDamageIncPercent18;
            }
        }

        public int PMDamageDecPercent13
        {
            get
            {
                return m_nPMDamageDecPercent13;
            }
        }

        public int PMDamageDecPercent14
        {
            get
            {
                return m_nPMDamageDecPercent14;
            }
        }

        public int PMDamageDecPercent15
        {
            get
            {
                return m_nPMDamageDecPercent15;
            }
        }

        public int PMDamageDecPercent16
        {
            get
            {
                return m_nPMDamageDecPercent16;
            }
        }

        public int PMDamageDecPercent17
        {
            get
            {
                return m_nPMDamageDecPercent17;
            }
        }

        public int PMDamageDecPercent18
        {
            get
            {
                return m_nPMDamageDecPercent18;
            }
        }


        /// <summary>
        /// BloodIncPercent and TeZhiIncPercent are plain percents read as stored.
        /// </summary>
        public int BloodIncPercent
        {
            get
            {
                return m_nBloodIncPercent;
            }
        }

        public int TeZhiIncPercent
        {
            get
            {
                return m_nTeZhiIncPercent;
            }
        }

        /// <summary>
        /// The highest numbered PMDamageDecPercent slot. The DamageIncPercent slots stop at 18.
        /// </summary>
        public int PMDamageDecPercent19
        {
            get
            {
                return m_nPMDamageDecPercent19;
            }
        }

        /// <summary>
        /// Long value, unlike its int companions LingGangValueIncPercent and
        /// RecoverLGValueIncPercent.
        /// </summary>
        public long LingGangValue
        {
            get
            {
                return m_lLingGangValue;
            }
        }

        public int LingGangValueIncPercent
        {
            get
            {
                return m_nLingGangValueIncPercent;
            }
        }

        public int RecoverLGValueIncPercent
        {
            get
            {
                return m_nRecoverLGValueIncPercent;
            }
        }


        /// <summary>
        /// First of the four five-slot HP groups. Each slot has its own field and property.
        /// </summary>
        public int DelAddHpPercent1
        {
            get
            {
                return m_nDelAddHpPercent1;
            }
        }

        public int DelAddHpPercent2
        {
            get
            {
                return m_nDelAddHpPercent2;
            }
        }

        public int DelAddHpPercent3
        {
            get
            {
                return m_nDelAddHpPercent3;
            }
        }

        public int DelAddHpPercent4
        {
            get
            {
                return m_nDelAddHpPercent4;
            }
        }

        public int DelAddHpPercent5
        {
            get
            {
                return m_nDelAddHpPercent5;
            }
        }


        public int IncAddHpPercent1
        {
            get
            {
                return m_nIncAddHpPercent1;
            }
        }

        public int IncAddHpPercent2
        {
            get
            {
                return m_nIncAddHpPercent2;
            }
        }

        public int IncAddHpPercent3
        {
            get
            {
                return m_nIncAddHpPercent3;
            }
        }

        public int IncAddHpPercent4
        {
            get
            {
                return m_nIncAddHpPercent4;
            }
        }

        public int IncAddHpPercent5
        {
            get
            {
                return m_nIncAddHpPercent5;
            }
        }


        /// <summary>
        /// The DecAddHpInc and DecAddHpDec groups each run from 1 to 5, like the two groups above.
        /// </summary>
        public int DecAddHpIncPercent1
        {
            get
            {
                return m_nDecAddHpIncPercent1;
            }
        }

        public int DecAddHpIncPercent2
        {
            get
            {
                return m_nDecAddHpIncPercent2;
            }
        }

        public int DecAddHpIncPercent3
        {
            get
            {
                return m_nDecAddHpIncPercent3;
            }
        }

        public int DecAddHpIncPercent4
        {
            get
            {
                return m_nDecAddHpIncPercent4;
            }
        }

        public int DecAddHpIncPercent5
        {
            get
            {
                return m_nDecAddHpIncPercent5;
            }
        }

        public int DecAddHpDecPercent1
        {
            get
            {
                return m_nDecAddHpDecPercent1;
            }
        }

        public int DecAddHpDecPercent2
        {
            get
            {
                return m_nDecAddHpDecPercent2;
            }
        }

        public int DecAddHpDecPercent3
        {
            get
            {
                return m_nDecAddHpDecPercent3;
            }
        }

        public int DecAddHpDecPercent4
        {
            get
            {
                return m_nDecAddHpDecPercent4;
            }
        }

        public int DecAddHpDecPercent5
        {
            get
            {
                return m_nDecAddHpDecPercent5;
            }
        }

        /// <summary>
        /// Plain int read, zeroed by CleanUp.
        /// </summary>
        public int AchievementPointAttack
        {
            get
            {
                return m_nAchievementPointAttack;
            }
        }


        /// <summary>
        /// Backed by m_destinyBloodPercent, which uses a lowercase name without the n prefix.
        /// </summary>
        public int DestinyBloodPercent
        {
            get
            {
                return m_destinyBloodPercent;
            }
        }

        /// <summary>
        /// RealmSuppressPercent and RealmResistPercent form a pair. RealPercent is a separate
        /// field.
        /// </summary>
        public int RealmSuppressPercent
        {
            get
            {
                return m_nRealmSuppressPercent;
            }
        }

        public int RealmResistPercent
        {
            get
            {
                return m_nRealmResistPercent;
            }
        }

        public int RealPercent
        {
            get
            {
                return m_nRealPercent;
            }
        }

        /// <summary>
        /// XingHuo, XingHui and XingHun each have Attack/Defense pairs, and IncPercent fields
        /// follow. Note the spelling Defense here versus Defence elsewhere.
        /// </summary>
        public int XingHuoAttack
        {
            get
            {
                return m_nXingHuoAttack;
            }
        }

        public int XingHuoDefense
        {
            get
            {
                return m_nXingHuoDefense;
            }
        }

        public int XingHuiAttack
        {
            get
            {
                return m_nXingHuiAttack;
            }
        }

        public int XingHuiDefense
        {
            get
            {
                return m_nXingHuiDefense;
            }
        }

        public int XingHunAttack
        {
            get
            {
                return m_nXingHunAttack;
            }
        }

        public int XingHunDefense
        {
            get
            {
                return m_nXingHunDefense;
            }
        }

        public int XingHuoIncPercent
        {
            get
            {
                return m_nXingHuoIncPercent;
            }
        }

        public int XingHuiIncPercent
        {
            get
            {
                return m_nXingHuiIncPercent;
            }
        }

        public int XingHunIncPercent
        {
            get
            {
                return m_nXingHunIncPercent;
            }
        }

        /// <summary>
        /// The ShenWangZhanJia attack, defense and damage increase, read as stored.
        /// </summary>
        public int ShenWangZhanJiaAttack
        {
            get
            {
                return m_nShenWangZhanJiaAttack;
            }
        }

        public int ShenWangZhanJiaDefense
        {
            get
            {
                return m_nShenWangZhanJiaDefense;
            }
        }

        public int ShenWangZhanJiaDamInc
        {
            get
            {
                return m_nShenWangZhanJiaDamInc;
            }
        }

        /// <summary>
        /// The WarPet backing fields use the m_ prefix without n.
        /// </summary>
        public int WarPetAttack
        {
            get
            {
                return m_WarPetAttack;
            }
        }

        public int WarPetAttDamInc
        {
            get
            {
                return m_WarPetAttDamInc;
            }
        }

        public int WarPetCritical
        {
            get
            {
                return m_WarPetCritical;
            }
        }

        public int SoulRingAttack
        {
            get
            {
                return m_nSoulRingAttack;
            }
        }

        /// <summary>
        /// Reads m_nSoulRingDefense, the field CleanUp resets next to m_nSoulRingAttack.
        /// </summary>
        public int SoulRingDamInc
        {
            get
            {
                return m_nSoulRingDefense;
            }
        }

        /// <summary>
        /// m_JiLingHP is not in CleanUp's list, so this value keeps whatever it held before a
        /// reset.
        /// </summary>
        public int JiLingHP
        {
            get
            {
                return m_JiLingHP;
            }
        }


        #endregion
    }
}
