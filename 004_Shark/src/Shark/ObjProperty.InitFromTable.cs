/*
 * Rebuilds an object's combat attribute set from one attribute-table row. InitProperty first calls
 * CleanUp, then assigns a long run of stats, each through a Set call with Operate_Type.O_Absolute.
 * A minority of values come from fields of the Tab_AttrBase row; a few get fixed nonzero starting
 * values; the rest are written as zero. After the stats, it empties the two equipment level
 * collections and hands the same row to InitPropertyExAttrs, so that step runs on the freshly
 * written state. A null row leaves the object exactly as it was.
 */
namespace Shark
{
	public partial class ObjProperty
    {
		/// <summary>
		/// Reinitialises this object's stats from one table row. Calls to it are not additive: each
		/// pass starts with CleanUp and then writes absolute values, so calling it twice with
		/// different rows leaves only the second row's results plus whatever InitPropertyExAttrs
		/// adds.
		/// </summary>
		public void InitProperty(Tab_AttrBase vAttrInfo)
		{
			// The guard wraps everything, including CleanUp, so passing null is a no-op rather
			// than a reset to zero; callers that want a blank object must pass a real row.
			if (null != vAttrInfo)
			{
				// CleanUp runs before any assignment, so whatever it does to the object's state
				// happens first and the values written below are the ones that remain unless
				// InitPropertyExAttrs changes them later.
				CleanUp();
				//最大血量
				SetHpMax(Operate_Type.O_Absolute, vAttrInfo.MaxHP);
				//物理攻击
				SetPMAttack(Operate_Type.O_Absolute, vAttrInfo.PAttack);
				//物理命中
				SetHit(Operate_Type.O_Absolute, (int)(vAttrInfo.Hit));
				//物理闪避
				SetMiss(Operate_Type.O_Absolute, (int)(vAttrInfo.Dodge));
				//暴击
				SetCritical(Operate_Type.O_Absolute, 0);
				//抗击
				SetDeCritical(Operate_Type.O_Absolute, 0);
				//物理穿透
				SetPenetrate(Operate_Type.O_Absolute, 0);
				//物理韧性
				SetTenacity(Operate_Type.O_Absolute, 0);
				//暴击伤害增加
				SetCritDamInc(Operate_Type.O_Absolute, 0);
				//暴击伤害减免
				SetCritDamDec(Operate_Type.O_Absolute, 0);
				//移动速度
				SetMoveSpeed(Operate_Type.O_Absolute, (float)vAttrInfo.MoveSpeed / 20.0f);

				//血量加成
				SetHpMaxPercent(Operate_Type.O_Absolute, 0);
				//物理攻击加成
				SetPAttackPercent(Operate_Type.O_Absolute, 0);
				//法术攻击加成
				SetMAttackPercent(Operate_Type.O_Absolute, 0);

				//物理伤害提升
				SetDamageIncPercent(Operate_Type.O_Absolute, 0);
				//物理防御
				SetPMDefence(Operate_Type.O_Absolute, vAttrInfo.PMDefense);
				//攻击加成
				SetPMAttackPercent(Operate_Type.O_Absolute, 0);
				//物理防御加成
				SetPMDefencePercent(Operate_Type.O_Absolute, 0);
				// From here on, most calls reset a bonus to zero, so a fresh object starts with no
				// percentage boosts until other code raises them.
				SetAttackShenBingIncPercent(Operate_Type.O_Absolute, 0);
				SetHpShenBingIncPercent(Operate_Type.O_Absolute, 0);
				// DamageIncPercent is numbered 1–8 here, 9–13 and 14–18 further down;
				// PMDamageDecPercent runs 1–7 here and 8–19 later. A new index should be added
				// alongside its siblings so none is left out of this reset.
				SetDamageIncPercent1(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent2(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent3(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent4(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent5(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent6(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent7(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent8(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent1(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent2(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent3(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent4(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent5(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent6(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent7(Operate_Type.O_Absolute, 0);
				//PVP伤害增加
				SetPVPDamageIncPercent(Operate_Type.O_Absolute, 0);
				//神通PVP伤害增加
				SetShenTongPVPDamageIncPercent(Operate_Type.O_Absolute, 0);
				//神通PVE伤害1增加
				SetShenTongPVEDamageIncPercent1(Operate_Type.O_Absolute, 0);
				//神通PVE伤害2增加
				SetShenTongPVEDamageIncPercent2(Operate_Type.O_Absolute, 0);
				//PVP伤害减免
				SetPVPDamageDecPercent(Operate_Type.O_Absolute, 0);
				SetNormalBattleHealing(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent(Operate_Type.O_Absolute, 0);
				SetMissIncPercent(Operate_Type.O_Absolute, 0);
				//攻击速度,单位 1/'10000,\sec
				SetAttackSpeed(Operate_Type.O_Absolute, 10000.0f);
				SetStarSoulAttack(Operate_Type.O_Absolute, 0);
				//金钱掉落概率增加
				SetMoneyDropPercent(Operate_Type.O_Absolute, 0);
				//装备掉落概率增加
				SetEquipDropPercent(Operate_Type.O_Absolute, 0);
				//血量增加
				SetHpPerLvl(Operate_Type.O_Absolute, 0);
				//星魂
				SetStarSoulAttackPercent(Operate_Type.O_Absolute, 0);
				//经验加成
				SetExpRateAddtional(Operate_Type.O_Absolute, 0.0f);
				//伤害值增加
				SetDamageInc(Operate_Type.O_Absolute, 0);
				SetDamageDec(Operate_Type.O_Absolute, 0);
				//防具
				SetPMDefeceIncPercentByArmor(Operate_Type.O_Absolute, 0);
				SetHpIncPercentByArmor(Operate_Type.O_Absolute, 0);
				//神器
				SetPMAttackIncPercentBySQ(Operate_Type.O_Absolute, 0);
				//武器
				SetPMAttackIncPercentByWeapon(Operate_Type.O_Absolute, 0);
				SetElemAttack(Operate_Type.O_Absolute, 0);
				SetElemDefence(Operate_Type.O_Absolute, 0);
				SetHuiXinHitRate(Operate_Type.O_Absolute, 0);
				SetHuiXinHitDecRate(Operate_Type.O_Absolute, 0);
				// NpcCheck is one of the few values in this stretch taken directly from the row
				// instead of being zeroed.
				SetNpcCheck(Operate_Type.O_Absolute, vAttrInfo.NpcCheck);
				SetHuiXinDamageDecPercent(Operate_Type.O_Absolute, 0);
				SetPMAttackPer3Lvl(Operate_Type.O_Absolute, 0);
				// Unlike its neighbours this starts at 10000, which on the ten-thousandths scale
				// used by this file's own comments is 100% rather than zero; changing it shifts
				// the baseline for every object built here.
				SetHXDamageIncPercent(Operate_Type.O_Absolute, 10000);
				SetAttackRecoverHpPvp(Operate_Type.O_Absolute, 0);
				//连击恢复生命
				SetAttackRecoverHp(Operate_Type.O_Absolute, 0);
				SetAttackRecoverHpRate(Operate_Type.O_Absolute, 0);
				//药品恢复生命
				SetMedicineIncHp(Operate_Type.O_Absolute, 0);
				// Some setters are called with float literals such as 0.0f and others with int 0;
				// the literal type follows each setter, so copying a line for a new stat should
				// keep the literal its setter expects.
				SetMedicineIncHpPercent(Operate_Type.O_Absolute, 0.0f);
				//神言
				SetSYDropRateIncPercent(Operate_Type.O_Absolute, 0);
				//坐骑
				SetHpIncPercentByRide(Operate_Type.O_Absolute, 0);
				SetPMAttackIncPercentByRide(Operate_Type.O_Absolute, 0);
				SetPMDefenceIncPercentByRide(Operate_Type.O_Absolute, 0);
				//时装
				SetHpIncPercentByFashion(Operate_Type.O_Absolute, 0);
				SetPMAttackIncPercentByFashion(Operate_Type.O_Absolute, 0);
				SetPMDefenceIncPercentByFashion(Operate_Type.O_Absolute, 0);
				//战宠,统一万分比
				SetPetAttackToHpRatio(Operate_Type.O_Absolute, 0);
				SetPetAttackToAttackRatio(Operate_Type.O_Absolute, 0);
				SetPetAttackToPMDefenceRatio(Operate_Type.O_Absolute, 0);
				SetAttackSpeedPercent(Operate_Type.O_Absolute, 0);
				SetAutoPickUp(Operate_Type.O_Absolute, 0);
				SetBaseMaxHp(Operate_Type.O_Absolute, 0);
				// The Base group mixes flat values and percentages: the percentage setters here
				// get 0.0f, and the flat ones (BaseMaxHp, BasePMDefence, BaseMiss, BaseHit) get 0.
				SetBaseMaxHpPercent(Operate_Type.O_Absolute, 0.0f);
				SetBasePMDefencePercent(Operate_Type.O_Absolute, 0.0f);
				SetBasePMDefence(Operate_Type.O_Absolute, 0);
				SetBaseMiss(Operate_Type.O_Absolute, 0);
				SetBaseMissPercent(Operate_Type.O_Absolute, 0.0f);
				SetBasePMAttackPercent(Operate_Type.O_Absolute, 0.0f);
				SetBaseHit(Operate_Type.O_Absolute, 0);
				SetBaseHitPercent(Operate_Type.O_Absolute, 0.0f);
				SetElemAttackPercent(Operate_Type.O_Absolute, 0.0f);
				SetElemDefencePercent(Operate_Type.O_Absolute, 0.0f);
				SetLiftStealPercent(Operate_Type.O_Absolute, 0);
				SetHitIncPercent(Operate_Type.O_Absolute, 0);
				SetEquipBasePropIncPercent(Operate_Type.O_Absolute, 0);
				SetBlockPercent(Operate_Type.O_Absolute, 0);
				// BlockIncPercent is one of the few nonzero starting values in the method; every
				// object initialised here begins with 1000 while the other block stats start at
				// zero.
				SetBlockIncPercent(Operate_Type.O_Absolute, 1000);
				SetBlockDecPercent(Operate_Type.O_Absolute, 0);
				SetPenetrationPercent(Operate_Type.O_Absolute, 0);
				SetSkillDamageIncPercent(Operate_Type.O_Absolute, 0);
				SetSkillDamageDelPercent(Operate_Type.O_Absolute, 0);
				//新元魂
				SetBaoShiPMAttackIncPercent(Operate_Type.O_Absolute, 0);
				SetBaoShiHpMaxIncPercent(Operate_Type.O_Absolute, 0);
				SetShengLingIncPercent(Operate_Type.O_Absolute, 0);
				SetShengLingAttackIncPercent(Operate_Type.O_Absolute, 0);
				SetShengLingDefenceIncPercent(Operate_Type.O_Absolute, 0);
				SetShengLingHpIncPercent(Operate_Type.O_Absolute, 0);
				// The XuanMing, ChunYang and WuJi attack and defence pairs are all copied from the
				// row, so these six stats differ per table entry.
				SetXuanMingAttack(Operate_Type.O_Absolute, vAttrInfo.XuanMingAttack);
				SetXuanMingDefence(Operate_Type.O_Absolute, vAttrInfo.XuanMingDefence);
				SetChunYangAttack(Operate_Type.O_Absolute, vAttrInfo.ChunYangAttack);
				SetChunYangDefence(Operate_Type.O_Absolute, vAttrInfo.ChunYangDefence);
				SetWuJiAttack(Operate_Type.O_Absolute, vAttrInfo.WuJiAttack);
				SetWuJiDefence(Operate_Type.O_Absolute, vAttrInfo.WuJiDefence);
				SetFaYuanIncPercent(Operate_Type.O_Absolute, 0);
				SetTianXinIncPercent(Operate_Type.O_Absolute, 0);
				SetMingZhongPercent(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent9(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent10(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent11(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent12(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent13(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent8(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent9(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent10(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent11(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent12(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent14(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent15(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent16(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent17(Operate_Type.O_Absolute, 0);
				SetDamageIncPercent18(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent13(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent14(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent15(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent16(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent17(Operate_Type.O_Absolute, 0);
				SetPMDamageDecPercent18(Operate_Type.O_Absolute, 0);
                SetBloodIncPercent(Operate_Type.O_Absolute, 0);
                SetTeZhiIncPercent(Operate_Type.O_Absolute, 0);
                SetPMDamageDecPercent19(Operate_Type.O_Absolute, 0);
				//灵罡属性
				SetLingGangValue(Operate_Type.O_Absolute, 0);
				SetLingGangValueIncPercent(Operate_Type.O_Absolute, 0);
				SetRecoverLGValueIncPercent(Operate_Type.O_Absolute, 0);
				//伤害系数计算属性
				//HP*(神级增减百分比[神级伤害减免增减万分比]+[神级伤害减免增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级伤害减免增减万分比]+[神级伤害减免增减万分比2])
				SetDelAddHpPercent1(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent2(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent3(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent4(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent5(Operate_Type.O_Absolute, 0);
				//HP*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])
				SetIncAddHpPercent1(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent2(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent3(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent4(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent5(Operate_Type.O_Absolute, 0);
				//伤害系数计算属性
				//伤害系数=HP*(神级增减百分比[神级伤害减免增减万分比]+[神级伤害减免增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级伤害减免增减万分比]+[神级伤害减免增减万分比2])
				//最终伤害=被攻击者血量上限*(伤害系数/10000)*(神级伤害增加增减万分比+神级伤害增加增减万分比2)/10000
				SetDelAddHpPercent1(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent2(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent3(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent4(Operate_Type.O_Absolute, 0);
				SetDelAddHpPercent5(Operate_Type.O_Absolute, 0);
				//HP*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])
				SetIncAddHpPercent1(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent2(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent3(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent4(Operate_Type.O_Absolute, 0);
				SetIncAddHpPercent5(Operate_Type.O_Absolute, 0);
				//伤害系数计算属性
				//HP*(神级增减百分比[神级免伤减免增减万分比]+[神级免伤减免增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级免伤减免增减万分比]+[神级免伤减免增减万分比2])
				SetDecAddHpIncPercent1(Operate_Type.O_Absolute, 0);
				SetDecAddHpIncPercent2(Operate_Type.O_Absolute, 0);
				SetDecAddHpIncPercent3(Operate_Type.O_Absolute, 0);
				SetDecAddHpIncPercent4(Operate_Type.O_Absolute, 0);
				SetDecAddHpIncPercent5(Operate_Type.O_Absolute, 0);
				//HP*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])+NPCHP*NPC2系数*(神级增减百分比[神级伤害增加增减万分比]+[神级伤害增加增减万分比2])
				SetDecAddHpDecPercent1(Operate_Type.O_Absolute, 0);
				SetDecAddHpDecPercent2(Operate_Type.O_Absolute, 0);
				SetDecAddHpDecPercent3(Operate_Type.O_Absolute, 0);
				SetDecAddHpDecPercent4(Operate_Type.O_Absolute, 0);
				SetDecAddHpDecPercent5(Operate_Type.O_Absolute, 0);
				// Achievement, realm and XingHuo/XingHui/XingHun stats have no table source here
				// and all start at zero.
				SetAchievementPointAttack(Operate_Type.O_Absolute, 0);
				SetDestinyBloodPercent(Operate_Type.O_Absolute, 0);
				SetRealmSuppressPercent(Operate_Type.O_Absolute, 0);
				SetRealmResistPercent(Operate_Type.O_Absolute, 0);
				SetRealPercent(Operate_Type.O_Absolute, 0);
				SetXingHuoAttack(Operate_Type.O_Absolute, 0);
				SetXingHuoDefense(Operate_Type.O_Absolute, 0);
				SetXingHuiAttack(Operate_Type.O_Absolute, 0);
				SetXingHuiDefense(Operate_Type.O_Absolute, 0);
				SetXingHunAttack(Operate_Type.O_Absolute, 0);
				SetXingHunDefense(Operate_Type.O_Absolute, 0);
				SetXingHuoIncPercent(Operate_Type.O_Absolute, 0);
				SetXingHuiIncPercent(Operate_Type.O_Absolute, 0);
				SetXingHunIncPercent(Operate_Type.O_Absolute, 0);
				//神王战甲
				SetShenWangZhanJiaAttack(Operate_Type.O_Absolute, vAttrInfo.ShenWangZhanJiaAttack);
				// Attack and defence for this set come from the row, while its damage-increase
				// value on the next line starts at zero.
				SetShenWangZhanJiaDefense(Operate_Type.O_Absolute, vAttrInfo.ShenWangZhanJiaDefense);
				SetShenWangZhanJiaDamInc(Operate_Type.O_Absolute, 0);
				//战宠
				SetWarPetAttack(Operate_Type.O_Absolute, 0);
				// The war-pet stats start at zero here; the row supplies none of them.
				SetWarPetAttDamInc(Operate_Type.O_Absolute, 0);
				SetWarPetCritical(Operate_Type.O_Absolute, 0);
				//魂环
				SetSoulRingAttack(Operate_Type.O_Absolute, vAttrInfo.SoulRingAttack);
				SetSoulRingDamInc(Operate_Type.O_Absolute, vAttrInfo.SoulRingDefense);
				//技铃
				SetJiLingHP(Operate_Type.O_Absolute, 0);
				// All JiLing flat values and percentages start at zero, so this set adds nothing
				// at initialisation.
				SetJiLingAttack(Operate_Type.O_Absolute, 0);
				SetJiLingPMDefence(Operate_Type.O_Absolute, 0);
				SetJiLingElemAttack(Operate_Type.O_Absolute, 0);
				SetJiLingElemDefence(Operate_Type.O_Absolute, 0);
				SetJiLingHPIcPercent(Operate_Type.O_Absolute, 0);
				SetJiLingAttackPercent(Operate_Type.O_Absolute, 0);
				SetJiLingPMDefencePercent(Operate_Type.O_Absolute, 0);
				SetJiLingElemAttackPercent(Operate_Type.O_Absolute, 0);
				SetJiLingElemDefencePercent(Operate_Type.O_Absolute, 0);
				SetJiLingAttrPercent(Operate_Type.O_Absolute, 0);
				//神技
				SetShenJiPercent(Operate_Type.O_Absolute, 0);
				// Of the four ShenJi values, only ShenJiPercent is fixed at zero; the other three
				// take their row values.
				SetShenJiDelPercent(Operate_Type.O_Absolute, vAttrInfo.ShenJiDelPercent);
				SetShenJiDamIncPercent(Operate_Type.O_Absolute, vAttrInfo.ShenJiDamIncPercent);
				SetShenJiDamDelPercent(Operate_Type.O_Absolute, vAttrInfo.ShenJiDamDelPercent);
				//神域
				SetShenYuHitPercent(Operate_Type.O_Absolute, 0);
				SetShenYuMissPercent(Operate_Type.O_Absolute, 0);
				SetShenYuPercent(Operate_Type.O_Absolute, 0);
				// ShenYuIncPercent is the only ShenYu stat read from the row; hit, miss and the
				// base percentage start at zero.
				SetShenYuIncPercent(Operate_Type.O_Absolute, vAttrInfo.ShenYuIncPercent);
				//伤害附加五行属性
				SetGoldAttackElectric(Operate_Type.O_Absolute, vAttrInfo.GoldAttackElectric);
				SetGoldDefenceElectric(Operate_Type.O_Absolute, vAttrInfo.GoldDefencekElectric);
				SetGoldAttackForst(Operate_Type.O_Absolute, vAttrInfo.GoldAttackForst);
				SetGoldDefenceForst(Operate_Type.O_Absolute, vAttrInfo.GoldDefenceForst);
				SetGoldAttackSnow(Operate_Type.O_Absolute, vAttrInfo.GoldAttackSnow);
				SetGoldDefenceSnow(Operate_Type.O_Absolute, vAttrInfo.GoldDefenceSnow);
				SetGoldAttackIce(Operate_Type.O_Absolute, vAttrInfo.GoldAttackIce);
				SetGoldDefenceIce(Operate_Type.O_Absolute, vAttrInfo.GoldDefenceIce);
				SetGoldAttackFire(Operate_Type.O_Absolute, vAttrInfo.GoldAttackFire);
				SetGoldDefenceFire(Operate_Type.O_Absolute, vAttrInfo.GoldDefenceFire);
				SetGoldAttackThunder(Operate_Type.O_Absolute, vAttrInfo.GoldAttackThunder);
				SetGoldDefenceThunder(Operate_Type.O_Absolute, vAttrInfo.GoldDefenceThunder);
				// The God attack and defence add-percentages and their damage modifiers, indices
				// 1–4 each, start at zero.
				SetGodAttackAddPercent(Operate_Type.O_Absolute, 0);
				SetGodDefenceAddPercent(Operate_Type.O_Absolute, 0);
				SetGodAttackDamIncPercnet1(Operate_Type.O_Absolute, 0);
				SetGodAttackDamIncPercnet2(Operate_Type.O_Absolute, 0);
				SetGodAttackDamIncPercnet3(Operate_Type.O_Absolute, 0);
				SetGodAttackDamIncPercnet4(Operate_Type.O_Absolute, 0);
				SetGodDefenceDamDelPercent1(Operate_Type.O_Absolute, 0);
				SetGodDefenceDamDelPercent2(Operate_Type.O_Absolute, 0);
				SetGodDefenceDamDelPercent3(Operate_Type.O_Absolute, 0);
				SetGodDefenceDamDelPercent4(Operate_Type.O_Absolute, 0);
				//PVP伤害增加减免
				SetPVPDamIncPercent1(Operate_Type.O_Absolute, 0);
				SetPVPDamIncPercent2(Operate_Type.O_Absolute, 0);
				SetPVPDamIncPercent3(Operate_Type.O_Absolute, 0);
				SetPVPDamIncPercent4(Operate_Type.O_Absolute, 0);

				SetPVPDamDelPercent1(Operate_Type.O_Absolute, 0);
				SetPVPDamDelPercent2(Operate_Type.O_Absolute, 0);
				SetPVPDamDelPercent3(Operate_Type.O_Absolute, 0);
				SetPVPDamDelPercent4(Operate_Type.O_Absolute, 0);

				SetYuanShenAddExpRate(Operate_Type.O_Absolute, 0);
				// The Max stats start at zero here.
				SetCriticalMax(Operate_Type.O_Absolute, 0);
				SetCriticalDamMax(Operate_Type.O_Absolute, 0);
				SetDamageIncMax(Operate_Type.O_Absolute, 0);
				SetDamageDelMax(Operate_Type.O_Absolute, 0);
				SetElemDamDelPercent(Operate_Type.O_Absolute, 0);
				SetDeCriticalMax(Operate_Type.O_Absolute, 0);
				// Clear empties both collections so level entries from an earlier initialisation
				// do not carry over to the new row.
				EquipBaoShiLevel.Clear();
				EquipShenBingLevel.Clear();
				// Runs last, after every stat and collection above has been reset, so anything it
				// writes overrides the values set here; moving it earlier would let the zeroing
				// calls overwrite its results.
				InitPropertyExAttrs(vAttrInfo);
			}
		}
	}
}
