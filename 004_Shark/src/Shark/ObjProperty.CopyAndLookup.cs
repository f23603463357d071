/*
 * Copies, reads and adjusts the combat attributes held by an ObjProperty. InitProperty first calls
 * CleanUp. It then passes each listed value of a source ObjProperty through this object's own Set
 * methods with Operate_Type.OT_CLEAR, copies two equipment levels through plain setters, and hands
 * the remaining attributes to InitPropertyExAttrs. GetPropertyByAttrType maps a numeric type id to
 * one stored value, sending extended-attribute ids to GetPropertyByExAttrType before trying its
 * fixed switch. SetRobotProperty scales four attack and defence values of a source by one random
 * percentage, and the Ex* members at the end pair a read-only getter with a setter that routes
 * each change through UpdateAttr or UpdatePercentIncAndDec.
 */
using System;

namespace Shark
{
    public partial class ObjProperty
    {
        /// <summary>
        /// 用于拷贝一个玩家的属性
        /// </summary>
        public void InitProperty(ObjProperty vProperty)
        {
            // CleanUp runs before any value is written, so whatever it resets is reset first and
            // the copied values land on top; moved below the setters, it could undo the copy. It
            // also runs before vProperty is touched, so a null argument throws
            // NullReferenceException at the first getter and leaves this object cleaned but
            // unfilled.
            CleanUp();
            // Every copy below follows one pattern: read the source's public getter and pass that
            // value, with OT_CLEAR, to this object's matching setter. Each value therefore goes
            // through the setter's own update path rather than being assigned to the field
            // directly. An attribute is copied only if a line for it appears in this method.
            SetHpMax(Operate_Type.OT_CLEAR, vProperty.HpMax);
            SetPAttack(Operate_Type.OT_CLEAR, vProperty.PAttack);
            SetMAttack(Operate_Type.OT_CLEAR, vProperty.MAttack);
            SetShanBiLv(Operate_Type.OT_CLEAR, vProperty.ShanBiLv);
            SetHit(Operate_Type.OT_CLEAR, vProperty.Hit);
            SetMiss(Operate_Type.OT_CLEAR, vProperty.Miss);
            SetCritical(Operate_Type.OT_CLEAR, vProperty.Critical);
            SetDeCritical(Operate_Type.OT_CLEAR, vProperty.DeCritical);
            SetPenetrate(Operate_Type.OT_CLEAR, vProperty.Penetrate);
            SetTenacity(Operate_Type.OT_CLEAR, vProperty.Tenacity);
            SetCritDamInc(Operate_Type.OT_CLEAR, vProperty.CritDamInc);
            SetCritDamDec(Operate_Type.OT_CLEAR, vProperty.CritDamDec);
            SetMoveSpeed(Operate_Type.OT_CLEAR, vProperty.MoveSpeed);
            SetHpMaxPercent(Operate_Type.OT_CLEAR, vProperty.HpMaxPercent);
            SetDamageIncPercent(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent);
            SetPMAttack(Operate_Type.OT_CLEAR, vProperty.PMAttack);
            SetPMDefence(Operate_Type.OT_CLEAR, vProperty.PMDefence);
            SetPMAttackPercent(Operate_Type.OT_CLEAR, vProperty.PMAttackPercent);
            SetPMDefencePercent(Operate_Type.OT_CLEAR, vProperty.PMDefencePercent);
            SetAttackShenBingIncPercent(Operate_Type.OT_CLEAR, vProperty.AttackShenBingIncPercent);
            SetHpShenBingIncPercent(Operate_Type.OT_CLEAR, vProperty.HpShenBingIncPercent);

            // The numbered DamageIncPercent family is split: 1 to 8 are copied here, 9 to 13 and
            // 14 to 18 further down, so adding or removing a member means checking all three
            // blocks.
            SetDamageIncPercent1(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent1);
            SetDamageIncPercent2(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent2);
            SetDamageIncPercent3(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent3);
            SetDamageIncPercent4(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent4);
            SetDamageIncPercent5(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent5);
            SetDamageIncPercent6(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent6);
            SetDamageIncPercent7(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent7);
            SetDamageIncPercent8(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent8);

            // 防御
            SetPMDamageDecPercent1(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent1);
            // PMDamageDecPercent1 through 7 start a family that continues with 8 to 12, 13 to 18
            // and 19 further down; the unnumbered PMDamageDecPercent copied a few lines below is a
            // separate value.
            SetPMDamageDecPercent2(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent2);
            SetPMDamageDecPercent3(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent3);
            SetPMDamageDecPercent4(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent4);
            SetPMDamageDecPercent5(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent5);
            SetPMDamageDecPercent6(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent6);
            SetPMDamageDecPercent7(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent7);

            // PVPDamageIncPercent and PVPDamageDecPercent are separate fields from the numbered
            // PVPDamIncPercent and PVPDamDelPercent values copied near the end; both sets are
            // copied.
            SetPVPDamageIncPercent(Operate_Type.OT_CLEAR, vProperty.PVPDamageIncPercent);
            SetPVPDamageDecPercent(Operate_Type.OT_CLEAR, vProperty.PVPDamageDecPercent);
            SetNormalBattleHealing(Operate_Type.OT_CLEAR, vProperty.NormalBattleHealing);

            // One ShenTong PVP value and two numbered ShenTong PVE values are copied as three
            // independent fields.
            SetShenTongPVPDamageIncPercent(Operate_Type.OT_CLEAR, vProperty.ShenTongPVPDamageIncPercent);
            SetShenTongPVEDamageIncPercent1(Operate_Type.OT_CLEAR, vProperty.ShenTongPVEDamageIncPercent1);
            SetShenTongPVEDamageIncPercent2(Operate_Type.OT_CLEAR, vProperty.ShenTongPVEDamageIncPercent2);

            // This unnumbered PMDamageDecPercent is its own field, read and set under a name with
            // no suffix, and is not part of the numbered family above.
            SetPMDamageDecPercent(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent);
            SetMissIncPercent(Operate_Type.OT_CLEAR, vProperty.MissIncPercent);
            SetAttackSpeed(Operate_Type.OT_CLEAR, vProperty.AttackSpeed);
            SetStarSoulAttack(Operate_Type.OT_CLEAR, vProperty.StarSoulAttack);
            SetMoneyDropPercent(Operate_Type.OT_CLEAR, vProperty.MoneyDropPercent);
            SetEquipDropPercent(Operate_Type.OT_CLEAR, vProperty.EquipDropPercent);
            SetHpPerLvl(Operate_Type.OT_CLEAR, vProperty.HpPerLvl);
            SetStarSoulAttackPercent(Operate_Type.OT_CLEAR, vProperty.StarSoulAttackPercent);
            SetExpRateAddtional(Operate_Type.OT_CLEAR, vProperty.ExpRateAddtional);
            SetDamageInc(Operate_Type.OT_CLEAR, vProperty.DamageInc);
            SetDamageDec(Operate_Type.OT_CLEAR, vProperty.DamageDec);
            // Setter and getter names differ on these two lines: SetPMDefeceIncPercentByArmor
            // reads PMDefenceIncPercentByArmor, and SetHpIncPercentByArmor reads
            // HpMaxIncPercentByArmor. A search by one spelling will not find its pair.
            SetPMDefeceIncPercentByArmor(Operate_Type.OT_CLEAR, vProperty.PMDefenceIncPercentByArmor);
            SetHpIncPercentByArmor(Operate_Type.OT_CLEAR, vProperty.HpMaxIncPercentByArmor);
            SetPMAttackIncPercentBySQ(Operate_Type.OT_CLEAR, vProperty.PMAttackIncPercentBySQ);
            SetPMAttackIncPercentByWeapon(Operate_Type.OT_CLEAR, vProperty.PMAttackIncPercentByWeapon);
            SetElemAttack(Operate_Type.OT_CLEAR, vProperty.ElemAttack);
            SetElemDefence(Operate_Type.OT_CLEAR, vProperty.ElemDefence);
            SetHuiXinHitRate(Operate_Type.OT_CLEAR, vProperty.HuiXinHitRate);
            SetHuiXinHitDecRate(Operate_Type.OT_CLEAR, vProperty.HuiXinHitDecRate);
            SetNpcCheck(Operate_Type.OT_CLEAR, vProperty.NpcCheck);
            SetHuiXinDamageDecPercent(Operate_Type.OT_CLEAR, vProperty.HuiXinDamageDecPercent);
            SetPMAttackPer3Lvl(Operate_Type.OT_CLEAR, vProperty.PMAttackPer3Lvl);
            SetHXDamageIncPercent(Operate_Type.OT_CLEAR, vProperty.HXDamageIncPercent);

            // The three attack-recover values (PVP, flat and rate) are copied as independent
            // fields; this method ties none of them together.
            SetAttackRecoverHpPvp(Operate_Type.OT_CLEAR, vProperty.AttackRecoverHpPvp);
            SetAttackRecoverHp(Operate_Type.OT_CLEAR, vProperty.AttackRecoverHp);
            SetAttackRecoverHpRate(Operate_Type.OT_CLEAR, vProperty.AttackRecoverHpRate);

            // MedicineIncHp and MedicineIncHpPercent are a flat value and a percentage copied side
            // by side; neither is derived from the other here.
            SetMedicineIncHp(Operate_Type.OT_CLEAR, vProperty.MedicineIncHp);
            SetMedicineIncHpPercent(Operate_Type.OT_CLEAR, vProperty.MedicineIncHpPercent);

            SetSYDropRateIncPercent(Operate_Type.OT_CLEAR, vProperty.SYDropRateIncPercent);

            // rideproperty
            SetHpIncPercentByRide(Operate_Type.OT_CLEAR, vProperty.HpIncPercentByRide);
            // The ride, fashion and pet blocks each copy three values as plain fields; this method
            // computes no total from them itself.
            SetPMAttackIncPercentByRide(Operate_Type.OT_CLEAR, vProperty.PMAttackIncPercentByRide);
            SetPMDefenceIncPercentByRide(Operate_Type.OT_CLEAR, vProperty.PMDefenceIncPercentByRide);

            //fashion 
            SetHpIncPercentByFashion(Operate_Type.OT_CLEAR, vProperty.HpIncPercentByFashion);
            SetPMAttackIncPercentByFashion(Operate_Type.OT_CLEAR, vProperty.PMAttackIncPercentByFashion);
            SetPMDefenceIncPercentByFashion(Operate_Type.OT_CLEAR, vProperty.PMDefenceIncPercentByFashion);

            // petproperty
            SetPetAttackToHpRatio(Operate_Type.OT_CLEAR, vProperty.PetAttackToHpRatio);
            SetPetAttackToAttackRatio(Operate_Type.OT_CLEAR, vProperty.PetAttackToAttackRatio);
            SetPetAttackToPMDefenceRatio(Operate_Type.OT_CLEAR, vProperty.PetAttackToPMDefenceRatio);

            SetAttackSpeedPercent(Operate_Type.OT_CLEAR, vProperty.AttackSpeedPercent);
            // AutoPickUp goes through the same OT_CLEAR setter path as the numeric stats above it.
            SetAutoPickUp(Operate_Type.OT_CLEAR, vProperty.AutoPickUp);

            // The Base* values are copied as independent fields, each flat value next to its
            // percentage where both exist.
            SetBaseMaxHp(Operate_Type.OT_CLEAR, vProperty.BaseMaxHp);
            SetBaseMaxHpPercent(Operate_Type.OT_CLEAR, vProperty.BaseMaxHpPercent);
            SetBasePMDefencePercent(Operate_Type.OT_CLEAR, vProperty.BasePMDefencePercent);
            SetBasePMDefence(Operate_Type.OT_CLEAR, vProperty.BasePMDefence);
            SetBaseMiss(Operate_Type.OT_CLEAR, vProperty.BaseMiss);
            SetBaseMissPercent(Operate_Type.OT_CLEAR, vProperty.BaseMissPercent);
            SetBasePMAttackPercent(Operate_Type.OT_CLEAR, vProperty.BasePMAttackPercent);
            SetBaseHit(Operate_Type.OT_CLEAR, vProperty.BaseHit);
            SetBaseHitPercent(Operate_Type.OT_CLEAR, vProperty.BaseHitPercent);

            // ElemAttackPercent and ElemDefencePercent are stored apart from the flat ElemAttack
            // and ElemDefence copied earlier, so a full copy needs both the flat and the percent
            // lines.
            SetElemAttackPercent(Operate_Type.OT_CLEAR, vProperty.ElemAttackPercent);
            SetElemDefencePercent(Operate_Type.OT_CLEAR, vProperty.ElemDefencePercent);
            SetLiftStealPercent(Operate_Type.OT_CLEAR, vProperty.LiftStealPercent);
            SetHitIncPercent(Operate_Type.OT_CLEAR, vProperty.HitIncPercent);
            SetEquipBasePropIncPercent(Operate_Type.OT_CLEAR, vProperty.EquipBasePropIncPercent);

            // Block values come as a base percent plus separate increase and decrease percents,
            // and all three are copied. PenetrationPercent is a different field from the Penetrate
            // value copied near the top.
            SetBlockPercent(Operate_Type.OT_CLEAR, vProperty.BlockPercent);
            SetBlockIncPercent(Operate_Type.OT_CLEAR, vProperty.BlockIncPercent);
            SetBlockDecPercent(Operate_Type.OT_CLEAR, vProperty.BlockDecPercent);
            SetPenetrationPercent(Operate_Type.OT_CLEAR, vProperty.PenetrationPercent);

            SetSkillDamageIncPercent(Operate_Type.OT_CLEAR, vProperty.SkillDamageIncPercent);
            SetSkillDamageDelPercent(Operate_Type.OT_CLEAR, vProperty.SkillDamageDelPercent);

            SetBaoShiPMAttackIncPercent(Operate_Type.OT_CLEAR, vProperty.BaoShiPMAttackIncPercent);
            SetBaoShiHpMaxIncPercent(Operate_Type.OT_CLEAR, vProperty.BaoShiHpMaxIncPercent);

            // ShengLingIncPercent is copied alongside three ShengLing percentages for attack,
            // defence and HP; each is its own field.
            SetShengLingIncPercent(Operate_Type.OT_CLEAR, vProperty.ShengLingIncPercent);
            SetShengLingAttackIncPercent(Operate_Type.OT_CLEAR, vProperty.ShengLingAttackIncPercent);
            SetShengLingDefenceIncPercent(Operate_Type.OT_CLEAR, vProperty.ShengLingDefenceIncPercent);
            SetShengLingHpIncPercent(Operate_Type.OT_CLEAR, vProperty.ShengLingHpIncPercent);

            SetXuanMingAttack(Operate_Type.OT_CLEAR, vProperty.XuanMingAttack);
            SetXuanMingDefence(Operate_Type.OT_CLEAR, vProperty.XuanMingDefence);
            SetChunYangAttack(Operate_Type.OT_CLEAR, vProperty.ChunYangAttack);
            SetChunYangDefence(Operate_Type.OT_CLEAR, vProperty.ChunYangDefence);
            SetWuJiAttack(Operate_Type.OT_CLEAR, vProperty.WuJiAttack);
            SetWuJiDefence(Operate_Type.OT_CLEAR, vProperty.WuJiDefence);
            SetFaYuanIncPercent(Operate_Type.OT_CLEAR, vProperty.FaYuanIncPercent);
            SetTianXinIncPercent(Operate_Type.OT_CLEAR, vProperty.TianXinIncPercent);

            // Archenemy
            SetMingZhongPercent(Operate_Type.OT_CLEAR, vProperty.MingZhongPercent);
            // Under the Archenemy heading, DamageIncPercent9 to 13 and PMDamageDecPercent8 to 12
            // continue the families begun above. They are followed by 14 to 18 of each and by
            // PMDamageDecPercent19.
            SetDamageIncPercent9(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent9);
            SetDamageIncPercent10(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent10);
            SetDamageIncPercent11(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent11);
            SetDamageIncPercent12(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent12);
            SetDamageIncPercent13(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent13);

            SetPMDamageDecPercent8(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent8);
            SetPMDamageDecPercent9(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent9);
            SetPMDamageDecPercent10(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent10);
            SetPMDamageDecPercent11(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent11);
            SetPMDamageDecPercent12(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent12);

            SetDamageIncPercent14(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent14);
            SetDamageIncPercent15(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent15);
            SetDamageIncPercent16(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent16);
            SetDamageIncPercent17(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent17);
            SetDamageIncPercent18(Operate_Type.OT_CLEAR, vProperty.DamageIncPercent18);

            SetPMDamageDecPercent13(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent13);
            SetPMDamageDecPercent14(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent14);
            SetPMDamageDecPercent15(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent15);
            SetPMDamageDecPercent16(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent16);
            SetPMDamageDecPercent17(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent17);
            SetPMDamageDecPercent18(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent18);

            SetBloodIncPercent(Operate_Type.OT_CLEAR, vProperty.BloodIncPercent);
            SetTeZhiIncPercent(Operate_Type.OT_CLEAR, vProperty.TeZhiIncPercent);
            SetPMDamageDecPercent19(Operate_Type.OT_CLEAR, vProperty.PMDamageDecPercent19);

            // LingGangValue is copied together with its percentage and RecoverLGValueIncPercent;
            // none of these three has a case in GetPropertyByAttrType, so they cannot be read back
            // by type id through the switch.
            SetLingGangValue(Operate_Type.OT_CLEAR, vProperty.LingGangValue);
            SetLingGangValueIncPercent(Operate_Type.OT_CLEAR, vProperty.LingGangValueIncPercent);
            SetRecoverLGValueIncPercent(Operate_Type.OT_CLEAR, vProperty.RecoverLGValueIncPercent);
            // Four HP-related families of five numbered values each (DelAddHpPercent,
            // IncAddHpPercent, DecAddHpIncPercent, DecAddHpDecPercent) are copied in index order 1
            // to 5.
            SetDelAddHpPercent1(Operate_Type.OT_CLEAR, vProperty.DelAddHpPercent1);
            SetDelAddHpPercent2(Operate_Type.OT_CLEAR, vProperty.DelAddHpPercent2);
            SetDelAddHpPercent3(Operate_Type.OT_CLEAR, vProperty.DelAddHpPercent3);
            SetDelAddHpPercent4(Operate_Type.OT_CLEAR, vProperty.DelAddHpPercent4);
            SetDelAddHpPercent5(Operate_Type.OT_CLEAR, vProperty.DelAddHpPercent5);
            SetIncAddHpPercent1(Operate_Type.OT_CLEAR, vProperty.IncAddHpPercent1);
            SetIncAddHpPercent2(Operate_Type.OT_CLEAR, vProperty.IncAddHpPercent2);
            SetIncAddHpPercent3(Operate_Type.OT_CLEAR, vProperty.IncAddHpPercent3);
            SetIncAddHpPercent4(Operate_Type.OT_CLEAR, vProperty.IncAddHpPercent4);
            SetIncAddHpPercent5(Operate_Type.OT_CLEAR, vProperty.IncAddHpPercent5);
            SetDecAddHpIncPercent1(Operate_Type.OT_CLEAR, vProperty.DecAddHpIncPercent1);
            SetDecAddHpIncPercent2(Operate_Type.OT_CLEAR, vProperty.DecAddHpIncPercent2);
            SetDecAddHpIncPercent3(Operate_Type.OT_CLEAR, vProperty.DecAddHpIncPercent3);
            SetDecAddHpIncPercent4(Operate_Type.OT_CLEAR, vProperty.DecAddHpIncPercent4);
            SetDecAddHpIncPercent5(Operate_Type.OT_CLEAR, vProperty.DecAddHpIncPercent5);
            SetDecAddHpDecPercent1(Operate_Type.OT_CLEAR, vProperty.DecAddHpDecPercent1);
            SetDecAddHpDecPercent2(Operate_Type.OT_CLEAR, vProperty.DecAddHpDecPercent2);
            SetDecAddHpDecPercent3(Operate_Type.OT_CLEAR, vProperty.DecAddHpDecPercent3);
            SetDecAddHpDecPercent4(Operate_Type.OT_CLEAR, vProperty.DecAddHpDecPercent4);
            SetDecAddHpDecPercent5(Operate_Type.OT_CLEAR, vProperty.DecAddHpDecPercent5);

            SetAchievementPointAttack(Operate_Type.OT_CLEAR, vProperty.AchievementPointAttack);

            SetDestinyBloodPercent(Operate_Type.OT_CLEAR, vProperty.DestinyBloodPercent);
            SetRealmSuppressPercent(Operate_Type.OT_CLEAR, vProperty.RealmSuppressPercent);
            SetRealmResistPercent(Operate_Type.OT_CLEAR, vProperty.RealmResistPercent);
            SetRealPercent(Operate_Type.OT_CLEAR, vProperty.RealPercent);

            // The XingHuo, XingHui and XingHun attack, defence and IncPercent values copied here
            // are also the first cases in GetPropertyByAttrType, so after a copy they can be read
            // back by type id.
            SetXingHuoAttack(Operate_Type.OT_CLEAR, vProperty.XingHuoAttack);
            SetXingHuoDefense(Operate_Type.OT_CLEAR, vProperty.XingHuoDefense);
            SetXingHuiAttack(Operate_Type.OT_CLEAR, vProperty.XingHuiAttack);
            SetXingHuiDefense(Operate_Type.OT_CLEAR, vProperty.XingHuiDefense);
            SetXingHunAttack(Operate_Type.OT_CLEAR, vProperty.XingHunAttack);
            SetXingHunDefense(Operate_Type.OT_CLEAR, vProperty.XingHunDefense);

            SetXingHuoIncPercent(Operate_Type.OT_CLEAR, vProperty.XingHuoIncPercent);
            SetXingHuiIncPercent(Operate_Type.OT_CLEAR, vProperty.XingHuiIncPercent);
            SetXingHunIncPercent(Operate_Type.OT_CLEAR, vProperty.XingHunIncPercent);

            // The ShenWangZhanJia, WarPet and SoulRing values are copied here but have no case in
            // GetPropertyByAttrType, unlike the Xing groups before them and the JiLing groups
            // after.
            SetShenWangZhanJiaAttack(Operate_Type.OT_CLEAR, vProperty.ShenWangZhanJiaAttack);
            SetShenWangZhanJiaDefense(Operate_Type.OT_CLEAR, vProperty.ShenWangZhanJiaDefense);
            SetShenWangZhanJiaDamInc(Operate_Type.OT_CLEAR, vProperty.ShenWangZhanJiaDamInc);
            SetWarPetAttack(Operate_Type.OT_CLEAR, vProperty.WarPetAttack);
            SetWarPetAttDamInc(Operate_Type.OT_CLEAR, vProperty.WarPetAttDamInc);
            SetWarPetCritical(Operate_Type.OT_CLEAR, vProperty.WarPetCritical);
            SetSoulRingAttack(Operate_Type.OT_CLEAR, vProperty.SoulRingAttack);
            SetSoulRingDamInc(Operate_Type.OT_CLEAR, vProperty.SoulRingDamInc);

            // The JiLing, ShenJi, ShenYu, Gold, God and PVPDam values and YuanShenAddExpRate,
            // copied from here on, all have cases in GetPropertyByAttrType; most fields copied
            // earlier in this method do not.
            SetJiLingHP(Operate_Type.OT_CLEAR, vProperty.JiLingHP);
            SetJiLingAttack(Operate_Type.OT_CLEAR, vProperty.JiLingAttack);
            SetJiLingPMDefence(Operate_Type.OT_CLEAR, vProperty.JiLingPMDefence);
            SetJiLingElemAttack(Operate_Type.OT_CLEAR, vProperty.JiLingElemAttack);
            SetJiLingElemDefence(Operate_Type.OT_CLEAR, vProperty.JiLingElemDefence);

            // JiLingHPIcPercent keeps its Ic spelling in getter, setter and enum case alike; the
            // other five JiLing percentages follow it.
            SetJiLingHPIcPercent(Operate_Type.OT_CLEAR, vProperty.JiLingHPIcPercent);
            SetJiLingAttackPercent(Operate_Type.OT_CLEAR, vProperty.JiLingAttackPercent);
            SetJiLingPMDefencePercent(Operate_Type.OT_CLEAR, vProperty.JiLingPMDefencePercent);
            SetJiLingElemAttackPercent(Operate_Type.OT_CLEAR, vProperty.JiLingElemAttackPercent);
            SetJiLingElemDefencePercent(Operate_Type.OT_CLEAR, vProperty.JiLingElemDefencePercent);
            SetJiLingAttrPercent(Operate_Type.OT_CLEAR, vProperty.JiLingAttrPercent);

            SetShenJiPercent(Operate_Type.OT_CLEAR, vProperty.ShenJiPercent);
            SetShenJiDelPercent(Operate_Type.OT_CLEAR, vProperty.ShenJiDelPercent);
            SetShenJiDamIncPercent(Operate_Type.OT_CLEAR, vProperty.ShenJiDamIncPercent);
            SetShenJiDamDelPercent(Operate_Type.OT_CLEAR, vProperty.ShenJiDamDelPercent);

            SetShenYuHitPercent(Operate_Type.OT_CLEAR, vProperty.ShenYuHitPercent);
            SetShenYuMissPercent(Operate_Type.OT_CLEAR, vProperty.ShenYuMissPercent);
            SetShenYuPercent(Operate_Type.OT_CLEAR, vProperty.ShenYuPercent);
            SetShenYuIncPercent(Operate_Type.OT_CLEAR, vProperty.ShenYuIncPercent);

            // The Gold values alternate attack and defence for each of six element names, the same
            // order their cases use in GetPropertyByAttrType.
            SetGoldAttackElectric(Operate_Type.OT_CLEAR, vProperty.GoldAttackElectric);
            SetGoldDefenceElectric(Operate_Type.OT_CLEAR, vProperty.GoldDefenceElectric);
            SetGoldAttackForst(Operate_Type.OT_CLEAR, vProperty.GoldAttackForst);
            SetGoldDefenceForst(Operate_Type.OT_CLEAR, vProperty.GoldDefenceForst);
            SetGoldAttackSnow(Operate_Type.OT_CLEAR, vProperty.GoldAttackSnow);
            SetGoldDefenceSnow(Operate_Type.OT_CLEAR, vProperty.GoldDefenceSnow);
            SetGoldAttackIce(Operate_Type.OT_CLEAR, vProperty.GoldAttackIce);
            SetGoldDefenceIce(Operate_Type.OT_CLEAR, vProperty.GoldDefenceIce);
            SetGoldAttackFire(Operate_Type.OT_CLEAR, vProperty.GoldAttackFire);
            SetGoldDefenceFire(Operate_Type.OT_CLEAR, vProperty.GoldDefenceFire);
            SetGoldAttackThunder(Operate_Type.OT_CLEAR, vProperty.GoldAttackThunder);
            SetGoldDefenceThunder(Operate_Type.OT_CLEAR, vProperty.GoldDefenceThunder);

            // The Percnet spelling in the GodAttackDamIncPercnet names is the actual member name
            // and must be matched exactly.
            SetGodAttackAddPercent(Operate_Type.OT_CLEAR, vProperty.GodAttackAddPercent);
            SetGodDefenceAddPercent(Operate_Type.OT_CLEAR, vProperty.GodDefenceAddPercent);
            SetGodAttackDamIncPercnet1(Operate_Type.OT_CLEAR, vProperty.GodAttackDamIncPercnet1);
            SetGodAttackDamIncPercnet2(Operate_Type.OT_CLEAR, vProperty.GodAttackDamIncPercnet2);
            SetGodAttackDamIncPercnet3(Operate_Type.OT_CLEAR, vProperty.GodAttackDamIncPercnet3);
            SetGodAttackDamIncPercnet4(Operate_Type.OT_CLEAR, vProperty.GodAttackDamIncPercnet4);
            SetGodDefenceDamDelPercent1(Operate_Type.OT_CLEAR, vProperty.GodDefenceDamDelPercent1);
            SetGodDefenceDamDelPercent2(Operate_Type.OT_CLEAR, vProperty.GodDefenceDamDelPercent2);
            SetGodDefenceDamDelPercent3(Operate_Type.OT_CLEAR, vProperty.GodDefenceDamDelPercent3);
            SetGodDefenceDamDelPercent4(Operate_Type.OT_CLEAR, vProperty.GodDefenceDamDelPercent4);

            SetPVPDamIncPercent1(Operate_Type.OT_CLEAR, vProperty.PVPDamIncPercent1);
            SetPVPDamIncPercent2(Operate_Type.OT_CLEAR, vProperty.PVPDamIncPercent2);
            SetPVPDamIncPercent3(Operate_Type.OT_CLEAR, vProperty.PVPDamIncPercent3);
            SetPVPDamIncPercent4(Operate_Type.OT_CLEAR, vProperty.PVPDamIncPercent4);
            SetPVPDamDelPercent1(Operate_Type.OT_CLEAR, vProperty.PVPDamDelPercent1);
            SetPVPDamDelPercent2(Operate_Type.OT_CLEAR, vProperty.PVPDamDelPercent2);
            SetPVPDamDelPercent3(Operate_Type.OT_CLEAR, vProperty.PVPDamDelPercent3);
            SetPVPDamDelPercent4(Operate_Type.OT_CLEAR, vProperty.PVPDamDelPercent4);

            SetYuanShenAddExpRate(Operate_Type.OT_CLEAR, vProperty.YuanShenAddExpRate);

            // These Max values and ElemDamDelPercent are copied as plain numbers; this method
            // compares nothing against them.
            SetCriticalMax(Operate_Type.OT_CLEAR, vProperty.CriticalMax);
            SetCriticalDamMax(Operate_Type.OT_CLEAR, vProperty.CriticalDamMax);
            SetDamageIncMax(Operate_Type.OT_CLEAR, vProperty.DamageIncMax);
            SetDamageDelMax(Operate_Type.OT_CLEAR, vProperty.DamageDelMax);
            SetElemDamDelPercent(Operate_Type.OT_CLEAR, vProperty.ElemDamDelPercent);
            SetDeCriticalMax(Operate_Type.OT_CLEAR, vProperty.DeCriticalMax);

            //这个值比较重要 必须同步
            SetEquipBaoShiLevel(vProperty.GetEquipBaoShiLevel());
            // These two levels are read through Get methods and written through one-argument
            // setters with no Operate_Type, unlike every attribute above. They are the last fixed
            // values written before the extended attributes.
            SetEquipShenBingLevel(vProperty.GetEquipShenBingLevel());

            // 扩展属性
            // 只初始化 checktable 目前配置的扩展属性
            InitPropertyExAttrs(vProperty);
        }

