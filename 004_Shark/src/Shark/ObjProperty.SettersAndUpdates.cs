/*
 * Each setter here reads its own field, passes it through one of the static update helpers with an
 * Operate_Type and a value, and stores the result back in that field. Most fields use the int
 * UpdateAttr: replace, add with a floor of zero, or scale by nVal out of 100. The GodAttack,
 * GodDefence and PVP fields use UpdatePercentAttr instead, which lets results go negative down to
 * -10000 and scales out of 10000, and PMDamageDecPercent19 uses UpdatePercentIncAndDec, which has
 * no floor. The two-argument helpers leave the value unchanged for any other operation type, while
 * the OT_MAX overloads compute a share of a maximum. Two list setters and matching getters keep
 * per-slot equipment levels.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class ObjProperty
    {

        #region 设置

        //所有物理伤害免免疫百分比（以万分比为单位）
        public void SetPMDamageDecPercent12(Operate_Type eOpType, int nVal)
        {
            // The current value goes in and the helper's result replaces it, so OT_ADD with a
            // negative nVal lowers the field but stops at zero: 300 ADD -500 stores 0.
            m_nPMDamageDecPercent12 = UpdateAttr(m_nPMDamageDecPercent12, eOpType, nVal);
        }

        //受到的电击伤害增加百分比（以万分比为单位）
        public void SetDamageIncPercent14(Operate_Type eOpType, int nVal)
        {
            // With OT_MUL, nVal is a percentage out of 100, so a stored 2000 multiplied by 50
            // becomes 1000.
            m_nDamageIncPercent14 = UpdateAttr(m_nDamageIncPercent14, eOpType, nVal);
        }

        //受到的冰冻伤害增加百分比（以万分比为单位）
        public void SetDamageIncPercent15(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent15 = UpdateAttr(m_nDamageIncPercent15, eOpType, nVal);
        }

        /// <summary>
        /// Indexes 16 to 18 follow the same pattern as 14 and 15, and each has its own field, so
        /// setting one index never changes another.
        /// </summary>
        public void SetDamageIncPercent16(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent16 = UpdateAttr(m_nDamageIncPercent16, eOpType, nVal);
        }

        public void SetDamageIncPercent17(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent17 = UpdateAttr(m_nDamageIncPercent17, eOpType, nVal);
        }

        public void SetDamageIncPercent18(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncPercent18 = UpdateAttr(m_nDamageIncPercent18, eOpType, nVal);
        }

        #region 护盾减免伤害设置
        /// <summary>
        /// PMDamageDecPercent13 to 18 also go through the int UpdateAttr, so unlike the GodAttack
        /// and GodDefence percentages, OT_ADD cannot drive them below zero.
        /// </summary>
        public void SetPMDamageDecPercent13(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent13 = UpdateAttr(m_nPMDamageDecPercent13, eOpType, nVal);
        }

        public void SetPMDamageDecPercent14(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent14 = UpdateAttr(m_nPMDamageDecPercent14, eOpType, nVal);
        }

        public void SetPMDamageDecPercent15(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent15 = UpdateAttr(m_nPMDamageDecPercent15, eOpType, nVal);
        }

        public void SetPMDamageDecPercent16(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent16 = UpdateAttr(m_nPMDamageDecPercent16, eOpType, nVal);
        }

        public void SetPMDamageDecPercent17(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent17 = UpdateAttr(m_nPMDamageDecPercent17, eOpType, nVal);
        }

        public void SetPMDamageDecPercent18(Operate_Type eOpType, int nVal)
        {
            m_nPMDamageDecPercent18 = UpdateAttr(m_nPMDamageDecPercent18, eOpType, nVal);
        }
        
        #endregion

        /// <summary>
        /// OT_REPLACE stores nVal exactly as given, negative values included; the zero floor
        /// applies only to OT_ADD.
        /// </summary>
        public void SetBloodIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nBloodIncPercent = UpdateAttr(m_nBloodIncPercent, eOpType, nVal);
        }

		/// <summary>
		/// An Operate_Type other than replace, add or multiply, such as OT_MAX, returns the stored
		/// value unchanged, because this two-argument overload has no branch for it.
		/// </summary>
		public void SetTeZhiIncPercent(Operate_Type eOpType, int nVal)
		{
			m_nTeZhiIncPercent = UpdateAttr(m_nTeZhiIncPercent, eOpType, nVal);
		}
        
        #region 血瓶恢复量设置

        /// <summary>
        /// OT_MUL truncates toward zero after scaling: 7 multiplied by 50 gives 3.5, and 3 is
        /// stored.
        /// </summary>
        public void SetDelAddHpPercent1(Operate_Type eOpType, int nVal)
        {
            m_nDelAddHpPercent1 = UpdateAttr(m_nDelAddHpPercent1, eOpType, nVal);
        }

        public void SetDelAddHpPercent2(Operate_Type eOpType, int nVal)
        {
            m_nDelAddHpPercent2 = UpdateAttr(m_nDelAddHpPercent2, eOpType, nVal);
        }

        public void SetDelAddHpPercent3(Operate_Type eOpType, int nVal)
        {
            m_nDelAddHpPercent3 = UpdateAttr(m_nDelAddHpPercent3, eOpType, nVal);
        }

        public void SetDelAddHpPercent4(Operate_Type eOpType, int nVal)
        {
            m_nDelAddHpPercent4 = UpdateAttr(m_nDelAddHpPercent4, eOpType, nVal);
        }

        public void SetDelAddHpPercent5(Operate_Type eOpType, int nVal)
        {
            m_nDelAddHpPercent5 = UpdateAttr(m_nDelAddHpPercent5, eOpType, nVal);
        }

 		/// <summary>
 		/// The IncAddHpPercent slots 1 to 5 are separate fields from the DelAddHpPercent slots
 		/// above, so raising one does not offset the other here.
 		/// </summary>
 		public void SetIncAddHpPercent1(Operate_Type eOpType, int nVal)
		{
			m_nIncAddHpPercent1 = UpdateAttr(m_nIncAddHpPercent1, eOpType, nVal);
		}

		public void SetIncAddHpPercent2(Operate_Type eOpType, int nVal)
		{
			m_nIncAddHpPercent2 = UpdateAttr(m_nIncAddHpPercent2, eOpType, nVal);
		}

		public void SetIncAddHpPercent3(Operate_Type eOpType, int nVal)
		{
			m_nIncAddHpPercent3 = UpdateAttr(m_nIncAddHpPercent3, eOpType, nVal);
		}

		public void SetIncAddHpPercent4(Operate_Type eOpType, int nVal)
		{
			m_nIncAddHpPercent4 = UpdateAttr(m_nIncAddHpPercent4, eOpType, nVal);
		}

		public void SetIncAddHpPercent5(Operate_Type eOpType, int nVal)
		{
			m_nIncAddHpPercent5 = UpdateAttr(m_nIncAddHpPercent5, eOpType, nVal);
		}
		#endregion
		/// <summary>
		/// Unlike its neighbours, this goes through UpdatePercentIncAndDec: OT_ADD has no floor,
		/// and OT_MUL treats nVal as ten-thousandths, so 4000 multiplied by 5000 gives 2000.
		/// </summary>
		public void SetPMDamageDecPercent19(Operate_Type eOpType, int nVal)
		{
			//流血增加加   正数属性
			m_nPMDamageDecPercent19 = UpdatePercentIncAndDec(m_nPMDamageDecPercent19, eOpType, nVal);
		}
		/// <summary>
		/// The long argument selects the long UpdateAttr overload, whose OT_ADD has no zero floor,
		/// so subtracting more than the current amount leaves a negative value; OT_MUL still scales
		/// by a percentage out of 100.
		/// </summary>
		public void SetLingGangValue(Operate_Type eOpType, long nVal)
        {
            m_lLingGangValue = UpdateAttr(m_lLingGangValue, eOpType, nVal);
        }

        /// <summary>
        /// This percentage companion of the long value stays an int and uses the floored int
        /// overload.
        /// </summary>
        public void SetLingGangValueIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nLingGangValueIncPercent = UpdateAttr(m_nLingGangValueIncPercent, eOpType, nVal);
        }
        
        public void SetRecoverLGValueIncPercent(Operate_Type eOpType, int nVal)
		{
			m_nRecoverLGValueIncPercent = UpdateAttr(m_nRecoverLGValueIncPercent, eOpType, nVal);
		}

		/// <summary>
		/// DecAddHpIncPercent1 to 5 are updated independently of each other and of the
		/// DecAddHpDecPercent slots below.
		/// </summary>
		public void SetDecAddHpIncPercent1(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpIncPercent1 = UpdateAttr(m_nDecAddHpIncPercent1, eOpType, nVal);
        }

        public void SetDecAddHpIncPercent2(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpIncPercent2 = UpdateAttr(m_nDecAddHpIncPercent2, eOpType, nVal);
        }

        public void SetDecAddHpIncPercent3(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpIncPercent3 = UpdateAttr(m_nDecAddHpIncPercent3, eOpType, nVal);
        }

        public void SetDecAddHpIncPercent4(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpIncPercent4 = UpdateAttr(m_nDecAddHpIncPercent4, eOpType, nVal);
        }

        public void SetDecAddHpIncPercent5(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpIncPercent5 = UpdateAttr(m_nDecAddHpIncPercent5, eOpType, nVal);
        }

		/// <summary>
		/// Same int rules as the increase slots above: replace as given, add floored at zero,
		/// multiply by nVal out of 100.
		/// </summary>
		public void SetDecAddHpDecPercent1(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpDecPercent1 = UpdateAttr(m_nDecAddHpDecPercent1, eOpType, nVal);
        }

        public void SetDecAddHpDecPercent2(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpDecPercent2 = UpdateAttr(m_nDecAddHpDecPercent2, eOpType, nVal);
        }

        public void SetDecAddHpDecPercent3(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpDecPercent3 = UpdateAttr(m_nDecAddHpDecPercent3, eOpType, nVal);
        }

        public void SetDecAddHpDecPercent4(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpDecPercent4 = UpdateAttr(m_nDecAddHpDecPercent4, eOpType, nVal);
        }

        public void SetDecAddHpDecPercent5(Operate_Type eOpType, int nVal)
        {
            m_nDecAddHpDecPercent5 = UpdateAttr(m_nDecAddHpDecPercent5, eOpType, nVal);
        }
        /// <summary>
        /// 成就属性伤害增加万分比
        /// </summary>
        public void SetAchievementPointAttack(Operate_Type eOptype,int nVal)
        {
            m_nAchievementPointAttack = UpdateAttr(m_nAchievementPointAttack, eOptype, nVal);
        }

        /// <summary>
        /// The parameter is spelled eOptype in this part of the file but is passed through exactly
        /// like eOpType elsewhere.
        /// </summary>
        public void SetDestinyBloodPercent(Operate_Type eOptype, int nVal)
        {
            m_destinyBloodPercent = UpdateAttr(m_destinyBloodPercent, eOptype, nVal);
        }

        /// <summary>
        /// RealmSuppressPercent and RealmResistPercent are separate fields; updating one does not
        /// adjust the other.
        /// </summary>
        public void SetRealmSuppressPercent(Operate_Type eOptype, int nVal)
        {
            m_nRealmSuppressPercent = UpdateAttr(m_nRealmSuppressPercent, eOptype, nVal);
        }

        public void SetRealmResistPercent(Operate_Type eOptype, int nVal)
        {
            m_nRealmResistPercent = UpdateAttr(m_nRealmResistPercent, eOptype, nVal);
        }

        public void SetRealPercent(Operate_Type eOptype,int nVal)
        {
            m_nRealPercent = UpdateAttr(m_nRealPercent, eOptype, nVal);
        }

        /// <summary>
        /// The XingHuo, XingHui and XingHun attack and defence values each have their own setter
        /// and field, and all share the floored int rules.
        /// </summary>
        public void SetXingHuoAttack(Operate_Type eOptype, int nVal)
        {
            m_nXingHuoAttack = UpdateAttr(m_nXingHuoAttack, eOptype, nVal);
        }

        public void SetXingHuoDefense(Operate_Type eOptype, int nVal)
        {
            m_nXingHuoDefense = UpdateAttr(m_nXingHuoDefense, eOptype, nVal);
        }

         public void SetXingHuiAttack(Operate_Type eOptype, int nVal)
        {
            m_nXingHuiAttack = UpdateAttr(m_nXingHuiAttack, eOptype, nVal);
        }

        public void SetXingHuiDefense(Operate_Type eOptype, int nVal)
        {
            m_nXingHuiDefense = UpdateAttr(m_nXingHuiDefense, eOptype, nVal);
        }

         public void SetXingHunAttack(Operate_Type eOptype, int nVal)
        {
            m_nXingHunAttack = UpdateAttr(m_nXingHunAttack, eOptype, nVal);
        }

        public void SetXingHunDefense(Operate_Type eOptype, int nVal)
        {
            m_nXingHunDefense = UpdateAttr(m_nXingHunDefense, eOptype, nVal);
        }


        /// <summary>
        /// The IncPercent fields for XingHuo, XingHui and XingHun are stored apart from the flat
        /// attack and defence values; setting a percentage does not recompute those values here.
        /// </summary>
        public void SetXingHuoIncPercent(Operate_Type eOptype, int nVal)
        {
            m_nXingHuoIncPercent = UpdateAttr(m_nXingHuoIncPercent, eOptype, nVal);
        }
         public void SetXingHuiIncPercent(Operate_Type eOptype, int nVal)
        {
            m_nXingHuiIncPercent = UpdateAttr(m_nXingHuiIncPercent, eOptype, nVal);
        }
         public void SetXingHunIncPercent(Operate_Type eOptype, int nVal)
        {
            m_nXingHunIncPercent = UpdateAttr(m_nXingHunIncPercent, eOptype, nVal);
        }

        #region   神王战甲 
        
        /// <summary>
        /// The three ShenWangZhanJia values are plain int fields updated with the same zero-floored
        /// addition as the rest of the file.
        /// </summary>
        public void SetShenWangZhanJiaAttack(Operate_Type eOptype, int nVal)
        {
            m_nShenWangZhanJiaAttack = UpdateAttr(m_nShenWangZhanJiaAttack, eOptype, nVal);
        }

        public void SetShenWangZhanJiaDamInc(Operate_Type eOptype, int nVal)
        {
            m_nShenWangZhanJiaDamInc = UpdateAttr(m_nShenWangZhanJiaDamInc, eOptype, nVal);
        }

        public void SetShenWangZhanJiaDefense(Operate_Type eOptype, int nVal)
        {
            m_nShenWangZhanJiaDefense = UpdateAttr(m_nShenWangZhanJiaDefense, eOptype, nVal);
        }

        #endregion

        #region 战魂
        /// <summary>
        /// WarPetAttack, WarPetAttDamInc and WarPetCritical follow the same pattern; OT_MUL with
        /// 10000 here would multiply by 100, because this helper divides by 100, not 10000.
        /// </summary>
        public void SetWarPetAttack(Operate_Type eOptype, int nVal)
        {
            m_WarPetAttack = UpdateAttr(m_WarPetAttack, eOptype, nVal);
        }

        public void SetWarPetAttDamInc(Operate_Type eOptype, int nVal)
        {
            m_WarPetAttDamInc = UpdateAttr(m_WarPetAttDamInc, eOptype, nVal);
        }

        public void SetWarPetCritical(Operate_Type eOptype, int nVal)
        {
            m_WarPetCritical = UpdateAttr(m_WarPetCritical, eOptype, nVal);
        }
        #endregion
        #region 兽魂设置
        /// <summary>
        ///  设置兽魂增加攻击
        /// </summary>
        public void SetSoulRingAttack(Operate_Type eOptype, int nVal)
        {
            m_nSoulRingAttack = UpdateAttr(m_nSoulRingAttack, eOptype, nVal);
        }

        /// <summary>
        ///  设置兽魂增加防御
        /// </summary>
        public void SetSoulRingDamInc(Operate_Type eOptype, int nVal)
        {
            m_nSoulRingDefense = UpdateAttr(m_nSoulRingDefense, eOptype, nVal);
        }
        #endregion

        /// <summary>
        /// The flat JiLing values and their percentage counterparts are separate fields; setting a
        /// flat value neither reads nor changes its matching percentage.
        /// </summary>
        public void SetJiLingHP(Operate_Type eOptype, int nVal)
        {
            m_JiLingHP = UpdateAttr(m_JiLingHP, eOptype, nVal);
        }

        public void SetJiLingAttack(Operate_Type eOptype, int nVal)
        {
            m_JiLingAttack = UpdateAttr(m_JiLingAttack, eOptype, nVal);
        }

        public void SetJiLingPMDefence(Operate_Type eOptype, int nVal)
        {
            m_JiLingPMDefence = UpdateAttr(m_JiLingPMDefence, eOptype, nVal);
        }

        public void SetJiLingElemAttack(Operate_Type eOptype, int nVal)
        {
            m_JiLingElemAttack = UpdateAttr(m_JiLingElemAttack, eOptype, nVal);
        }

        public void SetJiLingElemDefence(Operate_Type eOptype, int nVal)
        {
            m_JiLingElemDefence = UpdateAttr(m_JiLingElemDefence, eOptype, nVal);
        }

        public void SetJiLingHPIcPercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingHPIcPercent = UpdateAttr(m_JiLingHPIcPercent, eOptype, nVal);
        }

        public void SetJiLingAttackPercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingAttackPercent = UpdateAttr(m_JiLingAttackPercent, eOptype, nVal);
        }

        public void SetJiLingPMDefencePercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingPMDefencePercent = UpdateAttr(m_JiLingPMDefencePercent, eOptype, nVal);
        }

        public void SetJiLingElemAttackPercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingElemAttackPercent = UpdateAttr(m_JiLingElemAttackPercent, eOptype, nVal);
        }

        public void SetJiLingElemDefencePercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingElemDefencePercent = UpdateAttr(m_JiLingElemDefencePercent, eOptype, nVal);
        }

        /// <summary>
        /// JiLingAttrPercent is one more independent int field, with no link in this file to the
        /// per-stat JiLing percentages above.
        /// </summary>
        public void SetJiLingAttrPercent(Operate_Type eOptype, int nVal)
        {
            m_JiLingAttrPercent = UpdateAttr(m_JiLingAttrPercent, eOptype, nVal);
        }

        /// <summary>
        /// Each Gold element has an attack and a defence setter, for Electric, Forst, Snow, Ice,
        /// Fire and Thunder, each writing only its own field.
        /// </summary>
        public void SetGoldAttackElectric(Operate_Type eOpType, int nVal)
        {
			m_nGoldAttackElectric = UpdateAttr(m_nGoldAttackElectric,eOpType,nVal);
        }


        public void SetGoldDefenceElectric(Operate_Type eOpType, int nVal)
        {
            m_nGoldDefenceElectric = UpdateAttr(m_nGoldDefenceElectric,eOpType,nVal);
        }


        public void SetGoldAttackForst(Operate_Type eOpType, int nVal)
        {
            m_nGoldAttackForst = UpdateAttr(m_nGoldAttackForst,eOpType,nVal);
        }


        public void SetGoldDefenceForst(Operate_Type eOpType, int nVal)
        {
            m_nGoldDefenceForst = UpdateAttr(m_nGoldDefenceForst,eOpType,nVal);
        }


        public void SetGoldAttackSnow(Operate_Type eOpType, int nVal)
        {
            m_nGoldAttackSnow = UpdateAttr(m_nGoldAttackSnow,eOpType,nVal);
        }



        public void SetGoldDefenceSnow(Operate_Type eOpType, int nVal)
        {
			m_nGoldDefenceSnow = UpdateAttr(m_nGoldDefenceSnow,eOpType,nVal);
        }


        public void SetGoldAttackIce(Operate_Type eOpType, int nVal)
        {
            m_nGoldAttackIce = UpdateAttr(m_nGoldAttackIce,eOpType,nVal);
        }


        public void SetGoldDefenceIce(Operate_Type eOpType, int nVal)
        {
            m_nGoldDefenceIce = UpdateAttr(m_nGoldDefenceIce,eOpType,nVal);
        }


        public void SetGoldAttackFire(Operate_Type eOpType, int nVal)
        {
            m_nGoldAttackFire = UpdateAttr(m_nGoldAttackFire,eOpType,nVal);
        }


        public void SetGoldDefenceFire(Operate_Type eOpType, int nVal)
        {
            m_nGoldDefenceFire = UpdateAttr(m_nGoldDefenceFire,eOpType,nVal);
        }


        public void SetGoldAttackThunder(Operate_Type eOpType, int nVal)
        {
            m_nGoldAttackThunder = UpdateAttr(m_nGoldAttackThunder,eOpType,nVal);
        }


        public void SetGoldDefenceThunder(Operate_Type eOpType, int nVal)
        {
            m_nGoldDefenceThunder = UpdateAttr(m_nGoldDefenceThunder,eOpType,nVal);
        }

        #region 神御属性

        /// <summary>
        /// The ShenYu hit, miss and percentage fields use the floored int rules, so OT_ADD cannot
        /// take them below zero.
        /// </summary>
        public void SetShenYuHitPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenYuHitPercent = UpdateAttr(m_nShenYuHitPercent, eOpType, nVal);
        }

        public void SetShenYuMissPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenYuMissPercent = UpdateAttr(m_nShenYuMissPercent, eOpType, nVal);
        }

        public void SetShenYuPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenYuPercent = UpdateAttr(m_nShenYuPercent, eOpType, nVal);
        }

        public void SetShenYuIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenYuIncPercent = UpdateAttr(m_nShenYuIncPercent, eOpType, nVal);
        }
        #endregion

        #region 判官状态
        /// <summary>
        /// The ShenJi percentages also use UpdateAttr, not UpdatePercentAttr, so they floor at zero
        /// rather than -10000, and OT_MUL scales out of 100.
        /// </summary>
        public void SetShenJiPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenJiPercent = UpdateAttr(m_nShenJiPercent, eOpType, nVal);
        }

        public void SetShenJiDelPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenJiDelPercent = UpdateAttr(m_nShenJiDelPercent, eOpType, nVal);
        }

        public void SetShenJiDamIncPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenJiDamIncPercent = UpdateAttr(m_nShenJiDamIncPercent, eOpType, nVal);
        }

        public void SetShenJiDamDelPercent(Operate_Type eOpType, int nVal)
        {
            m_nShenJiDamDelPercent = UpdateAttr(m_nShenJiDamDelPercent, eOpType, nVal);
        }
        #endregion

        #region 神格
        /// <summary>
        /// The GodAttack and GodDefence percentages go through UpdatePercentAttr: OT_ADD may go
        /// negative but is held at -10000, so 2000 ADD -15000 stores -10000, and OT_MUL scales by
        /// nVal out of 10000.
        /// </summary>
        public void SetGodAttackAddPercent(Operate_Type eOpType, int nVal)
        {
            m_nGodAttackAddPercent = UpdatePercentAttr(m_nGodAttackAddPercent, eOpType, nVal);
        }

        public void SetGodDefenceAddPercent(Operate_Type eOpType, int nVal)
        {
            m_nGodDefenceAddPercent = UpdatePercentAttr(m_nGodDefenceAddPercent, eOpType, nVal);
        }

        /// <summary>
        /// DamIncPercnet1 to 4 are spelled as they stand, and each slot has its own field and
        /// setter.
        /// </summary>
        public void SetGodAttackDamIncPercnet1(Operate_Type eOpType, int nVal)
        {
            m_nGodAttackDamIncPercnet1 = UpdatePercentAttr(m_nGodAttackDamIncPercnet1, eOpType, nVal);
        }

        public void SetGodAttackDamIncPercnet2(Operate_Type eOpType, int nVal)
        {
            m_nGodAttackDamIncPercnet2 = UpdatePercentAttr(m_nGodAttackDamIncPercnet2, eOpType, nVal);
        }

        public void SetGodAttackDamIncPercnet3(Operate_Type eOpType, int nVal)
        {
            m_nGodAttackDamIncPercnet3 = UpdatePercentAttr(m_nGodAttackDamIncPercnet3, eOpType, nVal);
        }

        public void SetGodAttackDamIncPercnet4(Operate_Type eOpType, int nVal)
        {
            m_nGodAttackDamIncPercnet4 = UpdatePercentAttr(m_nGodAttackDamIncPercnet4, eOpType, nVal);
        }

        public void SetGodDefenceDamDelPercent1(Operate_Type eOpType, int nVal)
        {
            m_nGodDefenceDamDelPercent1 = UpdatePercentAttr(m_nGodDefenceDamDelPercent1, eOpType, nVal);
        }

        public void SetGodDefenceDamDelPercent2(Operate_Type eOpType, int nVal)
        {
            m_nGodDefenceDamDelPercent2 = UpdatePercentAttr(m_nGodDefenceDamDelPercent2, eOpType, nVal);
        }

        public void SetGodDefenceDamDelPercent3(Operate_Type eOpType, int nVal)
        {
            m_nGodDefenceDamDelPercent3 = UpdatePercentAttr(m_nGodDefenceDamDelPercent3, eOpType, nVal);
        }

        public void SetGodDefenceDamDelPercent4(Operate_Type eOpType, int nVal)
        {
            m_nGodDefenceDamDelPercent4 = UpdatePercentAttr(m_nGodDefenceDamDelPercent4, eOpType, nVal);
        }
        #endregion

        #region PVP
         /// <summary>
         /// The PVP increase and decrease slots share the UpdatePercentAttr rules, so an OT_MUL of
         /// 10000 keeps the value and 5000 halves it.
         /// </summary>
         public void SetPVPDamIncPercent1(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamIncPercent1 = UpdatePercentAttr(m_nPVPDamIncPercent1, eOpType, nVal);
        }

        public void SetPVPDamIncPercent2(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamIncPercent2 = UpdatePercentAttr(m_nPVPDamIncPercent2, eOpType, nVal);
        }

        public void SetPVPDamIncPercent3(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamIncPercent3 = UpdatePercentAttr(m_nPVPDamIncPercent3, eOpType, nVal);
        }

        public void SetPVPDamIncPercent4(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamIncPercent4 = UpdatePercentAttr(m_nPVPDamIncPercent4, eOpType, nVal);
        }

        public void SetPVPDamDelPercent1(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamDelPercent1 = UpdatePercentAttr(m_nPVPDamDelPercent1, eOpType, nVal);
        }

        public void SetPVPDamDelPercent2(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamDelPercent2 = UpdatePercentAttr(m_nPVPDamDelPercent2, eOpType, nVal);
        }

        public void SetPVPDamDelPercent3(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamDelPercent3 = UpdatePercentAttr(m_nPVPDamDelPercent3, eOpType, nVal);
        }

        public void SetPVPDamDelPercent4(Operate_Type eOpType, int nVal)
        {
            m_nPVPDamDelPercent4 = UpdatePercentAttr(m_nPVPDamDelPercent4, eOpType, nVal);
        }


        #endregion

        #region 元神
        /// <summary>
        /// Uses the int UpdateAttr, so an OT_MUL of 100 leaves the rate unchanged.
        /// </summary>
        public void SetYuanShenAddExpRate(Operate_Type eOpType, int nVal)
        {
            m_nYuanShenAddExpRate = UpdateAttr(m_nYuanShenAddExpRate, eOpType, nVal);
        }

        #endregion
        /// <summary>
        /// These max fields are adjusted with the same int rules as any other field; nothing in
        /// this file clamps other values against them.
        /// </summary>
        public void SetCriticalMax(Operate_Type eOpType, int nVal)
        {
            m_nCriticalMax = UpdateAttr(m_nCriticalMax, eOpType, nVal);
        }

        public void SetCriticalDamMax(Operate_Type eOpType, int nVal)
        {
            m_nCriticalDamMax = UpdateAttr(m_nCriticalDamMax, eOpType, nVal);
        }

        public void SetDamageIncMax(Operate_Type eOpType, int nVal)
        {
            m_nDamageIncMax = UpdateAttr(m_nDamageIncMax, eOpType, nVal);
        }

        public void SetDamageDelMax(Operate_Type eOpType, int nVal)
        {
            m_nDamageDelMax = UpdateAttr(m_nDamageDelMax, eOpType, nVal);
        }
       

        /// <summary>
        /// Updated with UpdateAttr, so it cannot be taken below zero by OT_ADD, though OT_REPLACE
        /// can still store a negative value.
        /// </summary>
        public void SetElemDamDelPercent(Operate_Type eOpType, int nVal)
        {
            m_nElemDamDelPercent = UpdateAttr(m_nElemDamDelPercent, eOpType,nVal);
        }

        public void SetDeCriticalMax(Operate_Type eOpType, int nVal)
        {
            m_nDeCriticalMax = UpdateAttr(m_nDeCriticalMax, eOpType, nVal);
        }

        /// <summary>
        /// A null or empty list is ignored and the previous levels stay. Otherwise the stored list
        /// is cleared and refilled in order, so the list object itself is kept, and later changes
        /// to the caller's list do not reach it.
        /// </summary>
        public void SetEquipBaoShiLevel(List<int> list)
        {
            if (list == null || list.Count <= 0)
            {
            }
            else
            {
                EquipBaoShiLevel.Clear();
                EquipBaoShiLevel.AddRange(list);
            }
        }

        /// <summary>
        /// Same rule as the BaoShi levels: null or empty input keeps the current entries, and any
        /// other list replaces them.
        /// </summary>
        public void SetEquipShenBingLevel(List<int> list)
        {
            if (list == null || list.Count <= 0)
            {
            }
            else
            {
                EquipShenBingLevel.Clear();
                EquipShenBingLevel.AddRange(list);
            }
        }

        #endregion
        #region 获取

        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller that changes it changes this
        /// object's levels.
        /// </summary>
        public List<int> GetEquipBaoShiLevel()
        {
            return EquipBaoShiLevel;
        }
        public List<int> GetEquipShenBingLevel()
        {
            return EquipShenBingLevel;
        }

        /// <summary>
        /// Out-of-range indexes, negative ones included, return 0 instead of throwing, so slot 5 of
        /// a three-entry list reads as level 0.
        /// </summary>
        public int GetEquipShenBingLevel(int index)
        {
            if (index >= 0 && index < EquipShenBingLevel.Count)
            {
                return EquipShenBingLevel[index];
            }
            return 0;
        }
        public int GetEquipBaoShiLevel(int index)
        {
            if (index >= 0 && index < EquipBaoShiLevel.Count)
            {
                return EquipBaoShiLevel[index];
            }
            return 0;
        }

        #endregion

        #region 更新
        /// <summary>
        /// OT_MAX treats fOriVal as a percentage of fMaxVal and ignores fVal: 25 with a maximum of
        /// 800 gives 200. Every other operation goes to the three-argument float overload.
        /// </summary>
        public static float UpdateAttr(float fOriVal, float fMaxVal, Operate_Type eOpType, float fVal)
        {
            float fRet = fOriVal;

            if (eOpType == Operate_Type.OT_MAX)
                fRet = fMaxVal * (fOriVal / 100);
            else
                fRet = UpdateAttr(fOriVal, eOpType, fVal);
            
            return fRet;
        }

        /// <summary>
        /// Replace, add and multiply are the only cases handled; any other Operate_Type returns
        /// fOriVal unchanged.
        /// </summary>
        public static float UpdateAttr(float fOriVal, Operate_Type eOpType, float fVal)
        {
            float fRet = fOriVal;
            if (eOpType == Operate_Type.OT_REPLACE)
            {
                fRet = fVal;
            }
            else if (eOpType == Operate_Type.OT_ADD)
            {
                fRet = fOriVal + fVal;
                // The zero floor applies only to addition; replace or multiply can still store a
                // negative number.
                if (fRet < 0)
                    fRet = 0;
            }
            else if (eOpType == Operate_Type.OT_MUL)
            {
                // fVal is a percentage out of 100, so 150 multiplied by 40 gives 60.
                fRet = fOriVal * (fVal / 100);
            }
            
            return fRet;
        }

        /// <summary>
        /// Dividing by 100f keeps the fraction before scaling, and the cast then truncates: 50 of
        /// 1000 gives 500, and 1 of 150 gives 1.5, stored as 1.
        /// </summary>
        public static int UpdateAttr(int nOriVal, int nMaxVal, Operate_Type eOpType, int nVal)
        {
            int nRet = nOriVal;
            if (eOpType == Operate_Type.OT_MAX)
                nRet = (int)(nMaxVal * (nOriVal / 100f));
            else
                nRet = UpdateAttr(nOriVal, eOpType, nVal);

            return nRet;
        }
		/// <summary>
		/// Same three cases as the int overload, except that OT_ADD is not floored at zero. OT_MUL
		/// scales through a float, so 8000 multiplied by 25 gives 2000.
		/// </summary>
		public static long UpdateAttr(long nOriVal, Operate_Type eOpType, long nVal)
		{
			long nRet = nOriVal;

			if (eOpType == Operate_Type.OT_REPLACE)
			{
				nRet = nVal;
			}
			else if (eOpType == Operate_Type.OT_ADD)
			{
				nRet = nOriVal + nVal;
			}
			else if (eOpType == Operate_Type.OT_MUL)
			{
				nRet = (long)(nRet * (nVal / 100f));
			}
			return nRet;
		}


		/// <summary>
		/// This is the helper behind most setters in the file; operation types other than the three
		/// handled return nOriVal unchanged.
		/// </summary>
		public static int UpdateAttr(int nOriVal, Operate_Type eOpType, int nVal)
        {
            int nRet = nOriVal;
            if (eOpType == Operate_Type.OT_REPLACE)
            {
                nRet = nVal;
            }
            else if (eOpType == Operate_Type.OT_ADD)
            {
                nRet = nOriVal + nVal;
                // The floor is checked after the sum, so adding to a value already at zero still
                // gives zero for any negative nVal.
                if (nRet < 0)
                    nRet = 0;
            }
            else if (eOpType == Operate_Type.OT_MUL)
            {
                // nRet still holds nOriVal here. The multiplier is nVal out of 100 and the cast
                // truncates toward zero, so -7 multiplied by 50 gives -3.
                nRet = (int)(nRet * (nVal / 100f));
            }
            return nRet;
        }

        /// <summary>
        /// Computes OT_MAX the same way as the int UpdateAttr overload; only the fallback differs,
        /// using the percentage rules below.
        /// </summary>
        public static int UpdatePercentAttr(int nOriVal, int nMaxVal, Operate_Type eOpType, int nVal)
        {
            int nRet = nOriVal;
            if (eOpType == Operate_Type.OT_MAX)
                nRet = (int)(nMaxVal * (nOriVal / 100f));
            else
                nRet = UpdatePercentAttr(nOriVal, eOpType, nVal);

            return nRet;
        }
        /// <summary>
        /// 因为百分比可能是负值，所以
        /// </summary>
        public static int UpdatePercentAttr(int nOriVal, Operate_Type eOpType, int nVal)
        {
            int nRet = nOriVal;
            if (eOpType == Operate_Type.OT_REPLACE)
            {
                // Replace is not bounded, so values below -10000 can be stored this way even
                // though addition cannot reach them.
                nRet = nVal;
            }
            else if (eOpType == Operate_Type.OT_ADD)
            {
                nRet = nOriVal + nVal;
                // Values here are in ten-thousandths, so -10000 is the lowest sum allowed: -8000
                // ADD -3000 gives -11000, and -10000 is stored.
                if (nRet < -10000)
                    nRet = -10000;
            }
            else if (eOpType == Operate_Type.OT_MUL)
            {
                // The divisor is 10000, not 100, so 3000 multiplied by 2500 gives 750.
                nRet = (int)(nRet * (nVal / 10000f));
            }
            return nRet;
        }

         public static int UpdatePercentIncAndDec(int nOrival,Operate_Type eOpType,int nVal)
        {
			//正值在dll底层会特殊处理  不可以为负值属性
            int nRet = nOrival;
            if (eOpType == Operate_Type.OT_REPLACE)
            {
                nRet = nVal;
            }
            else if (eOpType == Operate_Type.OT_ADD)
            {
                // Addition is unclamped in both directions, so 3000 ADD -5000 stores -2000.
                nRet = nOrival + nVal;
            }
            else if (eOpType == Operate_Type.OT_MUL)
            {
                // Scales by nVal out of 10000 like UpdatePercentAttr and truncates toward zero
                // after the cast.
                nRet = (int)(nRet * (nVal / 10000f));
            }
            return nRet;
        }
        #endregion


    }
}
