/*
 * Gives the player object access to many feature records (HunJiang lineup and JiBan, treasure-hunt
 * counters, blood and destiny data, event data, season equipment, war pets) that live in one
 * binary data block. Most members pass their arguments unchanged to
 * m_UserData.m_DBFullUserData.m_UserBinaryData and return its result, so all of these getters and
 * setters read and write that same object. The Fill methods copy state into a GC_UserBaseData
 * message the caller already holds, and do not send it. The exceptions are
 * RefreshChickenFightRewardData, which first checks IsChickenFightOpen(), and
 * SetYiLuoZhanJingPoint, which can also send a sync message.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //上阵魂匠
        public bool GetHunJiangShangZhenState(int nIdx)
        {
            // nIdx goes to the store as is. No range check happens at this level, so an index
            // outside what the store holds is handled by the store alone.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangShangZhenState(nIdx);
        }

        /// <summary>
        /// Writes the slot flag into the same store that GetHunJiangShangZhenState reads. Both
        /// calls must use the same index numbering.
        /// </summary>
        public void SetHunJiangShangZhenState(int nIdx, bool bState)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangShangZhenState(nIdx, bState);
        
        }
        /// <summary>
        /// Looks a unit up by slot index. GetHunJiangUnitInShangZhenById below searches by unit id
        /// instead, so passing an id here or an index there asks a different question.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitInShangZhenByIndex(int nIdx)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangUnitInShangZhenByIndex(nIdx);
        }

        /// <summary>
        /// Puts nId into slot nIdx. Nothing here checks that nId names an existing unit or that
        /// nIdx is in range.
        /// </summary>
        public void SetHunJiangShangZhenUnitId(int nIdx, int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangShangZhenUnitId(nIdx, nId);
        }

        /// <summary>
        /// Keyed by unit id, not slot. The result is whatever the store returns for an id it does
        /// not hold.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitInShangZhenById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangUnitInShangZhenById(nId);
        }

        //魂匠上阵装备列表
        public System.Collections.Generic.List<SMDHunJiangItemUnit> GetHunJiangShangZhenEquipList(int nIdx)
        {
            // Returns the store's list for slot nIdx with no copy made in this wrapper, so edits
            // to the list act on the object the store handed back.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangShangZhenEquipList(nIdx);
        }

        //魂匠羁绊列表
        public List<SMDHunJiangJiBanUnit> HunJiangJiBanList
        {
            get
            {
                // The property has no setter. The list can change only through its own methods or
                // through store calls such as CheckHunJiangJiBanAfterUnLock.
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangJiBanList;
            }
        }
        //检查并加入新的羁绊
        public List<SMDHunJiangJiBanUnit> CheckHunJiangJiBanAfterUnLock()
        {
            // Run after an unlock so the store can add any JiBan entries that have become
            // available. The list it returns is passed on unchanged.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckHunJiangJiBanAfterUnLock();
        }
        //根据ID获取羁绊单元
        public SMDHunJiangJiBanUnit GetHunJiangJiBanUnitById(int nId)
        {
            // Looks up by JiBan id. The lookups and setters below take the same nId key.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangJiBanUnitById(nId);
        }
        //获取羁绊魂匠总星数
        public int GetHunJiangJiBanStarCount(int nId)
        {
            // The star total is worked out by the store for JiBan nId. This wrapper adds no
            // caching, so each call asks the store again.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangJiBanStarCount(nId);
        }
        //获取魂匠羁绊等级
        public int GetHunJiangJiBanUnitLevel(int nId)
        {
            // Read side of SetHunJiangJiBanUnitLevel. Both take the JiBan id.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangJiBanUnitLevel(nId);
        }

        //设置魂匠羁绊等级
        public void SetHunJiangJiBanUnitLevel(int nId, int nLevel)
        {
            // Stores nLevel as given. No bounds on the level are applied here.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangJiBanUnitLevel(nId, nLevel);
        }

        //魂匠羁绊是否已经全部点亮
        public bool GetHunJiangJiBanUnitAllInState(int nId)
        {
            // Calls the store's GetHunJiangJiBanAllInState. The wrapper name adds "Unit", but the
            // argument and result are the same.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangJiBanAllInState(nId);
        }

        //设置魂匠羁绊是否已经全部点亮
        public void SetHunJiangJiBanAllInState(int nId, bool bState)
        {
            // Write side of the all-lit flag. It is paired with GetHunJiangJiBanUnitAllInState.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangJiBanAllInState(nId, bState);
        }

        //魂匠寻宝值
        public void SetHunJiangXunBaoValue(int nPage, int nValue)
        {
            // The value is kept per nPage. GetHunJiangXunBaoValue must be given the same page key
            // to read it back.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangXunBaoValue(nPage, nValue);
        }

        public int GetHunJiangXunBaoValue(int nPage)
        {
            // Reads the per-page value written by SetHunJiangXunBaoValue.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangXunBaoValue(nPage);
        }

        //寻宝免费次数
        public int HunJiangXunBaoFreeCount
        {
            get
            {
                // Both accessors go straight to the store field. Reading or assigning this
                // property is the same as touching the store, with no clamping of negative counts.
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangXunBaoFreeCount;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangXunBaoFreeCount = value;
            }
        }

        //寻宝上次免费时间
        public long HunJiangXunBaoLastFreeTime
        {
            get
            {
                // Held as a long. This property converts nothing, so the time unit is whatever the
                // writer uses.
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangXunBaoLastFreeTime;
            }
            set
            {
                // Assigns the raw value. A caller that mixes time units between writes and later
                // comparisons gets inconsistent results.
                m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangXunBaoLastFreeTime = value;
            }
        }

        /// <summary>
        /// Pass-through counter with the same get/set shape as HunJiangXunBaoFreeCount, backed by
        /// its own store field.
        /// </summary>
        public int HunJiangJuHunFreeCount
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangJuHunFreeCount;
            }

            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangJuHunFreeCount = value;
            }
        }

        /// <summary>
        /// A separate counter from HunJiangJuHunFreeCount. Changing one through this wrapper does
        /// not touch the other.
        /// </summary>
        public int HunJiangJuHunLeftCount
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangJuHunLeftCount;
            }

            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.HunJiangJuHunLeftCount = value;
            }
        }

        //技能ID
        public int GetHunJiangSkillIdByIndex(int nHunJiangId, int nIdx)
        {
            // Needs two keys, the HunJiang id and the skill slot index. Swapping them looks up a
            // different entry, because both are int.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHunJiangSkillIdByIndex(nHunJiangId, nIdx);
        }

        /// <summary>
        /// Overwrites the skill in slot nIdx for one HunJiang. Unlike AddNewHunJiangSkill, the
        /// caller picks the slot.
        /// </summary>
        public void SetHunJiangSkillIdByIndex(int nHunJiangId, int nIdx, int nSkillId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetHunJiangSkillIdByIndex(nHunJiangId, nIdx, nSkillId);
        }

        /// <summary>
        /// Takes no slot index. The store decides where the new skill goes.
        /// </summary>
        public void AddNewHunJiangSkill(int nHunJiangId, int nSkillId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewHunJiangSkill(nHunJiangId, nSkillId);
        }

        //命格数据
        public SMDDestinyData GetDestinyData() {
            // Returns the destiny record from the store. The destiny calls further down work on
            // the same block.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDestinyData();
        }

        //新的血脉
        public List<SMDNewBloodData> GetNewBloodDataList() {
            // Returns the store's blood list with no copy made here.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetNewBloodDataList();
        }

        /// <summary>
        /// Looks up by tabId. AddNewBloodData is keyed by bloodId, so the two parameters are
        /// separate inputs.
        /// </summary>
        public SMDNewBloodData GetNewBloodData(int tabId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetNewBloodData(tabId);
        }

        /// <summary>
        /// Returns the entry the store produces for bloodId, so the caller can fill it in right
        /// away.
        /// </summary>
        public SMDNewBloodData AddNewBloodData(int bloodId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewBloodData(bloodId);
        }

        /// <summary>
        /// Sets the ordinary level. The breach level has its own setter below, and changing one
        /// does not pass through the other here.
        /// </summary>
        public void SetBloodLevel(int tabId,int level) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetBloodLevel(tabId,level);
        }

        /// <summary>
        /// Takes the same tabId key as SetBloodLevel but writes the breach level.
        /// </summary>
        public void SetBloodBreachLv(int tabId, int level) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetBloodBreachLv(tabId,level);
        }

        //命格建筑
        public List<SMDDestinyLevelUpData> GetDestinyLevelUpDataList() {
            // Full list of destiny building records. GetDestinyLevelUpData picks one by tabId.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDestinyLevelUpDataList();
        }

        public SMDDestinyLevelUpData GetDestinyLevelUpData(int tabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDestinyLevelUpData(tabId);
        }

        /// <summary>
        /// Creates a record for tabId through the store. IsDestinyLevelUpData can be checked first,
        /// because this wrapper does not test for an existing entry.
        /// </summary>
        public SMDDestinyLevelUpData AddDestinyLevelUpData(int tabId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddDestinyLevelUpData(tabId);
        }

        /// <summary>
        /// Writes the level for an existing tabId record. The result for an absent tabId is up to
        /// the store.
        /// </summary>
        public void SetDestinyLevelUpDataLevel(int tabId, int level) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetDestinyLevelUpDataLevel(tabId,level);
        }

        /// <summary>
        /// Tests whether the store holds a record for tabId.
        /// </summary>
        public bool IsDestinyLevelUpData(int tabId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDestinyLevelUpData(tabId);
        }

        //FillUserBaseData将命格相关信息塞入发送包中
        public void FillDetinyData(GC_UserBaseData vMsg)
        {
            // Fills destiny fields into the caller's vMsg. vMsg must already exist, and sending
            // stays with the caller.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillDetinyData(vMsg);
        }

        //道府是否点亮
        public bool IsDestinyNewBloodData(int tabId) {
            // Checked by tabId in the store's blood data, not by destiny level.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDestinyNewBloodData(tabId);
        }

        //等级是否满足解锁道府
        public bool IsDestinyDataLockLevel(int level) {
            // Takes a player level, not a tabId, and asks the store whether that level meets the
            // unlock rule.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDestinyDataLockLevel(level);
        }

        // 抢七夕
        public void FillSevenStartData(GC_UserBaseData vMsg) {
            // Writes into the caller's message, like the other Fill methods. Nothing is sent here.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillSevenStartData(vMsg);
        }

        //婚礼礼包
        public void FillMarryGiftInfo(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillMarryGiftInfo(vMsg);
        }

        /// <summary>
        /// A separate store method from FillMarryGiftInfo. Both write into the given vMsg.
        /// </summary>
        public void FillOtherMarryGiftInfo(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillOtherMarryGiftInfo(vMsg);
        }

        public void FillMarryXinWuInfo(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillMarryXinWuInfo(vMsg);
        }

        /// <summary>
        /// No arguments. The store decides which status value to set, and the wrapper only triggers
        /// the call.
        /// </summary>
        public void SetDestinyMovStatus() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetDestinyMovStatus();
        }

        public void SetStarArrayMovStatus() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetStarArrayMovStatus();
        }

        public void SetYuanShenMovStatus() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetYuanShenMovStatus();
        }

        //血脉总淬炼次数
        public void SetTemperTotalCount(int tabId) {
            // Gets only tabId and no count. Any counting happens in the store.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTemperTotalCount(tabId);
        }

        public int GetTemperTotalCount(int tabId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTemperTotalCount(tabId);
        }

        //命格已淬炼
        public List<int> GetDestinyTemperList(int temperId) {
            // Returns the list of tempered ids for temperId, as the store gives it.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDestinyTemperList(temperId);
        }

        public void AddDestinyTemper(int TemperId) {
            // Adds TemperId through the store. No duplicate check is made in this wrapper.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddDestinyTemper(TemperId);
        }


        //太古法宝
        public SMDTaiGuRelicData GetTaiGuRelicData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTaiGuRelicData();
        }
        //充值返利多少天
        public int RebateRmbDays {
            get {
                // Plain pass-through of the rebate day count. There is no range check in either
                // accessor.
                return m_UserData.m_DBFullUserData.m_UserBinaryData.RebateRmbDays;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.RebateRmbDays = value;
            }
        }

        //充值点数
        public int RebateRmb {
            get {
                // Same shape as RebateRmbDays, but backed by a separate store field for the points
                // value.
                return m_UserData.m_DBFullUserData.m_UserBinaryData.RebateRmb;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.RebateRmb = value;
            }
        }

        //SevenStarData已完成
        public bool IsSevenStarData(int tabId, int num) {
            // Needs both tabId and num, and the store decides what counts as done for that pair.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsSevenStarData(tabId,num);
        }

        /// <summary>
        /// Returns the record the store produces for SevenstartID.
        /// </summary>
        public SMDSevenStartLevelUpData AddNewSevenStart(int SevenstartID) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewSevenStart(SevenstartID);
        }

        public SMDSevenStartLevelUpData GetSevenStartData(int tabId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSevenStartData(tabId);
        }

        public List<SMDSevenStartLevelUpData> GetNewSevenStartList() {
            // Calls the store's GetSevenStarList. The wrapper name differs, but the call takes no
            // arguments and returns the list unchanged.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSevenStarList();
        }

        public void SetSevenStartLevel(int tabId,int level) {
            // Level writes are keyed by the same tabId as GetSevenStartData.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSevenStartLevel(tabId,level);
        }

        //乾坤夺宝
        public SMDQianKunDuoBaoData GetSMDQianKunDuoBaoData() {
            // Returns the whole QianKunDuoBao record. The methods below reach single parts of the
            // same store.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDQianKunDuoBaoData();
        }

        public int GetDuoBaoIntegral() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDuoBaoIntegral();
        }

        /// <summary>
        /// Overwrites the integral with the given value rather than adding to it.
        /// </summary>
        public void SetDuoBaoIntegral(int integral) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetDuoBaoIntegral(integral);
        }

        public List<int> GetDuoBaoRewList() {
            // The reward list is returned without a copy made here, so edits act on the store's
            // object.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDuoBaoRewList();
        }

        public List<int> GetFunIntegralCountList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFunIntegralCountList();
        }

        public int GetDuoBaoRewIndex() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDuoBaoRewIndex();
        }

        /// <summary>
        /// Stores the index as given. Whether it stays within GetDuoBaoRewList's bounds is left to
        /// the caller.
        /// </summary>
        public void SetDuoBaoRewIndex(int index) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetDuoBaoRewIndex(index);
        }

        public List<int> GetCardXunBaoCountList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCardXunBaoCountList();
        }

        public List<int> GetCardFlopRewardList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCardFlopRewardList();
        }

        public List<int> GetCardJiBanRewardList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCardJiBanRewardList();
        }

        public List<int> GetCardActTabIdList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCardActTabIdList();
        }

        public int GetCardRankStatu() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCardRankStatu();
        }

        /// <summary>
        /// Writes the raw status int that GetCardRankStatu reads back.
        /// </summary>
        public void SetCardRankStatu(int statu) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCardRankStatu(statu);
        }

        /// <summary>
        /// GetItemCardIdList and GetItemCardNumList are separate store calls, and this wrapper does
        /// nothing to keep them in step.
        /// </summary>
        public List<int> GetItemCardIdList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetItemCardIdList();
        }

        public List<int> GetItemCardNumList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetItemCardNumList();
        }

        // 每日任务
        public List<int> GetDailyMissIndex() {
            // Returns the daily mission index list from the store.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDailyMissIndex();
        }

        public bool IsDailyMissIndex(int index) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsDailyMissIndex(index);
        }

        /// <summary>
        /// Adds index and returns the store's list. This wrapper does not test for duplicates, so
        /// call IsDailyMissIndex first if duplicates matter.
        /// </summary>
        public List<int> AddDailyMissIndex(int index) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddDailyMissIndex(index);
        }

        /// <summary>
        /// Clears all stored daily mission indices through one store call.
        /// </summary>
        public void ClearDailyMissIndex() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearDailyMissIndex();
        }

        //额外角色信息
        public void SetExtraFieldInfo(String ClientVersion, String ModelInformation, String DeviceInformation)
        {
            // All three arguments are String and are passed in this order. Swapping two of them
            // stores each value under the other's field with no type error.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetExtraFieldInfo(ClientVersion, ModelInformation, DeviceInformation);
        }

        #region 婚礼场景任务相关

        public SMDMarryActivityShopData GetMarryShopData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryShopData();
        }

        public void ClearMarryShopData()
        {
            // Clears only the shop part of the marry data. The mission and reward data have their
            // own clear calls below.
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearMarryShopData();
        }

        public SMDMarryDailyMission GetMarryMissionData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryMissionData();
        }

        public void ClearMarryMissionData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearMarryMissionData();
        }

        public SMDMarryRewardData GetMarryRewardData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryRewardData();
        }

        public void ClearMarryRewardData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearMarryRewardData();
        }

        // 保存任务到数据库
        public void SetMarryMissionData(int MissionId, int CompTimes)
        {
            // Writes completion times keyed by MissionId through the store.
            // SetMarryMissionUnitData does the same for a unit already fetched.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryMissionData(MissionId, CompTimes);
        }

        public SMDMarryMissionUnit GetMarryMissionUnitData(int MissionId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryMissionUnitData(MissionId);
        }

        /// <summary>
        /// Works on a unit object, normally one returned by GetMarryMissionUnitData, and also
        /// passes a score value.
        /// </summary>
        public void SetMarryMissionUnitData(SMDMarryMissionUnit vUnit, int CompTimes, int nScorePoint)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryMissionUnitData(vUnit, CompTimes, nScorePoint);
        }

        // 保存任务目标进度到数据库
        public void SetMarryMissionTargetNum(int MissionId, int TargetNum)
        {
            // Target progress is stored separately from completion times and is read back with
            // GetMarryMissionTargetNum.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMarryMissionTargetNum(MissionId, TargetNum);
        }

        public int GetMarryMissionTargetNum(int MissionId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMarryMissionTargetNum(MissionId);
        }

        /// <summary>
        /// Takes no arguments. The store decides what marry mission update to carry out.
        /// </summary>
        public void UpMarryMissionData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpMarryMissionData();
        }

        #endregion

        #region 寻宝次数活动

        // 长计时器保存至数据库中
        public SMDLongTimeTickStruct GetLongTimeTickStruct() {
            // FillLongTimeTickStruct also reads through this method, so both see the same store
            // value.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLongTimeTickStruct();
        }


        /// <summary>
        /// 新版的，设置免费寻宝时间
        /// </summary>
        public void SetNewTreasureFreeTime(long time)
        {
            // This and the three setters below call four different store methods. None of them
            // converts the time value.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNewTreasureFreeTime(time);
        }

        /// <summary>
        /// 新版寻宝，设置寻幻原神免费时间
        /// </summary>
        public void SetNewTreasureHuaShenFreeTime(long time)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNewTreasureHuaShenFreeTime(time);
        }

        /// <summary>
        /// 新寻宝活动2，设置阵营活动寻宝免费时间
        /// </summary>
        public void SetNewTreasureFreeTimeNew(long time)
        {
            // Same long time parameter as SetNewTreasureFreeTime, but it goes to a different store
            // method.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNewTreasureFreeTimeNew(time);
        }

        /// <summary>
        /// 新寻宝活动2，设置寻幻原神免费时间
        /// </summary>
        public void SetNewTreasureHuaShenFreeTimeNew(long time)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNewTreasureHuaShenFreeTimeNew(time);
        }

        /// <summary>
        /// 长计时器免费时间数组
        /// </summary>
        public void FillLongTimeTickStruct(GC_UserBaseData vMsg) {
            // Unlike the other Fill methods, the assignment happens here rather than in the store.
            // vMsg.LongTimeTickStruct gets whatever GetLongTimeTickStruct returns.
            vMsg.LongTimeTickStruct = GetLongTimeTickStruct();
        }

        #endregion

        #region 历练相关
        //历练
        public List<SMDRealmPracticeData> GetRealmPracticeDataList()
        {
            // Returns the full realm practice list. GetRealmPracticeData picks one entry by id.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRealmPracticeDataList();
        }

        public SMDRealmPracticeData GetRealmPracticeData(int realmPracticeId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRealmPracticeData(realmPracticeId);
        }

        /// <summary>
        /// Takes a data object already built by the caller. No check is made here for an existing
        /// entry with the same id.
        /// </summary>
        public void AddRealmPracticeData(SMDRealmPracticeData data)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddRealmPracticeData(data);
        }
        #endregion

        #region 远古封印
        //远古封印活动会有多组封印等级，升级来转换不同的远古封印

        // 返回远古封印商店数据
        public SMDAncientSealShopData GetAncientSealShopData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAncientSealShopData();
        }

        // 获取特定级封印数据
        public SMDAncientSealData GetAncientSealData(int Level)
        {
            // Keyed by seal level. GetAncientSealUnit below takes the same key but returns a
            // single unit.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAncientSealData(Level);
        }

        // 保存消息数据
        public void UpAncientSealData(int Level)
        {
            // Takes a level and lets the store carry out the update for it.
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpAncientSealData(Level);
        }

        // 获取特定封印数据单元
        public SMDAncientSealUnit GetAncientSealUnit(int Level)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAncientSealUnit(Level);
        }

        //设置封印状态
        public void SetAncientSealLockStatus(int LockStatus)
        {
            // Stores an int status as given. The meaning of each value is not set here.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetAncientSealLockStatus(LockStatus);
        }

        //获取激活过的最高远古封印等级
        public int GetAncientSealUserLevel()
        {
            // Read-only view of the highest level recorded by the store.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAncientSealUserLevel();
        }

        public void ClearAncientSealData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearAncientSealData();
        }
        #endregion

        /*装备熔炼*/
        public List<SMDEquipFusionData> GetEquipFusionDataList()
        {
            // Calls the store's SMD-prefixed methods. This method and the three below keep the
            // same arguments and results.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDEquipFusionDataList();
        }

        public SMDEquipFusionData GetEquipFusionData(int nFustionBaseId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDEquipFusionData(nFustionBaseId);
        }

        public void AddEquipFusionData(SMDEquipFusionData nData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDEquipFusionData(nData);
        }

        /// <summary>
        /// Lets a caller check for a fusion entry before AddEquipFusionData, which does not check
        /// here.
        /// </summary>
        public bool IsEquipFusionData(int nFustionBaseId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsSMDEquipFusionData(nFustionBaseId);
        }

        //活动——小鸡快跑相关
        //获取幸运宝箱数据
        public SMDChickenMysteryGift GetChickenFightMysteryGift() {
            // Calls the store's GetChickenMysteryGift.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChickenMysteryGift();
        }

        public void ClearChickenFightData() {
            // Calls the store's ClearChickFightData.
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearChickFightData();
        }

        public void AddChickenFightMysteryGiftPoint(int count) {
            // Passes count to the store's AddChickenFightMysteryGift.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddChickenFightMysteryGift(count);
        }

        public SMDChickenFightReward GetChickenFightRewardData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChickenFightRewardData();
        }

        public void RefreshChickenFightRewardData() {
            // Refreshes only while IsChickenFightOpen() is true. Otherwise the call does nothing
            // and the stored reward data stays as it was.
            if(IsChickenFightOpen())
                m_UserData.m_DBFullUserData.m_UserBinaryData.RefreshDailyChickenMission();
        }

        public SMDChickenLittleData GetChickenLittleData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChickenLittleData();
        }

        public void ClearChickenLittleData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearChickenLittleData();
        }

        /// <summary>
        /// 重设小鸡快跑的时间为0
        /// </summary>
        public void RetChickenLittleTime()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.RetChickenLittleTime();
        }

        /// <summary>
        /// Adds nAddTime as an int. Any limit on the total is left to the store.
        /// </summary>
        public void AddChickenLittleTime(int nAddTime)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddChickenLittleTime(nAddTime);
        }

        public List<SMDStarWishBottleData> GetStarWishBottleDataList()
        {
            // Calls the store's GetSMDStarWishBottleDataList. The bottle calls below likewise go
            // through SMD-prefixed store methods.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDStarWishBottleDataList();
        }

        public SMDStarWishBottleData GetStarWishBottleData(int nBottleId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDStarWishBottleData(nBottleId);
        }

        public void AddStarWishBottleData(SMDStarWishBottleData nData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDStarWishBottleData(nData);
        }

        public void ClearStarWishBottleData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearStarWishBottleData();
        }

        /// <summary>
        /// Exposes the store property StarWishValue as a get/set method pair instead of a property.
        /// </summary>
        public int GetStarWishValue()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.StarWishValue;
        }

        public void SetStarWishValue(int nValue)
        {
            // Overwrites StarWishValue with nValue rather than adding to it.
            m_UserData.m_DBFullUserData.m_UserBinaryData.StarWishValue = nValue;
        }

        public void ClearTianCiHongFuDataList()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearTianCiHongFuDataList();
        }

        public List<SMDTianCiHongFuData> GetSMDTianCiHongFuDataList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDTianCiHongFuDataList();
        }

        /// <summary>
        /// Picks one entry by nIndex. This wrapper does no range check against the list size.
        /// </summary>
        public SMDTianCiHongFuData GetSMDTianCiHongFuData(int nIndex)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDTianCiHongFuData(nIndex);
        }

        public void AddTianCiHongFuData(SMDTianCiHongFuData nData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddTianCiHongFuData(nData);
        }

        public SMDExpGlobe GetSMDExpGlobe()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDExpGlobe();
        }

        /// <summary>
        /// nCount defaults to 1. For example, AddExpGlobe(2, 500) passes nType 2, nExp 500 and
        /// nCount 1 to the store.
        /// </summary>
        public void AddExpGlobe(int nType, long nExp, int nCount = 1)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddExpGlobe(nType,nExp,nCount);
        }


        /// <summary>
        /// Returns exp as a long but the count (below) as an int, matching what AddExpGlobe takes.
        /// </summary>
        public long GetExpGlobeExp(int nType)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetExpGlobeExp(nType);
        }

        public int GetExpGlobeCount(int nType)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetExpGlobeCount(nType);
        }

        /// <summary>
        /// Clears a single type's entry and leaves other nType values alone.
        /// </summary>
        public void ClearExpGlobeType(int nType)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearExpGlobeType(nType);
        }


        public List<int> GetSpokesmanDataList()
        { 
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSpokesmanDataList();
        }

        public void SetYiLuoZhanJingPoint(int nPoint, bool bSync = true)
        {
            // The store is written first, and the message carries the same nPoint. A sync
            // therefore tells the client the value just stored.
            m_UserData.m_DBFullUserData.m_UserBinaryData.YiLuoZhanJingPoint = nPoint;
            // With bSync false the value changes without any message, and the client learns it
            // only from a later sync.
            if(bSync)
            {
                // A fresh GC_Sync_Coin is built with only m_YiLuoZhanJingPoint set. Its other
                // fields keep the message's defaults.
                GC_Sync_Coin msg = new GC_Sync_Coin();
                msg.m_YiLuoZhanJingPoint = nPoint;
                GetPlayer().SendMessage(msg);
            }
        }

        /// <summary>
        /// Has no setter. Writes go through SetYiLuoZhanJingPoint, where the sync option lives.
        /// </summary>
        public int YiLuoZhanJingPoint
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.YiLuoZhanJingPoint;
            }
        }

        /// <summary>
        /// Writes the serial with no sync message, unlike SetYiLuoZhanJingPoint.
        /// </summary>
        public void SetGreetingCardSerial(int serial)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.GreetingCardSerial = serial;
        }

        public int GreetingCardSerial
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.GreetingCardSerial;
            }
        }

        public List<SMDGreetingCard> GetGreetingCardList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGreetingCardList();
        }

        public void AddGreetingCard(SMDGreetingCard nData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddGreetingCard(nData);
        }

        /// <summary>
        /// Greeting cards are addressed by an int guid, and RemoveGreetingCard uses the same key.
        /// </summary>
        public void OpenGreetingCard(int guid)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.OpenGreetingCard(guid);
        }

        public void RemoveGreetingCard(int guid)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveGreetingCard(guid);
        }

        /// <summary>
        /// Clears the whole card list. The serial in GreetingCardSerial is a separate field and is
        /// not touched by this call.
        /// </summary>
        public void ClearGreetingCardList()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearGreetingCardList();
        }

        //神王战纪数据
        public SMDShenWangZhanJingData GetSMDShenWangZhanJingData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDShenWangZhanJingData();
        }

        //战纪赛季数据
        public List<SMDSeasonData> GetSeasonDataList(int nType) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSeasonDataList(nType);
        }

        //赛季生成guid
        public long AllocateZhanJiaGuild() {
            // Returns a long id from the store. The ShenWang equipment calls below use that kind
            // of nGuid together with season and type.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AllocateZhanJiaGuild();
        }

        //新增装备
        public SMDShenWangEquip AddShenWangEquip(int nId, int nComponent) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddShenWangEquip(nId, nComponent);
        }

        //获取赛季装备
        public SMDShenWangEquip ShenWangEquipData(int nSeasonId, int nType, long nGuid) {
            // Looks up by the triple (nSeasonId, nType, nGuid). All three must match what was
            // stored.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenWangEquipData(nSeasonId, nType, nGuid);
        }

        //删除装备
        public bool DelShenWangEquipData(int nSeasonId, int nType, long nGuid)
        {
            // Uses the same triple key as ShenWangEquipData and returns the store's bool result.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.DelShenWangEquipData(nSeasonId, nType, nGuid);
        }

        //根据部类型获取装备
        public SMDShenWangEquip ShenWangEquipDataByComponent(int nSeasonId, int nType, int nComponent) {
            // Uses nComponent in place of a guid, so it selects by equipment slot within a season
            // and type.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenWangEquipDataByComponent(nSeasonId, nType, nComponent);
        }

        //修改装备
        public void UpdateShenWangEquipData(int nSeasonId, int nType, SMDShenWangEquip nEquipData) {
            // Passes the whole equipment object. The store uses nSeasonId and nType to find where
            // it goes.
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpdateShenWangEquipData(nSeasonId, nType, nEquipData);
        }

        //背包装备数量
        public int GetShenWangBagCount() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenWangBagCount();
        }

        //装备解析掉落
        public List<SMDShenWangEquip> GetSMDShenWangEquip(long nGuid) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDShenWangEquip(nGuid);
        }

        //增加战纪积分
        public void AddShenWangIntegral(long nIntegral) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddShenWangIntegral(nIntegral);
        }

        //根据guid获取赛季数据
        public SMDSeasonData GetSMDSeasonData(long nGuid) {
            // GetSMDSeasonData(5) binds to this overload, because it is the only one with a single
            // parameter and int converts to long.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDSeasonData(nGuid);
        }

        //根据部位获取赛季数据
        public SMDSeasonData GetSMDSeasonData(int nSeasonId,int nType,int nComponent) {
            // Three-int overload keyed by season, type and component, the same key shape as
            // ShenWangEquipDataByComponent.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDSeasonData(nSeasonId, nType, nComponent);
        }
        /// <summary>
        /// Calls the store's two-argument GetSMDShenWangEquip. That is a different overload from
        /// the GetSMDShenWangEquip(long) wrapper above.
        /// </summary>
        public List<SMDShenWangEquip> GetSMDShenWangEquipList(int nSeasonId, int nType)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDShenWangEquip(nSeasonId, nType);
        }
        //根据赛季获取赛季数据
        public SMDSeasonData GetSMDSeasonDataBySeasonId(int nSeasonId, int nType)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDSeasonDataBySeasonId(nSeasonId, nType);
        }

        //获取战纪积分
        public long GetCurrIntegral() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCurrIntegral();
        }

        //获取历练积分
        public long GetPracticeIntegral() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPracticeIntegral();
        }

        //增加历练积分
        public void AddPracticeIntegral(long nIntegral) {
            // Adds to the practice integral rather than replacing it, unlike SetDuoBaoIntegral's
            // overwrite.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddPracticeIntegral(nIntegral);
        }

        //获取历练令数量
        public int GetPracticeItemNum() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPracticeItemNum();
        }

        //扣除历练令数量
        public bool DelPracticeItem(int count)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.DelPracticeItem(count);
        }

        //获取当前赛季ID
        public int GetCurrSeasonId() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCurrSeasonId();
        }

        public int GetIsActivationCount() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetIsActivationCount();
        }

        //领取画卷奖励数据
        public SMDPaintingRewData GetSMDPaintingRewData(int nPaintingId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDPaintingRewData(nPaintingId);
        }
        public SMDZhanJiaPainting GetSMDZhanJiaPainting()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDZhanJiaPainting();
        }

        //战宠基础表数据
        public SMDWarPetBaseData GetSMDWarPetBaseData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWarPetBaseData();
        }

        //战宠赛季生成guid
        public long AllocateWarPetGuild()
        {
            // A separate id source from AllocateZhanJiaGuild. Each one calls its own store method.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AllocateWarPetGuild();
        }

        //增加战宠积分
        public void AddWarPetCurrIntegral(long nIntegral) {
            // Adds to the war pet integral. GetWarPetCurrIntegral below reads the same store
            // value.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddWarPetCurrIntegral(nIntegral);
        }
        //获取战宠积分
        public long GetWarPetCurrIntegral() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetCurrIntegral();
        }
    }

}