        /// <summary>
        /// 根据属性类型得到值
        /// </summary>
        /// <param name="nType"></param>
        /// <returns></returns>
        public long GetPropertyByAttrType(int nType)
        {
            // Starts at 0, which is what the caller gets for any id that is neither an extended
            // attribute nor one of the switch cases. That includes fields such as HpMax that
            // InitProperty copies but this switch does not list, and a caller cannot tell such a
            // miss from a stored zero.
            long nRet = 0;

            // Extended-attribute ids are checked first, so an id that IsExAttr accepts is answered
            // by GetPropertyByExAttrType even if it also matches an EPropertyType case below.
            if (IsExAttr(nType))
                return GetPropertyByExAttrType(nType);

            // Casting an int to EPropertyType does not validate it, so an out-of-range id simply
            // matches no case and keeps the 0 above. To expose another attribute by id, a case
            // must be added to this switch.
            switch ((EPropertyType)nType)
            {
                // Every case copies the stored field into the long result as is; nothing is
                // combined or scaled, so a percentage comes back in whatever units it is stored
                // in. Any narrower integer field widens to long without loss.
                case EPropertyType.EP_XingHuoAttack:
                    {
                        nRet = XingHuoAttack;
                    }
                    break;
                case EPropertyType.EP_XingHuoDefense:
                    {
                        nRet = XingHuoDefense;
                    }
                    break;
                case EPropertyType.EP_XingHuiAttack:
                    {
                        nRet = XingHuiAttack;
                    }
                    break;
                case EPropertyType.EP_XingHuiDefense:
                    {
                        nRet = XingHuiDefense;
                    }
                    break;
                case EPropertyType.EP_XingHunAttack:
                    {
                        nRet = XingHunAttack;
                    }
                    break;
                case EPropertyType.EP_XingHunDefense:
                    {
                        nRet = XingHunDefense;
                    }
                    break;
                case EPropertyType.EP_XingHuoIncPercent:
                    {
                        nRet = XingHuoIncPercent;
                    }
                    break;
                case EPropertyType.EP_XingHuiIncPercent:
                    {
                        nRet = XingHuiIncPercent;
                    }
                    break;
                case EPropertyType.EP_XingHunIncPercent:
                    {
                        nRet = XingHunIncPercent;
                    }
                    break;

                // JiLing cases: five flat values followed by six percentage values, in the same
                // order as their copies in InitProperty.
                case EPropertyType.EP_JiLingHP:
                    {
                        nRet = JiLingHP;
                    }
                    break;
                case EPropertyType.EP_JiLingAttack:
                    {
                        nRet = JiLingAttack;
                    }
                    break;
                case EPropertyType.EP_JiLingPMDefence:
                    {
                        nRet = JiLingPMDefence;
                    }
                    break;
                case EPropertyType.EP_JiLingElemAttack:
                    {
                        nRet = JiLingElemAttack;
                    }
                    break;
                case EPropertyType.EP_JiLingElemDefence:
                    {
                        nRet = JiLingElemDefence;
                    }
                    break;
                case EPropertyType.EP_JiLingHPIcPercent:
                    {
                        nRet = JiLingHPIcPercent;
                    }
                    break;
                case EPropertyType.EP_JiLingAttackPercent:
                    {
                        nRet = JiLingAttackPercent;
                    }
                    break;
                case EPropertyType.EP_JiLingPMDefencePercent:
                    {
                        nRet = JiLingPMDefencePercent;
                    }
                    break;
                case EPropertyType.EP_JiLingElemAttackPercent:
                    {
                        nRet = JiLingElemAttackPercent;
                    }
                    break;
                case EPropertyType.EP_JiLingElemDefencePercent:
                    {
                        nRet = JiLingElemDefencePercent;
                    }
                    break;
                case EPropertyType.EP_JiLingAttrPercent:
                    {
                        nRet = JiLingAttrPercent;
                    }
                    break;

                // Twelve Gold cases, attack then defence for each of the six element names.
                case EPropertyType.EP_GoldAttackElectric:
                    {
                        nRet = GoldAttackElectric;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceElectric:
                    {
                        nRet = GoldDefenceElectric;
                    }
                    break;
                case EPropertyType.EP_GoldAttackForst:
                    {
                        nRet = GoldAttackForst;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceForst:
                    {
                        nRet = GoldDefenceForst;
                    }
                    break;
                case EPropertyType.EP_GoldAttackSnow:
                    {
                        nRet = GoldAttackSnow;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceSnow:
                    {
                        nRet = GoldDefenceSnow;
                    }
                    break;
                case EPropertyType.EP_GoldAttackIce:
                    {
                        nRet = GoldAttackIce;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceIce:
                    {
                        nRet = GoldDefenceIce;
                    }
                    break;
                case EPropertyType.EP_GoldAttackFire:
                    {
                        nRet = GoldAttackFire;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceFire:
                    {
                        nRet = GoldDefenceFire;
                    }
                    break;
                case EPropertyType.EP_GoldAttackThunder:
                    {
                        nRet = GoldAttackThunder;
                    }
                    break;
                case EPropertyType.EP_GoldDefenceThunder:
                    {
                        nRet = GoldDefenceThunder;
                    }
                    break;

                // ShenYu and ShenJi cases each return four stored values unchanged, in their
                // InitProperty order.
                case EPropertyType.EP_ShenYuHitPercent:
                    {
                        nRet = ShenYuHitPercent;
                    }
                    break;
                case EPropertyType.EP_ShenYuMissPercent:
                    {
                        nRet = ShenYuMissPercent;
                    }
                    break;
                case EPropertyType.EP_ShenYuPercent:
                    {
                        nRet = ShenYuPercent;
                    }
                    break;
                case EPropertyType.EP_ShenYuIncPercent:
                    {
                        nRet = ShenYuIncPercent;
                    }
                    break;

                case EPropertyType.EP_ShenJiPercent:
                    {
                        nRet = ShenJiPercent;
                    }
                    break;
                case EPropertyType.EP_ShenJiDelPercent:
                    {
                        nRet = ShenJiDelPercent;
                    }
                    break;
                case EPropertyType.EP_ShenJiDamIncPercent:
                    {
                        nRet = ShenJiDamIncPercent;
                    }
                    break;
                case EPropertyType.EP_ShenJiDamDelPercent:
                    {
                        nRet = ShenJiDamDelPercent;
                    }
                    break;

                // God cases cover two add-percent values, four numbered attack damage values and
                // four numbered defence damage values.
                case EPropertyType.EP_GodAttackAddPercent:
                    {
                        nRet = GodAttackAddPercent;
                    }
                    break;
                case EPropertyType.EP_GodDefenceAddPercent:
                    {
                        nRet = GodDefenceAddPercent;
                    }
                    break;
                case EPropertyType.EP_GodAttackDamIncPercnet1:
                    {
                        nRet = GodAttackDamIncPercnet1;
                    }
                    break;
                case EPropertyType.EP_GodAttackDamIncPercnet2:
                    {
                        nRet = GodAttackDamIncPercnet2;
                    }
                    break;
                case EPropertyType.EP_GodAttackDamIncPercnet3:
                    {
                        nRet = GodAttackDamIncPercnet3;
                    }
                    break;
                case EPropertyType.EP_GodAttackDamIncPercnet4:
                    {
                        nRet = GodAttackDamIncPercnet4;
                    }
                    break;
                case EPropertyType.EP_GodDefenceDamDelPercent1:
                    {
                        nRet = GodDefenceDamDelPercent1;
                    }
                    break;
                case EPropertyType.EP_GodDefenceDamDelPercent2:
                    {
                        nRet = GodDefenceDamDelPercent2;
                    }
                    break;
                case EPropertyType.EP_GodDefenceDamDelPercent3:
                    {
                        nRet = GodDefenceDamDelPercent3;
                    }
                    break;
                case EPropertyType.EP_GodDefenceDamDelPercent4:
                    {
                        nRet = GodDefenceDamDelPercent4;
                    }
                    break;

                // PVPDam cases return only the numbered PVP values; the unnumbered
                // PVPDamageIncPercent and PVPDamageDecPercent have no case and read as 0 here.
                case EPropertyType.EP_PVPDamIncPercent1:
                    {
                        nRet = PVPDamIncPercent1;
                    }
                    break;
                case EPropertyType.EP_PVPDamIncPercent2:
                    {
                        nRet =  PVPDamIncPercent2;
                    }
                    break;
                case EPropertyType.EP_PVPDamIncPercent3:
                    {
                        nRet =  PVPDamIncPercent3;
                    }
                    break;
                case EPropertyType.EP_PVPDamIncPercent4:
                    {
                        nRet =  PVPDamIncPercent4;
                    }
                    break;
                case EPropertyType.EP_PVPDamDelPercent1:
                    {
                        nRet =  PVPDamDelPercent1;
                    }
                    break;
                case EPropertyType.EP_PVPDamDelPercent2:
                    {
                        nRet =  PVPDamDelPercent2;
                    }
                    break;
                case EPropertyType.EP_PVPDamDelPercent3:
                    {
                        nRet =  PVPDamDelPercent3;
                    }
                    break;
                case EPropertyType.EP_PVPDamDelPercent4:
                    {
                        nRet =  PVPDamDelPercent4;
                    }
                    break;

                // YuanShenAddExpRate is the last case, and the switch has no default branch, so
                // every other id keeps nRet at 0.
                case EPropertyType.EP_YuanShenAddExpRate:
                    {
                        nRet =  YuanShenAddExpRate;
                    }
                    break;
            }

            return nRet;
        }

        // 设置rebot的数值 只获取怪物表里的一部分 这些数值/100定义为机器人的实际数值
        public void SetRobotProperty(ObjProperty vProperty)
        {
            // 攻击防御的值为随机30-60%
            // 如心悦单服战斗验证60%~150%，公正服战斗验证30~60%
            int nLimit = RandomHelper.Instance.Range(30, 60);
            // The one percentage drawn above from RandomHelper.Instance.Range(30, 60) is shared by
            // all four values, so they scale by the same ratio. Multiplying before dividing keeps
            // precision with integer values: PAttack 1000 and nLimit 45 give 1000 * 45 = 45000,
            // then 450, whereas 45 / 100 taken first would be 0. The product must fit the operand
            // type before the division.
            SetPAttack(Operate_Type.OT_CLEAR, vProperty.PAttack  * nLimit / 100);
            SetMAttack(Operate_Type.OT_CLEAR, vProperty.MAttack * nLimit / 100);
            SetPMAttack(Operate_Type.OT_CLEAR, vProperty.PMAttack * nLimit / 100);
            // Only these four values are written and CleanUp is not called, so every other field
            // of this object keeps its current value and the source's other fields are ignored.
            SetPMDefence(Operate_Type.OT_CLEAR, vProperty.PMDefence * nLimit/100);
            // 生命值和暴击 根据角色属性来
        }

        /// <summary>
        /// The Ex* members pair a read-only property with a Set method, so each field changes only
        /// through its setter, which takes an Operate_Type and stores the helper's result.
        /// InitProperty above does not call these setters directly.
        /// </summary>
        public int ExFp
        {
            get { return m_nExFp; }
        }
        /// <summary>
        /// Flat values such as ExFp go through UpdateAttr, while the percentage values
        /// ExHpMaxPercent and ExPMAttackPercent go through UpdatePercentIncAndDec. The two kinds
        /// can therefore be handled differently for the same Operate_Type.
        /// </summary>
        public void SetExFp(Operate_Type eOpType, int nVal)
        {
            // The helper receives the current value and returns the new one, which replaces the
            // field; the setter keeps no other state.
            m_nExFp = UpdateAttr(m_nExFp, eOpType, nVal);
        }
 
        /// <summary>
        /// ExHpMax is the only long among these Ex values, and its setter takes a long; the other
        /// Ex fields and setters use int.
        /// </summary>
        public long ExHpMax
        {
            get { return m_nExHpMax; }
        }
        public void SetExHpMax(Operate_Type eOpType, long nVal)
        {
            m_nExHpMax = UpdateAttr(m_nExHpMax, eOpType, nVal);
        }

        public int ExHpMaxPercent
        {
            get { return m_nExHpMaxPercent; }
        }
        /// <summary>
        /// A percentage setter, so the helper here is UpdatePercentIncAndDec rather than
        /// UpdateAttr.
        /// </summary>
        public void SetExHpMaxPercent(Operate_Type eOpType, int nVal)
        {
            m_nExHpMaxPercent = UpdatePercentIncAndDec(m_nExHpMaxPercent, eOpType, nVal);
        }

        public int ExPMAttack
        {
            get { return m_nExPMAttack; }
        }
        /// <summary>
        /// A flat value like ExFp, updated through UpdateAttr with the int form of the value.
        /// </summary>
        public void SetExPMAttack(Operate_Type eOpType, int nVal)
        {
            m_nExPMAttack = UpdateAttr(m_nExPMAttack, eOpType, nVal);
        }

        public int ExPMAttackPercent
        {
            get { return m_nExPMAttackPercent; }
        }
        /// <summary>
        /// Percentage counterpart of ExPMAttack, kept in its own field and updated through
        /// UpdatePercentIncAndDec.
        /// </summary>
        public void SetExPMAttackPercent(Operate_Type eOpType, int nVal)
        {
            m_nExPMAttackPercent = UpdatePercentIncAndDec(m_nExPMAttackPercent, eOpType, nVal);
        }

        public int ExPMDefence
        {
            get { return m_nExPMDefence; }
        }
        /// <summary>
        /// A flat value updated through UpdateAttr, like ExPMAttack; it has no percentage setter
        /// among the Ex members here.
        /// </summary>
        public void SetExPMDefence(Operate_Type eOpType, int nVal)
        {
            m_nExPMDefence = UpdateAttr(m_nExPMDefence, eOpType, nVal);
        }
    }
}
