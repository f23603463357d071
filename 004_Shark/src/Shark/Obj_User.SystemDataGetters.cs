/*
 * Exposes the player's persistent data, kept under m_UserData.m_DBFullUserData, as members of
 * Obj_User, so feature code can reach it through the user object. Most members forward to
 * m_UserBinaryData; a few go to m_DataItemBag or m_UserBaseData instead. Currency setters store an
 * absolute value and can then push a GC_Sync_Coin message to the client through GetPlayer().
 * Several activity getters rebuild their stored block when it is missing or its ActivityId no
 * longer matches ServerConfig. They then read the block again, so callers always get the
 * post-reset object. The daily item-creation cap resets its counts on a new day and clamps each
 * request against a per-item limit from ItemOperator.
 */
using System;
using System.Collections.Generic;

namespace Shark
{ 
    public partial class Obj_User : Obj_Character
    { 
        #region 装备收藏柜
        /// <summary>
        /// Equipment-favorite data is split across two stores: active-unit state and its on/off
        /// flags live in the binary data, while slot positions and the default index come from the
        /// item bag.
        /// </summary>
        public SMDEquipFavActiveUnit GetEquipFavActiveUnitByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipFavActiveUnitByIndex(nIdx);
        }
        public void SetEquipFavState(int nIdx, bool bState)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipFavState(nIdx, bState);
        }
        public void AddNewEquipFavPos(SMDEquipFavUnit vUnit)
        {
            // This one writes into m_DataItemBag, not m_UserBinaryData, so a new favorite position
            // and its active data must be added through both AddNewEquipFavPos and
            // AddNewEquipFavActiveData.
            m_UserData.m_DBFullUserData.m_DataItemBag.AddNewEquipFavPos(vUnit);
        }
        public void AddNewEquipFavActiveData(SMDEquipFavActiveUnit vUnit)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewEquipFavActiveData(vUnit);
        }
        public int GetDefaultEquipFavIndex()
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag.GetDefaultEquipFavIndex();
        }
        public void FillEquipFavActiveData(GC_UserBaseData vMsg)
        {
            // Copies the active-favorite state into an outgoing GC_UserBaseData; the binary data
            // decides what goes in.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillEquipFavActiveData(vMsg);
        }
        #endregion
        #region 神域争夺
        /// <summary>
        /// Every ShenYu property below reads and writes the binary data field directly. Setting one
        /// sends nothing to the client, unlike SetShenYuMoney.
        /// </summary>
        public int ShenYuPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuPoint = value; }
        }
        public int ShenYuTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuTime = value; }
        }
        public int ShenYuFlagPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuFlagPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuFlagPoint = value; }
        }
        public int ShenYuKillPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuKillPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuKillPoint = value; }
        }
        public int ShenYuDieCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuDieCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuDieCount = value; }
        }
        public int ShenYuFirstGetPointTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuFirstGetPointTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuFirstGetPointTime = value; }
        }
        public int ShenYuDayGetPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuDayGetPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuDayGetPoint = value; }
        }
        public int ShenYuCaptureFlagCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuCaptureFlagCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuCaptureFlagCount = value; }
        }
        public int ShenYuKillCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuKillCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuKillCount = value; }
        }
        public int ShenYuLastWeekPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastWeekPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastWeekPoint = value; }
        }
        public int ShenYuLastResult
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastResult; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastResult = value; }
        }
        public int ShenYuLastWeekRefreshTime
        {
            get { return  m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastWeekRefreshTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastWeekRefreshTime = value; }
        }
        /// <summary>
        /// Returns whatever list the binary data hands out, with no setter here; callers change it
        /// through that list reference.
        /// </summary>
        public List<int> ShenYuFengHaoReward
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuFengHaoReward; }
        }
        /// <summary>
        /// Read-only here, so changes go through SetShenYuMoney, which can also notify the client.
        /// </summary>
        public int ShenYuMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuMoney; }
        }
        /// <summary>
        /// Stores nMoney as the new total, not a delta. With bSync true it sends a GC_Sync_Coin
        /// with only ShenYuMoney set, and bIsNoTip is passed through as m_IsNoTip. With bSync false
        /// only the stored value changes.
        /// </summary>
        public void SetShenYuMoney(int nMoney, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuMoney = nMoney;
            if (bSync)
            {
                GC_Sync_Coin msg = new GC_Sync_Coin();
                msg.ShenYuMoney = nMoney;
                msg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(msg);
            }
        }
        public int ShenYuLastCampID
        {
            get {
                // A stored value of zero or less counts as "no camp recorded yet". The getter then
                // derives a camp from the player's native world and does not write it back.
                // Example: stored 0 returns OtherWorldService.GetCampId(NativeWorldId) on every
                // read; stored 3 returns 3.
                int value = m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastCampID;
                if (value <= 0)
                {
                    return OtherWorldService.GetCampId(NativeWorldId);
                }
                return value;
            }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenYuLastCampID = value; }
        }

        /// <summary>
        /// Works like SetShenYuMoney but for StarCraftMenPiao. SendStarCraftUserData runs even when
        /// bSync is false, so the star-craft data is pushed whether or not the coin sync is sent.
        /// </summary>
        public void SetStarCraftMenPiao(int nMoney, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftMenPiao = nMoney;
            if (bSync)
            {
                GC_Sync_Coin msg = new GC_Sync_Coin();
                msg.StarCraftMenPiao = nMoney;
                msg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(msg);
            }
            SendStarCraftUserData();
        }
        #endregion
        #region 物品数量追踪
        public SMDItemCreatLimitList GetItemCreatLimit()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetItemCreatLimit();
        }

        /// <summary>
        /// Checks for a day rollover before reading the count, so yesterday's totals are never
        /// returned. If the stored date is at least one day old, it stamps today's date, empties
        /// the per-item list and requests an immediate save, so the reset persists.
        /// </summary>
        public int GetItemCreatToday(int idItem)
        {
            SMDItemCreatLimitList limitList = GetItemCreatLimit();
            // Example: a date stamped yesterday gives a days-past value of 1, so the list is
            // cleared and the count read next comes from the emptied list. A date stamped today
            // skips the reset.
            if (GetDateDaysPast(limitList.getDate) >= 1)
            {
                limitList.getDate = GetDateNowStr(); 
                limitList.listitem.Clear();
                MarkImmediateSave();
            }

            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetItemCreatToday(idItem);
        }

        //返回可以Creat出来的最大数量
        public int UpdateItemCreatLimitNums(int idItem, int numsCreat)
        {
            // Returns how many of the requested items may actually be created and records that
            // amount against today's total. A negative table limit means no cap: the full request
            // comes back and nothing is recorded or saved. Reading today's count goes through
            // GetItemCreatToday, so the day reset happens before the comparison.
            int nDatLimit = ItemOperator.GetItemLimitTodayCount(idItem);
            if (nDatLimit < 0)//没有限制
            {
                return numsCreat;
            }
            int nTodayCreat = GetItemCreatToday(idItem);
            // Already at or above the limit: nothing is granted, and the method returns before
            // recording or saving anything.
            if (nTodayCreat >= nDatLimit)
            {
                return 0;
            }

            int retNums = numsCreat;
            // Clamps the grant to the remaining allowance. Example: limit 10, already created 7,
            // request 5 gives 7 + 5 = 12 > 10, so retNums = 10 - 7 = 3 and only 3 are recorded. A
            // request of 2 passes unchanged.
            if (numsCreat + nTodayCreat > nDatLimit)
            {
                retNums = nDatLimit - nTodayCreat;
            }
            //增加对应字段
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpdateItemCreatTodayLimitNums(idItem, retNums);           
            // A list that has never been stamped gets today's date when its first count is
            // recorded. Later rollover checks in GetItemCreatToday then have a date to compare
            // against.
            SMDItemCreatLimitList limitList = GetItemCreatLimit();
            if (string.IsNullOrEmpty(limitList.getDate))
            {
                 limitList.getDate = GetDateNowStr();                
            }
            // Persists the updated count right away rather than waiting for a periodic save.
            MarkImmediateSave();

            return retNums;            
        }

        #endregion
        public void FillDreamLandData(GC_UserBaseData vMsg)
        {
            // Puts the dreamland object returned by GetDreamLand into the message.
            vMsg.Dreamland = GetDreamLand();
        }
        public SMDDreamland GetDreamLand()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDreamLand();
        }
        public SMDDreamlandBase GetDreamLandMember(int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDreamLandMember(tabId);
        }
        /// <summary>
        /// Adding a member, adding its equip slot and the lookups below are all keyed by the table
        /// id passed in. The equip calls also take the member object returned by GetDreamLandMember
        /// or AddDreamLandMember.
        /// </summary>
        public SMDDreamlandBase AddDreamLandMember(int tabId, int unLockCount)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddDreamLandMember(tabId, unLockCount);
        }
        public SMDDreamlandLockEquip AddDreamLandMemberEquip(SMDDreamlandBase data, int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddDreamLandMemberEquip(data, tabId);
        }
        public bool IsDreamLandMemberEquip(SMDDreamlandBase data, int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDreamLandMemberEquip(data, tabId);
        }
        public SMDDreamlandLockEquip GetDreamLandMemberEquip(SMDDreamlandBase data, int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDreamLandMemberEquip(data, tabId);
        }
        public SMDDreamlandFetter GetDreamLandFetter(int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDreamLandFetter(tabId);
        }
        public SMDDreamlandFetter AddDreamLandFetter(int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddDreamLandFetter(tabId);
        }
        public int GetDreamLandMemberEquipCount(SMDDreamlandBase data)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDreamLandMemberEquipCount(data);
        }
        public SMDChengZhangLibaoData GetChengZhangLibaoData()
        {
            // Init is called on every read before the getter, so the returned object reflects
            // whatever initialization the binary data performs for the growth-gift block.
            m_UserData.m_DBFullUserData.m_UserBinaryData.InitChengZhangLibaoData();
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChengZhangLibaoData();
        }
        public SMDWuShuangZhanLingData GetWuShuangZhanLingData()
        {
            // Same init-then-get pattern as GetChengZhangLibaoData.
            m_UserData.m_DBFullUserData.m_UserBinaryData.InitWuShuangZhanLingData();
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWuShuangZhanLingData();
        }
        public SMDSolreLiaBaoGeData GetSolreLiaBaoGeData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSolreLiaBaoGeData();
        }
        public SMDBlackCardData GetBlackCardData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBlackCardData();
        }

        public int BlackCardTicketNum
        {
            // Write-only, and it targets m_UserBaseData rather than the binary data that the
            // neighbouring members use.
            set { m_UserData.m_DBFullUserData.m_UserBaseData.BlackCardTicketNum = value; }
        }

        public int CangLingJingShi
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.CangLingJingShi; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.CangLingJingShi = value; }
        }

        public void LogBehavior(string title, string param)
        {
            // The title is wrapped in brackets in front of account guid, name, sect, sex, level
            // and VIP level. param is then appended with no separator, so callers supply their own
            // leading delimiter. Example: title "Buy" and param ",Item=5" give a line starting
            // "[Buy]: Account = " and ending in "VIP = 3,Item=5" for a VIP 3 player.
            string unitLog = String.Format("[" + title + "]: Account = {0} ,Name = {1} ,MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5}", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl());
            LogSystem.BeHavior.Info(unitLog + param);
        }

        public void FillChangeJobEightData(GC_UserBaseData vMsg)
        {
            // Fills the job-change data into the outgoing message; the two list properties below
            // expose the same stored block for direct edits.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillChangeJobEightData(vMsg);
        }
        public List<int> ComprehendDataIdList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ComprehendDataIdList; }
        }
        public List<SMDChangeJobEightMissionData> ChangeJobMissionList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobMissionList; }
        }
        public SMDChangeJobEightMissionData GetMissionUnitByIdInList(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMissionUnitByIdInList(nId);
        }

        #region 七神相关
        public void FillOldGodData(GC_UserBaseData vMsg)
        {
            // The OldGod members below mostly forward to the binary data. Only the two point
            // setters add behavior: they can send a client sync.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillOldGodData(vMsg);
        }
        public SMDOldGodData OldGodData
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodData; }
        }
        public List<SMDOldGodUnit> OldGodList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodList; }
        }
        public List<SMDOldGodItemUnit> OldGodBagList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodBagList; }
        }
        public List<SMDOldGodDiamondUnit> OldGodDiamondList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodDiamondList; }
        }
        /// <summary>
        /// Read-only, so changes go through SetOldGodItemPoint.
        /// </summary>
        public int OldGodItemPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodItemPoint; }
        }
        /// <summary>
        /// Stores the absolute value. Unlike SetShenYuMoney, bSync has no default here, so every
        /// caller must say whether the client is told. The message carries only OldGodItemPoint and
        /// the no-tip flag.
        /// </summary>
        public void SetOldGodItemPoint(int nMoney, bool bSync, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodItemPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin msg = new GC_Sync_Coin();
                msg.OldGodItemPoint = nMoney;
                msg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(msg);
            }
        }
        public int OldGodDiamondPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodDiamondPoint; }
        }
        public int SelectOldGodId
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SelectOldGodId; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.SelectOldGodId = value; }
        }
        /// <summary>
        /// Same pattern as SetOldGodItemPoint, for the diamond point: absolute value, explicit
        /// bSync, and only OldGodDiamondPoint set on the message.
        /// </summary>
        public void SetOldGodDiamondPoint(int nMoney, bool bSync, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.OldGodDiamondPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin msg = new GC_Sync_Coin();
                msg.OldGodDiamondPoint = nMoney;
                msg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(msg);
            }
        }
        public bool AddNewOldGodUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewOldGodUnit(nId);
        }
        /// <summary>
        /// Lookups are keyed by god id, then by slot (nComp), then by socket index (nIdx), in that
        /// order across the methods below.
        /// </summary>
        public SMDOldGodUnit GetOldGodUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodUnitById(nId);
        }
        public List<SMDOldGodItemUnit> GetOldGodEquipListByGodId(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodEquipListByGodId(nId);
        }
        public List<SMDOldGodInlayUnit> GetOldGodInlayListByGodId(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodInlayListByGodId(nId);
        }
        public SMDOldGodInlayUnit GetOldGodInlayUnitByComp(int nId, int nComp)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodInlayUnitByComp(nId, nComp);
        }
        public List<SMDOldGodIndexUnit> GetOldGodIndexListByComp(int nId, int nComp)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodIndexListByComp(nId, nComp);
        }
        public SMDOldGodIndexUnit GetOldGodIndexUnitByIndex(int nId, int nComp, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodIndexUnitByIndex(nId, nComp, nIdx);
        }
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByIndex(int nId, int nComp, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondUnitByIndex(nId, nComp, nIdx);
        }

        /// <summary>
        /// Items can be found by guid in the shared bag list, or by guid or slot within one god's
        /// equip list.
        /// </summary>
        public SMDOldGodItemUnit GetOldGodItemByGuidInBagList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodItemByGuidInBagList(lGuid);
        }
        public SMDOldGodItemUnit GetOldGodItemByGuidInEquipList(int nId, long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodItemByGuidInEquipList(nId, lGuid);
        }         
        public SMDOldGodItemUnit GetOldGodItemByCompInEquipList(int nId, int nComp)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodItemByCompInEquipList(nId, nComp);
        }
        public SMDOldGodDiamondUnit GetOldGodDiamondByGuidInDiamondList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondByGuidInDiamondList(lGuid);
        }
        /// <summary>
        /// Diamonds can be looked up by item id and bind flag, or by god and socket for the highest
        /// step.
        /// </summary>
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByItemId(int nId, bool bBind)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondUnitByItemId(nId, bBind);
        }
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByMaxStep(int nId, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondUnitByMaxStep(nId, nIdx);
        }
        /// <summary>
        /// Inlay and removal are private, so only code inside Obj_User can change socket contents.
        /// The Check methods below are public for validation before those calls.
        /// </summary>
        private bool InlayOldGodDiamond(int nGodId, int nComp, int nIdx, SMDOldGodDiamondUnit vDiamond)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.InlayOldGodDiamond(nGodId, nComp, nIdx, vDiamond);
        }
        private bool UnInlayOldGodDiamond(int nGodId, int nComp, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.UnInlayOldGodDiamond(nGodId, nComp, nIdx);
        }
        public bool CheckOldGodEquipByComp(int nId, int nComp)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckOldGodEquipByComp(nId, nComp);
        }
        public bool CheckOldGodDiamondByIndex(int nId, int nComp, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckOldGodDiamondByIndex(nId, nComp, nIdx);
        }
        public bool CheckOldGodDiamondBetterStep(SMDOldGodDiamondUnit vSource, SMDOldGodDiamondUnit vTarget)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckOldGodDiamondBetterStep(vSource, vTarget);
        }
        public int GetOldGodDiamondInlayCountByType(int nId, int nComp, int nType)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondInlayCountByType(nId, nComp, nType);
        }
        public int GetOldGodStrengthenLevelByGodId(int nId, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodStrengthenLevelByGodId(nId, nIdx);
        }
        public void SetOldGodStrengthenLevelByGodId(int nId, int nIdx, int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetOldGodStrengthenLevelByGodId(nId, nIdx, value);
        }
        public int GetOldGodStrengthenExpByGodId(int nId, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodStrengthenExpByGodId(nId, nIdx);
        }
        public void SetOldGodStrengthenExpByGodId(int nId, int nIdx, int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetOldGodStrengthenExpByGodId(nId, nIdx, value);
        }
        public int GetOldGodDiamondLevelByGodId(int nId, int nComp, int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondLevelByGodId(nId, nComp, nIdx);
        }
        public void SetOldGodDiamondLevelByGodId(int nId, int nComp, int nIdx, int value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetOldGodDiamondLevelByGodId(nId, nComp, nIdx, value);
        }
        public int GetOldGodDiamondTypeByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOldGodDiamondTypeByIndex(nIdx);
        }
        /// <summary>
        /// Bound and unbound diamonds of one item id come back as separate lists.
        /// </summary>
        public List<SMDOldGodDiamondUnit> GetBindOldGodDiamondByItemId(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBindOldGodDiamondByItemId(nId);
        }
        public List<SMDOldGodDiamondUnit> GetUnBindOldGodDiamondByItemId(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetUnBindOldGodDiamondByItemId(nId);
        }
        #endregion
        #region 巡回寻宝
        public SMDTreasureHuntData GetTreasureHuntData()
        {
            SMDTreasureHuntData mdData = m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureHuntData();
            // Rebuilds the treasure-hunt block when none is stored or when it belongs to a
            // different activity than the one ServerConfig names. Example: stored ActivityId 5
            // with configured 6 triggers InitTreasureHuntData. The init receives this user object.
            if(mdData==null ||mdData.ActivityId!= ServerConfig.Instance.TreasureHuntActivityId)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.InitTreasureHuntData(this);
            }
            // Reads the block again rather than returning mdData, because mdData would be null or
            // the stale block whenever the init above ran.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureHuntData();
        }
        #endregion

        public void SetQiYuanBaoGeFreeEndTime(long lTime)
        {
            // Free-end time is stored as a long and passed through unchanged in both directions.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetQiYuanBaoGeFreeEndTime(lTime);
        }

        public long GetQiYuanBaoGeFreeEndTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetQiYuanBaoGeFreeEndTime();
        }

        public List<SMDWuShuangSuit> GetWuShuangSuits()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWuShuangSuits();
        }

        public SMDWuShuangSuit GetWuShuangSuit(int Id)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWuShuangSuit(Id);
        }

        /// <summary>
        /// RongYao suits use the same SMDWuShuangSuit type as the WuShuang suits, but come from
        /// separate getters, including one filtered by part.
        /// </summary>
        public List<SMDWuShuangSuit> GetRongYaoSuits()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRongYaoSuits();
        }

        public List<SMDWuShuangSuit> GetRongYaoSuitsByPart(int nPart)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRongYaoSuitsByPart(nPart);
        }

        public SMDWuShuangSuit GetRongYaoSuit(int Id)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRongYaoSuit(Id);
        }

        #region 套装属性系统
        public bool IsTaoZhuangHaveItem(int nId)
        {
            // Set-collection membership by item id: a presence check, an add that returns nothing,
            // and a clear of the whole set.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsTaoZhuangHaveItem(nId);
        }

        public void TryAddTaoZhuangItem(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.TryAddTaoZhuangItem(nId);
        }
        public void ClearTaoZhuangItems()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearTaoZhuangItems();
        }
        #endregion

        public void FillFanLiFuData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillFanLiFuData(vMsg);
        }

        /// <summary>
        /// The blood dragon-soul id is a single stored int with a plain get/set pair.
        /// </summary>
        public int GetBloodLongHunId()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBloodLongHunId();
        }
        public void SetBloodLongHunId(int Id)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetBloodLongHunId(Id);
        }

        public bool IsDestinyNewBloodUnlocked(int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDestinyNewBloodUnlocked(tabId);
        }

        public SMDJuBaoPenData GetJuBaoPenData()
        {
            SMDJuBaoPenData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuBaoPenData();
            // Same reset rule as GetTreasureHuntData, against JuBaoPenActivityId, but the init
            // takes no arguments.
            if (data == null || data.ActivityId != ServerConfig.Instance.JuBaoPenActivityId)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.InitJuBaoPenData();
            }

            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuBaoPenData();
        }

        #region 祈福活动

        public SMDPrayData GetActivityPrayData()
        {
            SMDPrayData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetActivityPrayData();
            // When no pray activity is configured, the id falls back to 0. Stored data with
            // ActivityId 0 then counts as current; any other stored id is reset to 0.
            int activityId = ServerConfig.Instance.ActivityPray?.ActivityId ?? 0;
            if (data == null || data.ActivityId != activityId)
            {
                // The init receives the configured id, so the rebuilt block matches it and the
                // next call skips the reset.
                m_UserData.m_DBFullUserData.m_UserBinaryData.InitActivityPrayData(activityId);
            }
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetActivityPrayData();
        }

        public void SetPrayPoint(int value, bool sync=true)
        {
            // Goes through GetActivityPrayData, so setting points when the activity id has changed
            // first resets the block and then writes the new value into the fresh one. The sync
            // always suppresses the tip.
            GetActivityPrayData().Points = value;
            if (sync)
            {
                GetPlayer().SendMessage(new GC_Sync_Coin()
                {
                    PrayPoint = value,
                    m_IsNoTip = true
                });
            }
        }

        public int GetPrayPoint()
        {
            // Reading can also trigger the activity reset, so a stale block yields the points of
            // the newly initialized data.
            return GetActivityPrayData().Points;
        }
        #endregion

        public List<SMDMaiDianData> GetMaiDianList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMaiDianList();
        }

        /// <summary>
        /// Tracking entries are looked up by their maidian key; the whole list is also available.
        /// </summary>
        public SMDMaiDianData GetMaiDianData(int maidian)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMaiDianData(maidian);
        }

        /// <summary>
        /// Daily direct-purchase gifts are looked up by reward id.
        /// </summary>
        public SMDDirectPurchaseDailyGift FindDirectPurchaseDailyGift(int rewardId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.FindDirectPurchaseDailyGift(rewardId);
        }

        public List<SMDDirectPurchaseDailyGift> GetDirectPurchaseDailyGiftList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDirectPurchaseDailyGiftList();
        }

        public List<SMDPrivilegeUnit> GetPrivilegeList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPrivilegeList();
        }

        public SMDPrivilegeUnit GetPrivilege(int pid)
        {
            // Privileges are looked up by privilege id.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPrivilege(pid);
        }

        public SMDRebateUnit GetRebateUnit(int activityId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRebateUnit(activityId);
        }
        #region 充值活动

        /// <summary>
        /// The merged and regular recharge lookups are both keyed by activity id, but go through
        /// separate binary-data getters.
        /// </summary>
        public SMDRechargeActivityData GetMergeRechargeActivityData(int activityId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMergeRechargeActivityData(activityId);
        }

        public List<SMDRechargeActivityData> GetRechargeActivityDataList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRechargeActivityDataList();
        }

        public SMDRechargeActivityData GetRechargeActivityData(int activityId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRechargeActivityData(activityId);
        }
        #endregion

        #region 扎蛋活动
        public SMDZaDanData GetZaDanData(int activityId)
        {
            // Egg-smash data is fetched per activity id, with no reset against ServerConfig here.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetZaDanData(activityId);
        }
        #endregion

        public List<SMDGoldenBadgeData> GetGoldenBadgeList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGoldenBadgeList();
        }

        /// <summary>
        /// Golden badges are looked up by badge id.
        /// </summary>
        public SMDGoldenBadgeData GetGoldenBadgeData(int badgeId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGoldenBadgeData(badgeId);
        }

        public SMDJuBaoFuDaiLotteryData GetJuBaoFuDaiLotteryData()
        {
            SMDJuBaoFuDaiLotteryData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuBaoFuDaiLotteryData();
            // Only a missing block is initialized; unlike the other activity getters there is no
            // ActivityId check.
            if (data == null)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.InitJuBaoFuDaiLotteryData();
            }

            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuBaoFuDaiLotteryData();
        }

        /// <summary>
        /// A missing block is initialized and the method returns right away. An existing block
        /// keeps its other fields, but recharge and draw counts are zeroed and earned rewards
        /// cleared.
        /// </summary>
        public void RefreshJuBaoFuDaiLotteryData()
        {
            SMDJuBaoFuDaiLotteryData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuBaoFuDaiLotteryData();
            if (data == null)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.InitJuBaoFuDaiLotteryData();
                return;
            }

            data.Recharge = 0;
            data.DrawTimes = 0;
            data.RewardList.Clear();
        }

        #region 欧拉巴

        /// <summary>
        /// 第一页欧拉巴数据
        /// </summary>
        public List<int> GetBaiWanJiJieItems()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBaiWanJiJieItems();
        }

        /// <summary>
        /// Page one and page two keep separate stores, so the "2" methods never see page-one items
        /// and clear only their own page.
        /// </summary>
        public bool IsBaiWanJiJieHaveItem(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsBaiWanJiJieHaveItem(nId);
        }

        /// <summary>
        /// Returns the binary data's result for the add.
        /// </summary>
        public bool TryAddBaiWanJiJieItem(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.TryAddBaiWanJiJieItem(nId);
        }
        public void ClearBaiWanJiJieItems()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearBaiWanJiJieItems();
        }

        /// <summary>
        /// 第二页欧拉巴数据
        /// </summary>
        public List<int> GetBaiWanJiJieItems2()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBaiWanJiJieItems2();
        }

        public bool IsBaiWanJiJieHaveItem2(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsBaiWanJiJieHaveItem2(nId);
        }

        public bool TryAddBaiWanJiJieItem2(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.TryAddBaiWanJiJieItem2(nId);
        }
        public void ClearBaiWanJiJieItems2()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearBaiWanJiJieItems2();
        }
        #endregion
        #region VIP豪礼
        public SMDVipHaoliData GetVipHaoliData()
        {
            // Built once, the first time no stored data exists; after SetVipHaoliData stores it,
            // later calls return the stored block unchanged. The new block starts at stage 1.
            SMDVipHaoliData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetVipHaoliData();
            if (data == null)
            {
                data = new SMDVipHaoliData() {CurrentStage = 1};
                // Stages run from 1 up to TEN_TIMES_PRATISE_COUNT - 1, so the upper bound itself
                // is never built.
                for (int stage = 1; stage < TEN_TIMES_PRATISE_COUNT; ++stage)
                {
                    int tid = GetVipHaoliTableId(stage);
                    Tab_VipHaoLi tbl = DataInstance<Tab_VipHaoLi>.Instance.GetDataById(tid);
                    // A stage with no table row is skipped, so the stage list can have gaps, and
                    // Data's position need not equal the stage number.
                    if (tbl == null)
                    {
                        continue;
                    }

                    SMDVipHaoliStageData sd = new SMDVipHaoliStageData() {Stage = stage};
                    for (int i = 0; i < tbl.TaskList.Count; ++i)
                    {
                        // TaskTypList is read at the same index as TaskList, so it needs at least
                        // as many entries. Slots typed -1 are left out, but Index keeps the table
                        // position. Example: types [1, -1, 2, 3] give tasks with Index 0, 2 and 3,
                        // all starting as Stealth.
                        if (tbl.TaskTypList[i] == -1)
                        {
                            continue;
                        }

                        sd.TaskList.Add(new SMDVipHaoliTaskUnit()
                            {Index = i, Status = (int) EVipHaoliStatus.Stealth});
                    }
                    data.Data.Add(sd);
                }

                // Stores the newly built block so later calls take the non-null path.
                m_UserData.m_DBFullUserData.m_UserBinaryData.SetVipHaoliData(data);
            }

            return data;
        }
        #endregion

        #region 竞技挑战商店
        public SMDArenaUserData GetArenaData()
        {
            // Arena shop data is returned directly, with no lazy initialization at this layer.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetArenaData();
        }
        #endregion
    }
}
