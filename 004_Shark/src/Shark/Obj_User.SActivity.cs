/*
 * Adds event and reward handlers to the player object: a timed event with five per-day
 * item-collection slots, a recharge gift bitmask, level-threshold gift mails, a draw activity with
 * point milestones, level rewards, avatar model levels and artifact grants. Most handlers follow
 * one path: check a time window, flag or stored id, look up a config row through DataInstance,
 * validate the player, grant items through ItemOperator or MailOperator, record progress with
 * SetMissionMD and tell the client with a GC_ message. Mission-data slots hold the shared
 * per-player state, used as small state machines (0, 1, 2) or as bitmasks. CheckBaiWanJiJieData2
 * resets the event slots before items are counted, and EndBaiWanJiJie2 mails rewards that were
 * earned but not claimed.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 玩家对象数据结构
    /// </summary>
    public partial class Obj_User
    {
        /// <summary>
        /// 百万基金奖励邮件补发
        /// </summary>
        private void GiveBaiWanJiJieMail(int awardId)
        {
            // Looks up the row in Tab_baiwanjijie, not the Tab_baiwanjijie2 table that the rest of
            // this event uses; GiveBaiWanJiJieMail2 below is the variant that reads
            // Tab_baiwanjijie2.
            var row = DataInstance<Tab_baiwanjijie>.Instance.GetDataById(awardId);
            if (row == null)
            {
                global::LogSystem.Default.Debug("[GiveBaiWanJiJieMail], Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            Shark.Tab_Mail mailTemplate = null;
            mailTemplate = DataInstance<Tab_Mail>.Instance.GetDataById(25000);
            if (mailTemplate == null)
            {
                return;
            }

            // Only the first entry of MaxIiemList is mailed, with a count of 1; a zero or negative
            // first entry means nothing is sent. The three lists are parallel, so they must each
            // get exactly one element per item.
            if (row.MaxIiemList[0] > 0)
            {
                List<int> optionalItem = new List<int>();
                List<int> itemCount = new List<int>();
                List<bool> convertEquip = new List<bool>();
                optionalItem.Add(row.MaxIiemList[0]);
                itemCount.Add(1);
                convertEquip.Add(true);
                MailOperator.SendMailByData(this.m_guid.m_lGuid, mailTemplate.Title, mailTemplate.Content, optionalItem, itemCount, convertEquip);
            }
        }

        /// <summary>
        /// 检测百万基金活动数据
        /// </summary>
        public void CheckBaiWanJiJieData2()
        {
            if (IsOpenBaiWanJiJie2() == false)
            {
                return;
            }

            // The slot stores the trigger-activity id this player's progress belongs to. A
            // mismatch means the configured activity changed (or the player never joined), so all
            // per-day progress and collected items are wiped before anything new is counted.
            if (GetMissionMD(EMissionDataId.EMDID_File_2712_BaiWanJijie2) != ServerConfig.Instance.BaiWanActId2)
            {
                Shark.Tab_TriggerActivity vTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.BaiWanActId2);
                if (vTab == null)
                {
                    return;
                }

                // Only a trigger row whose first parameter is 3004 may reset the event; any other
                // row leaves the stored state untouched.
                if (vTab.ParamList[0] != 3004)
                {
                    return;
                }

                // Stores the row's Id, which is the id the row was looked up by, so the next call
                // with the same config takes the early exit and does not wipe progress again.
                SetMissionMD(EMissionDataId.EMDID_File_2712_BaiWanJijie2, vTab.Id);
                // Zeroes the five day slots, ids 2713 to 2717, so every day starts again at state
                // 0 (not completed).
                for (int kMDId = 2713; kMDId <= 2717; ++kMDId)
                {
                    SetMissionMD((EMissionDataId)kMDId, 0);
                }

                ClearBaiWanJiJieItems2();
            }
        }

        /// <summary>
        /// 百万基金活动开关
        /// </summary>
        public bool IsOpenBaiWanJiJie2()
        {
            // The start time is inclusive and the end time exclusive; both are compared with local
            // DateTime.Now.
            return ServerConfig.Instance.BaiWanActivityStartTime2 <= DateTime.Now && ServerConfig.Instance.BaiWanActivityEndTime2 > DateTime.Now;
        }

        public void CheckBaiWanJiJieItem2(int nItemID)
        {
            //开关
            if (IsOpenBaiWanJiJie2() == false)
            {
                return;
            }

            // Days is the number of whole days since the start, so the first 24 hours give 0.
            // Example: started 2.5 days ago gives nDay 2.
            int nDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime2).Days;
            if (nDay < 0 || nDay > 5)
            {
                return;
            }

            // Each day index maps to its own slot starting at the 2713 entry. On day index 5 the
            // id would go one past the 2717 entry, so the range check below returns and nothing is
            // tracked that day.
            int kMDId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2 + nDay;
            if (kMDId < (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2
                || kMDId > (int)EMissionDataId.EMDID_File_2717_BaiWanJijie2)
            {
                return;
            }

            // A slot that is not 0 is already completed (1) or claimed (2), so more items no
            // longer count for that day.
            if (GetMissionMD((EMissionDataId)kMDId) != 0)
            {
                return;
            }

            // Row id layout: group * 100000 + (day index + 1) * 10000 + MenPai * 10 + Sex.
            // Example: group 1, day index 2, MenPai 3, Sex 1 gives 100000 + 30000 + 31 = 130031.
            // BaiWanJiJieAward2 and EndBaiWanJiJie2 rebuild the same id.
            int nMenPaiGender = MenPai * 10 + Sex;
            int nIndex = (nDay + 1) * 10000 + (nMenPaiGender) + ServerConfig.Instance.BaiWanGroup2 * 100000;
            var vTab = DataInstance<Tab_baiwanjijie2>.Instance.GetDataById(nIndex);
            if (vTab == null)
            {
                return;
            }

            // The item has to be in this day's list for this MenPai and sex; other items are
            // ignored.
            if (vTab.ItemIdList.IndexOf(nItemID) == -1)
            {
                return;
            }

            //获取
            TryAddBaiWanJiJieItem2(nItemID);
            global::LogSystem.Default.Debug("[CheckBaiWanJiJieItem2],kMDId:{0} TryAddBaiWanJiJieItem:{1},m_lGuid:{2},Name:{3},Count:{4}", kMDId, nItemID, this.GetGuid().m_lGuid, this.UserName, this.GetBaiWanJiJieItems().Count);

            //检测是否条件达成
            foreach (int ItemId in vTab.ItemIdList)
            {
                //获取所有物品
                if (ItemId <= 0)
                {
                    continue;
                }

                // At the first missing item the client gets the updated collection and the day
                // stays at state 0.
                if (IsBaiWanJiJieHaveItem2(ItemId) == false)
                {
                    //更新客户端数据
                    GC_BaiWanJiJieItems2 vMsg = new GC_BaiWanJiJieItems2();
                    vMsg.BaiWanJiJieItems.AddRange(GetBaiWanJiJieItems2());
                    GetPlayer().SendMessage(vMsg);
                    return;
                }
            }

            //标记领取
            SetMissionMD((EMissionDataId)kMDId, 1);

            //更新客户端数据
            GC_BaiWanJiJieItems2 vMsg2 = new GC_BaiWanJiJieItems2();
            vMsg2.BaiWanJiJieItems.AddRange(GetBaiWanJiJieItems2());
            GetPlayer().SendMessage(vMsg2);

            global::LogSystem.Default.Debug("[CheckBaiWanJiJieItem2], get items success,kMDId:{0},m_lGuid:{1},Name:{2}", kMDId, this.GetGuid().m_lGuid, this.UserName);
        }

        /// <summary>
        /// 百万基金领取奖励
        /// </summary>
        public void BaiWanJiJieAward2(int awardId)
        {
            if (IsOpenBaiWanJiJie2() == false)
            {
                return;
            }

            int nDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime2).Days;
            if (nDay < 0 || nDay > 5)
            {
                return;
            }

            var row = DataInstance<Tab_baiwanjijie2>.Instance.GetDataById(awardId);
            if (row == null)
            {
                global::LogSystem.Default.Debug("[BaiWanJiJieAward], Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            // Decodes the day from the id's ten-thousands digit. Example: 130031 % 100000 = 30031,
            // / 10000 = 3, which must equal nDay + 1, so only today's reward can be claimed here.
            if (nDay + 1 != (awardId % 100000) / 10000)
            {
                global::LogSystem.Default.Debug("[BaiWanJiJieAward], nDay Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            // (awardId % 1000) / 10 gives the hundreds and tens digits: for 130031 that is 3. This
            // matches the encoding only while MenPai is below 100 and Sex below 10. The sex and
            // group digits are not compared.
            if (MenPai != (awardId % 1000) / 10)
            {
                global::LogSystem.Default.Debug("[BaiWanJiJieAward], MenPai Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            int kMDId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2 + nDay;
            // Only state 1 can be claimed. State 0 has not finished collecting, and state 2 was
            // already paid out.
            if (GetMissionMD((EMissionDataId)kMDId) != 1)
            {
                global::LogSystem.Default.Debug("[BaiWanJiJieAward] status Fail,kMDId:{0},m_lGuid:{1},Name:{2}", kMDId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            // Unlike the mail path, each positive MaxIiemList entry is created in the bag, one of
            // each.
            foreach (int nItemId in row.MaxIiemList)
            {
                if (nItemId <= 0)
                {
                    continue;
                }

                ItemOperator.CreateItemToBag(this, nItemId, 1, true, Shark.EItemSource.EIS_BaiWanJiJie2, false);
            }

            // Moves the slot to state 2 so the claim and the end-of-event mail cannot pay twice.
            SetMissionMD((EMissionDataId)kMDId, 2);
            global::LogSystem.Default.Debug("[BaiWanJiJieAward] ok,awardId: {0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
        }

        /// <summary>
        /// 是否百万基金活动已经结束
        /// </summary>
        protected bool IsBaiWanJiJieEnd2()
        {
            // Strictly after the end time; at the exact end instant this returns false, while
            // IsOpenBaiWanJiJie2 already reports the event closed.
            if (DateTime.Now > ServerConfig.Instance.BaiWanActivityEndTime2)
            {
                return true;
            }

            return false;
        }

        public void EndBaiWanJiJie2()
        {
            // After the event, every slot still at state 1 is paid by mail and set to 2. Then all
            // five slots are zeroed, so a later call finds nothing to mail.
            if (IsBaiWanJiJieEnd2() == true)
            {
                //最后一天活动邮件补领
                for(int kMDId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2; kMDId <= (int)EMissionDataId.EMDID_File_2717_BaiWanJijie2; ++kMDId)
                {
                    if (GetMissionMD((EMissionDataId)kMDId) == 1)
                    {
                        // Rebuilds the row id from the slot position. Example: slot index 1 (the
                        // 2714 entry), group 1, MenPai 3, Sex 1 gives 2 * 10000 + 31 + 100000 =
                        // 120031.
                        int awardId = ((kMDId - (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2 + 1) * 10000) + MenPai * 10 + Sex + ServerConfig.Instance.BaiWanGroup2 * 100000;
                        GiveBaiWanJiJieMail2(awardId);
                        SetMissionMD((EMissionDataId)kMDId, 2);
                    }
                }

                for (int kMDId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2; kMDId <= (int)EMissionDataId.EMDID_File_2717_BaiWanJijie2; ++kMDId)
                {
                    SetMissionMD((EMissionDataId)kMDId, 0);
                }
                return;
            }

            // While the event runs, only day indexes 1 to 4 do catch-up. On day 0 no earlier day
            // exists, and past day 4 the branch is skipped.
            int nCurDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime2).Days;
            if (nCurDay < 1 || nCurDay > 4)
            {
                return;
            }

            // Only slots before today are mailed. Example: nCurDay 3 checks indexes 0, 1 and 2 and
            // leaves today's slot claimable through BaiWanJiJieAward2.
            int nMaxId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2 + nCurDay;
            for (int kMDId = (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2; kMDId <= (int)EMissionDataId.EMDID_File_2717_BaiWanJijie2 && kMDId < nMaxId; ++kMDId)
            {
                if (GetMissionMD((EMissionDataId)kMDId) == 1)
                {
                    //发邮件
                    int awardId = ((kMDId - (int)EMissionDataId.EMDID_File_2713_BaiWanJijie2 + 1) * 10000) + MenPai * 10 + Sex + ServerConfig.Instance.BaiWanGroup2 * 100000;
                    GiveBaiWanJiJieMail2(awardId);
                    SetMissionMD((EMissionDataId)kMDId, 2);
                }
            }
        }

        /// <summary>
        /// 百万基金奖励邮件补发
        /// </summary>
        private void GiveBaiWanJiJieMail2(int awardId)
        {
            var row = DataInstance<Tab_baiwanjijie2>.Instance.GetDataById(awardId);
            if (row == null)
            {
                global::LogSystem.Default.Debug("[GiveBaiWanJiJieMail], Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            Shark.Tab_Mail mailTemplate = null;
            // Uses mail template 25001. The first-event mail method uses 25000.
            mailTemplate = DataInstance<Tab_Mail>.Instance.GetDataById(25001);
            if (mailTemplate == null)
            {
                return;
            }

            if (row.MaxIiemList[0] > 0)
            {
                List<int> optionalItem = new List<int>();
                List<int> itemCount = new List<int>();
                List<bool> convertEquip = new List<bool>();
                optionalItem.Add(row.MaxIiemList[0]);
                itemCount.Add(1);
                convertEquip.Add(true);
                MailOperator.SendMailByData(this.m_guid.m_lGuid, mailTemplate.Title, mailTemplate.Content, optionalItem, itemCount, convertEquip);
            }
        }

        /// <summary>
        /// 领取累充礼包
        /// </summary>
        /// <param name="awardId"></param>
        public void ChongJiGiftAward(int awardId)
        {
            if (!this.IsOpenChongJiGift())
            {
                return;
            }

            var vTab = DataInstance<Tab_ChongJiGift>.Instance.GetDataById(awardId);
            if (null == vTab)
            {
                return;
            }

            // A negative RmbId means the gift needs no purchase. Otherwise the player's count in
            // the mission slot named by the Tab_RMB row must be positive. A missing Tab_RMB row
            // blocks the claim.
            if (vTab.RmbId >= 0)
            {
                var vTabRmb = DataInstance<Tab_RMB>.Instance.GetDataById(vTab.RmbId);
                if (null == vTabRmb)
                {
                    return;
                }

                int vCurrRmbCount = this.GetMissionMD((EMissionDataId)vTabRmb.MDId);
                if (vCurrRmbCount <= 0)
                {
                    return;
                }
            }

            // Each gift owns one bit of the 2803 slot, chosen by MDIndex; a set bit means claimed.
            // Example: MDIndex 3 tests mask 8.
            int vBitIndex = vTab.MDIndex;
            if (0 == (this.GetMissionMD(EMissionDataId.EMDID_File_2803_ChongJiGift) & (1 << vBitIndex)))
            {
                // Adding 1 << MDIndex works as a bitwise OR here because the bit was just found
                // clear. MDIndex must stay below 31 to fit a positive int mask.
                this.SetMissionMD(EMissionDataId.EMDID_File_2803_ChongJiGift, this.GetMissionMD(EMissionDataId.EMDID_File_2803_ChongJiGift) + (1 << vTab.MDIndex));

                // The id and count lists are read by the same index, so each count list must be at
                // least as long as its id list.
                for (int i = 0; i < vTab.SpecialItemIdList.Count; i++)
                {
                    ItemOperator.CreateItemToBag(this, vTab.SpecialItemIdList[i], vTab.SpecialItemCountList[i], true, Shark.EItemSource.EIS_ChongJiGift3, false);
                }

                for (int i = 0; i < vTab.ItemIdList.Count; i++)
                {
                    ItemOperator.CreateItemToBag(this, vTab.ItemIdList[i], vTab.ItemCountList[i], true, Shark.EItemSource.EIS_ChongJiGift3, false);
                }

                GC_ChongJiGift_Ret vMsg = new GC_ChongJiGift_Ret();
                vMsg.Id = awardId;
                this.GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// 累积充值活动开关
        /// </summary>
        public bool IsOpenChongJiGift()
        {
            // Always returns true, so ChongJiGiftAward depends only on its row, purchase and bit
            // checks.
            return true;
        }

        public void LevelGift_LevelUp(int OldLvl, int CurLvl)
        {
            if (!ServerConfig.Instance.IsRebateOpen)
            {
                return;
            }
            var vTabInstance = DataInstance<Tab_LevelGift>.Instance;
            // Enumerates the dictionary's values and stops at the first row above the new level,
            // so rows must be enumerated in ascending charLv order; otherwise later rows inside
            // the range would be missed.
            foreach (var vTab in vTabInstance.GetData().Values)
            {
                if (vTab.charLv > CurLvl)
                {   /// 玩家等级未达到要求，关系排序，直接退出
                    break;
                }

                // Rewards every threshold crossed by this level change, in the range (OldLvl,
                // CurLvl]. Example: going from 9 to 12 mails the rows at 10 and 12 but not the one
                // at 9; a row at 15 stops the loop.
                if (vTab.charLv > OldLvl && vTab.charLv <= CurLvl)
                {   /// 当前事件中有变化->等级突破
                    /// 邮件
                    Tab_Mail MailTemplate = DataInstance<Tab_Mail>.Instance.GetDataById(vTab.MailId);
                    if (null == MailTemplate)
                    {
                        continue;
                    }

                    List<int> OptionalItem = new List<int>();
                    List<int> ItemCount = new List<int>();
                    List<bool> ConvertEquip = new List<bool>();

                    for (int i = 0; i < vTab.RewardItemIdList.Count; i++)
                    {
                        // Drops any pair whose id or count is not positive, so the three parallel
                        // lists stay aligned. RewardItemNumList must be at least as long as
                        // RewardItemIdList.
                        if (vTab.RewardItemIdList[i] <= 0 || vTab.RewardItemNumList[i] <= 0)
                        {
                            continue;
                        }
                        OptionalItem.Add(vTab.RewardItemIdList[i]);
                        ItemCount.Add(vTab.RewardItemNumList[i]);
                        ConvertEquip.Add(true);
                    }

                    // A row with no valid reward sends no mail and is logged as an error; the loop
                    // moves on to the next threshold.
                    if (OptionalItem.Count == 0)
                    {
                        global::LogSystem.Scene.Error("SendLevelGiftMail item list empty, user:{0}, rmbId:{1}", this.GetGuid().m_lGuid, vTab.Id);
                        continue;
                    }

                    MailOperator.SendMailByData(this.GetGuid().m_lGuid, MailTemplate.Title, MailTemplate.Content, OptionalItem, ItemCount, ConvertEquip, null, null, 0, -1);
                    global::LogSystem.Mail.Info("SendLevelGiftMail success. user:{0}, table:{1}", this.GetGuid().m_lGuid, vTab.Id);
                }
            }
        }

        public int GetDrawTimesByVIPLimit()
        {
            // Row 35 holds one draw count per VIP level, indexed by level. Example: VIPList [0, 1,
            // 3] with VIP level 2 returns 3.
            var tabl = DataInstance<Tab_VIPLimit>.Instance.GetDataById(35);
            if (tabl != null)
            {
                int nVipLevl = GetVipLvl();
                // A missing row, a level outside the list, or a value of 0 or less all give 0.
                if (nVipLevl >= 0 && nVipLevl < tabl.VIPList.Count)
                {
                    int nDrawTimes = tabl.VIPList[nVipLevl];
                    if (nDrawTimes > 0)
                    {
                        return nDrawTimes;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// 继续购买->每日限购功能
        /// </summary>        
        private void RefreshContinueBuyTimelyDay()
        {
            // Zeroes each slot from the 3300 entry up to, but not including, the 3400 entry,
            // relying on the enum ids in that range being contiguous.
            for (EMissionDataId i = EMissionDataId.EMDID_File_3300_ContinueBuyTimelyDay; i < EMissionDataId.EMDID_File_3400_ContinueBuyTimelyDay; ++i)
            {
                SetMissionMD(i, 0);
            }
        }

        /// <summary>
        /// 镕耀夺宝  
        /// </summary>
        public void RongYaoLotteryActivity(int nType = 0)
        {
            // Both window bounds are inclusive here: a call exactly at the start or the end time
            // still goes ahead.
            if (DateTime.Now > ServerConfig.Instance.RongYaoLotteryEndTime || DateTime.Now < ServerConfig.Instance.RongYaoLotteryStartTime)
            {
                return;
            }

            // A stored id different from the configured one means a new activity. The refresh
            // mails unclaimed milestone rewards from the old one, stamps the new id and zeroes the
            // count and record.
            if (GetMissionMD(EMissionDataId.EMDID_File_3278) != ServerConfig.Instance.RongYaoLotteryActivityId)
            {
                this.RefreshRongYaoLotteryData(true);
            }

            var vTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.RongYaoLotteryActivityId);
            if (vTab == null)
            {
                return;
            }

            // The trigger row must have 3005 as its first parameter; its third parameter picks the
            // Tab_RongYaoLottery row used below and in RongYaoLotteryReward.
            if (vTab.ParamList[0] != 3005)
            {
                return;
            }

            int nRealType = nType;
            int nDelCount = nType;
            // Only single draws (1) and ten draws (10) are accepted. Any other value, including
            // the default 0, returns before any cost is taken.
            if (1 == nType)
            {
                nRealType = 1;
                nDelCount = 1;
            }
            else if (10 == nType)
            {
                nRealType = 10;
                nDelCount = 10;
            }
            else
            {
                return;
            }

            var vTabRongYaoLottery = DataInstance<Tab_RongYaoLottery>.Instance.GetDataById(vTab.ParamList[2]);
            if (vTabRongYaoLottery == null)
            {
                return;
            }

            int CostItem = vTabRongYaoLottery.CostItem;
            // Takes nDelCount of CostItem, using ShopItemId as passed to ConsumItemJianBaoGe; if
            // that fails, nothing is drawn.
            if (ConsumItemJianBaoGe(CostItem, nDelCount, vTabRongYaoLottery.ShopItemId, Shark.EItemDel.EID_RongYaoLottery) == false)
            {
                return;
            }

            List<SimpleItem> Awards = new List<SimpleItem>();
            GC_RongYaoLottery_Ret respItem = new GC_RongYaoLottery_Ret();
            respItem.Type = 0;
            // Rolls the drop box once per draw. A single roll may add several items, so Awards can
            // be longer than the number of draws.
            for (int i = 0; i < nRealType; i++)
            {
                Awards.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, vTabRongYaoLottery.HighDropBoxId));
            }
            if (Awards.Count < 1)
            {
                global::LogSystem.Default.Debug("[RongYaoLotteryActivity], Fail,vTab.Id:{0},m_lGuid:{1},Name:{2}", vTabRongYaoLottery.ID, this.GetGuid().m_lGuid, this.UserName);
                return;
            }

            int tempCount = this.GetMissionMD(EMissionDataId.EMDID_File_3277_RongYaoLotteryCount);
            // The running draw count is what milestone rewards in RongYaoLotteryReward compare
            // against PointLimit. Example: 7 earlier draws plus a ten-draw gives 17.
            this.SetMissionMD(EMissionDataId.EMDID_File_3277_RongYaoLotteryCount, tempCount + nRealType);

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();

            List<int> optionalItem = new List<int>();
            List<int> itemCount = new List<int>();
            List<bool> convertEquip = new List<bool>();
            // Every award goes into the client's result lists whether it lands in the bag or in
            // the mail.
            foreach (var tempAward in Awards)
            {
                itemIds.Add(tempAward.ItemId);
                itemCounts.Add(tempAward.Count);

                // Bag space is checked again for each award. Once AvailableBagSize drops below 1,
                // this and every later award goes into the mail lists.
                if (AvailableBagSize < 1)
                {
                    optionalItem.Add(tempAward.ItemId);
                    itemCount.Add(tempAward.Count);
                    convertEquip.Add(true);
                }
                else if (ItemOperator.CreateItemToBag(this, tempAward.ItemId, tempAward.Count, true, Shark.EItemSource.EIS_RongYaoLottery, true, tempAward.IsBind, false))
                {

                }
            }

            if (optionalItem.Count > 0)
            {
                //您将获得的物品多于背包中空余的格子，溢出部分将以邮件发送，请注意领取。
                this.SendServerTips("#{11325}");

                // Overflow items go out in one mail built from template 7001; if that template is
                // missing, the overflow lists are not sent.
                Shark.Tab_Mail MailTemplate = DataInstance<Tab_Mail>.Instance.GetDataById(7001);
                if (MailTemplate != null)
                {
                    MailOperator.SendMailByData(this.m_guid.m_lGuid, MailTemplate.Title, MailTemplate.Content, optionalItem, itemCount, convertEquip);
                }
            }

            // Type 0 marks a draw response, Result 1 success; the lists carry every award,
            // including mailed ones.
            respItem.Result = 1;
            respItem.ItemId.AddRange(itemIds);
            respItem.ItemCount.AddRange(itemCounts);
            GetPlayer().SendMessage(respItem);
        }

        public void RongYaoLotteryReward(int id)
        {
            if (DateTime.Now > ServerConfig.Instance.RongYaoLotteryEndTime || DateTime.Now < ServerConfig.Instance.RongYaoLotteryStartTime)
            {
                return;
            }

            // Unlike the draw, this does not refresh. A player whose stored id is for another
            // activity must draw first before claiming milestones.
            if (GetMissionMD(EMissionDataId.EMDID_File_3278) != ServerConfig.Instance.RongYaoLotteryActivityId)
            {
                return;
            }

            var vTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.RongYaoLotteryActivityId);
            if (vTab == null)
            {
                return;
            }

            if (vTab.ParamList[0] != 3005)
            {
                return;
            }

            // One free bag slot is required because the milestone item goes straight to the bag.
            if (AvailableBagSize < 1)
            {
                this.SendServerTips("#{1512}");
                return;
            }

            int tempCount = this.GetMissionMD(EMissionDataId.EMDID_File_3277_RongYaoLotteryCount);
            
      

            var tempTable = DataInstance<Tab_RongYaoLotteryReward>.Instance.GetDataById(id);
            if (tempTable == null)
            {
                return;
            }
            // The milestone row must belong to the current activity's lottery group, the trigger's
            // third parameter.
            if (tempTable.parmsec != vTab.ParamList[2])
            {
                return;
            }
            // Draws so far must reach the milestone. Example: PointLimit 50 with a count of 49
            // returns.
            if (tempCount < tempTable.PointLimit)
            {
                return;
            }
            int tempRecord = this.GetMissionMD(EMissionDataId.EMDID_File_3279_RongYaoLotteryRecord);
            // RewardIndex is 1-based: index 1 uses bit 0 of the record slot, index 3 uses bit 2. A
            // set bit means already claimed.
            int vLastBit = tempTable.RewardIndex - 1;
            if ((tempRecord & (1 << vLastBit)) != 0)
            {
                return;
            }
            this.SetMissionMD(EMissionDataId.EMDID_File_3279_RongYaoLotteryRecord, tempRecord | (1 << vLastBit));
            ItemOperator.CreateItemToBag(this, tempTable.ItemID, tempTable.ItemCount, true, Shark.EItemSource.EIS_RongYaoLottery, false);

            GC_RongYaoLottery_Ret respItem = new GC_RongYaoLottery_Ret();
            // Type 1 marks a milestone response, and Result echoes the claimed row id.
            respItem.Type = 1;
            respItem.Result = id;
            respItem.ItemId.Add(tempTable.ItemID);
            respItem.ItemCount.Add(tempTable.ItemCount);
            GetPlayer().SendMessage(respItem);
        }

        /// <summary>
        /// 刷新镕耀夺宝数据
        /// 最后抽奖结束奖励通过邮件发送
        /// </summary>
        /// <param name="bActivityOpen">是否是活动打开</param>
        private void RefreshRongYaoLotteryData(bool bActivityOpen)
        {
            int tempActId = GetMissionMD(EMissionDataId.EMDID_File_3278);
            int tempCount = this.GetMissionMD(EMissionDataId.EMDID_File_3277_RongYaoLotteryCount);
            // Only a player who took part (a nonzero stored id and a positive count) is considered
            // for catch-up mail. The slots are reset below in either case.
            if (tempActId != 0 && tempCount > 0)
            {
                int tempRecord = this.GetMissionMD(EMissionDataId.EMDID_File_3279_RongYaoLotteryRecord);

                // If template 7001 is missing, the mail still goes out with the title text "7001"
                // and empty content.
                string mailTitle = "7001";
                string mailContent = "";
                var aTable = DataInstance<Shark.Tab_Mail>.Instance.GetDataById(7001);
                if (aTable != null)
                {
                    mailTitle = aTable.Title;
                    mailContent = aTable.Content;
                }

                var vTabTriggerAct = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(tempActId);
                if (vTabTriggerAct != null)
                {
                    if (vTabTriggerAct.ParamList[0] == 3005)
                    {
                        int tempParm = vTabTriggerAct.ParamList[2];
                        if (tempParm > 0)
                        {
                            List<int> optionalItem = new List<int>();
                            List<int> itemCount = new List<int>();
                            List<bool> convertEquip = new List<bool>();

                            // Collects every milestone of the old activity's group that was
                            // reached but not claimed. The break at the first unreached PointLimit
                            // assumes rows of one group come in ascending PointLimit order.
                            foreach (var tempTable in DataInstance<Tab_RongYaoLotteryReward>.Instance.ListData)
                            {
                                if (tempTable.parmsec != tempParm)
                                {
                                    continue;
                                }
                                if (tempTable.PointLimit > tempCount)
                                {
                                    break;
                                }

                                int vLastBit = tempTable.RewardIndex - 1;
                                // Only rewards whose bit is clear are mailed, so milestones
                                // already claimed are not paid twice.
                                if ((tempRecord & (1 << vLastBit)) == 0)
                                {
                                    optionalItem.Add(tempTable.ItemID);
                                    itemCount.Add(tempTable.ItemCount);
                                    convertEquip.Add(true);
                                }
                            }

                            if (optionalItem.Count > 0)
                            {
                                MailOperator.SendMailByData(this.m_guid.m_lGuid, mailTitle, mailContent, optionalItem, itemCount, convertEquip);
                            }
                        }
                    }
                }
            }

            // When called on opening, the new configured id is stamped so RongYaoLotteryActivity
            // will not refresh again; otherwise the stored id is cleared to 0.
            if (bActivityOpen)
            {
                this.SetMissionMD(EMissionDataId.EMDID_File_3278, ServerConfig.Instance.RongYaoLotteryActivityId);
            }
            else
            {
                this.SetMissionMD(EMissionDataId.EMDID_File_3278, 0);
            }
            this.SetMissionMD(EMissionDataId.EMDID_File_3277_RongYaoLotteryCount, 0);
            this.SetMissionMD(EMissionDataId.EMDID_File_3279_RongYaoLotteryRecord, 0);
        }

        /// <summary>
        /// 获取欢迎社群奖励
        /// </summary> 
        public void GetHuanYingReward()
        {
            // A one-time reward: once the flag is set, the method returns.
            if (GetMissionMF(EMissionFlagId.EMFID_HuanYingReward))
            {
                return;
            }

            var row = DataInstance<Tab_OperationActivityGift>.Instance.GetDataById(9999);
            if (row != null)
            {
                // The flag is set before items are created, and only if row 9999 exists; without
                // the row nothing is granted and the flag stays clear.
                SetMissionMF(EMissionFlagId.EMFID_HuanYingReward, true);
                for (int i = 0; i < row.GiftIDList.Count; i++)
                {
                    // GiftNumList is read at the same index as GiftIDList, and IsBanding is passed
                    // as the bind setting for every item.
                    ItemOperator.CreateItemToBag(this, row.GiftIDList[i], row.GiftNumList[i], true, Shark.EItemSource.EIS_Wangting_HuanYingRewrad, false, row.IsBanding);
                }
            }
        }

        /// <summary>
        /// 领取等级奖励
        /// </summary>
        public void LevelUpGetReward(int index)
        {
            // Valid indexes are 0 to 30, and the claim record in the 3401 mission data holds one
            // entry per index.
            if (index < 0 || index > 30)
            {
                return;
            }
            // Goes on only when GetTreasureRecord returns true for this index; SetTreasureRecord
            // after the grant then records the claim.
            if (!GetTreasureRecord(index, (int)Shark.EMissionDataId.EMDID_File_3401_LevelUpTreasure))
            {
                return;
            }
            if (0 == index)
            {
                // Index 0 grants every Tab_OpenScreenReward row at once, so it needs 15 free slots
                // first; other indexes grant one item and need one.
                if (AvailableBagSize < 15)
                {
                    SendServerTips("#{58001}");
                    return;
                }
                foreach (var Row in DataInstance<Tab_OpenScreenReward>.Instance.ListData)
                {
                    for (int i = 0; i < Row.GiftIDList.Count; i++)
                    {
                        if (Row.GiftIDList[i] <= 0 || Row.GiftNumList[i] <= 0)
                        {
                            continue;
                        }
                        ItemOperator.CreateItemToBag(this, Row.GiftIDList[i], Row.GiftNumList[i], true, Shark.EItemSource.EIS_LevelUpReward, false);
                    }
                }
            }
            else
            {
                if (AvailableBagSize < 1)
                {
                    SendServerTips("#{58001}");
                    return;
                }

                Tab_OpenScreenLevel mRes = DataInstance<Tab_OpenScreenLevel>.Instance.GetDataById(index);
                if (null == mRes)
                {
                    return;
                }

                // Rows above index 0 also need the player's level to reach the row's level.
                if (GetLevel() < mRes.level)
                {
                    return;
                }

                ItemOperator.CreateItemToBag(this, mRes.GiftID, mRes.GiftNum, true, Shark.EItemSource.EIS_LevelUpReward, false);
            }
            SetTreasureRecord(index, (int)Shark.EMissionDataId.EMDID_File_3401_LevelUpTreasure);

            GC_CombatUpGetReward_Ret vGetReward = new GC_CombatUpGetReward_Ret();
            // Result 0 with type 1 tells the client the level reward was granted.
            vGetReward.result = 0;
            vGetReward.type = 1;
            GetPlayer().SendMessage(vGetReward);
        }

        /// 活动虚拟形象
        /// <summary>
        /// 上线时同步虚拟形象数据
        /// </summary>
        public void SyncActivityAvatarData()
        {
            // Bit 45 of the function-open flags gates the avatar system; without it, nothing is
            // sent on login.
            bool isOpen = BitOperator.GetBitFlag(GetFunctionOpen(), 45);
            if (isOpen == false)
            {
                return;
            }

            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            // Type 4 carries level, exp and the active model id; OnAddActivityAvatarExp reuses
            // type 4 for an exp-only update.
            resp.Type = 4;
            resp.Level = GetActivityAvatarLevel();
            resp.Exp = GetActivityAvatarExp();
            resp.CurActiveAvatarID = GetActivityAvatarCurActiveID();
            GetPlayer().SendMessage(resp);
        }

        /// <summary>
        /// 检查虚拟形象升级
        /// </summary>
        public void AvtivityAvatarLevelUp()
        {
            int level = GetActivityAvatarLevel();
            Dictionary<int, Tab_ActivityShowLevel> tabDatas = DataInstance<Tab_ActivityShowLevel>.Instance.GetData();
            // A level equal to the number of Tab_ActivityShowLevel rows counts as the cap. This
            // assumes the rows are keyed 1 to Count, where row N is the cost of reaching level N.
            if (level == tabDatas.Count)
            {
                return;
            }
            Tab_ActivityShowLevel tabData = null;
            if (tabDatas.ContainsKey(level + 1))
            {
                tabData = tabDatas[level + 1];
            }
            if (tabData == null)
            {
                return;
            }
            int exp = GetActivityAvatarExp();
            // One level is gained per call, and leftover exp carries over. Example: level 2, exp
            // 150, row 3 costing 100 gives level 3 with exp 50. A second call is needed to spend
            // any further surplus.
            if (exp < tabData.Exp)
            {
                return;
            }
            exp -= tabData.Exp;
            SetActivityAvatarExp(exp);

            level++;
            // Stores the new level and recalculates properties before the unlock check, so the
            // unlocked model sees the new level.
            OnAvtivityAvatarLevelUp(level);

            int modelId = UnLockNewActivityAvatar(level);
            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            // A model unlocked at exactly this level becomes active at once, and the response type
            // 3 marks that; type 0 is a plain level-up.
            if (modelId != -1)
            {
                SetActivityAvatarCurActiveID(modelId);
                resp.Type = 3;
            }
            else
            {
                resp.Type = 0;
            }

            resp.Level = GetActivityAvatarLevel();
            resp.Exp = GetActivityAvatarExp();
            resp.CurActiveAvatarID = GetActivityAvatarCurActiveID();
            GetPlayer().SendMessage(resp);
        }

        private void OnAvtivityAvatarLevelUp(int nLevel)
        {
            SetActivityAvatarLevel(nLevel);
            ReCalculateProperty();
            global::LogSystem.BeHavior.Info("[ActivityEffectLevel]: Account: {0}, Guid: {1}, Level: {2}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, nLevel);
        }

        /// <summary>
        /// Only adds exp and reports it; levelling needs a separate call to AvtivityAvatarLevelUp.
        /// </summary>
        public void OnAddActivityAvatarExp(int nExp)
        {
            AddActivityAvatarExp(nExp);
            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            resp.Type = 4;
            resp.Exp = GetActivityAvatarExp();
            GetPlayer().SendMessage(resp);
        }

        public void ChangeActivityAvatarModel(int nModelId)
        {
            // A model can be chosen only if its row exists and its UnLockLevel does not exceed the
            // current level.
            Shark.Tab_ActivityShowBase data = DataInstance<Tab_ActivityShowBase>.Instance.GetDataById(nModelId);
            if (data == null)
            {
                return;
            }
            int level = GetActivityAvatarLevel();
            if (level < data.UnLockLevel)
            {
                return;
            }
            SetActivityAvatarCurActiveID(nModelId);
            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            resp.Type = 1;
            resp.CurActiveAvatarID = GetActivityAvatarCurActiveID();
            GetPlayer().SendMessage(resp);

            global::LogSystem.BeHavior.Info("[ActivityEffectShow]: Account: {0}, Guid: {1}, AvatarId: {2}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, nModelId);
        }

        public void HideActivityAvatarModel()
        {
            // -1 is the "no active model" value, also used by OpendActivityAvatarSystem and
            // returned by UnLockNewActivityAvatar.
            SetActivityAvatarCurActiveID(-1);
            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            resp.Type = 2;
            resp.CurActiveAvatarID = GetActivityAvatarCurActiveID();
            GetPlayer().SendMessage(resp);
        }

        public void OpendActivityAvatarSystem()
        {
            // Resets to level 0 through the level-up path, so properties are recalculated and the
            // change is logged; no unlock check runs here. Type 5 marks the opening.
            OnAvtivityAvatarLevelUp(0);
            SetActivityAvatarExp(0);
            SetActivityAvatarCurActiveID(-1);
            GC_ActivityAvatar_Ret resp = new GC_ActivityAvatar_Ret();
            resp.Type = 5;
            resp.Level = GetActivityAvatarLevel();
            resp.Exp = GetActivityAvatarExp();
            resp.CurActiveAvatarID = -1;
            GetPlayer().SendMessage(resp);
        }

        public int UnLockNewActivityAvatar(int nLevel)
        {
            //==所有虚拟形象解锁等级都不能为0！==  
            int modelId = -1;
            // Returns the first model whose UnLockLevel equals nLevel exactly, in dictionary
            // order, or -1 if none does.
            var tabDatasModel = DataInstance<Tab_ActivityShowBase>.Instance.GetData();
            foreach (var entryModel in tabDatasModel)
            {
                Shark.Tab_ActivityShowBase tabDataModel = entryModel.Value;
                if (tabDataModel.UnLockLevel == nLevel)
                {
                    modelId = tabDataModel.ID;
                    break;
                }
            }
            return modelId;
        }

        /// <summary>
        /// 玩家登录后处理一下秘宝只有堆砌天赋技能
        /// </summary>
        public void ArtifactOnLogin()
        {
            //2021-01-29策划部增加需求，0元秘宝为玩家赠送天赋技能，通过特殊表结构为玩家赠送
            //每种玩家配置一个特殊秘宝，此秘宝增加一个技能数量，无条件获取，保证登录时候可以堆砌技能  GrantSpecialArtifact
            //APC_BASE_Artifact（只要这表内的秘宝都加入)  请注意大小月额外增加的一个技能
            AddNewPassiveSkill(501031, false);///请注意大小月额外增加的一个技能
            // Rebuilds passive skills from every owned artifact. Ids without a Tab_ArtifactBase
            // row are skipped.
            for (int i = 0; i < ArtifactList.Count; i++)
            {
                SMDArtifactUnit s_Artifact = ArtifactList[i];
                var tab_Artifact = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(s_Artifact.Id);
                if (null == tab_Artifact)
                {
                    continue;//如果是无效的秘宝则过滤
                }
                for (int j = 0; j < tab_Artifact.PassiveSkillList.Count; j++)
                {
                    if (tab_Artifact.PassiveSkillList[j] > 0)
                    {
                        AddNewPassiveSkill(tab_Artifact.PassiveSkillList[j], false);//同一个协议下发的遵循堆砌叠加规则
                    }
                }
                for (int j = 0; j < tab_Artifact.LevelAddPassiveSkillList.Count; j++)
                {///出于等级解锁技能列表using(LevelAddPassiveSkillList)
                    int temp = tab_Artifact.LevelAddPassiveSkillList[j];
                    if (temp < 0)
                    {
                        continue;
                    }
                    // A level-gated skill is added only once the artifact's level reaches the
                    // matching entry; LevelConditionList is read at the same index as
                    // LevelAddPassiveSkillList.
                    if (tab_Artifact.LevelConditionList[j] > s_Artifact.Level)
                    {
                        continue;
                    }
                    AddNewPassiveSkill(temp, false);//同一个协议下发的遵循堆砌叠加规则
                }
            }
        }

        /// <summary>
        /// 通过将材料提交到秘宝表中的服务器活动id获取该物品
        /// </summary> 
        public void ChallengeArtifact(int nId)
        {
            // All eligibility rules sit in CanChallengeArtifact; after it passes, only the
            // artifact row must exist.
            if (!this.CanChallengeArtifact(nId))
            {
                return;
            }
            var table = Shark.DataInstance<Shark.Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (null == table)
            {
                return;
            }
            //通过所有验证，管理可以出发挑战
            List<int> itemIds = new List<int>();
            // The artifact id is passed as the single entry of the list given to
            // RequestGoToCopyScene along with the row's copy scene.
            itemIds.Add(nId);
            this.RequestGoToCopyScene(table.CopySceneID, false, itemIds);
        }
        /// <summary>
        /// 新增秘宝（可用于GM添加）
        /// </summary>      
        public void AddArtifact(int nId, int nLevel = 1, int nScore = 0, int nRank = -1)
        {
            // Adding is idempotent: an artifact already owned, or an id with no table row, returns
            // with no change.
            var artifact = GetArtifactUnitById(nId);
            if (artifact != null)
            {
                //拥有此秘宝无需重复添加； 
                return;
            } 
            var table = Shark.DataInstance<Shark.Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (null == table)
            {
                return;
            }
            AddArtifactUnit(nId, nLevel, nScore, nRank);
            // Re-reads the unit after adding, and stops if it is still absent, so the steps below
            // always act on a stored unit.
            SMDArtifactUnit s_Artifact = GetArtifactUnitById(nId);
            if (null == s_Artifact)
            {
                //未拥有此秘宝；
                return;
            }
            //发送任务，增加任务计数逻辑 
            Tab_MissionBase missionTable = DataInstance<Tab_MissionBase>.Instance.GetDataById(table.MissionID);
            if (null != missionTable)
            {
                Tab_MissionKillMonster missionObj = DataInstance<Tab_MissionKillMonster>.Instance.GetDataById(missionTable.LogicID);
                if (missionObj != null)
                {
                    // Counts one kill of the first monster id in the linked kill mission, so that
                    // mission's progress moves forward when the artifact is gained.
                    OnMissionKillMonster_OnKillObject(missionTable.Id, missionObj.MonsterDataIDList[0], true);
                }
                //表里已知的秘宝获取条件都是前置任务，所以不管是获取条件为AO_ARTIFACT_GOTSUCCEED还是AO_ARTIFACT_BEGOTSUCCEED都尝试调用任务完成条件 
                if (missionTable.NextBranchMissionID == 1600)//尝试直接完成完成任务，为了处理重置后的兼容性 
                {
                    Mission_Complete(table.MissionID, -1, false, 1);//对应情况在服务器秘宝表钟中有处理
                }
            }
            for (int i = 0; i < table.PassiveSkillList.Count; i++)///请注意大小月额外增加的一个技能
            {
                if (table.PassiveSkillList[i] > 0)
                {
                    // Unlike ArtifactOnLogin, new skills are added with true; only base
                    // PassiveSkillList entries are added here, while level-gated ones come from
                    // ArtifactOnLogin.
                    AddNewPassiveSkill(table.PassiveSkillList[i], true);//同一个协议下发的遵循堆砌叠加规则
                }
            }
            if (table.SystemBroadCastId > 0)
            {
                // A positive SystemBroadCastId sends a system shout naming the player and the
                // artifact.
                ChatOperator.SendSystemShoutChat((int)table.SystemBroadCastId, ESystemMessageType.ESMT_CHAT_SYSTEM_VOICE, false, false, UserName, GetGuid().m_lGuid, null, table.Name.ToString());
            }
            // Properties are recalculated once, after all skills are added and before the client
            // is told.
            ReCalculateProperty();
            global::LogSystem.PlayerDevelopment.Info("[ArtifactGet]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3},ArtifactId: {4}, nScore: {5}, Rank: {6}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, Level, GetVipLvl(), nId, nScore, nRank);


            GC_AddNewArtifact vMsg = new GC_AddNewArtifact();
            // Sends the stored unit, carrying the level, score and rank passed in.
            vMsg.Unit = s_Artifact;
            GetPlayer().SendMessage(vMsg);
        }
    }
}
