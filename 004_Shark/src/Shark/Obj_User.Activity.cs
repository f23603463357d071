/*
 * Handles the purchase and activity side of a player: deciding whether a paid (RMB) item can still
 * be bought, delivering each kind of paid reward, and running the Dreamland (幻境) member, fetter
 * and equipment upgrades. Purchase handlers take a Tab_RMB row, report delivery through the out
 * flag bSendSuccessful, and hand items over either straight into the bag through ItemOperator or
 * by mail through MailOperator using a Tab_Mail template. Purchase limits are kept in mission data
 * (GetMissionMD), with the value at MDId + 1 acting as a mark that must match the table before the
 * stored count is trusted. DoDreamland dispatches client requests to private handlers that read
 * configuration rows by computed ids, check costs, deduct items, update the member record, call
 * ReCalculateProperty and send the result with SendDreamLandMsg.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 活动
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        #region RMB

        /// <summary>
        /// 该充值项是否可以购买
        /// </summary>
        /// <param name="tabRmb"></param>
        /// <returns></returns>
        public bool IsRmbShopValid(Tab_RMB tabRmb)
        {
            // A null row counts as not purchasable; rows from any shop other than 7 pass without
            // further checks.
            if (tabRmb == null)
                return false;

            // 判断直购礼包是否过期
            if (tabRmb.ShopId == 7)
            {
                // 是活动礼包
                var vIapGiftReward2 = FindIapGiftTable2(tabRmb.ID);
                // When no Tab_IapGiftReward2 row matches the RMB id, the iap id falls back to 0
                // and that value is passed to the activity-open check.
                var iapId = vIapGiftReward2?.IapId ?? 0;
                if (!IsDirectPurchaseActivityOpen(iapId))
                {
                    return false;
                }

                // 判断刷新类型
                var vRefeshId = DataInstance<Tab_IapGiftReward2>.Instance.GetDataById(tabRmb.ID);
                // Both the activity window and the refresh limit must pass; the computed day value
                // in newDays is not used here.
                if (!IsDirectPurchaseRefreshValid(vRefeshId, (EMissionDataId)tabRmb.MDId, out var newDays))
                {
                    return false;
                }
            }

            // Only shop 7 rows are checked against the activity and refresh rules; everything else
            // that reaches here is purchasable.
            return true;
        }

        /// <summary>
        /// 检查直购商品是否可以购买
        /// </summary>
        public bool IsRmbRefreshValid(Tab_RMB vRMB)
        {
            // Stays false for any RefreshType not listed below, so an unknown type blocks the
            // purchase.
            bool bUpdated = false;
            switch (vRMB.RefreshType)
            {
                // Type -1 is never limited.
                case -1: //训练标识
                    bUpdated = true;
                    break;
                case 1: //日常领取
                    {
                        // The stored value packs two numbers: iLast / 100 is the period index of
                        // the last purchase and iLast % 100 is how many were bought in that
                        // period. For example, 4503 means period 45 with 3 purchases.
                        int iLast = GetMissionMD((EMissionDataId)vRMB.MDId);
                        // iNow is taken from the stored period before any reset below, so a mark
                        // mismatch does not change which period is compared.
                        int iNow = TimeCheck.CheckRefreshTime(iLast / 100, ERefreshType.One);

                        // If the mark stored at MDId + 1 differs from the table's Mark, the saved
                        // record belongs to an older setup and is treated as empty (period 0,
                        // count 0).
                        if (GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            iLast = 0;
                        }

                        // A new period allows a purchase as long as the limit is at least 1.
                        // Example: iLast 4503, iNow 46, LimitValue 5 gives true without looking at
                        // the count.
                        if (iNow != iLast / 100 && vRMB.LimitValue >= 1)
                        {
                            bUpdated = true;
                        }
                        else
                        {
                            // Same period: the purchase is allowed only while the count is below
                            // the limit. With 4503 and LimitValue 3 the count 3 is not below 3, so
                            // the result is false.
                            if (iLast % 100 < vRMB.LimitValue)
                            {
                                bUpdated = true;
                            }
                        }
                    }
                    break;
                // Same packing and rules as the daily case; only the refresh type passed to
                // CheckRefreshTime differs.
                case 2: //周常领取
                    {
                        int iLast = GetMissionMD((EMissionDataId)vRMB.MDId);
                        int iNow = TimeCheck.CheckRefreshTime(iLast / 100, ERefreshType.DayOfWk);

                        if (GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            iLast = 0;
                        }

                        if (iNow != iLast / 100 && vRMB.LimitValue >= 1)
                        {
                            bUpdated = true;
                        }
                        else
                        {
                            if (iLast % 100 < vRMB.LimitValue)
                            {
                                bUpdated = true;
                            }
                        }
                    }
                    break;
                // Same packing and rules as the daily case, refreshing by day of month.
                case 3: //月常领取
                    {
                        int iLast = GetMissionMD((EMissionDataId)vRMB.MDId);
                        int iNow = TimeCheck.CheckRefreshTime(iLast / 100, ERefreshType.DayOfMonth);

                        if (GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            iLast = 0;
                        }

                        if (iNow != iLast / 100 && vRMB.LimitValue >= 1)
                        {
                            bUpdated = true;
                        }
                        else
                        {
                            if (iLast % 100 < vRMB.LimitValue)
                            {
                                bUpdated = true;
                            }
                        }
                    }
                    break;
                // No period is packed here: the whole stored value is the purchase count and it
                // never resets by time, only through a mark mismatch.
                case 4: //限时领取
                    {
                        int iLast = GetMissionMD((EMissionDataId)vRMB.MDId);
                        if (GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            iLast = 0;
                        }
                        // Example: stored 2 with LimitValue 3 allows one more purchase, stored 3
                        // does not.
                        if (iLast < vRMB.LimitValue)
                        {
                            bUpdated = true;
                        }
                    }
                    break;
            }
            return bUpdated;
        }
        #endregion

        #region 特权

        /// <summary>
        /// 领取特权每日礼包
        /// </summary>
        /// <param name="rewardId">特权礼包id</param>
        public void RewardPrivilegeDailyGift(int rewardId)
        {
            // The reward id doubles as the key into Tab_IapGiftReward2; an unknown id is ignored
            // with no reply to the client.
            var tb = DataInstance<Tab_IapGiftReward2>.Instance.GetDataById(rewardId);
            if (tb == null)
            {
                return;
            }

            // The record's Days field holds the day index of the last claim and limits claims to
            // one per day.
            var member = FindDirectPurchaseDailyGift(rewardId);
            var today = TimeCheck.GetDayIndex(DateTime.Now);
            // Comparing the stored day index with today's makes repeated requests on the same day
            // do nothing.
            if (member.Days == today)
            {
                return; // 今日已领取
            }

            // 领取奖励
            member.Days = today;
            for (var i = 0; i < tb.DailyItemIdList.Count; ++i)
            {
                var itemId = tb.DailyItemIdList[i];
                // DailyItemIdList and DailyItemCountList are read by the same index; entries with
                // a non-positive id or count are skipped.
                if (itemId <= 0 || tb.DailyItemCountList[i] <= 0)
                    continue;

                var itemCount = tb.DailyItemCountList[i];
                ItemOperator.CreateItemToBag(this, itemId, itemCount, true, EItemSource.PrivilegeDailyGift);
            }

            // 通知客户端
            var msg = new GC_Privilege_Ret
            {
                Action = 1,
                Param = rewardId,
            };
            // The reply carries the full privilege list and daily gift state, not just the claimed
            // gift, so the client can refresh its whole view.
            msg.PrivilegeList.AddRange(GetPrivilegeList());
            msg.DailyGift.AddRange(GetDirectPurchaseDailyGiftList());
            GetPlayer().SendMessage(msg);
        }

        #endregion

        /// <summary>
        /// 购买秒杀
        /// </summary>
        public void OnPurchaseSeckill(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // The BuySelkill mission flag makes this gift a one-time purchase per player.
            if (GetMissionMF(EMissionFlagId.BuySelkill))
            {
                LogSystem.RMB.Error("OnPurchaseSeckill error, Already buy seckill gift. user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
                return;
            }

            // The end time stored in SeckillEndTime is compared with the current time value; this
            // check only writes a warning log and does not return.
            if (TimeCheck.GetTimeValue(DateTime.Now) > GetMissionMD(EMissionDataId.SeckillEndTime))
            {
                LogSystem.RMB.Warn("OnPurchaseSeckill error, seckill gift expired. user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
            }

            // The flag is set before the items are created, so a second call is refused even if
            // creating items fails part way.
            SetMissionMF(EMissionFlagId.BuySelkill, true);
            for (int i = 0; i < rmb.ItemIdList.Count; ++i)
            {
                // ItemIdList and ItemCountList are parallel lists; non-positive entries are
                // placeholders and are skipped.
                if (rmb.ItemIdList[i] <= 0 || rmb.ItemCountList[i] <= 0)
                    continue;

                ItemOperator.CreateItemToBag(this, rmb.ItemIdList[i], rmb.ItemCountList[i], true, EItemSource.RMBGift, false, false);
            }
            bSendSuccessful = true;
            LogSystem.RMB.Info("OnPurchaseSeckill user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
        }

        /// <summary>
        /// 购买战令
        /// </summary>
        public void OnPurchaseZhanling(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            var data = this.GetWuShuangZhanLingData();
            // A non-empty buy date in the battle pass data is the only marker that the premium
            // track was bought.
            if (!string.IsNullOrEmpty(data.rewardShenWangBuyDate)) // 已购买
            {
                LogSystem.RMB.Error("OnPurchaseZhanling error. zhanling already buy. user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
                // The client is shown a tip for the repeat purchase in addition to the error log.
                this.SendServerTips("#{30030206}", ETipsType.BottomBtnTip, -1);
                return;
            }

            // Recording the date is what blocks later purchases; index 0 of rewardStatusShenWang
            // is set to 1 for the first reward of the premium track.
            data.rewardShenWangBuyDate = GetDateNowStr();
            data.rewardStatusShenWang[0]= 1;
            // The save is requested right away so the purchase is persisted before the sync
            // messages go out.
            this.MarkImmediateSave();
            this.SycShenWangLibao_Ret();

            // 同步战令数据
            this.SendStarCraftUserData(); 

            bSendSuccessful = true;
            LogSystem.RMB.Info("OnPurchaseZhanling user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
        }

        /// <summary>
        /// 直购物品
        /// </summary>
        public void OnPurchaseItem(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // CanBuyRMBGift decides whether this purchase is still allowed; on failure nothing is
            // granted and the flag stays false.
            if (!CanBuyRMBGift(rmb))
            {
                LogSystem.RMB.Error("OnPurchaseItem failed. user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
                return;
            }

            // Maps the sect value to an index into the per-sect item list by tens. Example: MenPai
            // 30 gives index 2, while any MenPai below 10 gives a negative index and no sect item
            // is granted.
            int idx = MenPai / 10 - 1;
            // The sect item is granted only when the list has an entry for that index and the id
            // is positive; every sect uses the same MenPaiItemCount.
            if (rmb.MenPaiItemIdList.Count > idx && idx >= 0 && rmb.MenPaiItemIdList[idx] > 0)
            {
                ItemOperator.CreateItemToBag(this, rmb.MenPaiItemIdList[idx], rmb.MenPaiItemCount, true, EItemSource.RMBGift);
            }
            for (int i = 0; i < rmb.ItemIdList.Count; ++i)
            {
                int itemId = rmb.ItemIdList[i];
                int itemCount = rmb.ItemCountList[i];

                if (itemId <= 0 || itemCount <= 0)
                    continue;

                ItemOperator.CreateItemToBag(this, itemId, itemCount, true, EItemSource.RMBGift);
            }
            bSendSuccessful = true;
            // The log line reads index 0 of both item lists, so they must hold at least one entry.
            LogSystem.RMB.Info("OnPurchaseItem user={0} rmb={1} item1={2} count1={3}", this.GetGuid().m_lGuid, rmb.ID, rmb.ItemIdList[0], rmb.ItemCountList[0]);
        }

        /// <summary>
        /// 直购礼包
        /// </summary>
        public void OnPurchaseGift(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            if (!this.CanBuyRMBGift(rmb))
            {
                LogSystem.RMB.Error("OnPurchaseGift failed. user={0} rmb={1}", this.GetGuid().m_lGuid, rmb.ID);
                return;
            }

            // The three lists are kept aligned by index for the mail call; every item is sent
            // bound.
            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> itemBinds = new List<bool>();
            for (int i = 0; i < rmb.ItemIdList.Count; ++i)
            {
                if (rmb.ItemIdList[i] <= 0 || rmb.ItemCountList[i] <= 0)
                    continue;
                itemIds.Add(rmb.ItemIdList[i]);
                itemCounts.Add(rmb.ItemCountList[i]);
                itemBinds.Add(true);
            }
            var vTable = DataInstance<Tab_Mail>.Instance.GetDataById(rmb.MailId);
            // A missing mail template stops delivery and leaves bSendSuccessful false, even though
            // the items were collected.
            if (vTable == null)
            {
                LogSystem.RMB.Error("OnPurchaseGift Error,Mail Wrong,CharId:{0},rmbId:{1}", this.GetGuid().m_lGuid, rmb.ID);
                return;
            }
            // The flag is set before the mail call, so it reports success once the template is
            // found.
            bSendSuccessful = true;
            MailOperator.SendMailByData(this.GetGuid().m_lGuid, vTable.Title, vTable.Content, itemIds, itemCounts, itemBinds);
        }

        /// <summary>
        /// 领取充积返礼活动奖励
        /// </summary>
        public void GetChongJiGift(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // This gift is only delivered while the ChongJi activity is open, checked before the
            // general purchase rule.
            if (!IsOpenChongJiGift())
            {
                LogSystem.RMB.Error("OnChongJiGift error, activity not open. user={0} rmb={1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }

            if (!this.CanBuyRMBGift(vRMB))
            {
                LogSystem.RMB.Error("OnChongJiGift failed. user={0} rmb={1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> itemBinds = new List<bool>();
            for (int i = 0; i < vRMB.ItemIdList.Count; ++i)
            {
                if (vRMB.ItemIdList[i] <= 0 || vRMB.ItemCountList[i] <= 0)
                    continue;
                itemIds.Add(vRMB.ItemIdList[i]);
                itemCounts.Add(vRMB.ItemCountList[i]);
                itemBinds.Add(true);
            }
            // The reply with Id 0 is sent before the mail template is looked up, so the client is
            // notified even when the mail step then fails.
            var msg = new GC_ChongJiGift_Ret();
            msg.Id = 0;
            this.GetPlayer().SendMessage(msg);
            var vTable = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (vTable == null)
            {
                LogSystem.RMB.Error("OnChongJiGift Error,Mail Wrong,CharId:{0},rmbId:{1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }
            MailOperator.SendMailByData(this.GetGuid().m_lGuid, vTable.Title, vTable.Content, itemIds, itemCounts, itemBinds);
            bSendSuccessful = true;
            LogSystem.RMB.Info("OnChongJiGift user={0} rmb={1}", this.GetGuid().m_lGuid, vRMB.ID);
        }

        /// <summary>
        /// 领取投资类充值奖励
        /// </summary>
        public void GetRMBTouZi(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // Two RMB ids trigger their own handlers before any mail is sent; all other ids go
            // straight to the mail step.
            switch (vRMB.ID)
            {
                case 13001:
                    //月卡
                    RMBBuyMonthCard();
                    break;
                case 13002:
                    //BOSS限时投资
                    if(RMBBuyBOSSInvest(1))
                    {
                        var msg = new GC_BOSSInvest_Ret();
                        msg.RetType = 1;
                        this.GetPlayer().SendMessage(msg);
                    }
                    break;
                default:
                    break;
            }
            // A negative MailId means the purchase has no mail reward, so the handler's work above
            // is the whole delivery and it counts as success.
            if (vRMB.MailId < 0)
            {
                bSendSuccessful = true;
                return;
            }
            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> itemBinds = new List<bool>();
            for (int i = 0; i < vRMB.ItemIdList.Count; ++i)
            {
                if (vRMB.ItemIdList[i] <= 0 || vRMB.ItemCountList[i] <= 0)
                    continue;
                itemIds.Add(vRMB.ItemIdList[i]);
                itemCounts.Add(vRMB.ItemCountList[i]);
                itemBinds.Add(true);
            }
            var vTable = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (vTable == null)
            {
                // The log text here is the same as in GetChongJiGift.
                LogSystem.RMB.Error("OnChongJiGift Error,Mail Wrong,CharId:{0},rmbId:{1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }
            MailOperator.SendMailByData(this.GetGuid().m_lGuid, vTable.Title, vTable.Content, itemIds, itemCounts, itemBinds);
            bSendSuccessful = true;
            LogSystem.RMB.Info("OnChongJiGift user={0} rmb={1}", this.GetGuid().m_lGuid, vRMB.ID);
        }

        /// <summary>
        /// 领取新版直购充值奖励
        /// </summary>
        public void GetNewOnePurchaseGift(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // Unlike most handlers here, a null table row is checked and logged before use.
            if (vRMB == null)
            {
                LogSystem.RMB.Error("GetNewOnePurchaseGift Error, RMB table is null");
                return;
            }

            if (!CanBuyRMBGift(vRMB))
            {
                LogSystem.RMB.Error("GetNewOnePurchaseGift failed. user={0} rmb={1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> itemBinds = new List<bool>();
            // The active bundle is chosen by server configuration, not by the purchased row; its
            // RmbIdList names Tab_IapGiftReward rows, each of which points at another RMB row.
            int iActId = ServerConfig.Instance.GetNewDirectBuyGiftActId();
            var giftTable = DataInstance<Tab_IapGift>.Instance.GetDataById(iActId);
            if (giftTable == null)
            {
                LogSystem.RMB.Error("GetNewOnePurchaseGift Error,wrongId,CharId:{0},actId:{1}", this.GetGuid().m_lGuid, iActId);
                return;
            }
            // Negative ids and rows missing from either table are skipped without stopping the
            // rest of the bundle.
            foreach (var id in giftTable.RmbIdList)
            {
                if(id < 0)
                {
                    continue;
                }
                var tbGift = DataInstance<Tab_IapGiftReward>.Instance.GetDataById(id);
                if(tbGift == null)
                {
                    continue;
                }
                var tbRmb = DataInstance<Tab_RMB>.Instance.GetDataById(tbGift.RmbId);
                if (tbRmb == null)
                {
                    continue;
                }
                // When SetDirectBuyGiftMd fails for one entry, a failure reply (Result 0) is sent
                // for that entry and its items are left out, but the other entries are still
                // collected; several failure replies can be sent for one purchase.
                if (!SetDirectBuyGiftMd(tbGift, tbRmb))
                {
                    var msgN = new GC_BuyDirectBuyGiftSuccess();
                    msgN.Result = 0;
                    msgN.RmbId = vRMB.ID;
                    this.GetPlayer().SendMessage(msgN);
                    LogSystem.RMB.Error("GetNewOnePurchaseGift Error,Md Wrong,CharId:{0},rmbId:{1}", this.GetGuid().m_lGuid, vRMB.ID);
                    continue;
                }
                for (int i = 0; i < tbGift.ItemIdList.Count; ++i)
                {
                    // Only the item id is checked here; the count is taken from ItemCountList at
                    // the same index as it stands.
                    if (tbGift.ItemIdList[i] <= 0)
                        continue;
                    itemIds.Add(tbGift.ItemIdList[i]);
                    itemCounts.Add(tbGift.ItemCountList[i]);
                    itemBinds.Add(true);
                }
            }
            // All collected items go out in one mail built from the purchased row's MailId
            // template.
            var vTable = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (vTable == null)
            {
                LogSystem.RMB.Error("GetNewOnePurchaseGift Error,Mail Wrong,CharId:{0},rmbId:{1}", this.GetGuid().m_lGuid, vRMB.ID);
                return;
            }
            MailOperator.SendMailByData(this.GetGuid().m_lGuid, vTable.Title, vTable.Content, itemIds, itemCounts, itemBinds);
            bSendSuccessful = true;
            // The success reply (Result 1) is sent after the mail, so the client can receive
            // failure replies for some entries followed by one success reply.
            var msg = new GC_BuyDirectBuyGiftSuccess();
            msg.Result = 1;
            msg.RmbId = vRMB.ID;
            this.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 幻境操作
        /// </summary>
        public void DoDreamland(DreamLandOpt opt, int optValue, int optValue2)
        {
            // optValue is the member or fetter table id in every case; optValue2 carries the
            // equipment id for the four equipment operations. Values not listed are ignored.
            switch (opt)
            {
                case DreamLandOpt.ActiveMember:
                    ActiveDreamLandMember(optValue);
                    break;
                case DreamLandOpt.LevelUpMember:
                    LevelUpDreamLandMember(optValue);
                    break;
                case DreamLandOpt.SkillUpMember:
                    SkillUpDreamLandMember(optValue);
                    break;
                case DreamLandOpt.FetterUpMember:
                    FetterUpDreamLandMember(optValue);
                    break;
                case DreamLandOpt.ActiveEquip:
                    ActiveEquipDreamLandMember(optValue, optValue2);
                    break;
                case DreamLandOpt.LevelUpEquip:
                    LevelUpEquipDreamLandMember(optValue, optValue2);
                    break;
                case DreamLandOpt.PutOnEquip:
                    PuOnDreamLandMember(optValue, optValue2);
                    break;
                case DreamLandOpt.TakeOffEquip:
                    TakeOffDreamLandMember(optValue, optValue2);
                    break;
                case DreamLandOpt.AddUnlockCount:
                    AddUnlockDreamLandMember(optValue);
                    break;
                case DreamLandOpt.SetSeeAnimation:
                    SetDreamLandSeeAnimation(optValue);
                    break;
            }
        }

        /// <summary>
        /// 幻境登录
        /// </summary>
        public void DreamLandOnLogin()
        {
            // Skills are added again from the saved member and fetter data on login, first for
            // each base member and then for each fetter.
            var md = GetDreamLand();
            for (var i = 0; i < md.Base.Count; ++i)
            {
                AddDreamLandMemberSkill(md.Base[i]);
            }
            for (var i = 0; i < md.Fetter.Count; ++i)
            {
                AddDreamLandFetterSkill(md.Fetter[i]);
            }
        }

        private void ActiveDreamLandMember(int tabId)
        {
            // tabId is the Tab_HuanJingBase id; an unknown id or a member that is already active
            // makes this a no-op.
            var landTable = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(tabId);
            if (landTable == null) return;

            var member = GetDreamLandMember(landTable.Id);
            if (member != null) return;

            DreamLandBaseLock type = (DreamLandBaseLock)landTable.UnlockType;
            // Only the item-based unlock type has a cost: the player must hold at least
            // UnlockParamSec of item UnlockParam, checked before anything is deleted.
            if (type == DreamLandBaseLock.BaseOnItem)
            {
                var itemCount = ItemOperator.GetItemCount(this, landTable.UnlockParam);
                if (itemCount < landTable.UnlockParamSec) return;
            }

            if (type == DreamLandBaseLock.BaseOnItem)
            {
                ItemOperator.DeleteItemById(this, landTable.UnlockParam, EItemDel.DreamLandActive, landTable.UnlockParamSec);
            }

            // The new member starts with as many equipment slots as the configuration gives for
            // free.
            var unLockCount = GetDreamLandUnLockCount(tabId);

            var newMember = AddDreamLandMember(tabId, unLockCount);
            // The member's skills must be added before the properties are recalculated so they are
            // included.
            AddDreamLandMemberSkill(newMember);

            ReCalculateProperty();

            SendDreamLandMsg(DreamLandOpt.ActiveMember, newMember, tabId, 0);
        }

        /// <summary>
        /// Counts the equipment slots of a member that need no item to open. Slot rows use ids
        /// tabId * 100 + 1, + 2 and so on, read until the first missing id. Example: tabId 12 reads
        /// 1201, 1202, 1203; if only 1201 and 1202 have CostItemId &lt;= 0 and 1204 does not exist,
        /// the result is 2. A missing first slot gives 0.
        /// </summary>
        private int GetDreamLandUnLockCount(int tabId)
        {
            int count = 0;

            // 寻找到第一个解锁装备的位置
            var equipPos = tabId * 100 + 1;
            var tbHuanJingEquipSlot = DataInstance<Tab_HuanJingEquipSlot>.Instance.GetDataById(equipPos);
            if (tbHuanJingEquipSlot == null) return count;
            while (tbHuanJingEquipSlot != null)
            {
                if (tbHuanJingEquipSlot.CostItemId <= 0) ++count;
                tbHuanJingEquipSlot = DataInstance<Tab_HuanJingEquipSlot>.Instance.GetDataById(tbHuanJingEquipSlot.ID + 1);
            }

            return count;
        }

        private void LevelUpDreamLandMember(int tabId)
        {
            var tbHuanJingBase = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(tabId);
            if (tbHuanJingBase == null) return;

            var member = GetDreamLandMember(tbHuanJingBase.Id);
            if (member == null) return;

            // Level rows are keyed as tabId * 1000 + current level. Example: tabId 5 at level 3
            // reads row 5003.
            var levelUpIndex = tabId * 1000 + member.Level;
            var tbHuanJingLevel = DataInstance<Tab_HuanJingLevel>.Instance.GetDataById(levelUpIndex);
            if (tbHuanJingLevel == null) return;

            // A BreakThrough of -1 marks the last level, so the request does nothing.
            if (tbHuanJingLevel.BreakThrough == -1) return; //满级

            // Every cost is checked before any item is deleted, so a shortage in a later entry
            // never leaves the player with a partial deduction. The two cost lists are read by the
            // same index.
            for (int i = 0; i < tbHuanJingLevel.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingLevel.CostItemIdList[i];
                var itemNum = tbHuanJingLevel.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    var itemCount = ItemOperator.GetItemCount(this, itemId);
                    if (itemCount < itemNum) return;
                }
            }

            for (int i = 0; i < tbHuanJingLevel.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingLevel.CostItemIdList[i];
                var itemNum = tbHuanJingLevel.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    ItemOperator.DeleteItemById(this, itemId, EItemDel.DreamLandLevelUp, itemNum);
                }
            }

            // The new level comes from the row's own level plus one, not from incrementing the
            // member's level.
            member.Level = tbHuanJingLevel.HuanJingLevel + 1;

            ReCalculateProperty();

            SendDreamLandMsg(DreamLandOpt.LevelUpMember, member, tabId, 0);
        }

        private void SkillUpDreamLandMember(int tabId)
        {
            var tbHuanJingBase = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(tabId);
            if (tbHuanJingBase == null) return;

            var member = GetDreamLandMember(tbHuanJingBase.Id);
            if (member == null) return;

            // Skill rows are keyed as tabId * 100 + skill level, and the row at the next id must
            // exist for an upgrade.
            var levelUpIndex = tabId * 100 + member.SkillLevel;
            var tbHuanJingSkill = DataInstance<Tab_HuanJingSkill>.Instance.GetDataById(levelUpIndex);
            if (tbHuanJingSkill == null) return;

            var tbHuanJingSkillNext = DataInstance<Tab_HuanJingSkill>.Instance.GetDataById(levelUpIndex + 1);
            if (tbHuanJingSkillNext == null) return;

            // The current row must belong to this member; this keeps a computed id from reading
            // another member's skill rows.
            if (tbHuanJingSkill.HuanJingBaseId != tabId) return;

            for (int i = 0; i < tbHuanJingSkill.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingSkill.CostItemIdList[i];
                var itemNum = tbHuanJingSkill.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    var itemCount = ItemOperator.GetItemCount(this, itemId);
                    if (itemCount < itemNum) return;
                }
            }

            for (int i = 0; i < tbHuanJingSkill.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingSkill.CostItemIdList[i];
                var itemNum = tbHuanJingSkill.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    ItemOperator.DeleteItemById(this, itemId, EItemDel.DreamLandSkillUp, itemNum);
                }
            }

            // The passive skills are swapped index by index: the one from the current level is
            // removed and the one at the same index of the next level is added. The next row's
            // list is read with the current row's indexes, so it needs at least as many entries.
            member.SkillLevel = tbHuanJingSkillNext.HuanJingSkillLevel;
            for (int i = 0; i < tbHuanJingSkill.PassiveSkillIdList.Count; ++i)
            {
                if (tbHuanJingSkill.PassiveSkillIdList[i] > 0)
                {
                    RemovePassiveSkill(tbHuanJingSkill.PassiveSkillIdList[i], true);
                }
                if (tbHuanJingSkillNext.PassiveSkillIdList[i] > 0)
                {
                    AddNewPassiveSkill(tbHuanJingSkillNext.PassiveSkillIdList[i], true);
                }
            }

            ReCalculateProperty();

            SendDreamLandMsg(DreamLandOpt.SkillUpMember, member, tabId, 0);
        }

        private void FetterUpDreamLandMember(int tabId)
        {
            // tabId is a fetter (Tab_HuanJingJiBan) row id and the row at tabId + 1 must exist,
            // because the fetter record is always moved to the next row.
            var tbHuanJingJiBan = DataInstance<Tab_HuanJingJiBan>.Instance.GetDataById(tabId);
            if (tbHuanJingJiBan == null) return;
            var tbHuanJingJiBanNext = DataInstance<Tab_HuanJingJiBan>.Instance.GetDataById(tabId + 1);
            if (tbHuanJingJiBanNext == null) return;

            var member = GetDreamLandFetter(tbHuanJingJiBan.Id);
            // With no record yet the fetter is being unlocked and must start at fetter level 0;
            // otherwise the record must currently point at this row.
            if (member == null)
            {
                if (!FetterUnLockDreamLandCheck(tbHuanJingJiBan)) return;
            }
            else
            {
                if (!FetterUpDreamLandCheck(tbHuanJingJiBan, member)) return;
            }

            // Costs are checked in full before any deduction, as in the other upgrades.
            for (int i = 0; i < tbHuanJingJiBan.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingJiBan.CostItemIdList[i];
                var itemNum = tbHuanJingJiBan.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    var itemCount = ItemOperator.GetItemCount(this, itemId);
                    if (itemCount < itemNum) return;
                }
            }

            for (int i = 0; i < tbHuanJingJiBan.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingJiBan.CostItemIdList[i];
                var itemNum = tbHuanJingJiBan.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    ItemOperator.DeleteItemById(this, itemId, EItemDel.DreamLandFetterUp, itemNum);
                }
            }

            if (member == null)
            {
                // A new fetter is added and its skill applied; an existing one swaps its passive
                // skill only when both the current and next rows have one.
                member = AddDreamLandFetter(tabId);
                AddDreamLandFetterSkill(member);
            }
            else
            {
                var oldTable = DataInstance<Tab_HuanJingJiBan>.Instance.GetDataById(member.TabId);
                if (oldTable == null) return;
                if (tbHuanJingJiBan.PassiveSkillId > 0 && tbHuanJingJiBanNext.PassiveSkillId > 0)
                {
                    RemovePassiveSkill(tbHuanJingJiBan.PassiveSkillId, true);
                    AddNewPassiveSkill(tbHuanJingJiBanNext.PassiveSkillId, true);
                }
            }
            // The record always ends up on the next row id, so the next request for this fetter
            // must use that id.
            member.TabId = tbHuanJingJiBanNext.Id;

            ReCalculateProperty();

            SendDreamLandMsg(DreamLandOpt.FetterUpMember, member);
        }

        private bool FetterUpDreamLandCheck(Tab_HuanJingJiBan tbHuanJingJiBan, SMDDreamlandFetter member)
        {
            // Guards against upgrading from a row the fetter is not currently on.
            if (member.TabId != tbHuanJingJiBan.Id) return false;

            // The four requirement lists are read by the same index; every listed member must meet
            // its requirement.
            for (int i = 0; i < tbHuanJingJiBan.HuanJingBaseIdList.Count; ++i)
            {
                if (!UnLockDreamLandFetterCheckOne(tbHuanJingJiBan.HuanJingBaseIdList[i],
                    tbHuanJingJiBan.HuanJingLevelList[i], tbHuanJingJiBan.HuanJingSkillLevelList[i],
                    tbHuanJingJiBan.HuanJingEquipStarList[i]))
                {
                    return false;
                }
            }

            return true;
        }

        private bool FetterUnLockDreamLandCheck(Tab_HuanJingJiBan tbHuanJingJiBan)
        {
            // Only a row at fetter level 0 can be used to unlock a fetter.
            if (tbHuanJingJiBan.HuanJingJiBanLv != 0) return false;

            for (int i = 0; i < tbHuanJingJiBan.HuanJingBaseIdList.Count; ++i)
            {
                if (!UnLockDreamLandFetterCheckOne(tbHuanJingJiBan.HuanJingBaseIdList[i],
                    tbHuanJingJiBan.HuanJingLevelList[i], tbHuanJingJiBan.HuanJingSkillLevelList[i],
                    tbHuanJingJiBan.HuanJingEquipStarList[i]))
                {
                    return false;
                }
            }

            return true;
        }

        private bool UnLockDreamLandFetterCheckOne(int tabId, int level, int skillLevel, int starLevel)
        {
            // An id of -1 is an empty requirement slot and always passes.
            if (tabId == -1) return true;
            var member = GetDreamLandMember(tabId);
            if (member == null) return false;
            if (member.Level < level) return false;
            if (member.SkillLevel < skillLevel) return false;
            // The star requirement is met by the sum of the levels of all the member's equipment,
            // not by one piece. Example: levels 2, 3 and 1 sum to 6, which passes a requirement of
            // 5.
            var allLevel = 0;
            for (int i = 0; i < member.LockEquip.Count; ++i)
            {
                allLevel += member.LockEquip[i].Level;
            }
            if (allLevel < starLevel) return false;
            return true;
        }

        private void ActiveEquipDreamLandMember(int baseId, int equipId)
        {
            var tabEquipData = DataInstance<Tab_HuanJingEquip>.Instance.GetDataById(equipId);
            if (tabEquipData == null)
                return;

            var tbHuanJingBase = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(baseId);
            if (tbHuanJingBase == null)
                return;

            var member = GetDreamLandMember(baseId);
            if (member == null) return;
            // An equipment already owned by the member cannot be activated again.
            if (IsDreamLandMemberEquip(member, equipId)) return;

            // The member's HuanJingEquip field is a '|' separated list of equipment ids; the
            // requested id must appear in it. Each part is read with int.Parse, which throws on
            // text that is not a number.
            string[] tabId = tbHuanJingBase.HuanJingEquip.Split('|');
            bool canActive = false;
            for (int i = 0; i < tabId.Length; ++i)
            {
                if (int.Parse(tabId[i]) == equipId)
                {
                    canActive = true;
                    break;
                }
            }
            if (!canActive) return;

            // Every member the equipment depends on must already be active; negative ids are empty
            // slots and are skipped.
            for (int i = 0; i < tabEquipData.HuanJingBaseIdList.Count; ++i)
            {
                if (tabEquipData.HuanJingBaseIdList[i] < 0) continue;
                var table = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(tabEquipData.HuanJingBaseIdList[i]);
                if (table == null) return;
                var mem = GetDreamLandMember(table.Id);
                if (mem == null) return;
            }

            var newMember = AddDreamLandMemberEquip(member, equipId);
            // The activation is reported first without a property change.
            SendDreamLandMsg(DreamLandOpt.ActiveEquip, member, baseId, equipId); // 不同步数据，等玩家操作替换再同步

            // If the member still has a free unlocked slot, the new equipment is put on at once,
            // the properties are recalculated and a second message reports the put-on.
            if (GetDreamLandMemberEquipCount(member) < member.UnLockCount)
            {
                newMember.IsEquip = true;
                ReCalculateProperty();
                SendDreamLandMsg(DreamLandOpt.PutOnEquip, member, baseId, equipId);
            }
        }

        private void LevelUpEquipDreamLandMember(int baseId, int equipId)
        {
            var tabEquipData = DataInstance<Tab_HuanJingEquip>.Instance.GetDataById(equipId);
            if (tabEquipData == null)
                return;

            var tbHuanJingBase = DataInstance<Tab_HuanJingBase>.Instance.GetDataById(baseId);
            if (tbHuanJingBase == null)
                return;
            var member = GetDreamLandMember(baseId);
            if (member == null) return;

            var equip = GetDreamLandMemberEquip(member, equipId);
            if (equip == null) return;

            // Star rows are keyed as equipId * 100 + current level, and the next id must exist for
            // an upgrade. Example: equip 31 at level 4 reads 3104 and needs 3105.
            var levelUpIndex = equipId * 100 + equip.Level;
            var tbHuanJingEquipStar = DataInstance<Tab_HuanJingEquipStar>.Instance.GetDataById(levelUpIndex);
            if (tbHuanJingEquipStar == null) return;

            var tbHuanJingEquipStarNext = DataInstance<Tab_HuanJingEquipStar>.Instance.GetDataById(levelUpIndex + 1);
            if (tbHuanJingEquipStarNext == null) return;

            for (int i = 0; i < tbHuanJingEquipStar.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingEquipStar.CostItemIdList[i];
                var itemNum = tbHuanJingEquipStar.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    var itemCount = ItemOperator.GetItemCount(this, itemId);
                    if (itemCount < itemNum) return;
                }
            }

            for (int i = 0; i < tbHuanJingEquipStar.CostItemIdList.Count; ++i)
            {
                var itemId = tbHuanJingEquipStar.CostItemIdList[i];
                var itemNum = tbHuanJingEquipStar.CostItemCountList[i];
                if (itemId > 0 && itemNum > 0)
                {
                    ItemOperator.DeleteItemById(this, itemId, EItemDel.DreamLandEquipStarUp, itemNum);
                }
            }

            equip.Level = tbHuanJingEquipStarNext.HuanJingEquipLevel;
            // Only equipment that is worn affects the properties, so the recalculation is skipped
            // for equipment that is not worn.
            if (equip.IsEquip)
            {
                ReCalculateProperty();
            }

            SendDreamLandMsg(DreamLandOpt.LevelUpEquip, member, baseId, equipId);
        }

        private void PuOnDreamLandMember(int baseId, int equipId)
        {
            var member = GetDreamLandMember(baseId);
            if (member == null) return;

            var equip = GetDreamLandMemberEquip(member, equipId);
            if (equip == null) return;
            // A member can wear at most UnLockCount pieces; the request is ignored when that many
            // are already worn.
            if (GetDreamLandMemberEquipCount(member) >= member.UnLockCount) return;

            equip.IsEquip = true;
            ReCalculateProperty();

            SendDreamLandMsg(DreamLandOpt.PutOnEquip, member, baseId, equipId);
        }

        private void TakeOffDreamLandMember(int baseId, int equipId)
        {
            var member = GetDreamLandMember(baseId);
            if (member == null) return;

            var equip = GetDreamLandMemberEquip(member, equipId);
            if (equip == null) return;

            // No slot check is needed to take a piece off; properties are recalculated since worn
            // equipment counts toward them.
            equip.IsEquip = false;
            ReCalculateProperty();

            // The client is sent the member's updated state after the piece is taken off.
            SendDreamLandMsg(DreamLandOpt.PutOnEquip, member, baseId, equipId);
        }
    }
}
