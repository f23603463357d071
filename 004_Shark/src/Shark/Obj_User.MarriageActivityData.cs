/*
 * Exposes a player's saved per-feature data as accessors that forward to
 * m_UserData.m_DBFullUserData, mostly its m_UserBinaryData and, for equipment sets, its
 * m_DataItemBag. Most members pass values straight through. A few add their own logic: daily
 * recharge totals stamped with the current day in mission data, currency setters that can push a
 * GC_Sync_Coin message to the player, reset helpers for the puzzle, wit-compete and peel-fruit
 * data, lazy creation of inherit data, and a knead-face refresh that runs after saving or filling.
 * The Fill methods each copy one section into a shared GC_UserBaseData message.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {

        #region SM_CommonData
        /// <summary>
        /// Today's consumption comes from the binary user data, not from mission data like the
        /// daily recharge pair below, so it has no day stamp check here.
        /// </summary>
        public long GetTodayConsumption()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTodayConsumption();
        }

        /// <summary>
        /// Returns today's recharge total only if its stored day stamp matches the current daily
        /// period. The money value itself is never cleared; it is just ignored once the stamp is
        /// stale. Example: the stamp holds 12 and CheckRefreshTime now yields 13, so this returns 0
        /// while EMDI_DAILY_CHARGE_MONEY still holds the earlier amount.
        /// </summary>
        public int GetDailyRechargeMoney()
        {
            int nDay = GetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_DAY);

            // The same CheckRefreshTime(0, ERT_DAY) call writes the stamp in
            // SetDailyRechargeMoney, so comparing against it here detects when a new daily period
            // has started.
            int nCurDay = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            if (nDay != nCurDay)
            {
                return 0;
            }
            return GetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_MONEY);
        }

        /// <summary>
        /// Replaces the total rather than adding to it. A caller recording a new recharge must read
        /// GetDailyRechargeMoney first, which already gives 0 after a day change, and pass the sum;
        /// otherwise the earlier amount is lost or a stale one carries over.
        /// </summary>
        public void SetDailyRechargeMoney(int money)
        {
            int nCurDay = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            // The day and money are written together. Writing only the money under an older stamp
            // would make GetDailyRechargeMoney report 0 for it.
            SetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_DAY, nCurDay);
            SetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_MONEY, money);
        }

        /// <summary>
        /// Uses the same day-stamped scheme as GetDailyRechargeMoney, but on its own pair of
        /// mission data ids, so the two totals roll over independently.
        /// </summary>
        public int GetDailyRMBRechargeMoney()
        {
            int nDay = GetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_RMB_ROLL_DAY);

            int nCurDay = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            if (nDay != nCurDay)
            {
                return 0;
            }
            return GetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_RMB_ROLL_MONEY);
        }

        /// <summary>
        /// Overwrites both the RMB day stamp and the total. The same read-then-add rule as
        /// SetDailyRechargeMoney applies.
        /// </summary>
        public void SetDailyRMBRechargeMoney(int money)
        {
            int nCurDay = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            SetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_RMB_ROLL_DAY, nCurDay);
            SetMissionMD(EMissionDataId.EMDI_DAILY_CHARGE_RMB_ROLL_MONEY, money);
        }

        /// <summary>
        /// Raises the free count to at least 1 and never lowers it. A stored 0 or negative value
        /// becomes 1, while a stored 3 stays 3.
        /// </summary>
        public void SetPersonBossFreeCount()
        {
            int nCount = GetMissionMD(EMissionDataId.EMDI_PERSON_BOSS_FREE_COUNT);
            if (nCount < 1)
            {
                SetMissionMD(EMissionDataId.EMDI_PERSON_BOSS_FREE_COUNT, 1);
            }
        }
        #endregion
        #region SM_ActivityAvatar 百万狩猎

        /// <summary>
        /// Level, experience and current active id get no checks at this layer; they go unchanged
        /// to m_UserBinaryData.
        /// </summary>
        public void SetActivityAvatarLevel(int nLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetActivityAvatarLevel(nLevel);
        }

        public int GetActivityAvatarLevel()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetActivityAvatarLevel();
        }

        /// <summary>
        /// Passes a delta to the binary data, while SetActivityAvatarExp below replaces the value
        /// outright. Choose the one that matches whether the caller holds a gain or a final amount.
        /// </summary>
        public void AddActivityAvatarExp(int nExp)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddActivityAvatarExp(nExp);
        }
        public void SetActivityAvatarExp(int nExp)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetActivityAvatarExp(nExp);
        }
        public int GetActivityAvatarExp()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetActivityAvatarExp();
        }

        public void SetActivityAvatarCurActiveID(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetActivityAvatarCurActiveID(nId);
        }
        public int GetActivityAvatarCurActiveID()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetActivityAvatarCurActiveID();
        }
        #endregion
        #region SM_Ladder

        /// <summary>
        /// Getter only. The ladder record is the binary data's LadderData1v1 and cannot be replaced
        /// through Obj_User.
        /// </summary>
        public SMDLadderData LadderData
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1;
            }
        }
        #endregion

        #region SM_Auction
        /// <summary>
        /// Stores the lock time as a long with no conversion, and GetLockAuctionPasswordTime hands
        /// the same value back.
        /// </summary>
        public void SetLockAuctionPasswordTime(long lTime)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLockAuctionPasswordTime(lTime);
        }

        public long GetLockAuctionPasswordTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLockAuctionPasswordTime();
        }
        #endregion

        #region SM_Jieyuan 婚姻系统

        public int GetPartnerMenPai()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryStage();
        }

        public void SetPartnerMenPai(int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryStage(value);
        }

        /// <summary>
        /// Writes partner name and guid in one call, whereas SetPartnerName below changes only the
        /// name.
        /// </summary>
        public void SetPartnerInfo(string PartnerName, long PartnerGuid)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPartnerInfo(PartnerName, PartnerGuid);
        }

        public void SetPartnerName(string vStr)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPartnerName(vStr);
        }

        public string GetPartnerName()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPartnerName();
        }

        public long GetPartnerGuid()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPartnerGuid();
        }

        /// <summary>
        /// Reads the value that SetMarriageDate stores.
        /// </summary>
        public long GetPartnerDate()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarriageDate();
        }

        public void SetHairColoInfo()
        {

        }

        public void SetMarriageDate(long value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarriageDate(value);
        }

        /// <summary>
        /// Divorce time and marry CD are stored and returned as raw longs. Nothing in this file
        /// compares them against the clock.
        /// </summary>
        public long GetDicorceTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDicorceTime();
        }

        public void SetDicorceTime(long value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetDicorceTime(value);
        }

        public long GetMarryCD()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryCD();
        }

        public void SetMarryCD(long value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryCD(value);
        }
        // 心悟
        public int XinWuLevel
        {
            // The XinWu level, experience, step level and status can all be set directly. Setting
            // them sends nothing to the client, unlike the point setters further down that take
            // bSync.
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuLevel;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuLevel = value;
            }
        }

        public int XinWuExp
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuExp;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuExp = value;
            }
        }

        public int XinWuStepLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuStepLevel;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuStepLevel = value;
            }
        }

        public bool XinWuStatus
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuStatus;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XinWuStatus = value;
            }
        }

        /// <summary>
        /// Stores the caller-supplied XinWu info object in the binary data.
        /// </summary>
        public void SetMyMarryXinWuInfo(SMDMarryXinWuInfo Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryXinWuInfo(Value);
        }

        public void GetMarryXinWuInfo()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.GetMyMarryXinWuInfo();
        }
        //赠礼
        public void SetMyMarryGiftInfo(SMDMarryGiftInfo Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryGiftInfo(Value);
        }

        /// <summary>
        /// The gift data has separate setters and getters for the My and Other records.
        /// </summary>
        public void SetOtherMarryGiftInfo(SMDMarryGiftInfo Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetOtherMarryGiftInfo(Value);
        }

        public SMDMarryGiftInfo GetMyMarryGiftInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMyMarryGiftInfo();
        }

        public SMDMarryGiftInfo GetOtherMarryGiftInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOtherMarryGiftInfo();
        }

        /// <summary>
        /// Both gift status getters return bools decided inside m_UserBinaryData; no member here
        /// writes a status directly.
        /// </summary>
        public bool GetOtherMarryGiftStatus()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOtherMarryGiftStatus();
        }

        public bool GetMyMarryGiftStatus()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMyMarryGiftStatus();
        }

        /// <summary>
        /// Partner knead face, hair and hair colour data are kept in this player's own binary data,
        /// and each has a matching getter below.
        /// </summary>
        public void SetPartnerKneadfaceData(SMDKneadFaceFinalData Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPartnerKneadfaceData(Value);
        }

        public SMDKneadFaceFinalData GetPartnerKneadfaceData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPartnerKneadfaceData();
        }

        public void SetPartnerHair(int nValue)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPartnerHair(nValue);
        }

        public int GetPartnerHair()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPartnerHair();
        }

        public void SetPartnerHairColorInfo(AvatarColorInfo Info)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPartnerHairColorInfo(Info);
        }

        public AvatarColorInfo GetPartnerHairColorInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPartnerHairColorInfo();
        }
        #endregion

        #region SM_JieYuan
        /// <summary>
        /// Getter only. It returns the bag list held by the binary data, and there is no setter to
        /// swap the list reference.
        /// </summary>
        public List<SMDJieYuanItemUnit> JieYuanBagList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.JieYuanBagList;
            }
        }

        public List<SMDJieYuanItemUnit> JieYuanEquipList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.JieYuanEquipList;
            }
        }

        /// <summary>
        /// Searches by guid in the bag list. GetJieYuanItemByGuidInEquipList is the lookup for the
        /// equipped list, so a caller that does not know where an item sits needs both.
        /// </summary>
        public SMDJieYuanItemUnit GetJieYuanItemByGuidInBagList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanItemByGuidInBagList(lGuid);
        }

        public SMDJieYuanItemUnit GetJieYuanItemByGuidInEquipList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanItemByGuidInEquipList(lGuid);
        }

        /// <summary>
        /// Strengthen level and experience are kept per nId. The two list getters below return the
        /// whole level and experience lists at once.
        /// </summary>
        public int GetJieYuanStrengthenLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanStrengthenLevel(nId);
        }

        public void SetJieYuanStrengthenLevel(int nId, int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJieYuanStrengthenLevel(nId, value);
        }

        public int GetJieYuanStrengthenExp(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanStrengthenExp(nId);
        }
        public void SetJieYuanStrengthenExp(int nId, int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJieYuanStrengthenExp(nId, value);
        }

        public List<int> GetJieYuanStrengthenLevelList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanStrengthenLevelList();
        }
        public List<int> GetJieYuanStrengthenExpList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieYuanStrengthenExpList();
        }
        // 结缘
        public int JieYuanPoint
        {
            // Read-only here; changing the balance goes through SetJieYuanPoint so the caller can
            // choose whether to sync it.
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.JieYuanPoint;
            }
        }

        /// <summary>
        /// Stores the new balance. When bSync is true it then sends a GC_Sync_Coin whose only field
        /// assigned here is m_JieYuanPoint. Passing false just stores the value and sends nothing.
        /// </summary>
        public void SetJieYuanPoint(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JieYuanPoint = nMoney;
            // nMoney is an absolute balance, not a delta. To add 50 to a balance of 200 the caller
            // passes 250, and the message then carries 250.
            if (bSync)
            {
                Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
                vMsg.m_JieYuanPoint = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }
        #endregion

        #region SM_JieYuan HunJi
        /// <summary>
        /// Takes only an id; what gets recorded for that id is decided by the binary data.
        /// </summary>
        public void SetJieSoulStone(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJieSoulStone(nId);
        }

        public SMDJieSoulStoneUnit GetJieSoulStoneUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieSoulStoneUnit(nId);
        }

        public List<SMDJieSoulStoneUnit> GetJieSoulStoneList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJieSoulStoneList();
        }

        /// <summary>
        /// Adds the soul stone section to the outgoing GC_UserBaseData. The other Fill methods in
        /// this file each add their own section to the same message type.
        /// </summary>
        public void FillJieSoulStoneData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillJieSoulStoneData(vMsg);
        }
        #endregion

        #region SM_XingHun
        /// <summary>
        /// Level, experience and selected id have setters, while XingHunUnitList and
        /// XingHunLevelUpData below are getter-only.
        /// </summary>
        public int XingHunLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunLevel;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunLevel = value;
            }
        }

        public int XingHunExp
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunExp;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunExp = value;
            }
        }

        public List<int> XingHunUnitList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunUnitList;
            }
        }

        public int XingHunSelectId
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunSelectId;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunSelectId = value;
            }
        }

        public SMDXingHunData XingHunLevelUpData
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.XingHunLevelUpData;
            }
        }
        #endregion

        #region SM_ZhuanJing
        /// <summary>
        /// Getter only; the unit list reference cannot be replaced through Obj_User.
        /// </summary>
        public List<SMDZhuanJingUnitData> ZhuanJingUnitList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.ZhuanJingUnitList;
            }
        }

        public int ZhuanJingPoint
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.ZhuanJingPoint;
			}
		}

		/// <summary>
		/// Follows the same absolute store and optional GC_Sync_Coin push as SetJieYuanPoint,
		/// filling m_ZhuanJingPoint instead.
		/// </summary>
		public void SetZhuanJingPoint(int nMoney, bool bSync)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.ZhuanJingPoint = nMoney;
			if (bSync)
			{
				Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
				vMsg.m_ZhuanJingPoint = nMoney;

				GetPlayer().SendMessage(vMsg);
			}
		}
		#endregion

		#region SM_TeZhi
		/// <summary>
		/// The TeZhi bag, equip and strengthen lists are all getter-only.
		/// </summary>
		public List<SMDTeZhiItem> TeZhiBagList
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.TeZhiBagList;
			}
		}

		public List<SMDTeZhiItem> TeZhiEquipList
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.TeZhiEquipList;
			}
		}

		public List<SMDTeZhiStrengthenData> TeZhiStrengthenData
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.TeZhiStrengthenData;
			}
		}

		public int TeZhiPoint
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.TeZhiPoint;
			}
		}

		/// <summary>
		/// Same store-then-optionally-sync pattern, filling m_TeZhiPoint; nMoney is the full new
		/// balance.
		/// </summary>
		public void SetTeZhiPoint(int nMoney, bool bSync)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.TeZhiPoint = nMoney;
			if (bSync)
			{
				Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
				vMsg.m_TeZhiPoint = nMoney;

				GetPlayer().SendMessage(vMsg);
			}
		}

		/// <summary>
		/// Adds the XingHun section to the base data message.
		/// </summary>
		public void FillXingHunData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillXingHunData(vMsg);
		}
		#endregion
		
		#region SM_ScoreShop
		/// <summary>
		/// Every score-shop currency below follows one pattern: a getter-only property, plus a
		/// setter that stores the absolute amount and, if bSync is true, sends a GC_Sync_Coin with
		/// just its own field set.
		/// </summary>
		public int GongChengPoint
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.GongChengPoint;
			}
		}

		/// <summary>
		/// Fills m_GongChengPoint. With bSync false nothing is sent.
		/// </summary>
		public void SetGongChengPoint(int nMoney, bool bSync)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.GongChengPoint = nMoney;
			if (bSync)
			{
				Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
				vMsg.m_GongChengPoint = nMoney;

				GetPlayer().SendMessage(vMsg);
			}
		}

		public int ChiJiPoint
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.ChiJiPoint;
			}
		}

		/// <summary>
		/// Fills m_ChiJiPoint when syncing.
		/// </summary>
		public void SetChiJiPoint(int nMoney, bool bSync)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.ChiJiPoint = nMoney;
			if (bSync)
			{
				Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
				vMsg.m_ChiJiPoint = nMoney;

				GetPlayer().SendMessage(vMsg);
			}
		}

        public int ShiLiShop
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.ShiLiShop;
            }
        }

        /// <summary>
        /// Fills m_ShiLiShop when syncing; the value replaces the stored ShiLiShop amount.
        /// </summary>
        public void SetShiLiShop(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ShiLiShop = nMoney;
            if (bSync)
            {
                Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
                vMsg.m_ShiLiShop = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public int ZhanJiaMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.ZhanJiaMoney;
            }
        }

        /// <summary>
        /// Fills m_ZhanJiaMoney when syncing.
        /// </summary>
        public void SetZhanJiaMoney(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ZhanJiaMoney = nMoney;
            if (bSync)
            {
                Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
                vMsg.m_ZhanJiaMoney = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public int BattlefieldMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.BattlefieldMoney;
            }
        }

        /// <summary>
        /// The five SoulPower amounts are read from the binary data's SoulPowerGold, Wood, Water,
        /// Fire and Soil fields. This file gives them no setters.
        /// </summary>
        public int SoulPowerGoldMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerGold;
            }
        }

        public int SoulPowerWoodMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWood;
            }
        }

        public int SoulPowerWaterMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWater;
            }
        }

        public int SoulPowerFireMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerFire;
            }
        }

        public int SoulPowerSoilMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerSoil;
            }
        }

        /// <summary>
        /// Fills m_BattlefieldMoney when syncing.
        /// </summary>
        public void SetBattlefieldMoney(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.BattlefieldMoney = nMoney;
            if (bSync)
            {
                Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
                vMsg.m_BattlefieldMoney = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public int BossMoney
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.BossMoney;
            }
        }

        /// <summary>
        /// Fills m_BossMoney when syncing.
        /// </summary>
        public void SetBossMoney(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.BossMoney = nMoney;
            if (bSync)
            {
                Shark.GC_Sync_Coin vMsg = new Shark.GC_Sync_Coin();
                vMsg.m_BossMoney = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }
        #endregion SM_ScoreShop

        #region SM_EmotionInteract
        /// <summary>
        /// Registers an emotion class by id. IsEmotionClassActive below reads from the same binary
        /// data.
        /// </summary>
        public void AddEmotionByClass(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddEmotionByClass(nId);
        }
        #endregion SM_EmotionInteract

        #region SM_KneadFaceFinalData
        /// <summary>
        /// Saves and checks the face data, passing this so the binary data can consult the owning
        /// user, with bChangeMenPai defaulting to false. UpdateDefectKneadFaceData runs only after
        /// the save, so it sees whatever KneadFaceFinalData holds once saving is done.
        /// </summary>
        public void SaveKneadFaceFinalData(SMDKneadFaceFinalData vData, bool bChangeMenPai = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SaveAndCkeckKneadFaceFinalData(vData, this, bChangeMenPai);
            UpdateDefectKneadFaceData(GetKneadFaceFinalData());
        }
        /// <summary>
        /// Runs the binary data's check on the stored face data with this user, without saving new
        /// data or refreshing the defect data.
        /// </summary>
        public void CheckKneadFaceFinalData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.CheckKneadFaceFinalData(this);
        }
        #endregion SM_KneadFaceFinalData
        #region SM_AddEmotionByClass
        public bool IsEmotionClassActive(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsEmotionClassActive(nId);
        }
        #endregion SM_AddEmotionByClass
        #region SM_FillEmotionData
        public void FillEmotionData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillEmotionData(vMsg);
        }
        #endregion SM_FillEmotionData
        #region SM_FillKneadFaceFinalData
        public void FillKneadFaceFinalData(GC_UserBaseData vMsg)
        {
            // Fills the message first, then runs UpdateDefectKneadFaceData as the save path does,
            // so both paths end with the same refresh.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillKneadFaceFinalData(vMsg);
            UpdateDefectKneadFaceData(GetKneadFaceFinalData());
        }
        #endregion SM_FillKneadFaceFinalData

        public void FillPartnerKneadfaceData(GC_UserBaseData vMsg)
        {
            // Adds the partner's face data to the message; no defect update follows here.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillPartnerKneadfaceData(vMsg);
        }

        #region SM_GetKneadFaceFinalData
        /// <summary>
        /// Returns the static KneadFaceFinalData member, so every Obj_User instance returns the
        /// same value.
        /// </summary>
        public SMDKneadFaceFinalData GetKneadFaceFinalData()
        {
            return KneadFaceFinalData;
        }

        /// <summary>
        /// A static twin of GetKneadFaceFinalData for callers that have no Obj_User instance.
        /// </summary>
        public static SMDKneadFaceFinalData GetKneadFaceFinalDataStatic()
        {
            return KneadFaceFinalData;
        }

        #endregion SM_GetKneadFaceFinalData

        #region SM_EquipFavData
        /// <summary>
        /// The current equip index lives in the binary data, while per-index units, the default
        /// index and the guid lookup come from m_DataItemBag. Both stores have to agree on index
        /// numbering.
        /// </summary>
        public int CurrentEquipIndex
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.CurrentEquipIndex;
            }
        }

        public SMDEquipFavUnit GetEquipUnitByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipUnitByIndex(nIdx);
        }

        /// <summary>
        /// Has no access modifier, so it is private and only code inside Obj_User can change the
        /// current index.
        /// </summary>
        void SetCurrentEquipIndex(int nIndex)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCurrentEquipIndex(nIndex);
        }

        public int GetDefaultEquipIndex()
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag.GetDefaultEquipIndex();
        }

        public void AddNewEquipPos(SMDEquipFavUnit vUnit)
        {
            m_UserData.m_DBFullUserData.m_DataItemBag.AddNewEquipPos(vUnit);
        }
        #endregion SM_EquipFavData

        #region SM_EquipFavActive
        /// <summary>
        /// Active units are stored in the binary data, separately from the equip units that
        /// AddNewEquipPos puts in the item bag.
        /// </summary>
        public void AddNewEquipActiveData(SMDEquipFavActiveUnit vUnit)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewEquipActiveData(vUnit);
        }
        #endregion SM_EquipFavActive

        #region SM_GetEquipIndexByGuid
        /// <summary>
        /// Looks up which equip set index holds the guid, using the item bag rather than the binary
        /// data.
        /// </summary>
        public int GetEquipIndexByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipIndexByGuid(lGuid);
        }
        #endregion SM_GetEquipIndexByGuid 

        #region SM_EquipActiveData
        public void FillEquipActiveData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillEquipActiveData(vMsg);
        }

        /// <summary>
        /// Sets the active flag of the unit at nIdx; GetEquipActiveUnitByIndex returns units from
        /// the same store.
        /// </summary>
        public void SetEquipActiveState(int nIdx, bool bState)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipActiveState(nIdx, bState);
        }

        public SMDEquipFavActiveUnit GetEquipActiveUnitByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipActiveUnitByIndex(nIdx);
        }
        #endregion SM_EquipActiveData

        #region SM_ZheKouShangDianData
        /// <summary>
        /// Getter only, returning the discount shop list held by the binary data.
        /// </summary>
        public List<SMDZheKouShangDianUnit> ZheKouShangDianData
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.ZheKouShangDianData;
            }
        }
        #endregion //SM_ZheKouShangDianData
        #region SM_Puzzle
        public SMDPuzzleData GetSMDPuzzleData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDPuzzleData();
        }
        public void SetSMDPuzzleData(SMDPuzzleData data)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSMDPuzzleData(data);
        }

        /// <summary>
        /// Writes state into data[index] only when index is below data.Count, so an index at or
        /// past the end is ignored. Example: with Count 4, index 4 changes nothing and index 2 sets
        /// data[2]. It works on the list passed in, not on this user's stored data.
        /// </summary>
        public void SetCompleteFlag(List<int> data, int index, int state)
        {
            if (index < data.Count)
            {
                data[index] = state;
            }
        }

        public void SetJoinRewState(int state)
        {
            // Fetches the puzzle data and sets its JoinRew field.
            GetSMDPuzzleData().JoinRew = state;
        }

        /// <summary>
        /// Resets the puzzle for a new run: Days takes the given value, the three lists are emptied
        /// and JoinRew returns to 0. SetCompleteFlag on the emptied CompleteFlag writes nothing
        /// until the list is filled again.
        /// </summary>
        public void ClearSMDPuzzleData(int days)
        {
            GetSMDPuzzleData().Days = days;
            GetSMDPuzzleData().CompleteFlag.Clear();
            GetSMDPuzzleData().OpenTime.Clear();
            GetSMDPuzzleData().EndTime.Clear();
            GetSMDPuzzleData().JoinRew = 0;
        }
        #endregion //SM_Puzzle
        #region SM_WitCompete

        public SMDWitCompeteData GetSMDWitCompeteData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWitCompeteData();
        }
        public void SetSMDWitCompeteData(SMDWitCompeteData data)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSMDWitCompeteData(data);
        }
        /// <summary>
        /// Resets the wit-compete data: Days takes the argument, the time fields get -1, counts,
        /// Value and SumExp get 0, and the reply list is emptied.
        /// </summary>
        public void ClearSMDWitCompeteData(int days)
        {
            SMDWitCompeteData data = GetSMDWitCompeteData();
            data.Days = days;
            data.ReplyTrueCount = 0;
            data.ReplyFalseCount = 0;
            data.OpenTime = -1;
            data.ContinuousCount = 0;
            data.replyList.Clear();
            data.witTime = -1;
            data.Value = 0;
            data.EndTime = -1;
            data.SumExp = 0;
        }
        #endregion SM_WitCompete
        #region SM_InheritData

        /// <summary>
        /// Creates an empty SMDInheritData and stores it back when none exists. This never returns
        /// null, and later calls get the stored object.
        /// </summary>
        public SMDInheritData GetSMDInheritData()
        {
            SMDInheritData vResult = m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDInheritData();
            if (vResult == null)
            {
                vResult = new SMDInheritData();
                m_UserData.m_DBFullUserData.m_UserBinaryData.SetSMDInheritData(vResult);
            }
            return vResult;
        }
        /// <summary>
        /// Reads through GetSMDInheritData, so the first call creates default data instead of
        /// failing on null.
        /// </summary>
        public int GetInheritMovStatu()
        {
            return GetSMDInheritData().MovStatu;
        }
        /// <summary>
        /// Always writes 1. Nothing in this file sets MovStatu to any other value.
        /// </summary>
        public void SetInheritMovStatu()
        {
            GetSMDInheritData().MovStatu = 1;
        }
        /// <summary>
        /// Sets FirstMov on the inherit data, which is created on demand if it is missing.
        /// </summary>
        public void SetInheritMovFirstStatu(bool bFirst)
        {
            GetSMDInheritData().FirstMov = bFirst;
        }
        #endregion SM_InheritData
        #region SM_Strengthen
        /// <summary>
        /// Strengthen_InitProgress runs before the list is read. Reading the binary data directly
        /// would skip that preparation.
        /// </summary>
        public List<int> GetRealmFinishTargets()
        {
            Strengthen_InitProgress();
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetStrengthenTargetList();
        }
        #endregion  SM_Strengthen
        #region SM_PeelOut
        /// <summary>
        /// The online total before recharge and FirstRechargeDate are read-write longs passed
        /// straight through with no conversion.
        /// </summary>
        public long TotalOnlineBeforeRecharge
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.TotalOnlineBeforeRecharge;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.TotalOnlineBeforeRecharge = value;
            }
        }

        public long FirstRechargeDate
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.FirstRechargeDate;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.FirstRechargeDate = value;
            }
        }
        #endregion  SM_PeelOut
        #region SM_TimingBox

        public List<int> GetTimingBox()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTimingBox();
        }
        /// <summary>
        /// Hands a tab id to the binary data, and GetTimingBox returns the resulting int list.
        /// </summary>
        public void SetTimingBox(int tabId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTimingBox(tabId);
        }
        /// <summary>
        /// Empties the list that GetTimingBox returns, whereas MoXiangYaClear calls a dedicated
        /// clear method on the binary data.
        /// </summary>
        public void ClarTimingBox()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.GetTimingBox().Clear();
        }
        #endregion  SM_TimingBox
        #region SM_MoXiang
        public List<int> GetMoXiangYaBoss()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMoXiangYaBoss();
        }
        /// <summary>
        /// Forwards a boss id to the binary data. GetMoXiangYaBoss returns the list and
        /// MoXiangYaClear empties it.
        /// </summary>
        public void SetMoXiangYaBoss(int bossId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMoXiangYaBoss(bossId);
        }
        public void MoXiangYaClear()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.MoXiangYaBossClear();
        }
        #endregion SM_MoXiang
        #region SM_TimeLimitBag
        /// <summary>
        /// Getter only, with no setter or clear in this file.
        /// </summary>
        public List<int> GetTimeLimitBagData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTimeLimitBagData();
        }
		#endregion SM_TimeLimitBag

		#region SM_AddAttribute
		public List<int> GetRealmAddAttributeIDs()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRealmAddAttributeIDs();
		}

		/// <summary>
		/// Forwards the ID to the binary data's StrengthenAddRealmAddAttributeID.
		/// GetRealmAddAttributeIDs reads the list back.
		/// </summary>
		public void AddRealmAddAttributeIDs( int ID )
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.StrengthenAddRealmAddAttributeID( ID );
		}

		#endregion SM_AddAttribute

		#region SM_PeelFruits
		public SMDPeelFruitsData GetPeelFruitsData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPeelFruitsData();
        }
        public void SetPeelFruitsData(SMDPeelFruitsData data)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPeelFruitsData(data);
        }

        /// <summary>
        /// Does nothing when no peel-fruit data is stored. Compared with ClearSMDPuzzleData it
        /// leaves Days alone and also empties KnifeCount.
        /// </summary>
        public void ClearPeelFruitsData()
        {
            if(GetPeelFruitsData()!=null)
            {
                GetPeelFruitsData().CompleteFlag.Clear();
                GetPeelFruitsData().OpenTime.Clear();
                GetPeelFruitsData().EndTime.Clear();
                GetPeelFruitsData().KnifeCount.Clear();
                GetPeelFruitsData().JoinRew = 0;
            }
        }

		#endregion SM_PeelFruits

		#region SM_First_Recharge_By_GID
		/// <summary>
		/// Returns the first-recharge count stored for rmbId.
		/// </summary>
		public int GetFirstRechargeCount(int rmbId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFirstRechargeCount(rmbId);
        }

       

        /// <summary>
        /// This overload takes a count and returns the list of SMDFirstRechargeData from the binary
        /// data. The overload below takes only rmbId and returns nothing.
        /// </summary>
        public List<SMDFirstRechargeData> SetFirstRechargeCount(int rmbId, int count)
        {
			return m_UserData.m_DBFullUserData.m_UserBinaryData.SetFirstRechargeCount(rmbId,count);
        }

        public void SetFirstRechargeCount(int rmbId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetFirstRechargeCount(rmbId);
        }

        /// <summary>
        /// Returns the whole first-recharge list, one SMDFirstRechargeData per entry.
        /// </summary>
        public List<SMDFirstRechargeData> GetGetFirstRechargeData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGetFirstRechargeData();
        }

		#endregion SM_First_Recharge_By_GID

		#region SM_ExchangeShop
		public List<SMDLingYuanGou> LingYuanGouList
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuanGouList;
			}
		}

		/// <summary>
		/// Adds the LingYuanGou section to the base data message.
		/// </summary>
		public void FillLingYuanGou(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillLingYuanGou(vMsg);
		}
		#endregion SM_FillLingYuanGou

		/// <summary>
		/// Records one draw result with the drawer's name and guid, the reward type, item id and
		/// item count. GetPersonMondayLuckDrawRecord returns the stored list.
		/// </summary>
		public void AddPersonMondayLuckDrawRecord(string name, long guid, int rewardType, int itemId, int itemCount)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.AddPersonMondayLuckDrawRecord(name, guid, rewardType, itemId, itemCount);
		}

		public List<MondayLuckDrawNotice> GetPersonMondayLuckDrawRecord()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPersonMondayLuckDrawRecord();
		}



		#region SM_FillStarSoulData
		/// <summary>
		/// Adds the HunJiang section to the base data message.
		/// </summary>
		public void FillHunJiangData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillHunJiangData(vMsg);
        }

        /// <summary>
        /// Maps to the binary data's StarSoulData list and is getter-only.
        /// </summary>
        public List<SMDStarSoulDataUnit> StarSoulDataUnitList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulData;
            }
        }

        public List<SMDHunJiangShangZhenUnit> HunJiangShangZhenList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangShangZhenList;
            }
        }

        public List<SMDHunJiangItemUnit> HunJiangBagList
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangBagList;
            }
        }

        /// <summary>
        /// Looks up a star soul unit by id; GetHunJiangUnitLevel and SetHunJiangUnitLevel use the
        /// same id.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangUnitById(nId);
        }

        /// <summary>
        /// Looks up a ShangZhen unit by index into HunJiangShangZhenList storage.
        /// </summary>
        public SMDHunJiangShangZhenUnit GetHunJiangShangZhenUnitByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangShangZhenUnitByIndex(nIdx);
        }

        public SMDHunJiangItemUnit GetHunJiangItemUnitInBagByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangItemUnitInBagByGuid(lGuid);
        }

        /// <summary>
        /// Searches one ShangZhen slot, chosen by nIdx, for the guid.
        /// GetHunJiangItemUnitInBagByGuid searches the bag instead.
        /// </summary>
        public SMDHunJiangItemUnit GetHunJiangItemUnitInShangZhenEquipByGuid(int nIdx, long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangItemUnitInShangZhenEquipByGuid(nIdx, lGuid);
        }

        /// <summary>
        /// Passes on the binary data's bool result, so callers can tell whether an item was
        /// removed.
        /// </summary>
        public bool RemoveHunJiangItemUnitInBagByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveHunJiangItemUnitInBagByGuid(lGuid);
        }

        /// <summary>
        /// Returns nothing; it passes nId to the binary data's GetNewHunJiangUnit.
        /// </summary>
        public void GetNewHunJiangUnit(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.GetNewHunJiangUnit(nId);
        }

        public int GetHunJiangUnitLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangUnitLevel(nId);
        }

        /// <summary>
        /// Stores nLevel for unit nId with no range check at this layer.
        /// </summary>
        public void SetHunJiangUnitLevel(int nId, int nLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangUnitLevel(nId, nLevel);
        }
        #endregion
    }
}
