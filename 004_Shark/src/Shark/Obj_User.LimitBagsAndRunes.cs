/*
 * Grants paid and recharge-linked rewards on the player object and runs the rune bag and rune
 * equipment logic. Reward handlers look up config rows through DataInstance tables and check claim
 * records kept in mission-data values or per-player lists. They then create items or send mail,
 * and push a GC_ message to the client. Rune code works on one bag list, equipped slots 0 to 7 and
 * two special slots. Creating runes can start DefaultDecompose once the bag holds 180, which goes
 * through DecomposeRuneUnit and back into CreateRuneUnit to return rank materials. Every change to
 * an equipped rune runs ReCalculateProperty before the client is told.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 时间限购礼包
        /// <summary>
        /// bSendSuccessful turns true only after the mail is sent and the owned list is resynced,
        /// so every early return leaves it false. The bag row comes from GetBagTab using vRMB.ID
        /// and today's open-server day. A bag ID already in the owned list is rejected, so each bag
        /// is bought once until ClearTimeLimitBag empties that list.
        /// </summary>
        public void BuyTimeLimitBag(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            if (vRMB == null) {
                return;
            }

            // 活动检测
            Tab_TimeLimitBag bagTab = GetBagTab(vRMB.ID);
            if (bagTab == null) {
                return;
            }

            List<int> vOwnBagDataList = GetTimeLimitBagData();
            if (vOwnBagDataList.Contains(bagTab.ID)) {
                return;
            }

            // Only slots whose reward ID and count are both positive are mailed, always as bound
            // items. The comma-terminated strings exist for the log: IDs 101 and 0 with counts 2
            // and 5 give "101," and "2,". RewardCountList is indexed with the same i, so it must
            // be at least as long as RewardIDList.
            List<int> vItemIds = new List<int>();
            List<int> vItemNums = new List<int>();
            List<bool> vItemBountds = new List<bool>();
            string vItemIdStr = "";
            string vItemNumStr = "";
            for (int i = 0; i < bagTab.RewardIDList.Count; i++) {
                if (bagTab.RewardIDList[i] > 0 && bagTab.RewardCountList[i] > 0) {
                    vItemIds.Add(bagTab.RewardIDList[i]);
                    vItemIdStr += bagTab.RewardIDList[i] + ",";
                    vItemNums.Add(bagTab.RewardCountList[i]);
                    vItemNumStr += bagTab.RewardCountList[i] + ",";
                    vItemBountds.Add(true);
                }
            }
            // The purchase is logged before the mail row is looked up, so a missing MailId row
            // leaves a log line but no mail and no owned-bag entry.
            LogSystem.BeHavior.Info("[XianShiTeHuiBuy]: Account = {0} ,Name = {1}, MenPai = {2} ,Sex = {3},  Level = {4}, VIP = {5} ,rmb.ID=  {6}, itemid = {7}, itemnum = {8}", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), vRMB.ID, vItemIdStr, vItemNumStr);

            Tab_Mail vMail = DataInstance<Tab_Mail>.Instance.GetDataById(bagTab.MailId);
            if (vMail == null) {
                return;
            }

            // The bag ID is recorded in the returned list before the mail goes out;
            // LoginTimeLimitBagData then reads GetTimeLimitBagData again to send the list.
            if (!vOwnBagDataList.Contains(bagTab.ID)) {
                vOwnBagDataList.Add(bagTab.ID);
            }


            // 发送奖励邮件
            MailOperator.SendMailByData(GetGuid().m_lGuid, vMail.Title, vMail.Content, vItemIds, vItemNums, vItemBountds, null, null);

            // Resends the whole owned list so the client marks the new bag as bought.
            LoginTimeLimitBagData();
            bSendSuccessful = true;
        }
        /// <summary>
        /// Returns the first row whose OpenServerDay equals GetOpenServerDays() and whose BagPrice
        /// equals the given value, or null when none match; if several rows match, dictionary order
        /// decides.
        /// </summary>
        private Tab_TimeLimitBag GetBagTab(int price)
        {
            Dictionary<int, Tab_TimeLimitBag> bagTabDic = DataInstance<Tab_TimeLimitBag>.Instance.GetData();
            foreach (var itData in bagTabDic.Values) {
                if (GetOpenServerDays() == itData.OpenServerDay && price == itData.BagPrice) {
                    return itData;
                }
            }
            return null;
        }
        /// <summary>
        /// Clears the owned list in place and resyncs, which makes every bag buyable again.
        /// </summary>
        public void ClearTimeLimitBag()
        {
            List<int> ownBagList = GetTimeLimitBagData();
            ownBagList.Clear();
            LoginTimeLimitBagData();
        }
        /// <summary>
        /// Message type 1 carries the complete owned bag list, not just a change.
        /// </summary>
        public void LoginTimeLimitBagData()
        {
            GC_BuyRMBGiftSuccess InfoMSG = new GC_BuyRMBGiftSuccess();
            InfoMSG.type = 1;
            InfoMSG.TimeLimitBagData.AddRange(GetTimeLimitBagData());
            GetPlayer().SendMessage(InfoMSG);
        }
        /// <summary>
        /// Counts days since server open, rounded up, on the local clock: 0.3 days gives 1, exactly
        /// 1.0 gives 1, 1.01 gives 2.
        /// </summary>
        public static int GetOpenServerDays()
        {
            return (int)Math.Ceiling((DateTime.Now - DBConfig.ServerOpenTime).TotalDays);
        }
        #endregion

        #region 三天寻回奖励
        /// <summary>
        /// Only the second-day and third-day activities qualify, with nCheckDay 0 and 2; any other
        /// ID returns false with nTime 0. nLastTime is a packed date: value / 10000 + 2000 is the
        /// year, value / 100 % 100 the month and value % 100 the day.
        /// </summary>
        public bool CheckServerOpenedThreeDayFindReward(Tab_ActivityBase vActivity, int nLastTime, Tab_FindRewardBase vBase, out int nTime)
        {
            nTime = 0;
            int nCheckDay = -1;
            if (vActivity.ID == (int)EActivityType.ServerOpenSecondDay)
            {
                nCheckDay = 0;
            }
            else if (vActivity.ID == (int)EActivityType.ServerOpenThreeDay)
            {
                nCheckDay = 2;
            }

            if (nCheckDay < 0)
            {
                return false;
            }

            DateTime vIdToDateTime = new DateTime(nLastTime / 10000 + 2000, nLastTime / 100 % 100, nLastTime % 100);
            TimeSpan vIdTimeSpan = vIdToDateTime - DBConfig.ServerOpenTime;
            // The date must fall under three days after open and no more than nCheckDay days after
            // it. For the third-day activity, a date 2.5 days after open passes the first test but
            // fails the second.
            if (vIdTimeSpan.TotalDays >= 3 || vIdTimeSpan.TotalDays > nCheckDay)
            {
                return false;
            }

            // Truncated whole days from that date to now; zero means less than a day has passed,
            // so nothing can be found back yet.
            if ((int)(DateTime.Now - vIdToDateTime).TotalDays == 0)
            {
                return false;
            }

            TimeSpan vNowServerOpenTimeSpan = DateTime.Now - DBConfig.ServerOpenTime;
            // The server must have been open more than nCheckDay whole days; the second-day
            // activity needs at least one full day.
            if ((int)vNowServerOpenTimeSpan.TotalDays <= nCheckDay)
            {
                return false;
            }

            // The join-count value packs date * Level_Max + uses. Dividing gives a date in the
            // same packed form as nLastTime, and the remainder is the uses on that date. An
            // impossible packed date makes the DateTime constructor throw; the raw value is logged
            // and the exception rethrown.
            int nJoinCount = GetMissionMD((EMissionDataId)vActivity.JoinCountId) / Level_Max;
            DateTime vMDToDateTime;
            try
            {
                vMDToDateTime = new DateTime(nJoinCount / 10000 + 2000, nJoinCount / 100 % 100, nJoinCount % 100);
            }
            catch (Exception)
            {
                LogSystem.Default.Error("Check Find Award, ActivityId: {0}, JoinCountId: {1}, JoinCount MD Value: {2}, Invalid DateTime", vActivity.ID, vActivity.JoinCountId, GetMissionMD((EMissionDataId)vActivity.JoinCountId));
                throw;

            }
            // If the recorded join date is the checked date, the find-back count is vBase.Time
            // minus that day's uses, clamped at 0: Time 3 with 1 use gives 2. Otherwise the full
            // Time is granted.
            if (vMDToDateTime == vIdToDateTime)
            {
                int nLeftTime = vBase.Time - GetMissionMD((EMissionDataId)vActivity.JoinCountId) % Level_Max;
                if (nLeftTime < 0)
                {
                    nLeftTime = 0;
                }
                nTime += nLeftTime;
            }
            else
            {
                int nLeftTime = vBase.Time;
                if (nLeftTime < 0)
                {
                    nLeftTime = 0;
                }
                nTime += nLeftTime;
            }

            return true;
        }
        #endregion

        public void BuyTianYuGift(int nRmbID)
        {
        }

        /// <summary>
        /// 直购免费礼包奖励
        /// </summary>
        /// <param name="rewardId"></param>
        public void RewardDirectBuyFreeGift(int rewardId)
        {
            // 配置检测
            Tab_ActivityDaZhiGouReward vRewardTab = DataInstance<Tab_ActivityDaZhiGouReward>.Instance.GetDataById(rewardId);
            // The reward row must exist. Its MDIndex then picks which mission-data slot holds the
            // daily claim stamp.
            if (vRewardTab == null)
            {
                return;
            }

            // 领取检测
            int nJoinCountMDID = (vRewardTab.MDIndex > 18) ? (2804 + (vRewardTab.MDIndex - 19)) : (2741 + vRewardTab.MDIndex);
            if (vRewardTab.MDIndex > 18)
            {
                if (nJoinCountMDID < (int)EnumMissionData.ReCharge19_Reward || nJoinCountMDID > (int)EnumMissionData.ReCharge45_Reward)
                {
                    return;
                }
            }
            else
            {
                if (nJoinCountMDID < (int)EnumMissionData.ReCharge0_Reward || nJoinCountMDID > (int)EnumMissionData.ReCharge18_Reward)
                {
                    return;
                }
            }
            // The stored stamp goes through CheckRefreshTime with day refresh. When the result
            // equals the stored value, the reward was already claimed and only the tip is sent.
            // Otherwise the result is stored before any item is created.
            int nCountValue = GetMissionMD((EMissionDataId)nJoinCountMDID);
            int nNowDay = TimeCheck.CheckRefreshTime(nCountValue, ERefreshType.ERT_Day);
            if (nCountValue == nNowDay)
            {
                SendServerTips("#{13653}", ETipsType.eJustTips);
                return;
            }
            SetMissionMD((EMissionDataId)nJoinCountMDID, nNowDay);

            // Entries with a non-positive ID or count are skipped; the rest are created bound.
            for (int i = 0; i < vRewardTab.ItemIdList.Count; ++i)
            {
                if (vRewardTab.ItemIdList[i] <= 0 || vRewardTab.ItemCountList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, vRewardTab.ItemIdList[i], vRewardTab.ItemCountList[i], true, EItemSource.ZheKou);
            }
            // Type 15 with the reward ID tells the client which free gift was claimed.
            GC_ActiveRewardJudge refreshMD = new GC_ActiveRewardJudge();
            refreshMD.Type = 15;
            refreshMD.nParam1 = rewardId;
            GetPlayer().SendMessage(refreshMD);
        }
        #region 新版首充折扣

        /// <summary>
        /// Only indexes 1 to 3 are accepted.
        /// </summary>
        public void FirstRechargeNew(int index)
        {
            if (index < 1 || index > 3)
                return;

            // Six free bag slots are required, since this reward creates several items at once;
            // otherwise a type 6 message with param 15 is sent and nothing is granted.
            if (AvailableBagSize < 6)
            {
                GC_ActiveRewardJudge bagFullMD = new GC_ActiveRewardJudge();
                bagFullMD.Type = 6;
                bagFullMD.nParam1 = 15;
                GetPlayer().SendMessage(bagFullMD);
                return;
            }

            // 充值检测
            int nRecharge = GetMissionMD((EMissionDataId)EnumMissionData.Recharge_Amount);
            // Any recorded recharge is needed. The claim flag uses bit 1 << index, so index 1, 2
            // and 3 use values 2, 4 and 8; bit 0 is unused.
            if (nRecharge < 1)
                return;

            // 领取标记检测
            if ((GetMissionMD((EMissionDataId)EnumMissionData.New_FirstRechargeRewardFlag) & (1 << index)) > 0)
                return;

            // 配置检测
            Tab_OperationActivityGift vGiftTab = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(700 + index - 1);
            // The gift row ID is 700 + index - 1, so 700 to 702. It must be a FirstRecharge row,
            // and the recharge total must reach its Param.
            if (vGiftTab == null || vGiftTab.Type != (int)EGiftActivityType.FirstRecharge)
                return;
            if (nRecharge < vGiftTab.Param)
                return;

            // 设置领取标记
            SetMissionMD((EMissionDataId)EnumMissionData.New_FirstRechargeRewardFlag, GetMissionMD((EMissionDataId)EnumMissionData.New_FirstRechargeRewardFlag) + (1 << index));

            // The flag above is added only after a zero-bit check, so adding equals setting the
            // bit. GiftNumList is indexed alongside GiftIDList. The two job gifts that follow pick
            // their entry by (int)MenPai / TEN_TIMES_PRATISE_COUNT - 1, which must fall inside
            // both job lists.
            for (int i = 0; i < vGiftTab.GiftIDList.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, vGiftTab.GiftIDList[i], vGiftTab.GiftNumList[i], true, EItemSource.FirstPayDiscountGift);
            }

            // 给予所属门派对应的礼包
            ItemOperator.CreateItemToBag(this, vGiftTab.GiftJobIDList[(int)MenPai / TEN_TIMES_PRATISE_COUNT - 1], vGiftTab.GiftJobNum, true, EItemSource.FirstPayDiscountGift);
            ItemOperator.CreateItemToBag(this, vGiftTab.TwoGiftJobIdList[(int)MenPai / TEN_TIMES_PRATISE_COUNT - 1], vGiftTab.TwoGiftJobNum, true, EItemSource.FirstPayDiscountGift);
            // Type 16 tells the client to refresh the first-recharge claim state.
            GC_ActiveRewardJudge refreshMD = new GC_ActiveRewardJudge();
            refreshMD.Type = 16;
            refreshMD.nParam1 = 0;
            GetPlayer().SendMessage(refreshMD);
        }

        #endregion

        #region 充值礼包
        /// <summary>
        /// 活动是否开启
        /// </summary>
        /// <param name="activityId"></param>
        /// <returns></returns>
        public bool IsRechargeActivityOpen(int activityId)
        {
            // No trigger means closed. Both bounds are exclusive: a tick count equal to StartTime
            // or EndTime counts as closed.
            SMDActivityTrigger trigger = ServerConfig.Instance.GetRechargeTrigger(activityId);
            if (trigger == null)
            {
                return false;
            }
            long nowTick = DateTime.Now.Ticks;
            return nowTick > trigger.StartTime && nowTick < trigger.EndTime;
        }
        /// <summary>
        /// 同步充值礼包相关信息
        /// </summary>
        /// <param name="action"></param>
        /// <param name="activityId"></param>
        /// <param name="param"></param>
        public void SyncRechargeActivityData(int action, int activityId = 0, int param = 0)
        {
            // Every sync carries the full recharge-activity data list together with the action,
            // activity and parameter.
            GC_RechargeActivity_Ret ret = new GC_RechargeActivity_Ret { Action = action, ActivityId = activityId, Param = param };
            ret.DataList.AddRange(GetRechargeActivityDataList());
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// 领取充值礼包
        /// </summary>
        /// <param name="activityId"></param>
        /// <param name="rewardId"></param>
        public void RewardRechargeActivity(int activityId, int rewardId)
        {
            // A claim needs the activity open, the reward not yet listed in Rewards, an existing
            // row and accumulated YuanBao of at least Glod. The reward ID is recorded before items
            // are made.
            if (!IsRechargeActivityOpen(activityId))
            {
                return;
            }
            SMDRechargeActivityData activityData = GetRechargeActivityData(activityId);
            if (activityData.Rewards.Contains(rewardId))
            {
                return;
            }
            Tab_RechargeNew rewardTab = DataInstance<Tab_RechargeNew>.Instance.GetDataById(rewardId);
            if (rewardTab == null || activityData.YuanBao < rewardTab.Glod)
            {
                return;
            }
            activityData.Rewards.Add(rewardId);
            // The job entry is indexed by menpai as in FirstRechargeNew, and one copy is given
            // only when it is positive.
            int jobItemId = rewardTab.ItemByJobList[(int)MenPai / TEN_TIMES_PRATISE_COUNT - 1];
            if (jobItemId > 0)
            {
                ItemOperator.CreateItemToBag(this, jobItemId, 1, true, EItemSource.RechargeActivityReward);
            }
            for (int i = 0; i < rewardTab.RewardItemIdList.Count; ++i)
            {
                if (rewardTab.RewardItemIdList[i] <= 0 || rewardTab.RewardItemNumList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, rewardTab.RewardItemIdList[i], rewardTab.RewardItemNumList[i], true, EItemSource.RechargeActivityReward);
            }
            // Action 1 reports the claimed reward along with the refreshed data.
            SyncRechargeActivityData(1, activityId, rewardId);
        }
        /// <summary>
        /// 充值活动充值
        /// </summary>
        /// <param name="yuanbao"></param>
        public void UpdateRechargeActivityData(int yuanbao)
        {
            // Adds the amount to each activity returned by OpenedRechargeActivities whose EndTime
            // has not passed. Only the end time is checked here, and nothing is sent to the
            // client.
            long nowTicks = DateTime.Now.Ticks;
            Dictionary<int, SMDActivityTrigger> triggerList = ServerConfig.Instance.OpenedRechargeActivities();
            foreach (int id in triggerList.Keys)
            {
                if (nowTicks > triggerList[id].EndTime)
                {
                    continue;
                }
                SMDRechargeActivityData activityData = GetRechargeActivityData(id);
                activityData.YuanBao += yuanbao;
            }
        }
        #endregion

        #region 符文
        /// <summary>
        /// Creates up to nCount runes of nId, each at level 1 and rank 0 with a fresh guid from
        /// CalRuneGuid. Both the item row and the rune attribute row must exist. List holds the new
        /// runes and AllList the whole bag; the message goes out only when bSync is set and at
        /// least one rune was made.
        /// </summary>
        public void CreateRuneUnit(int nId, int nCount, bool bSync, bool IsNoTip)
        {
            Tab_CommonItem vTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(nId);
            if (vTab == null)
            {
                return;
            }
            Tab_RuneAttr vAttrTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(nId);
            if (vAttrTab == null)
            {
                return;
            }
            GC_GetNewRune ret = new GC_GetNewRune();
            ret.IsNoTip = IsNoTip;
            List<SMDRuneDataUnit> lstBagRune = GetRuneBagList();
            for (int i = 0; i < nCount; ++i)
            {
                // DefaultDecompose can re-enter CreateRuneUnit through DecomposeRuneUnit, so the
                // bag count is read again after it returns. Reaching 200 ends the loop, so fewer
                // than nCount runes may be created.
                if (lstBagRune.Count >= 180)
                {
                    DefaultDecompose();
                }

                if (lstBagRune.Count >= 200)
                {
                    break;
                }
                SMDRuneDataUnit vNewUnit = new SMDRuneDataUnit();
                vNewUnit.Id = nId;
                vNewUnit.Level = 1;
                vNewUnit.Jie = 0;
                vNewUnit.Guid = CalRuneGuid();
                lstBagRune.Add(vNewUnit);
                ret.List.Add(vNewUnit);
            }
            ret.AllList.AddRange(lstBagRune);
            if (bSync)
            {
                if (ret.List.Count > 0)
                {
                    GetPlayer().SendMessage(ret);
                }
            }
        }
        /// <summary>
        /// Adds a hole with no checks here and sends an empty confirmation.
        /// </summary>
        public void UnlockRune()
        {
            AddRuneHole();
            GC_UnLockRuneHole ret = new GC_UnLockRuneHole();
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// nIndex 0 to 7 selects an equipped slot, 8 the type 1 special rune and 9 the type 2 one;
        /// anything above 9 leaves null and returns.
        /// </summary>
        public void LevelUpRuneUnit(int nIndex)
        {
            SMDRuneDataUnit vEquipedRune = null;
            if (nIndex > 7)
            {
                if (nIndex == 8)
                {
                    vEquipedRune = GetSpecialRuneByType(1);
                }
                else if (nIndex == 9)
                {
                    vEquipedRune = GetSpecialRuneByType(2);
                }
            }
            else
            {
                vEquipedRune = GetEquipedRuneUnitByIndex(nIndex);
            } 
            
            if (vEquipedRune == null)
            {
                return;
            }
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vEquipedRune.Id);
            if (vTab == null)
            {
                return;
            }
            // The cost comes from the level row for the current level, column LevelupType - 1.
            // Level 3 with LevelupType 2 reads row 3, QualityList[1]. A missing row for the
            // current level stops further levelling.
            Tab_RuneLevelExp vLevelUpTab = DataInstance<Tab_RuneLevelExp>.Instance.GetDataById(vEquipedRune.Level);
            if (vLevelUpTab == null)
            {
                return;
            }
            int nQualityType = vTab.LevelupType - 1;
            if (nQualityType < 0 || nQualityType >= vLevelUpTab.QualityList.Count)
            {
                return;
            }
            // The cost must pass three checks before MONEY_MAP is deducted: the balance,
            // CanDelMoneyByPwdStage and CanDelMoney.
            int nTongBi = (int)GetMoneyByType(MONEYTYPE.MONEY_MAP);
            int nCost = vLevelUpTab.QualityList[nQualityType];
            if (nCost > nTongBi)
            {
                return;
            }
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_MAP, nCost))
            {
                return;
            }
            ///检测是否可以扣费
            if (!CanDelMoney(MONEYTYPE.MONEY_MAP, nCost, false, false))
            {
                return;
            }
            DelMoney(MONEYTYPE.MONEY_MAP, nCost, EMoneySource.DecomposeRune);
            vEquipedRune.Level++;
            ReCalculateProperty((ERefeshAttrType)0);
            GC_LevelUpRune_Ret ret = new GC_LevelUpRune_Ret();
            ret.Index = nIndex;
            ret.Level = vEquipedRune.Level;
            GetPlayer().SendMessage(ret);
            LogSystem.PlayerDevelopment.Info("[RuneLevelup]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RuneId: {4}, RuneLvl: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vEquipedRune.Id, vEquipedRune.Level);
        }

        /// <summary>
        /// For each i from 0 to TEN_TIMES_PRATISE_COUNT - 1, reports how many equipped runes have
        /// quality of at least i.
        /// </summary>
        public void AchievementRuen()
        {
            for (int i = 0; i < TEN_TIMES_PRATISE_COUNT; i++)
            {
                Achievement_RuenInlay(GetRuenQuality(i), i);
            }
        }

        /// <summary>
        /// Counts equipped common and special runes whose item quality is at least Quality; runes
        /// without an item row are not counted, so Quality 0 counts every rune that has one.
        /// </summary>
        public int GetRuenQuality(int Quality)
        {
            List<SMDRuneDataUnit> vEquipRuneList = GetEquipedCommonAndSpecialList();
            int Count = 0;
            for (int i = 0; i < vEquipRuneList.Count; ++i)
            {
                SMDRuneDataUnit vUnit = vEquipRuneList[i];
                Tab_CommonItem vTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(vUnit.Id);
                if (vTab == null)
                {
                    continue;
                }

                if (vTab.Quality < Quality)
                {
                    continue;
                }

                Count = Count + 1;
            }
            return Count;
        }
        /// <summary>
        /// Slot indexes work as in LevelUpRuneUnit. The needed count is ItemNum of the rank row for
        /// the current Jie, and GetJieUpRuneListByBag must supply at least that many guids.
        /// </summary>
        public void JieUpRuneUnit(int nIndex)
        {
            SMDRuneDataUnit vEquipedRune = null;
            if (nIndex > 7)
            {
                if (nIndex == 8)
                {
                    vEquipedRune = GetSpecialRuneByType(1);
                }
                else if (nIndex == 9)
                {
                    vEquipedRune = GetSpecialRuneByType(2);
                }
            }
            else
            {
                vEquipedRune = GetEquipedRuneUnitByIndex(nIndex);
            }

            if (vEquipedRune == null)
            {
                return;
            }
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vEquipedRune.Id);
            if (vTab == null)
            {
                return;
            }
            Tab_RuneJieExp vJieUpTab = DataInstance<Tab_RuneJieExp>.Instance.GetDataById(vEquipedRune.Jie);
            if (vJieUpTab == null)
            {
                return;
            }
            int nQualityType = vTab.JieupType - 1;
            if (nQualityType < 0)
            {
                return;
            }
            int nNeedCount = vJieUpTab.ItemNum;
            if (nNeedCount < 1)
            {
                return;
            }
            List<long> vGuidList = GetJieUpRuneListByBag(vEquipedRune.Id);
            if (vGuidList.Count < nNeedCount)
            {
                return;
            }
            int nRealDelCount = 0;
            int nAddMapExp = 0;
            List<long> vDelRuneGuidList = new List<long>();
            string DelRuneIdList = "";
            // Removes the first nNeedCount runes found. Each consumed rune's levelling spend, from
            // GetRuneComposeExp, is refunded as MONEY_MAP; a level-1 copy refunds 0.
            for (int i = 0; i < vGuidList.Count; ++i)
            {
                if (nRealDelCount >= nNeedCount)
                {
                    break;
                }
                SMDRuneDataUnit vDelUnit = GetRuneUnitInBagByGuid(vGuidList[i]);
                if (vDelUnit == null)
                {
                    continue;
                }
                RemoveRuneUnitInBagByGuid(vDelUnit.Guid);
                vDelRuneGuidList.Add(vDelUnit.Guid);
                DelRuneIdList += vDelUnit.Id + ",";
                nAddMapExp += GetRuneComposeExp(vDelUnit);
                nRealDelCount++;
            }
            ///检测是否可以加钱
            if (CanAddMoney(MONEYTYPE.MONEY_MAP, nAddMapExp))
            {
                AddMoney(MONEYTYPE.MONEY_MAP, nAddMapExp, EMoneySource.DecomposeRune, true, false);
            }
            vEquipedRune.Jie++;
            ReCalculateProperty((ERefeshAttrType)0);
            GC_JieUpRune_Ret ret = new GC_JieUpRune_Ret();
            ret.Index = nIndex;
            ret.Jie = vEquipedRune.Jie;
            ret.DelRuneList.AddRange(vDelRuneGuidList);
            GetPlayer().SendMessage(ret);
            LogSystem.PlayerDevelopment.Info("[RuneJieUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RuneId: {4}, RuneJie: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vEquipedRune.Id, vEquipedRune.Jie);
            LogSystem.BeHavior.Info("[RuneStage]: Account = {0} ,Name = {1}, MenPai = {2} ,Sex = {3} , Level = {4}, VIP = {5}, RuneId= {6}, delRune ={7} ,RuneLvl= {8} ", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), vEquipedRune.Id, DelRuneIdList, vEquipedRune.Jie);
        }

        public void EquipRune(long lGuid, int nPos)
        {
            // nPos must be below the unlocked hole count. The bag rune must have LevelupType of 0
            // or more and share no attribute ID with the other seven slots.
            if (nPos < 0 || nPos >= GetRuneEquipHoleCount())
            {
                return;
            }
            SMDRuneDataUnit vBagRune = GetRuneUnitInBagByGuid(lGuid);
            if (vBagRune == null)
            {
                return;
            }
            Tab_RuneAttr vBagTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vBagRune.Id);
            if (vBagTab == null)
            {
                return;
            }
            if (vBagTab.LevelupType < 0)
            {
                return;
            }
            if (IsRuneContainSameAttrId(vBagRune.Id, nPos))
            {
                return;
            }
            SMDRuneDataUnit vEquipedRune = GetEquipedRuneUnitByIndex(nPos);
            if (vEquipedRune == null)
            {
                return;
            }
            // The slot object takes the bag rune's values. If the slot held a rune (Guid above 0),
            // the bag object takes the old values, so the bag size stays the same; otherwise the
            // bag object is removed.
            long LastGuid = vEquipedRune.Guid;
            int LastLevel = vEquipedRune.Level;
            int LastType = vEquipedRune.Id;
            int LastJie = vEquipedRune.Jie;
            vEquipedRune.Guid = vBagRune.Guid;
            vEquipedRune.Level = vBagRune.Level;
            vEquipedRune.Id = vBagRune.Id;
            vEquipedRune.Jie = vBagRune.Jie;
            if (LastGuid > 0L)
            {
                vBagRune.Id = LastType;
                vBagRune.Level = LastLevel;
                vBagRune.Guid = LastGuid;
                vBagRune.Jie = LastJie;
            }
            else
            {
                GetRuneBagList().Remove(vBagRune);
            }

            
            ReCalculateProperty((ERefeshAttrType)0);
            // Achievements are rechecked after the recalculation, and Strengthen_ShenWen runs
            // after the client is told.
            AchievementRuen();
            GC_EquipRune_Ret ret = new GC_EquipRune_Ret();
            ret.Pos = nPos;
            ret.Guid = lGuid;
            GetPlayer().SendMessage(ret);
            Strengthen_ShenWen();
            LogSystem.PlayerDevelopment.Info("[RuneEquip]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RuneCount: {4}, NewRuneType: {5}, OldRuneType: {6}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), GetRuneEquipHoleCount(), vEquipedRune.Id, LastType);
        }

        public void EquipSpecialRune(long lGuid, int nType)
        {
            // Only types 1 and 2 exist, and the slot must be empty.
            if (nType != 1 && nType != 2)
            {
                return;
            }

            SMDRuneDataUnit vBagRune = GetRuneUnitInBagByGuid(lGuid);
            if (vBagRune == null)
            {
                return;
            }

            if (GetSpecialRuneByType(nType) != null)
            {
                return;
            }

            // The values are copied out before the bag entry is removed. InitSpecialRuneByType
            // then creates the slot, which is filled field by field.
            int Type = vBagRune.Id;
            int Jie = vBagRune.Jie;
            long Guid = vBagRune.Guid;
            int Level = vBagRune.Level;

            RemoveRuneUnitInBagByGuid(lGuid);

            InitSpecialRuneByType(nType);
            GetSpecialRuneByType(nType).Id = Type;
            GetSpecialRuneByType(nType).Jie = Jie;
            GetSpecialRuneByType(nType).Guid = Guid;
            GetSpecialRuneByType(nType).Level = Level;

            // vBagRune is still readable after removal, so its ID finds the passive skill; without
            // an attribute row the rune is equipped with no skill.
            Tab_RuneAttr vBagTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vBagRune.Id);

            if (vBagTab != null)
            {
                AddNewPassiveSkill(vBagTab.PassiveSkillID, true);
            }

            ReCalculateProperty((ERefeshAttrType)0);
            AchievementRuen();
            GC_EquipSpecialRune_Ret ret = new GC_EquipSpecialRune_Ret();
            ret.Guid = lGuid;
            ret.Type = nType;
            GetPlayer().SendMessage(ret);
        }

        public void DemountSpecialRune(int nType)
        {
            if (nType != 1 && nType != 2)
            {
                return;
            }
            SMDRuneDataUnit vBagRune = GetSpecialRuneByType(nType);
            if (vBagRune == null)
            {
                return;
            }

            // The skill is removed using the rune's ID, which is read before the slot is cleared.
            Tab_RuneAttr vBagTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vBagRune.Id);
            if (vBagTab != null)
            {
                RemovePassiveSkill(vBagTab.PassiveSkillID, true);
            }

            DemountSpecialRuneByType(nType);
            ReCalculateProperty((ERefeshAttrType)0);
            GC_DemountSpecialRune_Ret ret = new GC_DemountSpecialRune_Ret();
            ret.Type = nType;
            GetPlayer().SendMessage(ret);
        }

        public void DemountRune(int nPos)
        {
            // nPos is passed on unchecked, so DemountEquipedRuneUnityByIndex decides what an
            // invalid slot does.
            DemountEquipedRuneUnityByIndex(nPos);
            ReCalculateProperty((ERefeshAttrType)0);
            GC_DemountRune_Ret ret = new GC_DemountRune_Ret();
            ret.Pos = nPos;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Returns true when any non-negative attribute ID of rune nId also appears on a rune in
        /// slots 0 to 7, skipping slot nExceptId; negative IDs mean no attribute. Attributes {5,
        /// -1} against a slot rune with {7, 5} give true. A missing row for nId gives false.
        /// </summary>
        private bool IsRuneContainSameAttrId(int nId,int nExceptId)
        {
            Tab_RuneAttr vRuneTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(nId);
            if (vRuneTab == null)
            {
                return false;
            }
            for (int i = 0; i < 8; ++i)
            {
                if (nExceptId == i)
                {
                    continue;
                }
                SMDRuneDataUnit vRune = GetEquipedRuneUnitByIndex(i);
                if (vRune == null)
                {
                    continue;
                }
                Tab_RuneAttr vVariableRuneTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vRune.Id);
                if (vVariableRuneTab == null)
                {
                    continue;
                }
                ///两两比对属性ID，第二层排除没有属性的符文，第三层比对另外一个符文的属性
                for (int j = 0; j < vVariableRuneTab.AttrIDList.Count; ++j)
                {
                    if (vVariableRuneTab.AttrIDList[j] < 0)
                    {
                        continue;
                    }
                    for (int k = 0; k < vRuneTab.AttrIDList.Count; ++k)
                    {
                        if (vRuneTab.AttrIDList[k] < 0)
                        {
                            continue;
                        }
                        if (vRuneTab.AttrIDList[k] == vVariableRuneTab.AttrIDList[j])
                        {
                            return true;
                        }
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Frees bag space in up to three passes. Pass 0 takes quality 2 or lower, pass 1 quality 3
        /// or lower and pass 2 quality 4 or lower, and runes with LevelupType below 0 qualify in
        /// every pass. It returns after any pass that leaves fewer than 180 runes.
        /// </summary>
        private void DefaultDecompose()
        {
            List<long> vGuidList = new List<long>();
            List<SMDRuneDataUnit> lstRune = GetRuneBagList();
            List<SMDRuneDataUnit> vSavedStar4List = new List<SMDRuneDataUnit>();
            List<SMDRuneDataUnit> vSavedStar4TotalList = new List<SMDRuneDataUnit>();
            for (int i = 0; i < 3; ++i)
            {
                vGuidList.Clear();
                for (int j = 0; j < lstRune.Count; j++)
                {
                    SMDRuneDataUnit vUnit = lstRune[j];
                    Tab_CommonItem vTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(vUnit.Id);
                    if (vTab == null)
                    {
                        continue;
                    }
                    Tab_RuneAttr vAttrTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vUnit.Id);
                    if (vAttrTab == null)
                    {
                        continue;
                    }
                    if (vAttrTab.LevelupType < 0 || vTab.Quality <= 2 + i)
                    {
                        // Quality-4 candidates, reached on pass 2 or through LevelupType below 0,
                        // are grouped rather than all decomposed. Two runes share a group when
                        // their IDs differ by less than TEN_TIMES_PRATISE_COUNT and give the same
                        // quotient by it. Each group keeps the higher Jie, then the higher Level,
                        // and on a full tie the one seen first.
                        if (vTab.Quality == 4)
                        {
                            // The first quality-4 rune is seeded here; the loop below then matches
                            // it to itself with difference 0, so bNew is false and it is not added
                            // twice.
                            if (vSavedStar4List.Count <= 0)
                            {
                                vSavedStar4List.Add(lstRune[j]);
                            }
                            bool bNew = true;
                            for (int vIndex = 0; vIndex < vSavedStar4List.Count; ++vIndex)
                            {
                                if (Math.Abs(vAttrTab.ID - vSavedStar4List[vIndex].Id) < TEN_TIMES_PRATISE_COUNT && (vAttrTab.ID / TEN_TIMES_PRATISE_COUNT == vSavedStar4List[vIndex].Id / TEN_TIMES_PRATISE_COUNT))
                                {
                                    if (vUnit.Jie > vSavedStar4List[vIndex].Jie)
                                    {
                                        vSavedStar4List[vIndex] = lstRune[j];
                                    }
                                    else if (vUnit.Jie == vSavedStar4List[vIndex].Jie && (vUnit.Level > vSavedStar4List[vIndex].Level))
                                    {
                                        vSavedStar4List[vIndex] = lstRune[j];
                                    }
                                    bNew = false;
                                    break;
                                }
                            }
                            if (bNew)
                            {
                                vSavedStar4List.Add(lstRune[j]);
                            }
                            // Every quality-4 candidate is tracked. Neither quality-4 list is
                            // cleared between passes, so a rune kept in one pass stays kept in
                            // later ones.
                            vSavedStar4TotalList.Add(lstRune[j]);
                        }
                        else
                        {
                            vGuidList.Add(lstRune[j].Guid);
                        }
                    }
                }
                // Quality-4 candidates that are not the kept rune of their group are queued by
                // guid.
                for (int vIndex = 0; vIndex < vSavedStar4TotalList.Count; ++vIndex)
                {
                    bool bAdd = true;
                    for (int vSavedIndex = 0; vSavedIndex < vSavedStar4List.Count; ++vSavedIndex)
                    {

                        if (vSavedStar4TotalList[vIndex].Guid == vSavedStar4List[vSavedIndex].Guid)
                        {
                            bAdd = false;
                            break;
                        }
                    }
                    if (bAdd)
                    {
                        vGuidList.Add(vSavedStar4TotalList[vIndex].Guid);
                    }
                }

                if (vGuidList.Count > 0)
                {
                    // Decomposing can recreate rank materials in the bag, so the size check
                    // follows it.
                    DecomposeRuneUnit(vGuidList);
                }
                if (lstRune.Count < 180)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// For each guid found, adds its decompose exp and spar to the running totals, removes it
        /// and recreates its rank materials. Guids not found are skipped but still appear in the
        /// reply. The totals are added once after the loop, each only if CanAddMoney allows it.
        /// </summary>
        public void DecomposeRuneUnit(List<long> lstRune)
        {
            int nAddExp = 0;
            int nAddSpar = 0;
            for (int i = 0; i < lstRune.Count; ++i)
            {
                SMDRuneDataUnit vCurUnit = GetRuneUnitInBagByGuid(lstRune[i]);
                if (vCurUnit == null)
                {
                    continue;
                }
                nAddExp = nAddExp + GetRuneUnitDecomposeExp(vCurUnit);
                nAddSpar = nAddSpar + GetRuneSpar(vCurUnit.Id);
                // The rune leaves the bag before its rank materials come back as fresh level-1
                // runes via CreateRuneUnit, so a DefaultDecompose that this starts while the bag
                // is near full no longer finds it.
                RemoveRuneUnitInBagByGuid(vCurUnit.Guid);
                // Rank materials come back as level-1 copies, so only the levelling spend is
                // refunded as money.
                CreateDecomposeRuneUnitCount(vCurUnit);
            }

            if (CanAddMoney(MONEYTYPE.MONEY_MAP, nAddExp))
            {
                AddMoney(MONEYTYPE.MONEY_MAP, nAddExp, EMoneySource.DecomposeRune, true, false);
            }

            if (CanAddMoney(MONEYTYPE.MONEY_SAPR, nAddSpar))
            {
                AddMoney(MONEYTYPE.MONEY_SAPR, nAddSpar, EMoneySource.DecomposeRune, true, false);
            }
            GC_DecomposeRune_Ret ret = new GC_DecomposeRune_Ret();
            ret.RuneList.AddRange(lstRune);
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Returns levelling spend plus the row's Exp: a level 3 rune gives the costs for levels 1
        /// and 2 plus Exp.
        /// </summary>
        private int GetRuneUnitDecomposeExp(SMDRuneDataUnit vUnit)
        {
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vUnit.Id);
            if (vTab == null)
            {
                return 0;
            }
            
            return (GetRuneComposeExp(vUnit) + vTab.Exp);
        }

        /// <summary>
        /// Sums ItemNum over rank rows 0 to Jie - 1, the same rows JieUpRuneUnit read to reach the
        /// current rank; Jie 2 uses rows 0 and 1. Jie 0 gives 0, so CreateRuneUnit makes and sends
        /// nothing.
        /// </summary>
        private void CreateDecomposeRuneUnitCount(SMDRuneDataUnit vUnit)
        {
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vUnit.Id);
            if (vTab == null)
            {
                return;
            }
            int nTotalItemCount = 0;
            Tab_RuneJieExp vJieTab = null;
            for (int i = 0; i < vUnit.Jie; ++i)
            {
                vJieTab = DataInstance<Tab_RuneJieExp>.Instance.GetDataById(i);
                if (vJieTab == null)
                {
                    continue;
                }
                nTotalItemCount = nTotalItemCount + vJieTab.ItemNum;
            }
            CreateRuneUnit(vTab.ID, nTotalItemCount, true, true);
        }

        /// <summary>
        /// Sums QualityList[LevelupType - 1] over level rows 1 to Level - 1, the costs
        /// LevelUpRuneUnit charged on the way up. Missing rows are skipped, an out-of-range column
        /// ends the sum, and level 1 gives 0.
        /// </summary>
        private int GetRuneComposeExp(SMDRuneDataUnit vUnit)
        {
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(vUnit.Id);
            if (vTab == null)
            {
                return 0;
            }
            int nTotalExp = 0;
            for (int i = 1; i < vUnit.Level; ++i)
            {
                Tab_RuneLevelExp vLevelTab = DataInstance<Tab_RuneLevelExp>.Instance.GetDataById(i);
                if (vLevelTab == null)
                {
                    continue;
                }
                int nQualityType = vTab.LevelupType - 1;
                if (nQualityType < 0 || nQualityType >= vLevelTab.QualityList.Count)
                {
                    break;
                }
                nTotalExp = nTotalExp + vLevelTab.QualityList[nQualityType];
            }
            return nTotalExp;
        }

        /// <summary>
        /// Both the attribute row and the item row must exist. A compound row supplies CostValue
        /// directly. Otherwise any negative attribute ID gives 0, and qualities 3, 4 and 5 take
        /// their ServerConfig amounts, with every other quality giving 0.
        /// </summary>
        public int GetRuneSpar(int nId)
        {
            int Spar = 0;
            Tab_RuneAttr vTab = DataInstance<Tab_RuneAttr>.Instance.GetDataById(nId);
            if (vTab == null)
            {
                return 0;
            }
            Tab_CommonItem vItemTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(nId);
            if (vItemTab == null)
            {
                return 0;
            }
            Tab_ItemCompoundBase valTab = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nId);

            if (valTab != null)
            {
                Spar = Spar + valTab.CostValue;
            }
            else
            {
                for (int i = 0; i < vTab.AttrIDList.Count; ++i)
                {
                    if (vTab.AttrIDList[i] < 0)
                    {
                        return 0;
                    }
                }

                if (vItemTab.Quality == 3)
                {
                    Spar = Spar + ServerConfig.Instance.RuneDecQuality3;
                }
                else if(vItemTab.Quality == 4)
                {
                    Spar = Spar + ServerConfig.Instance.RuneDecQuality4;
                }
                else if (vItemTab.Quality == 5)
                {
                    Spar = Spar + ServerConfig.Instance.RuneDecQuality5;
                }
            }
            return Spar;
        }
        #endregion
    }
}
