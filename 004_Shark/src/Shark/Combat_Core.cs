/*
 * Computes combat outcomes between two characters: yes/no rolls (hit, critical, HuiXin, block,
 * penetration, ShenYu, ShenJi, attack recovery) and damage numbers for normal attacks, star soul,
 * war pets, rebound and a separate Ex formula set. Most rates are integers on a 10000 scale, and
 * each yes/no roll ends in IsTrigger, which compares the rate with GetRand10000. CalculateDamage
 * chains the main steps: attack conversion through the PVP or PVE tables, skill additions, the
 * penetration or normal formula, block and ShenYu reductions, element multipliers, abnormal-state
 * bonuses, impact fixes, HuiXin or random fluctuation, and scene scaling. CalculateExDamage runs a
 * parallel pipeline driven by Ex properties and Tab_ClientConfig limits. Apart from the singleton
 * reference, the class keeps no state; each call reads ActualProperty values and config tables
 * afresh.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Combat_Core
    {
        /// <summary>
        /// Backing field for the lazily created singleton; it stays null until Instance is first
        /// read.
        /// </summary>
        static Combat_Core s_Instance = null;
        /// <summary>
        /// Creates the single instance on first access and returns the same object afterwards; the
        /// private constructor makes this property the only way to obtain one.
        /// </summary>
        public static Combat_Core Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new Combat_Core();
                }
                return s_Instance;
            }
        }

        private const double CRITICAL_BASE = 1.2; /// 暴击系数,添加部分在外面计算
        /// <summary>
        /// Integer and double forms of the 10000 scale that rates and percents use; the double form
        /// forces floating division where integer division would drop the fraction.
        /// </summary>
        private const int IWAN = 10000;
        private const double DWAN = 10000;

        private Combat_Core()
        {

        }

        /// <summary>
        /// Hit chance from Hit, Miss and a dodge fraction, clamped to 0.3..1 before scaling.
        /// Example: Hit 1000, Miss 500, ShanBiLv 0.1 gives 1000 / 1350 = 0.7407, minus 0.1 =
        /// 0.6407, returned as 6407.
        /// </summary>
        public int CalculateHitRate(double Hit, double Miss, double ShanBiLv)
        {
            double dRate = Math.Min(Math.Max(Hit / (Hit + 0.7 * Miss) - ShanBiLv, 0.3), 1);
            // The int cast truncates toward zero, so fractions below one ten-thousandth are lost.
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        /// <summary>
        /// Rolls against a rate on the 10000 scale: true when the draw from GetRand10000 is below
        /// nRate.
        /// </summary>
        public bool IsTrigger(int nRate)
        {
            /// 基础命中为参考为1万
            if (0 > nRate)
            {
                // Negative rates are raised to 0 so that a negative total behaves like the lowest
                // rate rather than reaching the comparison unchanged.
                nRate = 0;
            }
            if (GetRand10000() < nRate)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the final hit rate in three steps: the defender's Miss is raised by its impact
        /// bonus, the base rate comes from CalculateHitRate, then flat percent bonuses are added
        /// before the roll.
        /// </summary>
        public bool IsHit(Obj_Character Attacker, Obj_Character Defender)
        {
            // The impact bonus is in ten-thousandths, so a bonus of 2000 multiplies Miss by 1.2.
            int nMiss = (int)(Defender.ActualProperty.Miss * (1.0f + Defender.Impact_GetMissAdd(Attacker, Defender) / 10000.0f));
            // ShanBiLv is stored on the 10000 scale and is converted to a fraction here, because
            // CalculateHitRate subtracts it from a ratio.
            int nRate = CalculateHitRate(Attacker.ActualProperty.Hit, nMiss, Defender.ActualProperty.ShanBiLv / 10000.0f);
            // The bonuses are added after the 0.3 floor inside CalculateHitRate, so only the 10000
            // cap applies to the sum; a negative sum is handled by IsTrigger.
            nRate = Math.Min(IWAN, nRate + Attacker.HitPercentAdd() + Attacker.ActualProperty.MingZhongPercent + Attacker.Impact_GetHitPercentAdd(Attacker, Defender));
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Critical rate is the attacker's Critical minus the defender's DeCritical, clamped to
        /// 0..10000. Example: 3000 against 1000 gives 2000.
        /// </summary>
        public int CalculateCriticalRate(double Critical, double DeCritical)
        {
            double dRate = Math.Min(Math.Max(Critical - DeCritical, 0) / DWAN, 1);
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        /// <summary>
        /// Caps DeCritical by the defender's DeCriticalMax and the final rate by the attacker's
        /// CriticalMax; a value of 0 or below in either field means no cap.
        /// </summary>
        public bool IsCritical(Obj_Character Attacker, Obj_Character Defencer)
        {
            int nDeCritical = Defencer.ActualProperty.DeCritical;
            if (Defencer.ActualProperty.DeCriticalMax > 0 && Defencer.ActualProperty.DeCriticalMax < nDeCritical)
            {
                nDeCritical = Defencer.ActualProperty.DeCriticalMax;
            }
            int nRate = CalculateCriticalRate(Attacker.ActualProperty.Critical, nDeCritical);
            // The bonus from CriticalPercentAdd is added after the clamp in CalculateCriticalRate,
            // so only the 10000 cap applies to it here.
            nRate = Math.Min(IWAN, nRate + Attacker.CriticalPercentAdd(Defencer));
            if (Attacker.ActualProperty.CriticalMax > 0)
            {
                // CriticalMax is applied last, so it can lower a rate that the 10000 cap already
                // allowed.
                nRate = Math.Min(nRate, Attacker.ActualProperty.CriticalMax);
            }
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Clamps only from above: HuiXin over 10000 becomes 10000, while a negative input passes
        /// through and IsTrigger later raises it to 0.
        /// </summary>
        public int CalculateHuiXinRate(double HuiXin)
        {
            double dRate = Math.Min(HuiXin / DWAN, 1);
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        public bool IsHuiXin(Obj_Character Attacker)
        {
            // The attacker's own HuiXinHitDecRate is subtracted from its rate; no defender value
            // is involved.
            int nRate = CalculateHuiXinRate(Attacker.ActualProperty.HuiXinHitRate - Attacker.ActualProperty.HuiXinHitDecRate);
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Same upper-only clamp as CalculateHuiXinRate, applied to a block percent.
        /// </summary>
        public int CalculateBlockRate(double dBlock)
        {
            double dRate = (Math.Min(dBlock / DWAN, 1));
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        /// <summary>
        /// Reads BlockPercent from the character passed in; CalculateDamage passes the defender
        /// here.
        /// </summary>
        public bool IsBlock(Obj_Character Attacker)
        {
            int nRate = CalculateBlockRate(Attacker.ActualProperty.BlockPercent);
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Same upper-only clamp as CalculateBlockRate, applied to a penetration percent.
        /// </summary>
        public int CalculatePenetration(double dPene)
        {
            double dRate = (Math.Min(dPene / DWAN, 1));
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        /// <summary>
        /// Rolls the attacker's PenetrationPercent, clamped by CalculateBlockRate; a success sends
        /// CalculateDamage down the penetration formula.
        /// </summary>
        public bool IsPenetration(Obj_Character Attacker)
        {
            int nRate = CalculateBlockRate(Attacker.ActualProperty.PenetrationPercent);
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Single source of random draws for IsTrigger, taken from RandomHelper.Range with bounds 0
        /// and 10000.
        /// </summary>
        public int GetRand10000()
        {
            return RandomHelper.Instance.Range(0, 10000);
        }

        /// <summary>
        /// Main damage pipeline; the order of steps matters because later multipliers also scale
        /// the flat values added before them. Returns 0 and sets bIsHuiXin to false when either
        /// character is null; otherwise bIsHuiXin reports the HuiXin roll made near the end.
        /// </summary>
        public long CalculateDamage(Obj_Character Attacker, Obj_Character Defender, int attackType, bool bCritical, int extraAttackPercent, int extraAttackAbs, out bool bIsHuiXin, int impactId = -1)
        {

            if (Attacker == null || Defender == null)
            {
                bIsHuiXin = false;
                return 0;
            }

            long nAddAttack = 0;
            double fResultValue = 0;

            // PMAttack is the starting value; in the PVP and PVE cases below it is converted
            // through a table rather than used directly.
            nAddAttack = Attacker.ActualProperty.PMAttack;


            // The PVP conversion applies when a user attacks a user or a PVP monster, or a PVP
            // monster attacks a user.
            if ((Attacker is Obj_User && (Defender is Obj_User || (Defender is Obj_Monster && (Defender as Obj_Monster).IsPvpMonster)))
                || (Defender is Obj_User && (Attacker is Obj_Monster && (Attacker as Obj_Monster).IsPvpMonster))
                )
            {
                // The converted value replaces the raw attack outright; see GetPVPAttack for how
                // the table is walked.
                nAddAttack = GetPVPAttack(nAddAttack);
            }
            else if (Attacker is Obj_User && Defender is Obj_Monster)
            {
                // Users attacking ordinary monsters use the PVE table instead; other pairs keep
                // PMAttack unchanged.
                nAddAttack = GetPVEAttack(nAddAttack);
            }

            // Applies the skill's percent and flat additions, floored at 0. Example: attack 5000,
            // extraAttackPercent 150, extraAttackAbs 200 gives 5000 / 100 * 150 + 200 = 7700.
            nAddAttack = (long)Math.Max(((double)nAddAttack / 100.0 * extraAttackPercent + extraAttackAbs), 0);

            // Penetration and normal damage are exclusive: a successful penetration roll uses the
            // formula that subtracts no defence.
            bool bIsPenetration = IsPenetration(Attacker);
            if (bIsPenetration)
            {
                fResultValue = CalculatePenetrationDamage(Attacker, Defender, bCritical, nAddAttack);
            }
            else
            {
                fResultValue = CalculateNormalDamage(Attacker, Defender, bCritical, nAddAttack);
            }

            if (IsBlock(Defender))
            {
                // Block reduces by the defender's BlockIncPercent minus the attacker's
                // BlockDecPercent (floored at 0), but the multiplier never drops below 0.5.
                // Example: 7000 against 1000 gives 1 - 0.6 = 0.4, raised to 0.5.
                fResultValue *= Math.Max(1.0f - Math.Max(Defender.ActualProperty.BlockIncPercent - Attacker.ActualProperty.BlockDecPercent, 0 * 1.0f) / 10000.0f, 0.5f);
                // The defender's block-triggered passive skills fire only when the block roll
                // succeeds.
                Defender.TriggerPassiveSkill(EPassiveSkillTriggerType.TriggerTypeBeSkillBlock, Defender.ObjId, 1);
            }
            if (IsShenYu(Defender, Attacker))
            {
                // ShenYu reduction: the inner floor is 0.1 ten-thousandths, and the multiplier
                // never drops below 0.6.
                fResultValue *= Math.Max(1.0f - Math.Max(Defender.ActualProperty.ShenYuIncPercent - Attacker.ActualProperty.ShenYuMissPercent, 0.1f * 1.0f) / 10000.0f, 0.6f);
            }
            // Element multiplier from GetGoldPropertyDamageInc; it can be below 1 when the
            // attacker's element values trail the defender's.
            double GoldFixDamage = GetGoldPropertyDamageInc(Attacker, Defender);
            fResultValue *= GoldFixDamage;

            // Snapshot before the status bonuses, so each bonus below is computed from the same
            // value and the bonuses do not compound on each other.
            double dtmpResultValue = fResultValue;
            if (BitOperator.GetBitFlag(Defender.AbnormalState, (int)EAbnormalType.EABNORMAL_TYPE_BURN))
            {
                if (Defender.GetObjType() == ObjType.Type_Monster)
                {
                    // Burn on a monster defender passes 1 as the last argument of GetAddValue; any
                    // other defender passes 0.
                    fResultValue += Attacker.GetAddValue((int)EAbnormalType.EABNORMAL_TYPE_BURN, dtmpResultValue, 1);
                }
                else
                {
                    fResultValue += Attacker.GetAddValue((int)EAbnormalType.EABNORMAL_TYPE_BURN, dtmpResultValue, 0);
                }
            }
            if (BitOperator.GetBitFlag(Defender.AbnormalState, (int)EAbnormalType.EABNORMAL_TYPE_POISONING))
            {
                fResultValue += Attacker.GetAddValue((int)EAbnormalType.EABNORMAL_TYPE_POISONING, dtmpResultValue, 0);
            }
            if (BitOperator.GetBitFlag(Defender.AbnormalState, (int)EAbnormalType.EABNORMAL_TYPE_HUNLUAN))
            {
                fResultValue += Attacker.GetAddValue((int)EAbnormalType.EABNORMAL_TYPE_HUNLUAN, dtmpResultValue, 0);
            }

            ///添加在buff*伤害上的额外伤害
            DamageFix attackFixvalue = Attacker.Impact_GetDamageFixWhenAttack(Attacker, Defender);
            DamageFix defendFixvalue = Defender.Impact_GetDamageFixWhenDefend(Attacker, Defender);

            // Percent fixes combine multiplicatively: attacker side (impact plus
            // GetFixPercentWhenAttack for impactId) times defender side. Example: 1000 + 500 and
            // -2000 give 1.15 * 0.8 = 0.92.
            double add = (1 + (attackFixvalue.FixPercent + Attacker.GetFixPercentWhenAttack(impactId)) / DWAN) * (1 + defendFixvalue.FixPercent / DWAN);
            // Flat fix values are added after the percent multiply, so they are not scaled by it;
            // they are still scaled by the fluctuation that follows.
            fResultValue = fResultValue * add + attackFixvalue.FixValue + defendFixvalue.FixValue;

            // The HuiXin roll happens after all fixes, so HuiXin scaling in DamageFluctuate covers
            // the flat fix values too.
            bIsHuiXin = IsHuiXin(Attacker);
            fResultValue = DamageFluctuate(fResultValue, bIsHuiXin, Attacker);

            // The normal-attack passive fires only when the defender is the attacker's selected
            // target; the last argument is 2 for a plain hit and 3 for a HuiXin hit.
            if (!bIsHuiXin && Attacker.SelTargetId == Defender.ObjId)
            {
                Attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.TriggerTypeHitWithNormalAttack, Attacker.ObjId, 2);
            }
            else if (bIsHuiXin && Attacker.SelTargetId == Defender.ObjId)
            {
                Attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.TriggerTypeHitWithNormalAttack, Attacker.ObjId, 3);
            }

            // Scene scaling is skipped only when both sides are users; any fight involving a
            // non-user goes through the scene checks.
            if (Attacker.GetObjType() != ObjType.Type_User || Defender.GetObjType() != ObjType.Type_User)
            {
                if (Defender.GetSceneClassID() == 500)      //////////玄冥城约战
                {
                    fResultValue = CalculateXuanMingDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 501) //////////纯阳殿约战
                {
                    fResultValue = CalculateChunYangDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 502) //////////无极城约战
                {
                    fResultValue = CalculateWuJiDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() >= 1600 && Defender.GetSceneClassID() <= 1610) //////////战甲试炼
                {
                    fResultValue = CalculateZhanJiaDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 1701) //////////魂戒副本
                {
                    fResultValue = CalculateSoulRingDamage(fResultValue, Attacker, Defender);
                }
            }

            // The cast to long truncates any fractional damage toward zero.
            return (long)fResultValue;
        }
        /// <summary>
        /// ShenYu succeeds at the defender's ShenYuPercent minus the attacker's ShenYuHitPercent,
        /// on the 10000 scale.
        /// </summary>
        public bool IsShenYu(Obj_Character Defender, Obj_Character Attacker)
        {
            // The rate is clamped through Math.Max with 0 before the roll.
            int addPercent = Math.Max(CalculateRate(Defender.ActualProperty.ShenYuPercent, Attacker.ActualProperty.ShenYuHitPercent), 0);
            return IsTrigger(addPercent);
        }

        /// <summary>
        /// Generic rate: increase minus decrease, clamped to 0..10000. Example: 4500 against 5000
        /// gives 0.
        /// </summary>
        public int CalculateRate(double dInc, double dDec)
        {
            double dRate = Math.Min(Math.Max(dInc - dDec, 0) / DWAN, 1);
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        /// <summary>
        /// Multiplies six independent element factors, each (1 + bonus), where every bonus is
        /// scaled by the same god-level factor inc. Example: two elements at +0.02 and the rest at
        /// 0 give 1.0404.
        /// </summary>
        public double GetGoldPropertyDamageInc(Obj_Character vAttacker, Obj_Character vDefender)
        {
            // Computed once and passed to every element call, so the god-level modifiers scale all
            // positive element bonuses alike.
            double inc = CalculateGodDamageIncAndDec(vAttacker, vDefender);

            double addIce = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackIce, vDefender.ActualProperty.GoldDefenceIce, inc);
            double addFire = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackFire, vDefender.ActualProperty.GoldDefenceFire, inc);
            double addThunder = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackThunder, vDefender.ActualProperty.GoldDefenceThunder, inc);
            double addElectric = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackElectric, vDefender.ActualProperty.GoldDefenceElectric, inc);
            double addForst = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackForst, vDefender.ActualProperty.GoldDefenceForst, inc);
            double addSnow = GetGoldPropertyDamageInc(vAttacker, vDefender, vAttacker.ActualProperty.GoldAttackSnow, vDefender.ActualProperty.GoldDefenceSnow, inc);


            double realRate = (1 + addIce) * (1 + addFire) * (1 + addThunder) * (1 + addElectric) * (1 + addForst) * (1 + addSnow);

            return realRate;
        }

        /// <summary>
        /// Bonus fraction for one element pair. When attack is at least defence, every full 10000
        /// of the gap adds 1% times inc: 25000 against 3000 gives floor(2.2) = 2, so 0.02 * inc.
        /// When attack is lower, the result is 0 except for users hitting non-PVP monsters.
        /// </summary>
        public double GetGoldPropertyDamageInc(Obj_Character vAttacker, Obj_Character vDefender, int nGoldAttack, int nGoldDefence, double inc)
        {
            if (nGoldAttack < nGoldDefence)
            {
                Obj_Monster monster = vDefender as Obj_Monster;
                // The penalty only applies to user attackers against monsters whose IsPvpMonster
                // is false.
                if (vAttacker.GetObjType() == ObjType.Type_User && monster != null && monster.IsPvpMonster == false)
                {
                    /// 当不同属性命中怪物,需要进行属性修炼
                    Tab_ClientConfig tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20102);
                    // Needs both the config row and a positive defence; the defence check also
                    // keeps the division below away from zero.
                    if (tab != null && nGoldDefence > 0)
                    {
                        // The ratio is truncated to a tenth and raised to the power tab.Param /
                        // 10000. Example: 500 against 1000 with Param 10000 gives 0.5, so -0.9 *
                        // 0.5 = -0.45, scaled by NpcCheck / 10000 capped at 1; with NpcCheck 10000
                        // the element factor becomes 0.55.
                        return -0.9 * (1.0 - Math.Pow((int)(nGoldAttack / (double)nGoldDefence * 10.0) / 10.0, tab.Param / DWAN)) * Math.Min(1, vDefender.ActualProperty.NpcCheck / DWAN);
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }

            // Equal values land here and give floor(0) = 0, so no bonus.
            return Math.Floor((nGoldAttack - nGoldDefence) / DWAN) * 0.01 * inc;
        }

        /// <summary>
        /// Four attacker god increase and defender god reduction pairs, each giving a factor (1 +
        /// inc - dec) in ten-thousandths; the product is floored at 0.3.
        /// </summary>
        private double CalculateGodDamageIncAndDec(Obj_Character Attacker, Obj_Character Defender)
        {
            double fAttackInc = 1.0;
            fAttackInc *= 1.0f + (Attacker.ActualProperty.GodAttackDamIncPercnet1 / 10000.0f) - (Defender.ActualProperty.GodDefenceDamDelPercent1 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.GodAttackDamIncPercnet2 / 10000.0f) - (Defender.ActualProperty.GodDefenceDamDelPercent2 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.GodAttackDamIncPercnet3 / 10000.0f) - (Defender.ActualProperty.GodDefenceDamDelPercent3 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.GodAttackDamIncPercnet4 / 10000.0f) - (Defender.ActualProperty.GodDefenceDamDelPercent4 / 10000.0f);
            return Math.Max(0.3, fAttackInc);
        }

        /// <summary>
        /// Same structure as CalculateGodDamageIncAndDec with the four PVP pairs; only
        /// CalculateNormalDamage uses it, for user-versus-user hits.
        /// </summary>
        private double CalculatePVPDamIncAndDec(Obj_Character Attacker, Obj_Character Defender)
        {
            double fAttackInc = 1.0;
            fAttackInc *= 1.0f + (Attacker.ActualProperty.PVPDamIncPercent1 / 10000.0f) - (Defender.ActualProperty.PVPDamDelPercent1 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.PVPDamIncPercent2 / 10000.0f) - (Defender.ActualProperty.PVPDamDelPercent2 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.PVPDamIncPercent3 / 10000.0f) - (Defender.ActualProperty.PVPDamDelPercent3 / 10000.0f);
            fAttackInc *= 1.0f + (Attacker.ActualProperty.PVPDamIncPercent4 / 10000.0f) - (Defender.ActualProperty.PVPDamDelPercent4 / 10000.0f);
            return Math.Max(0.3, fAttackInc);
        }

        /// <summary>
        /// Normal damage: attack scaled by skill modifiers minus defence reduced by penetrate over
        /// tenacity, floored at 10% of attack (12% on a critical). Example: attack 10000, defence
        /// 5000, penetrate minus tenacity 2000 gives 10000 - 0.8 * 5000 = 6000.
        /// </summary>
        private double CalculateNormalDamage(Obj_Character Attacker, Obj_Character Defender, bool bCritical, long additionAttack)
        {
            long nAttack = additionAttack;
            int nDefence = Defender.ActualProperty.PMDefence;
            int nPenetrate = Attacker.ActualProperty.Penetrate;
            int nTenacity = Defender.ActualProperty.Tenacity;
            // Element attack is raised by the attacker's impact bonus in ten-thousandths before
            // the defender's element defence is subtracted.
            int nElemAttack = (int)(Attacker.ActualProperty.ElemAttack * (1.0f + Attacker.Impact_GetElemAttackAdd(Attacker, Defender) / 10000.0f));
            int nElemDefence = Defender.ActualProperty.ElemDefence;

            // The skill multiplier is floored at 0 and the penetration share is capped at 1, so
            // full penetration removes the defence term entirely.
            double fDamage = Math.Max(nAttack * Math.Max(0.0, 1.0 + (Attacker.ActualProperty.SkillDamageIncPercent - Defender.ActualProperty.SkillDamageDelPercent) / 10000.0f)
                - (1.0f - Math.Min(Math.Max(nPenetrate - nTenacity, 0) / 10000.0f, 1.0f)) * nDefence, (bCritical ? 0.12 : 0.1) * nAttack);

            int nDelDamageDecPercent = Attacker.Impact_GetDelDamageDecPercentAdd(Attacker, Defender);
            float fIncAndDec = CalculateDamageIncAndDec(Attacker, Defender, nDelDamageDecPercent);
            // The combined increase and reduction multiplier is capped at 10 here and in
            // CalculatePenetrationDamage.
            fIncAndDec = Math.Min(10.0f, fIncAndDec);

            // Element damage is the attack over defence gap, reduced by ElemDamDelPercent; both
            // the reduction factor and the result are floored at 0.
            float fElemDamage = Math.Max((nElemAttack - nElemDefence) * Math.Max(0.0f, 1.0f - Defender.ActualProperty.ElemDamDelPercent / 10000.0f), 0.0f);
            // Flat DamageInc minus DamageDec is added before the multipliers, so it is scaled by
            // the inc/dec factor and AttackSpeed; AttackSpeed 10000 leaves damage unchanged.
            fDamage = (fDamage + fElemDamage + (Attacker.ActualProperty.DamageInc - Defender.ActualProperty.DamageDec)) * fIncAndDec * (Attacker.ActualProperty.AttackSpeed / 10000.0f);

            if (bCritical)
            {
                int nCritDamInc = Attacker.ActualProperty.CritDamInc;
                int nCritDamDec = Defender.ActualProperty.CritDamDec;
                // Critical multiplier is 1.2 plus the positive part of CritDamInc minus
                // CritDamDec. Example: 5000 against 2000 gives 1.5.
                double dCritical = CRITICAL_BASE + Math.Max((nCritDamInc - nCritDamDec) / 10000.0f, 0.0f);
                if (Attacker.ActualProperty.CriticalDamMax > 0)
                {
                    // A positive CriticalDamMax caps the multiplier, and a cap below 12000 lowers
                    // it under the 1.2 base.
                    dCritical = Math.Min(dCritical, Attacker.ActualProperty.CriticalDamMax / 10000.0f);
                }
                fDamage *= dCritical;
            }

            // ShenJi can stack on top of a critical; it only triggers against users, as IsShenJi
            // checks.
            if (IsShenJi(Attacker, Defender))
            {
                int nShenJiDamInc = Attacker.ActualProperty.ShenJiDamIncPercent;
                int nShenJiDamDel = Defender.ActualProperty.ShenJiDamDelPercent;
                double dShenJi = CRITICAL_BASE + Math.Max((nShenJiDamInc - nShenJiDamDel) / 10000.0f, 0.0f);
                fDamage *= dShenJi;
            }

            if (Attacker.GetObjType() == ObjType.Type_User && Defender.GetObjType() == ObjType.Type_User)
            {
                // The multiplier is floored at 0 by the -1 limit, so PVP reductions can remove
                // damage but never make it negative; the PVP pair product follows as a second
                // factor.
                fDamage *= 1.0f + Math.Max(Attacker.ActualProperty.PVPDamageIncPercent / 10000.0f - Defender.ActualProperty.PVPDamageDecPercent / 10000.0f, -1.0f);
                double dPVPIncAndDec = CalculatePVPDamIncAndDec(Attacker, Defender);
                fDamage = fDamage * dPVPIncAndDec;
            }

            if (Attacker.GetObjType() == ObjType.Type_User && Defender.GetObjType() == ObjType.Type_Monster)
            {
                Obj_Monster monster = Defender as Obj_Monster;
                // Boss, Elite and WorldBoss defenders use the second ShenTong pair and every other
                // NPC type uses the first; both terms read the same property name from attacker
                // and defender.
                if (monster.GetNpcType() == NPCType.Boss || monster.GetNpcType() == NPCType.Elite || monster.GetNpcType() == NPCType.WorldBoss)
                {
                    fDamage *= 1.0 + Math.Max(Attacker.ActualProperty.ShenTongPVEDamageIncPercent2 / DWAN - Defender.ActualProperty.ShenTongPVEDamageIncPercent2 / DWAN, -1.0);
                }
                else
                {
                    fDamage *= 1.0 + Math.Max(Attacker.ActualProperty.ShenTongPVEDamageIncPercent1 / DWAN - Defender.ActualProperty.ShenTongPVEDamageIncPercent1 / DWAN, -1.0);
                }
            }
            return fDamage;
        }

        /// <summary>
        /// ShenJi only rolls against user defenders whose YuanShenLevel is above 0; any other
        /// defender returns false without a roll.
        /// </summary>
        public bool IsShenJi(Obj_Character Attacker, Obj_Character Defencer)
        {
            Obj_User user = Defencer as Obj_User;
            if (user == null)
            {
                return false;
            }
            if (user.YuanShenLevel <= 0)
            {
                return false;
            }
            int nShenJiDel = Defencer.ActualProperty.ShenJiDelPercent;
            // The rate comes from CalculateRate, already clamped to 0..10000.
            int nRate = CalculateRate(Attacker.ActualProperty.ShenJiPercent, nShenJiDel);
            nRate = Math.Min(IWAN, nRate);
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Penetration damage takes no defence, tenacity or element defence into account, and adds
        /// no DamageDec; the multipliers and critical handling otherwise follow
        /// CalculateNormalDamage.
        /// </summary>
        private double CalculatePenetrationDamage(Obj_Character Attacker, Obj_Character Defender, bool bCritical, long additionAttack)
        {
            long nAttack = additionAttack;
            int nElemAttack = (int)(Attacker.ActualProperty.ElemAttack * (1.0f + Attacker.Impact_GetElemAttackAdd(Attacker, Defender) / 10000.0f));
            double fDamage = Math.Max((double)nAttack, (bCritical ? 0.12 : 0.1) * nAttack);

            int nDelDamageDecPercent = Attacker.Impact_GetDelDamageDecPercentAdd(Attacker, Defender);
            float fIncAndDec = CalculateDamageIncAndDec(Attacker, Defender, nDelDamageDecPercent);
            fIncAndDec = Math.Min(10.0f, fIncAndDec);

            // Element attack is floored at 0 and added in full, with no defender element value
            // subtracted.
            fDamage = (fDamage + Math.Max(nElemAttack, 0) + Attacker.ActualProperty.DamageInc) * fIncAndDec * (Attacker.ActualProperty.AttackSpeed / 10000.0f);

            if (bCritical)
            {
                int nCritDamInc = Attacker.ActualProperty.CritDamInc;
                int nCritDamDec = Defender.ActualProperty.CritDamDec;
                double dCritical = CRITICAL_BASE + Math.Max((nCritDamInc - nCritDamDec) / 10000.0f, 0.0f);
                if (Attacker.ActualProperty.CriticalDamMax > 0)
                {
                    dCritical = Math.Min(dCritical, Attacker.ActualProperty.CriticalDamMax / 10000.0f);
                }
                fDamage *= dCritical;
            }

            if (Attacker.GetObjType() == ObjType.Type_User && Defender.GetObjType() == ObjType.Type_User)
            {
                // Uses the single PVP percent pair only; the four-pair product from
                // CalculatePVPDamIncAndDec is not applied on this path.
                fDamage *= 1.0 + Math.Max(Attacker.ActualProperty.PVPDamageIncPercent / DWAN - Defender.ActualProperty.PVPDamageDecPercent / DWAN, -1.0);
            }

            if (Attacker.GetObjType() == ObjType.Type_User && Defender.GetObjType() == ObjType.Type_Monster)
            {
                Obj_Monster monster = Defender as Obj_Monster;
                if (monster.GetNpcType() == NPCType.Boss || monster.GetNpcType() == NPCType.Elite || monster.GetNpcType() == NPCType.WorldBoss)
                {
                    fDamage *= 1.0 + Math.Max(Attacker.ActualProperty.PVPDamageIncPercent / DWAN - Defender.ActualProperty.PVPDamageDecPercent / DWAN, -1.0);
                }
                else
                {
                    fDamage *= 1.0 + Math.Max(Attacker.ActualProperty.PVPDamageIncPercent / DWAN - Defender.ActualProperty.PVPDamageDecPercent / DWAN, -1.0);
                }
            }
            return fDamage;
        }

        /// <summary>
        /// Scales reflected damage by the target's uncapped product of damage reductions, then by
        /// its PVP reduction if it is a user, then by its defensive impact fix.
        /// </summary>
        public long CalculateReboundDamage(long lDamage, Obj_Character vMe, Obj_Character vTarget)
        {
            float fDamageDec = CalculateDamageDec(vTarget);
            double dDamage = lDamage * fDamageDec;
            if (vTarget.GetObjType() == ObjType.Type_User)
            {
                // Only the target's PVPDamageDecPercent is used, as a reduction with the
                // multiplier floored at 0.
                dDamage *= 1.0 + Math.Max(-vTarget.ActualProperty.PVPDamageDecPercent / DWAN, -1.0);
            }
            DamageFix defendFixvalue = vTarget.Impact_GetDamageFixWhenDefend(vMe, vTarget);
            double add = 1.0 + defendFixvalue.FixPercent / DWAN;
            // The flat fix value is added after the percent multiply, as in CalculateDamage.
            dDamage = dDamage * add + defendFixvalue.FixValue;
            return (long)dDamage;
        }

        /// <summary>
        /// Scene scaling by XuanMing values: when attack is below defence the result is a flat 1
        /// whatever the incoming damage; otherwise damage times attack over defence, both floored
        /// at 1, capped at 5. Example: 3000 against 1000 gives 3x.
        /// </summary>
        private double CalculateXuanMingDamage(double damage, Obj_Character vAttacker, Obj_Character vDefender)
        {
            int nAttack = vAttacker.ActualProperty.XuanMingAttack;
            int nDefence = vDefender.ActualProperty.XuanMingDefence;
            if (nAttack < nDefence)
            {
                return 1;
            }
            return damage * Math.Min(Math.Max((double)nAttack, 1) / Math.Max((double)nDefence, 1), 5);
        }

        /// <summary>
        /// Same rule as CalculateXuanMingDamage using the ChunYang attack and defence values.
        /// </summary>
        private double CalculateChunYangDamage(double damage, Obj_Character vAttacker, Obj_Character vDefender)
        {
            int nAttack = vAttacker.ActualProperty.ChunYangAttack;
            int nDefence = vDefender.ActualProperty.ChunYangDefence;
            if (nAttack < nDefence)
            {
                return 1;
            }
            return damage * Math.Min(Math.Max((double)nAttack, 1) / Math.Max((double)nDefence, 1), 5);
        }

        /// <summary>
        /// Same rule as CalculateXuanMingDamage using the WuJi attack and defence values.
        /// </summary>
        private double CalculateWuJiDamage(double damage, Obj_Character vAttacker, Obj_Character vDefender)
        {
            int nAttack = vAttacker.ActualProperty.WuJiAttack;
            int nDefence = vDefender.ActualProperty.WuJiDefence;
            if (nAttack < nDefence)
            {
                return 1;
            }
            return damage * Math.Min(Math.Max((double)nAttack, 1) / Math.Max((double)nDefence, 1), 5);
        }

        /// <summary>
        /// Returns the attacker's increase multiplier times the defender's remaining share after
        /// reductions, floored at 0. Callers cap the result at 10.
        /// </summary>
        private float CalculateDamageIncAndDec(Obj_Character Attacker, Obj_Character Defender, int nDelDamageDecPercent)
        {
            float fAttackInc = 1.0f;
            // Each attacker increase field multiplies in as (1 + value / 10000), so two +10%
            // fields give 1.21, not 1.2.
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent1 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent2 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent3 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent4 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent5 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent6 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent7 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent8 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent9 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent10 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent11 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent12 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent13 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent14 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent15 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent16 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent17 / 10000.0f;
            fAttackInc *= 1.0f + Attacker.ActualProperty.DamageIncPercent18 / 10000.0f;

            // Only user-versus-user fights add the three star bonuses; each gives 1% for every
            // 10000 that attack exceeds defence. Example: a gap of 50000 gives a factor of 1.05.
            if (Attacker.GetObjType() == ObjType.Type_User && Defender.GetObjType() == ObjType.Type_User)
            {
                float fXingInc = 1.0f;
                fXingInc *= 1.0f + Math.Max((Attacker.ActualProperty.XingHuoAttack - Defender.ActualProperty.XingHuoDefense) / 10000.0f, 0.0f) * 0.01f;
                fXingInc *= 1.0f + Math.Max((Attacker.ActualProperty.XingHuiAttack - Defender.ActualProperty.XingHuiDefense) / 10000.0f, 0.0f) * 0.01f;
                fXingInc *= 1.0f + Math.Max((Attacker.ActualProperty.XingHunAttack - Defender.ActualProperty.XingHunDefense) / 10000.0f, 0.0f) * 0.01f;
                // The star product minus 1 is added, not multiplied, so +0.05 raises an increase
                // of 1.21 to 1.26.
                fAttackInc += Math.Max(0.0f, fXingInc - 1.0f);
            }

            if (Attacker.ActualProperty.DamageIncMax > 0)
            {
                // A positive DamageIncMax caps the whole increase, star bonus included.
                fAttackInc = Math.Min(fAttackInc, 1.0f + Attacker.ActualProperty.DamageIncMax / 10000.0f);
            }

            // Each single reduction field is capped at 70%, so no one field can remove more than
            // that share.
            float fDecMax = 0.7f;
            float fDefenceDec = 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent1 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent2 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent3 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent4 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent5 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent6 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent7 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent8 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent9 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent10 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent11 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent12 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent13 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent14 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent15 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent16 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent17 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent18 / 10000.0f, fDecMax);
            fDefenceDec *= 1.0f - Math.Min(Defender.ActualProperty.PMDamageDecPercent19 / 10000.0f, fDecMax);
            // The impact-derived value from the caller is applied as one more reduction field with
            // the same 70% cap.
            fDefenceDec *= 1.0f - Math.Min(fDecMax, nDelDamageDecPercent / 10000.0f);
            // Converts the remaining share into a total reduction capped at 90%. Example: two 50%
            // reductions leave 0.25, so the reduction is 0.75.
            fDefenceDec = Math.Min(1.0f - fDefenceDec, 0.9f);

            if (Defender.ActualProperty.DamageDelMax > 0)
            {
                // A positive DamageDelMax caps the total reduction further.
                fDefenceDec = Math.Min(fDefenceDec, Defender.ActualProperty.DamageDelMax / 10000.0f);
            }
            return Math.Max(0.0f, fAttackInc * (1.0f - fDefenceDec));
        }

        /// <summary>
        /// Remaining damage share after the defender's reduction fields, with no per-field cap and
        /// only a final floor at 0; used by CalculateReboundDamage.
        /// </summary>
        private float CalculateDamageDec(Obj_Character Defender)
        {
            float fDefenceDec = 1.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent1 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent2 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent3 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent4 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent5 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent6 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent7 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent8 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent9 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent10 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent11 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent12 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent13 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent14 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent15 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent16 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent17 / 10000.0f;
            fDefenceDec *= 1.0f - Defender.ActualProperty.PMDamageDecPercent18 / 10000.0f;
            return Math.Max(0.0f, fDefenceDec);
        }

        /// <summary>
        /// Star soul damage: StarSoulAttack with the skill's percent and flat additions, defence
        /// subtracted, random fluctuation without HuiXin, then the same scene scaling as
        /// CalculateDamage. Returns 0 when either character is null.
        /// </summary>
        public long CalculateStarSoulDamage(Obj_Character Attacker, Obj_Character Defender, int extraAttackPercent, int extraAttackAbs)
        {
            if (Attacker == null || Defender == null)
            {
                return 0;
            }

            int nAddAttack = 0;
            double fResultValue = 0;

            nAddAttack = Attacker.ActualProperty.StarSoulAttack;
            // The result is cast to int, unlike the long attack value in CalculateDamage.
            nAddAttack = (int)Math.Max(((double)nAddAttack / 100.0 * extraAttackPercent + extraAttackAbs), 0);

            fResultValue = CalculateStarSoulDamage(Attacker, Defender, nAddAttack);
            fResultValue = DamageFluctuate(fResultValue, false, Attacker);

            if (Attacker.GetObjType() != ObjType.Type_User || Defender.GetObjType() != ObjType.Type_User)
            {
                if (Defender.GetSceneClassID() == 500)      //////////玄冥城约战
                {
                    fResultValue = CalculateXuanMingDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 501) //////////纯阳殿约战
                {
                    fResultValue = CalculateChunYangDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 502) //////////无极城约战
                {
                    fResultValue = CalculateWuJiDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() >= 1600 && Defender.GetSceneClassID() <= 1610) //////////战甲试炼
                {
                    fResultValue = CalculateZhanJiaDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 1701) //////////魂戒副本
                {
                    fResultValue = CalculateSoulRingDamage(fResultValue, Attacker, Defender);
                }

                // In scenes accepted by WorldServerTool.IsInShenMoJiangYuScene, star soul damage
                // is set to 0; the check runs only when the pair is not two users.
                if (WorldServerTool.IsInShenMoJiangYuScene(Defender.GetSceneClassID()))
                {
                    fResultValue = 0;
                }
            }
            return (long)fResultValue;
        }

        /// <summary>
        /// War pet damage: no defence or reduction is applied, only percent scaling, a critical
        /// roll, a bonus share, AttackSpeed, fluctuation and scene scaling. bIscritical is false
        /// before the null check, so it is false when either character is null.
        /// </summary>
        public long CalculateWarPetDamage(Obj_Character Attacker, Obj_Character Defender, int extraAttackPercent, int extraAttackAbs, out bool bIscritical)
        {
            bIscritical = false;
            if (Attacker == null || Defender == null)
            {
                return 0;
            }

            int nWarPetAttack = Attacker.ActualProperty.WarPetAttack;
            int nCriticalPer;
            float fAttackPer;
            // Extra critical rate and attack share come from the attacker; both are out values and
            // must be set before use below.
            Attacker.WarPetCriticalPerAndAttack(out nCriticalPer, out fAttackPer);

            // Percent part of war pet attack, floored at 0. Example: WarPetAttack 1000 and
            // extraAttackPercent 200 give 2000.
            double fResultValue = Math.Max(nWarPetAttack / 100.0 * extraAttackPercent, 0);
            bIscritical = IsTrigger(Attacker.ActualProperty.WarPetCritical + nCriticalPer);
            if (bIscritical)
            {
                // A critical doubles only the percent part; the bonus share and the flat value
                // added next are not doubled.
                fResultValue *= 2;
            }
            // Adds the fAttackPer share and the flat amount. Continuing the example with
            // fAttackPer 0.1: 4000 on a critical plus 200, plus extraAttackAbs.
            fResultValue += Math.Max(nWarPetAttack * fAttackPer / 100.0 * extraAttackPercent, 0) + extraAttackAbs;
            fResultValue *= Attacker.ActualProperty.AttackSpeed / 10000.0f;
            fResultValue = DamageFluctuate(fResultValue, false, Attacker);

            if (Attacker.GetObjType() != ObjType.Type_User || Defender.GetObjType() != ObjType.Type_User)
            {
                if (Defender.GetSceneClassID() == 500)      //////////玄冥城约战
                {
                    fResultValue = CalculateXuanMingDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 501) //////////纯阳殿约战
                {
                    fResultValue = CalculateChunYangDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 502) //////////无极城约战
                {
                    fResultValue = CalculateWuJiDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() >= 1600 && Defender.GetSceneClassID() <= 1610) //////////战甲试炼
                {
                    fResultValue = CalculateZhanJiaDamage(fResultValue, Attacker, Defender);
                }
                else if (Defender.GetSceneClassID() == 1701) //////////魂戒副本
                {
                    fResultValue = CalculateSoulRingDamage(fResultValue, Attacker, Defender);
                }
            }
            return (long)fResultValue;
        }

        /// <summary>
        /// Star soul base: attack minus physical defence, floored at 10% of attack, then scaled by
        /// AttackSpeed over 10000.
        /// </summary>
        private double CalculateStarSoulDamage(Obj_Character Attacker, Obj_Character Defender, int additionAttack)
        {
            int nAttack = additionAttack;
            int nDefence = Defender.ActualProperty.PMDefence;
            double fDamage = Math.Max((double)(nAttack - nDefence), 0.1 * nAttack);
            fDamage *= Attacker.ActualProperty.AttackSpeed / 10000.0f;
            return fDamage;
        }

        /// <summary>
        /// On HuiXin, damage is scaled by the attacker's HXDamageIncPercent minus
        /// HuiXinDamageDecPercent, capped at 10000, times 1.02, so the factor never exceeds 1.02.
        /// Otherwise it is scaled by a random integer percentage drawn from RandomHelper.Range(98,
        /// 103).
        /// </summary>
        private double DamageFluctuate(double damage, bool bIsHuiXin, Obj_Character vAttacker)
        {
            double fResultValue = 0;
            if (bIsHuiXin)
            {
                // A HuiXin percent of 5000 gives damage * 0.5 * 1.02 = 0.51 times the input.
                double dHuiXinPercent = Math.Min(DWAN, (double)(vAttacker.ActualProperty.HXDamageIncPercent - vAttacker.ActualProperty.HuiXinDamageDecPercent));
                fResultValue = damage * dHuiXinPercent / DWAN * 1.02;
            }
            else
            {
                fResultValue = damage * RandomHelper.Instance.Range(98, 103) / 100.0;
            }
            return fResultValue;
        }

        /// <summary>
        /// Clamps an attack recover rate to 0..10000 before the roll.
        /// </summary>
        public int CalculateAttackRecoverRate(double AttackRecover)
        {
            double dRate = Math.Min(Math.Max(AttackRecover / DWAN, 0), 1);
            int nRate = (int)(dRate * DWAN);
            return nRate;
        }

        public bool IsAttackRecoverHp(Obj_Character Attacker)
        {
            int nRate = CalculateAttackRecoverRate(Attacker.ActualProperty.AttackRecoverHpRate);
            return IsTrigger(nRate);
        }

        /// <summary>
        /// Scene scaling by ShenWangZhanJia values: below defence the result is a flat 1; otherwise
        /// the multiplier is (ratio - 1) * 2 + 1 capped at 3. Example: a ratio of 1.5 gives 2x, and
        /// any ratio of 2 or more gives 3x.
        /// </summary>
        private double CalculateZhanJiaDamage(double damage, Obj_Character vAttacker, Obj_Character vDefender)
        {
            int nAttack = vAttacker.ActualProperty.ShenWangZhanJiaAttack;
            int nDefence = vDefender.ActualProperty.ShenWangZhanJiaDefense;
            if (nAttack < nDefence)
            {
                return 1;
            }
            return damage * Math.Min((Math.Max((double)nAttack, 1) / Math.Max((double)nDefence, 1) - 1) * 2 + 1, 3);
        }

        /// <summary>
        /// Same rule as CalculateZhanJiaDamage, comparing the attacker's SoulRingAttack with the
        /// defender's SoulRingDamInc.
        /// </summary>
        private double CalculateSoulRingDamage(double damage, Obj_Character vAttacker, Obj_Character vDefender)
        {
            int nAttack = vAttacker.ActualProperty.SoulRingAttack;
            int nDefence = vDefender.ActualProperty.SoulRingDamInc;
            if (nAttack < nDefence)
            {
                return 1;
            }
            return damage * Math.Min((Math.Max((double)nAttack, 1) / Math.Max((double)nDefence, 1) - 1) * 2 + 1, 3);
        }

        /// <summary>
        /// Ex damage pipeline: base damage, fluctuation, combat effect, flat addition, shared
        /// enhancement, PVP enhancement between users, then a percentage of the defender's HpMax.
        /// Returns 0 when either character is null.
        /// </summary>
        public long CalculateExDamage(Obj_Character attacker, Obj_Character defender, int skillDamageFactor)
        {
            if (attacker == null || defender == null)
            {
                return 0;
            }

            ObjProperty attackerProp = attacker.ActualProperty;
            ObjProperty defenderProp = defender.ActualProperty;

            /// 基础伤害
            double dBasicDamage = GetExDamageBasic(attackerProp, defenderProp, Math.Max(0, skillDamageFactor*100));
            
            /// 伤害浮动
            dBasicDamage *= GetExDamageFluctuation();

            ///(暴击 + 会心 + 破挡) 伤害系数        
            dBasicDamage *= GetExCombatEffect(attackerProp, defenderProp);

            /// 破防攻击(处理先后顺序无定论,基本确定不应该计算伤害加深减免等)
            dBasicDamage += GetExAdditionalDamage(attackerProp, defenderProp);
            

            /// 伤害加深减免系数
            dBasicDamage *= GetExCommonEnhanceDamgePercent(attackerProp,defenderProp);

            /// PVP伤害系数
            if (attacker is Obj_User && defender is Obj_User)
            {
                // Both characters must be Obj_User for the PVP enhancement to apply.
                dBasicDamage *= GetExPvpEnhanceDamagePercent(attackerProp, defenderProp);
            }

            /// 破防攻击(处理先后顺序无定论,基本确定不应该计算伤害加深减免等)
            dBasicDamage += GetExPercentageDamage(attackerProp, defenderProp);
            // The HpMax share is added after every multiplier, so no enhancement or fluctuation
            // scales it.
            return (long)dBasicDamage;
        }

        /// <summary>
        /// Ex hit rate is the hit panel minus the miss panel divided by 100000 with integer
        /// division, plus the absolute hit and miss percents, clamped to 5000..10000, so at least a
        /// 5000 rate reaches the roll.
        /// </summary>
        public bool IsExHit(Obj_Character attacker, Obj_Character defender)
        {
            int attackerHit = Math.Max(0, GetExHitPanel(attacker.ActualProperty));
            int defenderMiss = Math.Max(0, GetExMissPanel(defender.ActualProperty));
            // Example: hit panel 1200000 against miss panel 200000 gives 10, before the absolute
            // percents are added.
            int hitRate = (attackerHit - defenderMiss) / 100000 + attacker.ActualProperty.ExAbsoluteHitPercent - defender.ActualProperty.ExAbsoluteMissPercent;
            return IsTrigger(Math.Max(5000,Math.Min(IWAN, hitRate)));
        }

        /// <summary>
        /// Critical rate is ExCritical minus ExDeCritical, capped at 10000.
        /// </summary>
        private int GetExCriticalProbability(ObjProperty attackerProp, ObjProperty defenderProp)
        {
            int cirticalRate = Math.Min(IWAN, attackerProp.ExCritical - defenderProp.ExDeCritical);
            return Math.Max(500, cirticalRate); /// 暴击下限为5%
        }

        /// <summary>
        /// HuiXin rate is ExHuiXinHitRate minus ExHuiXinHitDecRate, clamped to 0..10000.
        /// </summary>
        private int GetExHuiXinProbability(ObjProperty attackerProp, ObjProperty defenderProp)
        {
            int huixinRate = Math.Min(IWAN, attackerProp.ExHuiXinHitRate - defenderProp.ExHuiXinHitDecRate);
            return Math.Max(0,huixinRate);
        }

        /// <summary>
        /// Break-block rate starts from 10000, adds penetration and subtracts the defender's block
        /// percent, capped by config row 1101 and floored at 0.
        /// </summary>
        private int GetBreakExBlockProbability(ObjProperty attackerProp, ObjProperty defenderProp)
        {
            int ExBlockMax = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1101).Param;
            int breakBlockRate = Math.Min(ExBlockMax, IWAN + attackerProp.ExPenetrationPercent - defenderProp.ExBlockPercent);
            return Math.Max(0, breakBlockRate);
        }

        /// <summary>
        /// Ignore-defence rate starts from 10000 plus the attacker's ignore minus the defender's
        /// anti value, capped by config row 1102 and floored at 0 before the roll; when the two
        /// values cancel, the config cap alone sets the rate.
        /// </summary>
        private bool IsExIgnore(ObjProperty attackerProp, ObjProperty defenderProp)
        {
            int ignoreMax = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1102).Param;
            int ignoreRate = Math.Min(ignoreMax, IWAN + attackerProp.ExIgnoreDefPercent - defenderProp.ExIgnoreDefAntiPercent);
            ignoreRate = Math.Max(0, ignoreRate);
            return IsTrigger(ignoreRate);
        }

        /// <summary>
        /// Max HP scaled by its percent on the 10000 scale. Example: 50000 with 2000 gives 60000.
        /// </summary>
        public long GetExAttrMaxHp(ObjProperty property)
        {
            return (property.ExHpMax * (IWAN + property.ExHpMaxPercent)) / 10000;
        }

        public int GetExAttackPanel(ObjProperty property)
        {
            // Multiplies in long before dividing, so the product does not overflow int. Example:
            // 2000 with 2500 gives 2000 * 12500 / 10000 = 2500.
            long attackPanel = (long)property.ExPMAttack * (IWAN + property.ExPMAttackPercent) / 10000;
            return (int)attackPanel;
        }

        public int GetExDefencePanel(ObjProperty property)
        {
            long defencePanel = (long)property.ExPMDefence * (IWAN + property.ExPMDefencePercent) / 10000;
            return (int)defencePanel;
        }

        public int GetExHitPanel(ObjProperty property)
        {
            long hitPanel = (long)property.ExHit * (IWAN + property.ExHitIncPercent) / 10000;
            return (int)hitPanel;
        }

        public int GetExMissPanel(ObjProperty property)
        {
            long missPanel = (property.ExMiss * (IWAN + property.ExMissIncPercent)) / IWAN;
            return (int)missPanel;
        }

        private int GetExAttackFinal(ObjProperty property)
        {
            // Final attack equals the attack panel.
            return GetExAttackPanel(property);
        }

        /// <summary>
        /// Returns 0 when the ignore roll succeeds; otherwise the defence panel scaled by 10000
        /// plus the defender's anti value minus the attacker's decrease, clamped to 0..10000.
        /// Example: panel 4000, decrease 3000, anti 1000 give 3200.
        /// </summary>
        private int GetExDefenceFinal(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            if (IsExIgnore(attackerProp, defenderProp))
            {
                 return 0;
            }
            int defencePanel = Math.Max(0,GetExDefencePanel(defenderProp));
            int defenceRate = IWAN + defenderProp.ExDefenceDecAntiPercent - attackerProp.ExDefenceDecPercent;
            defenceRate = Math.Max(0, defenceRate);
            defenceRate = Math.Min(defenceRate, IWAN);
            long defenceFinal = (long)defencePanel * defenceRate / IWAN;
            return (int)defenceFinal;
            
        }

        /// <summary>
        /// Skill damage percent from four config rows: skill modifiers, a base factor from
        /// skillFactor, clamping between minimum and maximum multiples of that base, then a final
        /// scale from row 1106 over 10000.
        /// </summary>
        private double GetSkillDamagePercent(ObjProperty attackerProp, ObjProperty defenderProp, int skillFactor)
        {
            int exSkillFactorParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1103).Param;
            int factorBasicMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1104).Param;
            int factorMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1105).Param;
            int factorMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1106).Param;

            double factorPlus = attackerProp.ExSkillDamageIncPercent - defenderProp.ExSkillDamageDelPercent;
            // At or above the threshold in config row 1103, the skill modifier difference grows in
            // proportion to skillFactor over that threshold.
            if (skillFactor >= exSkillFactorParam)
            {
                factorPlus *= (double)skillFactor / exSkillFactorParam;
            }

            double factorBasic = (double)skillFactor / DWAN;

            double factor;
            // The tie case goes down this branch with a difference of 0, so factor is exactly
            // 10000.
            if (attackerProp.ExSkillIncPercent >= defenderProp.ExSkillDecPercent)
            {
                double incPercentValue = (attackerProp.ExSkillIncPercent - defenderProp.ExSkillDecPercent) * 1.0;
                factor = DWAN + incPercentValue / (incPercentValue + DWAN);
            }
            else
            {
                double decPercentValue = -1.0 * (attackerProp.ExSkillIncPercent - defenderProp.ExSkillDecPercent);
                // The lower branch subtracts a diminishing fraction of the difference from 10000,
                // with at most 3300 removed.
                factor = DWAN - Math.Min(decPercentValue / (2 * decPercentValue + DWAN), 3300.0);
            }

            double skillDamageFactor = factorPlus + factorBasic * factor;
            // Clamping uses multiples of factorBasic from config rows 1105 and 1104, so the limits
            // grow with skillFactor.
            double skillDamageFactorFinal = Math.Max(factorMinParam * factorBasic, skillDamageFactor);
            skillDamageFactorFinal = Math.Min(factorBasicMaxParam * factorBasic, skillDamageFactorFinal);
            skillDamageFactorFinal *= factorMaxParam / DWAN;
            return skillDamageFactorFinal;
        }

        /// <summary>
        /// Final attack minus final defence, floored at 5% of attack, scaled by the skill percent
        /// over 10000.
        /// </summary>
        private double GetExDamageBasic(ObjProperty attackerProp,ObjProperty defenderProp,int skillFactor)
        {
            // base = (nAttackerAttack - nDefenserDefence) * nSkillFacotr
            double attackFinal = GetExAttackFinal(attackerProp);
            double defenceFinal = GetExDefenceFinal(attackerProp,defenderProp);
            double baseDamage = Math.Max(attackFinal-defenceFinal,0.05* attackFinal) * GetSkillDamagePercent(attackerProp,defenderProp,skillFactor)/ DWAN;
            return baseDamage;
        }

        private double GetExDamageFluctuation()
        {
            // Next(1000) picks the variation; a draw of 0 gives 0.95 and a draw of 999 gives
            // 1.0499.
            int fluctation = Helper.Random.Next(1000);
            double fluctationPercent = (fluctation + 9500.0) / DWAN ;
            return fluctationPercent;
        }

        /// <summary>
        /// Critical damage percent: base from config row 1107 plus ExCritDamInc minus ExCritDamDec,
        /// clamped between rows 1109 and 1108.
        /// </summary>
        public int GetExCriticalPercent(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            int exCriticalParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1107).Param;
            int exCriticalMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1108).Param;
            int exCriticalMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1109).Param;
            int criticalPercent = exCriticalParam + attackerProp.ExCritDamInc - defenderProp.ExCritDamDec;
            criticalPercent = Math.Min(exCriticalMaxParam, criticalPercent);
            return Math.Max(exCriticalMinParam, criticalPercent);
        }

        /// <summary>
        /// HuiXin damage percent: base from config row 1110 plus the attacker's increase minus the
        /// defender's reduction, clamped between rows 1112 and 1111.
        /// </summary>
        public int GetExHuiXinPercent(ObjProperty attackerPorp,ObjProperty defenderProp)
        {
            int exHuiXinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1110).Param;
            int exHuiXinMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1111).Param;
            int exHuiXinMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1112).Param;
            int huiXinPercent = exHuiXinParam + attackerPorp.ExHXDamageIncPercent - defenderProp.ExHuiXinDamageDecPrecent;
            return Math.Max(exHuiXinMinParam, Math.Min(exHuiXinMaxParam, huiXinPercent));
        }

        /// <summary>
        /// Block percent is the defender's ExBlockIncPercent minus the attacker's
        /// ExBlockDecPercent, clamped between config rows 1114 and 1113.
        /// </summary>
        public int GetExBlockPercent(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            int exBlockMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1113).Param;
            int exBlockMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1114).Param;
            int blockPercent = defenderProp.ExBlockIncPercent - attackerProp.ExBlockDecPercent;
            return Math.Min(exBlockMaxParam,Math.Max(exBlockMinParam,blockPercent));
        }

        /// <summary>
        /// Picks one of four outcomes by weight and returns its damage multiplier: critical or
        /// HuiXin percent for those outcomes, 10000 minus block percent for an ordinary hit, and
        /// 10000 for break-block, each divided by 10000.
        /// </summary>
        private double GetExCombatEffect(ObjProperty attackerProp,ObjProperty defenderProp)
        {

            int ExOrdinaryCheffParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1115).Param;/// 普通效果的比例也不能小于这个值
            int criticalRate = GetExCriticalProbability(attackerProp, defenderProp);
            int huixinRate = GetExHuiXinProbability(attackerProp, defenderProp);
            int breakBlockRate = GetBreakExBlockProbability(attackerProp, defenderProp);
            int ordinaryRate = criticalRate + huixinRate + breakBlockRate;
            // The ordinary weight is 10000 minus the three rates, never below config row 1115.
            int modifyOrdinaryRate = Math.Max(ExOrdinaryCheffParam, (IWAN - ordinaryRate));
            List <WeightItem<int>> exList = new List<WeightItem<int>>();
            // While the three rates leave room for the minimum ordinary weight, raw weights are
            // used. Example: 2000, 1000, 3000 with a minimum of 1000 give an ordinary weight of
            // 4000.
            if (ordinaryRate < IWAN - ExOrdinaryCheffParam)
            {
                exList.Add(new WeightItem<int>(modifyOrdinaryRate, (int)ECombatEffectEx.ECE_Orinary));
                exList.Add(new WeightItem<int>(criticalRate, (int)ECombatEffectEx.ECE_Critical));
                exList.Add(new WeightItem<int>(huixinRate, (int)ECombatEffectEx.ECE_HuiXin));
                exList.Add(new WeightItem<int>(breakBlockRate, (int)ECombatEffectEx.ECE_BreakBlock));
            }
            else
            {
                // Otherwise every weight is rescaled by 10000 over the sum. Example: a sum of
                // 12000 gives ordinary 1000 * 10000 / 12000 = 833, critical 2000 becomes 1666.
                exList.Add(new WeightItem<int>(modifyOrdinaryRate * 10000 / ordinaryRate, (int)ECombatEffectEx.ECE_Orinary));
                exList.Add(new WeightItem<int>(criticalRate * 10000 / ordinaryRate, (int)ECombatEffectEx.ECE_Critical));
                exList.Add(new WeightItem<int>(huixinRate * 10000 / ordinaryRate, (int)ECombatEffectEx.ECE_HuiXin));
                exList.Add(new WeightItem<int>(breakBlockRate * 10000 / ordinaryRate, (int)ECombatEffectEx.ECE_BreakBlock));
            }
            int sureEvent = RandomHelper.Instance.RandomWeight<int>(exList);
            int effect = IWAN;
            if (sureEvent == (int)ECombatEffectEx.ECE_Critical)
            {
                effect = GetExCriticalPercent(attackerProp, defenderProp);
            }
            else if (sureEvent == (int)ECombatEffectEx.ECE_HuiXin)
            {
                effect = GetExHuiXinPercent(attackerProp, defenderProp);
            }
            else if (sureEvent != (int)ECombatEffectEx.ECE_BreakBlock)
            {
                // This branch runs for the ordinary outcome, so an ordinary hit takes the block
                // reduction while break-block keeps the full 10000.
                effect = IWAN - GetExBlockPercent(attackerProp, defenderProp);
            }
            return effect/DWAN;
        }

        /// <summary>
        /// Shared enhancement: a damage part and a buff part, each 10000 plus increase minus
        /// decrease and clamped; their product over 10000 is clamped by config rows 1119 and 1118,
        /// then returned as a fraction. Example: 12000 and 11000 give 13200, which is 1.32 within
        /// the limits.
        /// </summary>
        private double GetExCommonEnhanceDamgePercent(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            int exCommonDamageEnhanceMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1116).Param;
            int exCommonDamageEnhanceMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1117).Param;
            int exCommonBuffEnhanceMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1118).Param;
            int exCommonBuffEnhanceMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1119).Param;

            int commonDamageEnhance = Math.Max(exCommonDamageEnhanceMinParam, Math.Min(exCommonDamageEnhanceMaxParam, (IWAN +  attackerProp.ExDamageIncPercent - defenderProp.ExDamageDecPercent)));
            int commonBuffEnhance = Math.Max(exCommonDamageEnhanceMinParam, Math.Min(exCommonDamageEnhanceMaxParam, (IWAN +  attackerProp.ExDamageIncBuffPercent - defenderProp.ExDamageDecBuffPercent)));
            // Multiplied in long so two values near the upper limit do not overflow int before the
            // division.
            long commonEnhanceMultiplied = (long)Math.Max(exCommonBuffEnhanceMinParam, Math.Min(exCommonBuffEnhanceMaxParam, ((long)commonDamageEnhance * (long)commonBuffEnhance) / 10000));
            return (int)commonEnhanceMultiplied / DWAN;
        }
        /// <summary>
        /// Same computation as GetExCommonEnhanceDamgePercent, driven by the Ex PVP increase and
        /// decrease pairs; CalculateExDamage calls it only for user-versus-user hits.
        /// </summary>
        private double GetExPvpEnhanceDamagePercent(ObjProperty attackerProp, ObjProperty defenderProp)
        {
            int exCommonDamageEnhanceMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1116).Param;
            int exCommonDamageEnhanceMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1117).Param;
            int exCommonBuffEnhanceMaxParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1118).Param;
            int exCommonBuffEnhanceMinParam = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1119).Param;

            int commonDamageEnhance = Math.Max(exCommonDamageEnhanceMinParam, Math.Min(exCommonDamageEnhanceMaxParam, (IWAN + attackerProp.ExPVPDamageIncPercent - defenderProp.ExPVPDamageDecPercent)));
            int commonBuffEnhance = Math.Max(exCommonDamageEnhanceMinParam, Math.Min(exCommonDamageEnhanceMaxParam, (IWAN + attackerProp.ExPVPDamageIncBuffPercent - defenderProp.ExPVPDamageDecBuffPercent)));
            long commonEnhanceMultiplied = (long)Math.Max(exCommonBuffEnhanceMinParam, Math.Min(exCommonBuffEnhanceMaxParam, ((long)commonDamageEnhance * (long)commonBuffEnhance) / 10000));
            return (int)commonEnhanceMultiplied / DWAN;
        }

        /// <summary>
        /// Flat addition, the attacker's ExDamageInc minus the defender's ExDamageDec, floored at
        /// 0.
        /// </summary>
        private int GetExAdditionalDamage(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            return Math.Max(0, attackerProp.ExDamageInc - defenderProp.ExDamageDec);
        }

        /// <summary>
        /// Share of the defender's HpMax set by the attacker's percent minus the defender's anti
        /// percent, floored at 0. Example: a difference of 200 gives 2% of HpMax.
        /// </summary>
        private long GetExPercentageDamage(ObjProperty attackerProp,ObjProperty defenderProp)
        {
            double percentageDamage = (attackerProp.ExHpDecMaxPercent - defenderProp.ExHpDecAntiMaxPercent) / DWAN;
            return (long)((double)defenderProp.HpMax * Math.Max(0, percentageDamage));
        }
        
        /// <summary>
        /// Converts attack through Tab_PVPAttackRate rows in ListData order, starting from 1: each
        /// row whose maximum attack is exceeded adds its full width over its rate; the row
        /// containing attack adds the part up to attack and stops; a row whose minimum is not
        /// exceeded stops. An empty table gives 1.
        /// </summary>
        private long GetPVPAttack(long attack)
        {
            float pvpattack = 1;
            foreach (Tab_PVPAttackRate attackrate in DataInstance<Tab_PVPAttackRate>.Instance.ListData)
            {
                if (attack <= attackrate.MinAttack)
                {
                    break;
                }
                else if (attack > attackrate.MinAttack && attack <= attackrate.MaxAttack)
                {
                    // Example: rows 0..999 at rate 2 and 999..2999 at rate 4 with attack 1500 give
                    // 1 + 1000 / 2 + (1500 - 999 - 1) / 4 = 1 + 500 + 125 = 626.
                    pvpattack += (attack - attackrate.MinAttack - 1) / attackrate.PVPAttackRate;
                    break;
                }
                else if (attack > attackrate.MaxAttack)
                {
                    pvpattack += (attackrate.MaxAttack - attackrate.MinAttack + 1) / attackrate.PVPAttackRate;
                }
            }
            // The float total is truncated to long.
            return (long)pvpattack;
        }
        /// <summary>
        /// Same walk as GetPVPAttack over the Tab_PVEAttackRate rows and their PVEAttackRate
        /// divisors.
        /// </summary>
        private long GetPVEAttack(long attack)
        {
            float pveAttack = 1;
            foreach (Tab_PVEAttackRate attackrate in DataInstance<Tab_PVEAttackRate>.Instance.ListData)
            {
                if (attack <= attackrate.MinAttack)
                {
                    break;
                }
                else if (attack > attackrate.MinAttack && attack <= attackrate.MaxAttack)
                {
                    pveAttack += (attack - attackrate.MinAttack - 1) / attackrate.PVEAttackRate;
                    break;
                }
                else if (attack > attackrate.MaxAttack)
                {
                    pveAttack += (attackrate.MaxAttack - attackrate.MinAttack + 1) / attackrate.PVEAttackRate;
                }
            }
            return (long)pveAttack;
        }
    }
}
