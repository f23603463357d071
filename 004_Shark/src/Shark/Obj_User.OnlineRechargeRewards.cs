/*
 * Handles player claims for one-off activity rewards: cumulative sign-in, online-time gifts, level
 * gifts, seven-day gifts, first-recharge gifts and flash sales. It also grants auto-find rewards
 * and settles recharge and consume activities that have ended. Claim state lives in per-player
 * mission data. Most rewards use one bit per reward index inside a single integer, read with
 * BitOperator.GetBitFlag and written back through SetMissionMD; the online gift also keeps a
 * packed day-and-level value. Several claim handlers look up a config row, check eligibility, save
 * the claimed flag, grant items or money, then reply with a GC_ActiveRewardJudge whose nParam1 is
 * either a failure content id or EMCI_Default on success. The private Add*Item helpers scale table
 * rewards by a high or low ratio and by a repeat count.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Cryptography;
using CoreLib;
using LitJson;
using Vector3 = System.Numerics.Vector3;
using UnityEngine;
using static LogSystem;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 累计签到
        /// <summary>
        /// Claims one cumulative sign-in reward. The claimed state is one bit per row Index in
        /// DIY_CumulativeSign63, and every path except a missing table row sends a reply to the
        /// client.
        /// </summary>
        public void SignTotalReward(int nIndex)
        {
            // Maps the client index onto a Tab_SignTotalReward id: the tier is nIndex / 30 capped
            // at 2, the day is nIndex % 30, and the id is tier * 100 + day. For example, 40 gives
            // tier 1, day 10 and id 110, while 95 gives tier 3 capped to 2, day 5 and id 205.
            int nSignMaxNum = nIndex / 30;
            if (nSignMaxNum > 2)
            {
                nSignMaxNum = 2;
            }
            nIndex %= 30;
            nIndex = nSignMaxNum * 100 + nIndex;
            /// 签到奖励提示客户端返回值
            GC_ActiveRewardJudge vRet = new GC_ActiveRewardJudge {Type = (int)EActivityType.EAT_SIGN, nParam1 = (int)EMailContentId.EMCI_SignTotal};
            Tab_SignTotalReward vSignTotalReward = DataInstance<Tab_SignTotalReward>.Instance.GetDataById(nIndex);
            if (vSignTotalReward == null)
            {
                return;
            }

            //该奖励是否领取过
            if (BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.DIY_CumulativeSign63), vSignTotalReward.Index))
            {
                vRet.nParam1 = (int)EMailContentId.EMCI_SignTotal_YiLingQu;
                GetPlayer().SendMessage(vRet);
                return;
            }

            //未达到签到天数
            if (vSignTotalReward.ID % 100 < GetMissionMD(EMissionDataId.DIY_Sign47) % 100)
            {
                // Reached when the row's day part (ID % 100) is below the last two digits of
                // DIY_Sign47. For example, row 110 against a stored 25 compares 10 < 25 and
                // answers EMCI_SignTotal_TianShu.
                vRet.nParam1 = (int)EMailContentId.EMCI_SignTotal_TianShu;
                GetPlayer().SendMessage(vRet);
                return;
            }
            // The new flag word is computed once but saved only inside the three known ItemType
            // branches. Any other ItemType leaves the reward unclaimed, and the reply still
            // carries EMCI_SignTotal.
            int nFlag = BitOperator.SetBitFlag(GetMissionMD(EMissionDataId.DIY_CumulativeSign63), vSignTotalReward.Index, true);
            switch (vSignTotalReward.ItemType)
            {
                case (int)ESignTotalItemType.Bind:
                    SetMissionMD(EMissionDataId.DIY_CumulativeSign63, nFlag);
                    // Items are created bound in the bag, and nParam2 tells the client which Index
                    // was claimed.
                    ItemOperator.CreateItemToBag(this, vSignTotalReward.ItemID, vSignTotalReward.ItemNum, true,
                        EItemSource.EIS_TotalSignReward);
                    vRet.nParam1 = (int) EMailContentId.EMCI_Default;
                    vRet.nParam2 = vSignTotalReward.Index;
                    break;
                // Money rewards pay ItemNum as bound yuanbao or bound gold, depending on ItemType.
                case (int)ESignTotalItemType.YuanBao:
                    SetMissionMD(EMissionDataId.DIY_CumulativeSign63, nFlag);
                    AddMoney(MONEYTYPE.MONEY_TYPE_YUANBAO_BIND, vSignTotalReward.ItemNum, EMoneySource.EMS_TotalSignReward);
                    vRet.nParam1 = (int)EMailContentId.EMCI_Default;
                    vRet.nParam2 = vSignTotalReward.Index;
                    break;
                case (int)ESignTotalItemType.Gold:
                    SetMissionMD(EMissionDataId.DIY_CumulativeSign63, nFlag);
                    AddMoney(MONEYTYPE.MONEY_TYPE_GOLD_BIND, vSignTotalReward.ItemNum, EMoneySource.EMS_TotalSignReward);
                    vRet.nParam1 = (int)EMailContentId.EMCI_Default;
                    vRet.nParam2 = vSignTotalReward.Index;
                    break;
            }

            GetPlayer().SendMessage(vRet);
        }
        #endregion 累计签到结束

        #region 在线领取礼包

        /// <summary>
        /// Claims the online-time gift in slot nOnline. The slot is both the bit in
        /// DIY_OnLineGift53 and the last digit of the table key matched by
        /// GetOnLineGiftTabDataByOnLine. nParam1 stays EMCI_OnLine unless the grant succeeds.
        /// </summary>
        public void OnlineReward(int nOnline)
        {
            GC_ActiveRewardJudge vRet = new GC_ActiveRewardJudge
            {
                Type = (int) EActivityType.EAT_ONLINE_GIFT,
                nParam1 = (int) EMailContentId.EMCI_OnLine
            };

            // The lookup also rewrites DIY_OnLineGiftDaily when the stored day differs from today,
            // and it does so even if the player turns out to be null.
            Tab_OperationActivityGift OnlineGiftData = GetOnLineGiftTabDataByOnLine(nOnline);

            Player player = GetPlayer();

            // With no player, the call returns before any flag is written or any reply is sent.
            if (player == null)
            {
                return;
            }

            if (OnlineGiftData == null || BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.DIY_OnLineGift53), nOnline))
            {
                player.SendMessage(vRet);
                return;
            }

            // The flag is saved only when GetBagTemMailItems reports success, so a failed grant
            // leaves the slot claimable.
            if (GetBagTemMailItems(OnlineGiftData, false, EItemSource.EIS_OnlineGift, EMoneySource.EMS_OnlineGift))
            {
                int nFlag = BitOperator.SetBitFlag(GetMissionMD(EMissionDataId.DIY_OnLineGift53), nOnline, true);
                SetMissionMD(EMissionDataId.DIY_OnLineGift53, nFlag);
                vRet.nParam1 = (int)EMailContentId.EMCI_Default;
            }

            player.SendMessage(vRet);

        }

        /// <summary>
        /// Seeds the packed record only while it is negative: value = day of month * 10000 + level.
        /// For example, day 15 at level 42 stores 150042. Readers split it again with / 10000 and %
        /// 10000.
        /// </summary>
        public void CheckOnLineDailyReward()
        {
            int _dailyOnLine = GetMissionMD(EMissionDataId.DIY_OnLineGiftDaily);
            if (_dailyOnLine < 0)
            {
                int _day = DateTime.Now.Day;
                _dailyOnLine = _day * 10000 + Level;
                SetMissionMD(EMissionDataId.DIY_OnLineGiftDaily, _dailyOnLine);
            }
        }
        /// <summary>
        /// Replaces the record with today's day and the current level when its day part differs
        /// from today's day of month. Only the day of the month takes part in the comparison.
        /// </summary>
        private void RefreshOnLineDailyRewardTired(int nDailyOld)
        {
            int _dailyOld = GetMissionMD(EMissionDataId.DIY_OnLineGiftDaily);
            int lastLogDay = _dailyOld / 10000;
            int _day = DateTime.Now.Day;
            if (_day != lastLogDay)
            {
                _dailyOld = _day * 10000 + Level;
                SetMissionMD(EMissionDataId.DIY_OnLineGiftDaily, _dailyOld);
            }
        }
        /// <summary>
        /// Finds the online gift row for slot nOnline in the gift band that matches the level
        /// recorded for today. It first applies the same day rollover as
        /// RefreshOnLineDailyRewardTired, so a new day records the current level. It then reads
        /// that level back from the low four digits.
        /// </summary>
        private Tab_OperationActivityGift GetOnLineGiftTabDataByOnLine(int nOnline)
        {
            int _dailyOld = GetMissionMD(EMissionDataId.DIY_OnLineGiftDaily);
            int lastLogDay = _dailyOld / 10000;
            int _day = DateTime.Now.Day;
            if (_day != lastLogDay)
            {
                _dailyOld = _day * 10000 + Level;
                SetMissionMD(EMissionDataId.DIY_OnLineGiftDaily, _dailyOld);
            }
            int _level = _dailyOld % 10000;
            // nOldIndex becomes the GiftLevel of the first online-gift row, in table enumeration
            // order, whose GiftLevel is at least the stored level. Once set it is at least _level,
            // so the _level > nOldIndex test fails for every later row. Rows with GiftLevel 30,
            // 60, 90 in that order and level 45 give 60; with level 0 nothing matches and
            // nOldIndex stays 0.
            int nOldIndex = 0;
            foreach (var item in DataInstance<Tab_OperationActivityGift>.Instance.GetData())
            {
                if (item.Value.Type != (int)EActivityType.EAT_ONLINE_GIFT)
                {
                    continue;
                }
                if (item.Value.GiftLevel < 0)
                {
                    continue;
                }
                if (_level <= item.Value.GiftLevel && _level > nOldIndex)
                {
                    nOldIndex = item.Value.GiftLevel;
                }
            }
            // The second pass picks, within that GiftLevel band, the row whose key ends in the
            // decimal digit nOnline. For example, key 2013 serves slot 3. The result is null when
            // no row matches.
            Tab_OperationActivityGift Data = null;
            foreach (var item in DataInstance<Tab_OperationActivityGift>.Instance.GetData())
            {
                if (item.Value.Type != (int)EActivityType.EAT_ONLINE_GIFT)
                {
                    continue;
                }
                if (item.Value.GiftLevel < 0)
                {
                    continue;
                }

                if (nOldIndex != item.Value.GiftLevel)
                {
                    continue;
                }
                
                var nIndex = item.Key % 10;
                if (nIndex == nOnline)
                {
                    Data = item.Value;
                    break;
                }
            }
            return Data;
        }
        #endregion  在线领取礼包结束

        #region 等级礼包

        /// <summary>
        /// Claims level gift nGrade from Tab_OperationActivityGift row nGrade + 100, so grade 5
        /// reads row 105. Each rejection replies with EMCI_LevelGift. Success saves bit nGrade in
        /// DIY_LevelGift_LowLevel and replies with EMCI_Default.
        /// </summary>
        public void GradeReward(int nGrade)
        {
            GC_ActiveRewardJudge vRet = new GC_ActiveRewardJudge
            {
                Type = (int) EActivityType.EAT_LEVEL_GIFT,
                nParam1 = (int) EMailContentId.EMCI_LevelGift
            };

            var levelGiftData = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(nGrade + 100);
            Player player = GetPlayer();
            if (player == null)
            {
                return;
            }

            if (levelGiftData == null)
            {
                player.SendMessage(vRet);
                return;
            }

            if (BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.DIY_LevelGift_LowLevel), nGrade))
            {
                player.SendMessage(vRet);
                return;
            }
            var userLevel = GetLevel();
            // The row's Param is the minimum player level needed to claim.
            if (levelGiftData.Param > userLevel)
            {
                player.SendMessage(vRet);
                return;
            }

            // A NumLimit of -1 means no server-wide cap. Otherwise the claim is refused once the
            // global count for this grade in GlobalDataService.LevelGiftsNum exceeds NumLimit.
            if (GlobalDataService.LevelGiftsNum[nGrade] > levelGiftData.NumLimit && levelGiftData.NumLimit != -1)
            {
                player.SendMessage(vRet);
                return;
            }
            // Items are granted before the count task is queued and before the claimed bit is
            // saved, so a failed grant leaves both untouched.
            if (!GetBagTemMailItems(levelGiftData, false, EItemSource.EIS_LevelGift, EMoneySource.EMS_LevelGift))
            {
                player.SendMessage(vRet);
                return;
            }

            // Hands the grade index to the ServerLevelGiftsNum service as a task; LevelGiftsNum is
            // not changed directly here.
            ServerLevelGiftsNum vTask = new ServerLevelGiftsNum { nIndex = nGrade };

            ServiceManager.Instance.ReceiveTask(ServiceType.ServerLevelGiftsNum, vTask);

            int nFlag = BitOperator.SetBitFlag(GetMissionMD(EMissionDataId.DIY_LevelGift_LowLevel), nGrade, true);
            SetMissionMD(EMissionDataId.DIY_LevelGift_LowLevel, nFlag);
            vRet.nParam1 = (int) EMailContentId.EMCI_Default;

            RewardLogger.Info(@"[UpgradePrizes]:Account: {0}, Guid: {1}, Level: {2}, VipLvl: {3}, LevelRewardId: {4}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                        levelGiftData.ID);

            player.SendMessage(vRet);
        }
        #endregion 等级礼包结束

        #region 购买成长基金

        public void SendRechargeGift()
        {
            SetMissionMF(EMissionFlagId.EMFI_RechargeGif, false);
        }

        /// <summary>
        /// Records online time up to the first recharge: the stored EMDI_ONLINE_MINUTE plus the
        /// session length. The session length is server time minus LoginTime, cast to int before
        /// dividing by 1000.
        /// </summary>
        public void SetTotalOnlineBeforeRecharge()
        {
            TotalOnlineBeforeRecharge =
                GetMissionMD(EMissionDataId.EMDI_ONLINE_MINUTE) +
                (int)(ServerHelper.GetServerTime() - LoginTime) / 1000;

            // FirstPunch passes FirstRechargeDate to new DateTime(long), which reads it as
            // 100-nanosecond ticks. Multiplying the server time by 10000 turns milliseconds into
            // ticks.
            FirstRechargeDate = (ServerHelper.GetServerTime() * 10000L);
        }
        #endregion 购买成长基金

        #region 限时抢购
        /// <summary>
        /// Delivers a flash-sale purchase by mail for the paid Tab_RMB row. The active sale row id
        /// comes from DIY_FlashSaleContrl. Slot i is the position of rmb.ID in RMBList, and the
        /// parallel lists LimitNumList, ItemIdList, YuanBaoNumList and MailList, plus mission
        /// counter DIY_FlashSaleCount + i, hold that slot's data. bSendSuccessful becomes true only
        /// after the mail is sent and the counter is raised.
        /// </summary>
        public void GetXianShiQiangGou(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;

            var tabLimitSeizeBuy = DataInstance<Tab_SYHXianShiQiangGou>.Instance.GetDataById(GetMissionMD(EMissionDataId.DIY_FlashSaleContrl));
            if (tabLimitSeizeBuy == null)
            {
                return;
            }
                    
            // Only the first slot whose RMB id matches is handled; the method returns from inside
            // it whether or not it succeeds.
            for (int i = 0; i < tabLimitSeizeBuy.RMBList.Count; i++)
            {
                if (tabLimitSeizeBuy.RMBList[i] == rmb.ID)
                {
                    // Refuses when the slot's bought count has reached its limit, for example
                    // limit 3 with count 3.
                    if (tabLimitSeizeBuy.LimitNumList[i] <= GetMissionMD(EMissionDataId.DIY_FlashSaleCount + i))
                    {
                        return;
                    }

                    Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabLimitSeizeBuy.ItemIdList[i]);
                    if (commonItem == null)
                    {
                        return;
                    }
                    // The item's UseParam names a drop box, and every item it resolves to is
                    // mailed as bound.
                    List<SimpleItem> itemList = DropBoxOperator.GetSimpleItemLstFromDropBox(this, commonItem.UseParam);
                    List<MONEYTYPE> MoneyTypeList = null;
                    List<int> MoneyNumList = null;
                    // Yuanbao is attached only when the slot's amount is positive; otherwise both
                    // money lists stay null.
                    if (tabLimitSeizeBuy.YuanBaoNumList[i] > 0)
                    {
                        MoneyTypeList = new List<MONEYTYPE>();
                        MoneyNumList = new List<int> {tabLimitSeizeBuy.YuanBaoNumList[i]};
                        MoneyTypeList.Add(MONEYTYPE.MONEY_TYPE_YUANBAO);
                    }

                    List<int> MailItemIDList = new List<int>();
                    List<int> MailItemNumlist = new List<int>();
                    List<bool> MailItemBindlist = new List<bool>();
                    for (int j = 0; j < itemList.Count; j++)
                    {
                        MailItemIDList.Add(itemList[j].ItemId);
                        MailItemNumlist.Add(itemList[j].Count);
                        MailItemBindlist.Add(true);
                    }
                    BeHavior.Info(
                        "[FlashSale]: Account = {0}, Name = {1} ,MenPai = {2} ,Sex = {3},  Level = {4}, VIP = {5} ,rmb.ID=  {6} ",
                        GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), rmb.ID);
                    Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(tabLimitSeizeBuy.MailList[i]);
                    if (vMailData == null)
                    {
                        return;
                    }
                    MailOperator.SendMailByData(GetGuid().m_lGuid, vMailData.Title, vMailData.Content, MailItemIDList,
                        MailItemNumlist, MailItemBindlist, MoneyTypeList, MoneyNumList);

                    // The per-slot counter rises only after the mail is sent. Each earlier return,
                    // including a missing mail row, leaves the purchase uncounted.
                    SetMissionMD(EMissionDataId.DIY_FlashSaleCount + i,
                        GetMissionMD(EMissionDataId.DIY_FlashSaleCount + i) + 1);
                    bSendSuccessful = true;
                    return;
                }
            }
        }
        #endregion 限时抢购结束


        #region 七星好礼

        /// <summary>
        /// Claims seven-day gift nSevenGifts, which is both the table row id and the bit in
        /// DIY_SevenGifts. CheckSevenGifts runs before any stored value is read.
        /// </summary>
        public void SevenGifts(int nSevenGifts)
        {
            CheckSevenGifts();
            GC_ActiveRewardJudge vRet = new GC_ActiveRewardJudge
            {
                Type = (int) EActivityType.EAT_WEEK_GIFT,
                nParam1 = (int) EMailContentId.EMCI_SevenGifts
            };

            var SevenGiftsData = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(nSevenGifts);

            int _SevenGiftsMD = GetMissionMD(EMissionDataId.DIY_SevenGifts);
            // Only the last two digits of DIY_SevenDayLogIn count as the login total.
            int _SevenDayLogIn = GetMissionMD(EMissionDataId.DIY_SevenDayLogIn) % 100;
            if (SevenGiftsData == null)
            {
                GetPlayer().SendMessage(vRet);
                return;
            }
            if (BitOperator.GetBitFlag(_SevenGiftsMD, nSevenGifts))
            {
                GetPlayer().SendMessage(vRet);
                return;
            }
            // Gift indexes above 14 are refused even when a table row exists.
            if (nSevenGifts > 14)
            {
                GetPlayer().SendMessage(vRet);
                return;
            }
            // A gift needs more logins than its index. With 3 logins, gifts 0, 1 and 2 pass and
            // gift 3 is refused.
            if (_SevenDayLogIn <= nSevenGifts)
            {
                GetPlayer().SendMessage(vRet);
                return;
            }
            if (!GetBagTemMailItems(SevenGiftsData, false, EItemSource.EIS_SevenGifts, EMoneySource.EMS_SevenGifts))
            {
                GetPlayer().SendMessage(vRet);
                return;
            }
            // The bit is set on the word read at the start, and only after the grant has
            // succeeded.
            SetMissionMD(EMissionDataId.DIY_SevenGifts, BitOperator.SetBitFlag(_SevenGiftsMD, nSevenGifts, true));
            vRet.nParam1 = (int)EMailContentId.EMCI_Default;

            RewardLogger.Info(@"[SevenDayPrize]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SevenGiftsRewardId: {4}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                        SevenGiftsData.ID);

            GetPlayer().SendMessage(vRet);

        }
        #endregion 七星好礼结束

        #region 首次充值赠送
        /// <summary>
        /// Grants first-recharge day gift 1 to 3 from row 600 + index - 1, so index 2 reads 601.
        /// The claimed state is bit index of DIY_FirstRecharge77, that is, values 2, 4 and 8. A
        /// claim needs at least 6 free bag slots, a positive DIY_TotalRecharge64 and the bit clear.
        /// A full bag gets an EMCI_BagEmpty reply, while every other refusal sends nothing.
        /// </summary>
        public void FirstPunch(int index)
        {
            if (index < 1 || index > 3) return;
            if (AvailableBagSize < 6)
            {
                GC_ActiveRewardJudge vMessageErr = new GC_ActiveRewardJudge
                {
                    Type = (int)EActivityType.EAT_FIRSTPUNCH,
                    nParam1 = (int)EMailContentId.EMCI_BagEmpty
                };
                GetPlayer().SendMessage(vMessageErr);
            }
            else if (GetMissionMD(EMissionDataId.DIY_TotalRecharge64) > 0 &&
                     (GetMissionMD(EMissionDataId.DIY_FirstRecharge77) & 1 << index) == 0)
            {
                // Days are counted from midnight of the first recharge date. Gift 1 opens that
                // day, gift 2 once delta.Days reaches 1, and gift 3 once it reaches 2. For
                // example, a recharge at 23:00 opens gift 2 right after the next midnight.
                var firstRechargeTime = new DateTime(FirstRechargeDate);
                var _Time = new DateTime(firstRechargeTime.Year, firstRechargeTime.Month, firstRechargeTime.Day);
                var delta = DateTime.Now - _Time;
                if (DateTime.Now.Date >= firstRechargeTime.Date && delta.Days >= index - 1)
                {
                    var onlineReward = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(600 + index - 1);
                    if (onlineReward != null)
                    {
                        // Adding 1 << index sets the bit because the earlier test proved it clear.
                        // The flag is saved before any item is created.
                        SetMissionMD(EMissionDataId.DIY_FirstRecharge77,
                            GetMissionMD(EMissionDataId.DIY_FirstRecharge77) + (1 << index));
                        for (int i = 0; i < onlineReward.GiftIDList.Count; i++)
                        {
                            ItemOperator.CreateItemToBag(this, onlineReward.GiftIDList[i],
                                onlineReward.GiftNumList[i],
                                true, EItemSource.EIS_FirstPunch);
                        }

                        // MenPai / TEN_TIMES_PRATISE_COUNT - 1 selects the job entry in
                        // GiftJobIDList and in TwoGiftJobIdList, so one job item from each list is
                        // added.
                        ItemOperator.CreateItemToBag(this,
                            onlineReward.GiftJobIDList[MenPai / TEN_TIMES_PRATISE_COUNT - 1],
                            onlineReward.GiftJobNum, true,
                            EItemSource.EIS_FirstPunch);

                        ItemOperator.CreateItemToBag(this,
                            onlineReward.TwoGiftJobIdList[MenPai / TEN_TIMES_PRATISE_COUNT - 1],
                            onlineReward.TwoGiftJobNum,
                            true, EItemSource.EIS_FirstPunch);

                        GC_ActiveRewardJudge vMessageErr = new GC_ActiveRewardJudge
                        {
                            Type = (int)EActivityType.EAT_FIRSTPUNCH,
                            nParam1 = (int)EMailContentId.EMCI_Default
                        };
                        GetPlayer().SendMessage(vMessageErr);

                        UnLockStarSoulUnit(104);
                    }
                }
            }
        }

        /// <summary>
        /// Sends mail row 20 once to a player who has recharged and whose last logout is more than
        /// EVERYDAY_MS * 3 before the server time. The bit with value 16 in DIY_FirstRecharge77
        /// marks the mail as sent; it lies above the values 2, 4 and 8 used by FirstPunch, so the
        /// two do not overlap.
        /// </summary>
        public void FirstPunchLoginMail()
        {
            long day = ServerHelper.GetServerTime();
            if (day - LastLogoutTime > EVERYDAY_MS * 3 && GetMissionMD(EMissionDataId.DIY_TotalRecharge64) > 0 &&
                    (GetMissionMD(EMissionDataId.DIY_FirstRecharge77) & 16) == 0)
            {
                // The flag is saved before the mail row is looked up, so a missing row 20 still
                // marks the mail as sent.
                SetMissionMD(EMissionDataId.DIY_FirstRecharge77,
                    GetMissionMD(EMissionDataId.DIY_FirstRecharge77) + 16);
                var mailData = DataInstance<Tab_Mail>.Instance.GetDataById(20);
                if (mailData != null)
                {
                    var mailTask = new SendMailTask();
                    mailTask.ReceiverId = GetGuid().m_lGuid;
                    mailTask.MailTabId = 20;
                    // The commit callback is empty, so nothing here depends on the mail result.
                    mailTask.Commit(GetGuid().m_lGuid, () =>
                    {
                    });
                }
            }
        }

        /// <summary>
        /// Grants gift row 603 once, guarded by EMFI_FirstPunch2Bool, when DIY_TotalRecharge64 is
        /// at least 285. It uses the same 6-slot bag check and job item picks as FirstPunch, and
        /// replies with EAT_FIRSTPUNCH2.
        /// </summary>
        public void FirstPunch2()
        {
            if (AvailableBagSize < 6)
            {
                GC_ActiveRewardJudge vMessageErr = new GC_ActiveRewardJudge
                {
                    Type = (int)EActivityType.EAT_FIRSTPUNCH2,
                    nParam1 = (int)EMailContentId.EMCI_BagEmpty
                };
                GetPlayer().SendMessage(vMessageErr);
            }
            else
            {
                if (GetMissionMF(EMissionFlagId.EMFI_FirstPunch2Bool))
                {
                    return;
                }
                if (GetMissionMD(EMissionDataId.DIY_TotalRecharge64) >= 285 && GetMissionMF(EMissionFlagId.EMFI_FirstPunch2Bool) == false)
                {
                    var onlineReward = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(603);
                    if (onlineReward != null)
                    {
                        // The flag is set before items are created.
                        SetMissionMF(EMissionFlagId.EMFI_FirstPunch2Bool, true);
                        for (int i = 0; i < onlineReward.GiftIDList.Count; i++)
                        {
                            ItemOperator.CreateItemToBag(this, onlineReward.GiftIDList[i],
                                onlineReward.GiftNumList[i],
                                true, EItemSource.EIS_FirstPunch);
                        }

                        ItemOperator.CreateItemToBag(this,
                            onlineReward.GiftJobIDList[MenPai / TEN_TIMES_PRATISE_COUNT - 1],
                            onlineReward.GiftJobNum, true,
                            EItemSource.EIS_FirstPunch);

                        ItemOperator.CreateItemToBag(this,
                            onlineReward.TwoGiftJobIdList[MenPai / TEN_TIMES_PRATISE_COUNT - 1],
                            onlineReward.TwoGiftJobNum,
                            true, EItemSource.EIS_FirstPunch);

                        GC_ActiveRewardJudge vMessageErr = new GC_ActiveRewardJudge
                        {
                            Type = (int)EActivityType.EAT_FIRSTPUNCH2,
                            nParam1 = (int)EMailContentId.EMCI_Default
                        };
                        GetPlayer().SendMessage(vMessageErr);
                    }
                }
            }
        }

        public void GetFirstPuchReward()
        {
        }

        #endregion 首次充值赠送结束

        #region 首次充值奖励
        /// <summary>
        /// Claims first-recharge reward nRechardReward from Tab_RechargeGift. Bit nRechardReward of
        /// DIY_FirstRechargeReward marks it claimed, and DIY_TotalRecharge64 must be at least the
        /// row's Glod. On success it grants items and one job equipment piece, sends a
        /// GC_RechargeGift_Ret with no fields set here, then broadcasts a system shout listing the
        /// rewards. Every refusal returns with no reply.
        /// </summary>
        public void RechargeReward(int nRechardReward)
        {
            GC_RechargeGift_Ret vRet = new GC_RechargeGift_Ret();
            var RechargeGiftData = DataInstance<Tab_RechargeGift>.Instance.GetDataById(nRechardReward);
            List<int> mailitem = new List<int>();

            if (RechargeGiftData != null)
            {
                if (!BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.DIY_FirstRechargeReward), nRechardReward))
                {
                    if(!(RechargeGiftData.Glod > GetMissionMD(EMissionDataId.DIY_TotalRecharge64)))
                    {
                        SetMissionMD(EMissionDataId.DIY_FirstRechargeReward, BitOperator.SetBitFlag(GetMissionMD(EMissionDataId.DIY_FirstRechargeReward), nRechardReward, true));

                        // Item ids that are not positive are skipped. Granted ids are kept in
                        // mailitem for the shout text.
                        for (int i = 0; i < RechargeGiftData.RewardItemIdList.Count; i++)
                        {
                            if(!(RechargeGiftData.RewardItemIdList[i] > 0))
                            {
                                continue;
                            }
                            mailitem.Add(RechargeGiftData.RewardItemIdList[i]);
                            ItemOperator.CreateItemToBag(this, RechargeGiftData.RewardItemIdList[i],
    RechargeGiftData.RewardItemNumList[i], true, EItemSource.EIS_RechargeReward);
                        }

                        //根据职业赠送职业装备

                        string[] args = new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
                        // The job index MenPai / TEN_TIMES_PRATISE_COUNT - 1 picks one id from
                        // ItemByJobList. That id is looked up both as equipment attributes and as
                        // a common item, and the equipment is built only if the attribute row
                        // exists.
                        Tab_EquipAttr vEquipone = DataInstance<Tab_EquipAttr>.Instance.GetDataById(RechargeGiftData.ItemByJobList[MenPai / TEN_TIMES_PRATISE_COUNT - 1]);
                        Tab_CommonItem vItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(RechargeGiftData.ItemByJobList[MenPai / TEN_TIMES_PRATISE_COUNT - 1]);
                        SMDEquipItem vNewEquip = null;
                        if (vEquipone != null)
                        {
                            vNewEquip = ItemOperator.CreateEquip(this, vItem, vEquipone, true);
                            ItemOperator.AddEquipToUser(this, vNewEquip, false, true, EItemSource.EIS_RechargeReward);
                        }
  

                        // args has 12 slots for the shout. Slot 0 holds the Glod amount, and names
                        // with '、' separators follow.
                        args[0] = RechargeGiftData.Glod.ToString();

                        GetPlayer().SendMessage(vRet);

                        List<UrlData> viUrlData = new List<UrlData>();
                        UrlData viUrlEquip = null;
                        if (vNewEquip != null)
                        {
                            ChatShowEquip vChatShowEquip = new ChatShowEquip
                            {
                                Equip = vNewEquip
                            };
                            viUrlEquip = ChatOperator.CreateUrlData(vItem.Name,
                                EChatUrlType.ECUT_EQUIP, vChatShowEquip, new string[]{vNewEquip.ItemId.ToString() });
                        }
                        // number is the next free args slot. With one equipment piece and two
                        // items, the slots read Glod, equipment name, '、', item 1, '、', item 2,
                        // and the rest stay empty.
                        int number = 1;


                        if (viUrlEquip != null)
                        {
                            viUrlData.Add(viUrlEquip);

                            args[number++] = vItem.Name;
                            args[number++] = "、";
                        }

                        //根据物品ID获得物品数据
                        for (int i = 0; i < mailitem.Count; i++)
                        {
                            var viItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(mailitem[i]);
                            if (viItemData != null)
                            {
                                UrlData viUrl = ChatOperator.CreateUrlData(viItemData.Name, EChatUrlType.ECUT_ITEM, null, new string[] { viItemData.Id.ToString() });
                                if (viUrl != null)
                                {
                                    viUrlData.Add(viUrl);
                                    // The number < 12 checks stop writes past the end of args.
                                    // Items beyond the twelfth slot still get a link in viUrlData.
                                    if (number < 12)
                                        args[number++] = viItemData.Name;
                                    // A separator is written only when another item follows.
                                    if ((i + 1) != mailitem.Count && mailitem[i + 1] != -1 && number < 12)
                                        args[number++] = "、";
                                }
                            }
                        }
                        ChatOperator.SendSystemShoutChat((int)ESystemMessageId.ESMI_RECHARGE_FIRST, ESystemMessageType.ESMT_RECHARGE, false, false, UserName, GetGuid().m_lGuid, viUrlData, args);
                        
                        RewardLogger.Debug(@"RechargeGift: {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}",
                            GetGuid().m_lGuid, args[0], args[1], args[2], args[3], args[4],
                             args[5], args[6], args[7], args[8], args[9], args[10], args[11]);
                    }

                }
            }
        }

        #endregion 首次充值奖励结束

        #region 消费礼包
        /// <summary>
        /// 消费礼包
        /// </summary>
        /// <param name="nConsumeReward"></param>
        public void ConsumeReward(int nConsumeReward)
        {

        }
        #endregion 消费礼包

        #region 百倍领取副本奖励
        /// <summary>
        /// Pays auto-find currency for the JuLing copy type in vBase.ParamList[2]. The amount is
        /// (HighRatio when nStage is 1, else LowRatio) * Totaljifen of the next JuLing row * Ratio
        /// * FindTime, truncated to long; for example, 1.5 * 1000 * 0.2 * 2 gives 600. ELC_TIAN_JI
        /// pays MONEY_TYPE_DIY_TJGOLD, and every other type pays MONEY_TYPE_DIY_QGGOLD.
        /// </summary>
        private void AddJuLingFuBenItem(Tab_FindRewardBase vBase, int FindTime, int nStage, Tab_FindRewardClass vTab)
        {
            Tab_JuLingCSbase _data = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(GetNextJuLingCSbaseId((EJuLingCsType)vBase.ParamList[2]));
            if (_data == null)
            {
                return;
            }
            long yinBi = 0;
            if (nStage == 1)
            {

                yinBi = (long)(vBase.HighRatio * _data.Totaljifen * vBase.Ratio * FindTime);
            }
            else
            {
                yinBi = (long)(vBase.LowRatio * _data.Totaljifen * vBase.Ratio * FindTime);
            }
            if (vBase.ParamList[2] == (int)EJuLingCsType.ELC_TIAN_JI)
            {
                AddMoney(MONEYTYPE.MONEY_TYPE_DIY_TJGOLD, yinBi, EMoneySource.EMS_AutoFind);
            }
            else
            {
                AddMoney(MONEYTYPE.MONEY_TYPE_DIY_QGGOLD, yinBi, EMoneySource.EMS_AutoFind);
            }
        }
        /// <summary>
        /// Grants the high or low item list of the combat pet row whose id GetMaxCombatPetUnitId
        /// returns, with each count multiplied by FindTime. Ids of -1 mark empty entries, and a
        /// missing row grants nothing.
        /// </summary>
        private void AddCombatPetFuBenItem(Tab_FindRewardBase vBase, int FindTime, int nStage, Tab_FindRewardClass vTab)
        {
            int combatPetId = GetMaxCombatPetUnitId();
            Tab_CombatPetBase combatPetData = null;
            combatPetData = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(combatPetId);

            if (combatPetData == null)
            {
                return;
            }

            if (nStage == 1)
            {
                for (int k = 0; k < combatPetData.HighItemIDList.Count; k++)
                {
                    if (combatPetData.HighItemIDList[k] == -1)
                    {
                        continue;
                    }

                    ItemOperator.CreateItemToBag(this, combatPetData.HighItemIDList[k], combatPetData.HighItemCountList[k] * FindTime, true, EItemSource.EIS_AutoFind, false, false);
                }
            }
            else
            {
                for (int k = 0; k < combatPetData.LowItemIDList.Count; k++)
                {
                    if (combatPetData.LowItemIDList[k] == -1)
                    {
                        continue;
                    }

                    ItemOperator.CreateItemToBag(this, combatPetData.LowItemIDList[k], combatPetData.LowItemCountList[k] * FindTime, true, EItemSource.EIS_AutoFind, false, false);
                }
            }
        }
        /// <summary>
        /// Grants auto-find experience for the experience copy, then YuanShen experience from a
        /// separate table.
        /// </summary>
        private void AddExpCopySceneItem(Tab_FindRewardBase vBase, int nFindTime, int nStage)
        {
            // Walks Tab_OfflineReward in enumeration order and keeps the last row of the leading
            // run whose RecMinLv is positive and whose level and defence minimums the player
            // meets. The first failing row stops the walk, so the result depends on the table's
            // order.
            Dictionary<int, Tab_OfflineReward>.Enumerator it = DataInstance<Tab_OfflineReward>.Instance.GetData().GetEnumerator();
            Tab_OfflineReward OfflineReward = null;
            while (it.MoveNext())
            {
                if (it.Current.Value.RecMinLv > 0 &&
                    it.Current.Value.RecMinDef <= ActualProperty.PMDefence &&
                    it.Current.Value.RecMinLv <= Level)
                {
                    OfflineReward = it.Current.Value;
                }
                else
                {
                    break;
                }
            }
            var exp = 0L;
            var yuanShenExp = 0L;

            // The scale is the square root of combat power over the row's StandardAttrpower,
            // clamped to 1..1.5. Power at 2.25 times the standard gives 1.5; 4 times gives 2,
            // clamped to 1.5; half gives about 0.71, raised to 1.
            float m_fAttrPowerScale = 1.0f;

            if (OfflineReward != null)
            {
                m_fAttrPowerScale = Mathf.Sqrt((float)m_nCombatPower / OfflineReward.StandardAttrpower);

                if (m_fAttrPowerScale > 1.5)
                {
                    m_fAttrPowerScale = 1.5F;
                }
                else if (m_fAttrPowerScale < 1)
                {
                    m_fAttrPowerScale = 1.0F;
                }

                // exp = StandardExp * scale * (1 + GetExpAddRate()), truncated to long.
                exp = (long)(OfflineReward.StandardExp * m_fAttrPowerScale * (1.0f + GetExpAddRate()));
            }

            // With no matching row, or zero exp, the fallback reads Tab_ActivityBonus by the low
            // four digits of DIY_DailyOnline. It uses the entry at vBase.ParamList[0],
            // range-checked, times the stage ratio and Ratio.
            if (exp == 0)
            {
                var missionRoundLevel = GetMissionMD(EMissionDataId.DIY_DailyOnline);
                Tab_ActivityBonus ActivityBonusTable =
                    DataInstance<Tab_ActivityBonus>.Instance.GetDataById(missionRoundLevel % 10000);

                // A missing bonus row returns here, which also skips the YuanShen experience
                // below.
                if (ActivityBonusTable == null)
                    return;
                if (vBase.ParamList[0] >= 0 && vBase.ParamList[0] < ActivityBonusTable.ParamList.Count)
                {
                    var addVelue = 0L;
                    if (nStage == 1)
                    {
                        addVelue = (long)(vBase.HighRatio * ActivityBonusTable.ParamList[vBase.ParamList[0]] * vBase.Ratio);
                    }
                    else
                    {
                        addVelue = (long)(vBase.LowRatio * ActivityBonusTable.ParamList[vBase.ParamList[0]] * vBase.Ratio);
                    }
                    GainExp(addVelue * nFindTime, EExpType.EET_COPYSCENE, -1);
                }
            }
            else
            {

                var addVelue = 0L;
                // On this path the bonus row is keyed by the player's level, and its ParamList[42]
                // multiplies exp. If that row is missing, addVelue stays 0 and GainExp is still
                // called with 0.
                Tab_ActivityBonus ActivityBonusTable =
                    DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                if (ActivityBonusTable != null)
                {
                    if (nStage == 1)
                    {
                        addVelue = (long)(vBase.HighRatio * exp * ActivityBonusTable.ParamList[42]);
                    }
                    else
                    {
                        addVelue = (long)(vBase.LowRatio * exp * ActivityBonusTable.ParamList[42]);
                    }
                }

                GainExp(addVelue * nFindTime, EExpType.EET_COPYSCENE, -1);
            }


            // YuanShen experience is added only when AddYuanShenExpIndex lies inside the row's
            // ParamList; an out-of-range index returns without it.
            var yuanShenShowExpId = GetYuanShenShowExpIdByYuanShenLevel();
            var yuanShenShowExpData = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(yuanShenShowExpId);

            if (yuanShenShowExpData != null)
            {
                if (vBase.AddYuanShenExpIndex < 0 || vBase.AddYuanShenExpIndex >= yuanShenShowExpData.ParamList.Count)
                {
                    return;
                }

                if (nStage == 1)
                {
                    yuanShenExp = (long)(vBase.HighRatio * yuanShenShowExpData.ParamList[vBase.AddYuanShenExpIndex] *
                                         vBase.Ratio);
                }
                else
                {
                    yuanShenExp = (long)(vBase.LowRatio * yuanShenShowExpData.ParamList[vBase.AddYuanShenExpIndex] *
                                         vBase.Ratio);
                }

                AddYuanShenExp(yuanShenExp * nFindTime, EYuanShenExpType.YSET_AutoFind);
            }
        }
        /// <summary>
        /// Grants auto-find experience for a daily activity. The activity list only gates the
        /// grant; the amount comes from the mission round tables.
        /// </summary>
        private void AddRiChangItem(Tab_FindRewardBase vBase, int nFindTime, int nStage)
        {
            int old = GetMissionMD(EMissionDataId.DIY_DailyOnline);
            int missionRoundLevel = old % 10000;
            Tab_ActivityBase vActivityBase = null;
            // Scans ActicityBaseIDList and breaks at the first row that survives the open checks.
            // OpenType 0 is rejected while IsOpenOtherWorld() is true. OpenType 1 needs
            // IsOpenOtherWorld() true and the level within MinLvlLimit..MaxLvlLimit, with neither
            // limit set to -1. Other OpenType values pass.
            for (int i = 0; i < vBase.ActicityBaseIDList.Count; i++)
            {
                vActivityBase =
               DataInstance<Tab_ActivityBase>.Instance.GetDataById(vBase.ActicityBaseIDList[i]);
                if (vActivityBase == null)
                {
                    continue;
                }
                    if (vActivityBase.ActivityType == -1)
                    {
                        continue;
                    }
                    if (vActivityBase.OpenType == 0)
                    {
                if (IsOpenOtherWorld())
                        {
                            vActivityBase = null;
                            continue;
                        }

                    }

                    else if (vActivityBase.OpenType == 1)
                    {
                if (IsOpenOtherWorld())
                        {

                    if (vActivityBase.MinLvlLimit != -1 && vActivityBase.MaxLvlLimit != -1 && GetLevel() >= vActivityBase.MinLvlLimit && !(GetLevel() > vActivityBase.MaxLvlLimit))
                            {
                            }
                            else
                            {
                                vActivityBase = null;
                                continue;
                            }
                        }
                        else
                        {
                            vActivityBase = null;
                            continue;

                        }
                    }
              if(vActivityBase != null)
                {
                    break;
                    }
            }
            if (vActivityBase == null)
            {
                return;
            }
            // The experience base is the Tab_MissionRoundLevel row keyed by the low four digits of
            // DIY_DailyOnline; the rate comes from Tab_MissionRoundBonus row 10.
            Tab_MissionRoundLevel vMissionData =
                DataInstance<Tab_MissionRoundLevel>.Instance.GetDataById(missionRoundLevel);
            if (vMissionData == null)
            {
                return;
            }

            Tab_MissionRoundBonus vMissionBonusData =
                DataInstance<Tab_MissionRoundBonus>.Instance.GetDataById(10);
            if (vMissionBonusData == null)
            {
                return;
            }

            var expRateData = vMissionBonusData.ExpRateList[0];


            float p = 0.0f;
            if (nStage == 1)
            {
                p = vBase.HighRatio;
            }
            else
            {
                p = vBase.LowRatio;
            }

            // The rate is in millionths and the result is rounded up. Ratio 1.0, Exp 50000 and
            // rate 500000 give ceil(25000) = 25000, which is then multiplied by nFindTime.
            var newExp =
                (long)Math.Ceiling(p * vMissionData.Exp * (expRateData / (float)1000000));

            GainExp(nFindTime * newExp, EExpType.EET_COPYSCENE, -1);

            if (YuanShenLevel > 0) //开启元神系统时才添加元神经验
            {
                // 根据元神等级得到相应的副本数据ID
                var missionId = GetMissionRoundLevelIdByYuanShenLevel();
                var yuanShenmissionData =
                    DataInstance<Tab_MissionRoundLevel>.Instance.GetDataById(missionId);
                if (yuanShenmissionData != null)
                {
                    var newYuanShenExpRate =
                        vMissionBonusData.YuanShenExpRate;
                    // YuanShen experience uses the same ratio and millionths rate, but it is
                    // truncated rather than rounded up.
                    var newYuanShenExp =
                        (long)(p * yuanShenmissionData.YuanShenExp * (newYuanShenExpRate / 1000000.0f));

                    AddYuanShenExp(nFindTime * newYuanShenExp, EYuanShenExpType.YSET_AutoFind);
                }
            }
        }
        #endregion


        /// <summary>
        /// Settles four recharge and consume activities, each one when it has ended or when the
        /// player's stored activity id differs from the configured one. The single-recharge case is
        /// handled inline. The other three call MailToRechargeOrConsume with their own
        /// unclaimed-reward content id.
        /// </summary>
        private void CheckNoOpenRechargeAndConsume()
        {
            if (DateTime.Now >= ServerConfig.Instance.GetOneRechargeEndTime() ||
                 GetMissionMD(EMissionDataId.EMDI_OneRechargeActivityId) != ServerConfig.Instance.GetOneRechargeActivityId())
            {
                // Row 101 of Tab_RechargeAndConsumeBase gives, in RewardMD, the mission data that
                // selects the reward row. A missing row 101 returns at once and also skips the
                // three later checks.
                var rarData = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(101);
                    if (rarData == null)
                    {
                        return;
                    }

                    var rarRewardData =
                        DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetDataById(
                            GetMissionMD((EMissionDataId)rarData.RewardMD));
                    if (rarRewardData != null)
                    {
                        List<int> MailItemIDList = new List<int>();
                        List<int> MailItemNumlist = new List<int>();
                        List<bool> MailItemBindlist = new List<bool>();
                        // Stage i reads Tab_SYHBonusByStage at AwardIndex + i and takes its
                        // pending count from the last two digits of EMDI_RechargeConsume + i. Each
                        // item amount is multiplied by that count, so 2 per stage with count 3
                        // mails 6.
                        for (int i = 0; i < rarRewardData.Count; i++)
                        {
                            var tabRACStage = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(rarRewardData.AwardIndex + i);
                            if(tabRACStage != null)
                            {
                                int count = GetMissionMD((EMissionDataId)(EMissionDataId.EMDI_RechargeConsume + i)) % 100;
                                if (count > 0)
                                {
                                    for (int j = 0; j < tabRACStage.ItemIDList.Count; j++)
                                    {
                                        if (tabRACStage.ItemIDList[j] > 0)
                                        {
                                            MailItemIDList.Add(tabRACStage.ItemIDList[j]);
                                            MailItemNumlist.Add(tabRACStage.ItemNumList[j] * count);
                                            MailItemBindlist.Add(true);

                                            // Items are mailed in batches of five using mail row
                                            // 721. Twelve items go out as 5 and 5, then the last 2
                                            // after the loop.
                                            if (MailItemIDList.Count == 5)
                                            {
                                                // A missing mail row 721 returns at once, skipping
                                                // the remaining stages, their counter resets and the
                                                // three later checks.
                                                Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(721);
                                                if (vMailData == null)
                                                {
                                                    return;
                                                }
                                                MailOperator.SendMailByData(GetGuid().m_lGuid, vMailData.Title, vMailData.Content, MailItemIDList,
                                                    MailItemNumlist, MailItemBindlist, null, null);
                                                MailItemIDList.Clear();
                                                MailItemNumlist.Clear();
                                                MailItemBindlist.Clear();
                                            }
                                        }
                                    }
                                    // The stage counter is zeroed after its items are queued for
                                    // mailing.
                                    SetMissionMD((EMissionDataId)(EMissionDataId.EMDI_RechargeConsume + i), 0);
                                }
                            }
                        }

                        // Items left over below a full batch go out in one final mail.
                        if(MailItemIDList.Count != 0)
                        {
                            Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(721);
                            if (vMailData == null)
                            {
                                return;
                            }
                            MailOperator.SendMailByData(GetGuid().m_lGuid, vMailData.Title, vMailData.Content, MailItemIDList,
                                MailItemNumlist, MailItemBindlist, null, null);
                        }
                     
                    }
                
            }
            if (DateTime.Now >= ServerConfig.Instance.GetOneConsumeEndTime() ||
                 GetMissionMD(EMissionDataId.EMDI_OneConsumeActivityId) != ServerConfig.Instance.GetOneConsumeActivityId())
            {
                MailToRechargeOrConsume((int)EMailContentId.EMCI_OneConsumeReward_NoGet);


            }
            if (DateTime.Now >= ServerConfig.Instance.GetTotalRechargeEndTime() ||
                     GetMissionMD(EMissionDataId.EMDI_TotalRechargeActivityId) != ServerConfig.Instance.GetTotalRechargeActivityId())
            {
                MailToRechargeOrConsume((int)EMailContentId.EMCI_TotalRechargeReward_NoGet);
            }
            if (DateTime.Now >= ServerConfig.Instance.GetTotalConsumeEndTime() ||
                     GetMissionMD(EMissionDataId.EMDI_TotalConsumeActivityId) != ServerConfig.Instance.GetTotalConsumeActivityId())
            {
                MailToRechargeOrConsume((int)EMailContentId.EMCI_TotalConsumeReward_NoGet);
            }
        }

    }
}
