/*
 * Runs two player activities on the user object: a lucky roll draw with a score shop and
 * score-gated mission rewards, and an ancient seal grid search with its own purchase shop and
 * progress rewards. A draw charges cost items, topping up with bind money in one pool, then raises
 * a spendable current score and a separate history score kept in mission data, and grants weighted
 * random items. The score shop spends the current score, while mission rewards are gated on the
 * history score and recorded through treasure records. CheckRollShop must run before draws and
 * shop buys so that a changed pool id resets the score and purchase counters. Ancient seal calls
 * are gated on a server time window, change seal unit data in place, and echo the unit back to the
 * client.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    // 人物自定义方法，如战斗属性计算等
    public partial class Obj_User : Obj_Character
    {
        #region Lucky农场

        /// <summary>
        /// 客户端请求抽奖
        /// </summary>
        /// <param name="vCostType">抽奖的类型</param>
        /// <param name="vType">奖池类型</param>
        public void GetLuckyRollAward(ELuckyRollCostType vCostType, ELuckyRollType vType)
        {
            // Runs before any other check, so a change of pool id resets the current score and
            // shop counters even when this draw is then rejected.
            CheckRollShop(ServerConfig.Instance.LuckyRollShopTAId);

            // The Param of whichever of these two rows is chosen below is used as an item id: it
            // is counted in the bag, deleted, and looked up in Tab_CommonItem.
            Tab_ClientConfig CostCountConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfig.LuckyRoundCostItemCount);
            Tab_ClientConfig CostCount10Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfig.LuckyRoundCostItem10Count);

            if (CostCountConfig == null || CostCount10Config == null)
            {
                return;
            }

            if (!IsXianYuActTime((int)ESYHXianYuShengHuiModule.Lucky_Roll))
            {
                return;
            }

            // Falls back to 20 draws when the config row is missing; GetItemByRoll repeats the
            // same lookup and fallback, so both sides agree on the batch size.
            int nTenCount = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfig.LuckyRoundTenCount)?.Param ?? 20;

            // Only the LevelCount mode uses this; a result of zero or less rejects that mode with
            // a tip before any cost is taken.
            int levelCount = GetDrawTimesByVIPLimit();

            // SuperRoll picks the cost item from the second config row; every other pool type uses
            // the first.
            int nCostCount = vType == ELuckyRollType.SuperRoll ? CostCount10Config.Param : CostCountConfig.Param;

            int nCount = 0;

            //检查是否有足够的格子
            if (vCostType == ELuckyRollCostType.OneCount)
            {
                // Each draw grants one item, so free bag slots must be at least the draw count: 1
                // here, nTenCount or levelCount in the branches below.
                if (AvailableBagSize < 1)
                {
                    SendServerTips("#{58001}");
                    return;
                }

                nCount = 1;
            }
            else if (vCostType == ELuckyRollCostType.TenCount)
            {
                if (AvailableBagSize < nTenCount)
                {
                    SendServerTips("#{58001}");
                    return;
                }

                nCount = nTenCount;
            }
            else if (vCostType == ELuckyRollCostType.LevelCount)
            {
                if (levelCount <= 0)
                {
                    SendServerTips("#{3112}");
                    return;
                }

                if (AvailableBagSize < levelCount)
                {
                    SendServerTips("#{58001}");
                    return;
                }

                nCount = levelCount;
            }
            else
            {
                // An unknown cost type ends the request before anything is charged.
                return;
            }

            // Only the LuckyRoll pool may make up missing cost items with bind money; other pools
            // must hold enough items, or the deletion below fails and the request ends.
            if (vType == ELuckyRollType.LuckyRoll)
            {
                int nLunckyCount = GetItemBag().GetItemCountById(nCostCount);
                if (nCount > nLunckyCount)
                {
                    //最后的数量与之前的要相等（也就是消耗完包中lucky币之后再消耗绑钻)
                    Tab_ClientConfig luckytoMoney = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfig.LuckyRollTientoMoney);
                    if (luckytoMoney == null)
                    {
                        return;
                    }

                    // Each missing item costs luckytoMoney.Param bind money. Example: 20 draws
                    // with 5 items held and a rate of 10 gives (20 - 5) * 10 = 150.
                    int nNeedMoney = (nCount - nLunckyCount) * luckytoMoney.Param;
                    // Fails without a tip, while the balance check below sends one.
                    if (!CanDelMoneyByPwdStage(MONEYTYPE.BIND_MONEY, nNeedMoney))
                    {
                        return;
                    }

                    if (!CanDelMoney(MONEYTYPE.BIND_MONEY, nNeedMoney, false))
                    {
                        SendServerTips("#{1662038}");
                        return;
                    }
                    // The shortfall is paid here, and nCount is then cut to the held count, so
                    // only the items actually in the bag are deleted below.
                    DelMoney(MONEYTYPE.BIND_MONEY, nNeedMoney, EMoneySource.Money_LuckyRollSuper);

                    string strBagItemName = DataInstance<Tab_CommonItem>.Instance.GetDataById(nCostCount)?.Name;
                    // Logs the converted shortfall as a property change, with the held item count
                    // passed alongside.
                    MTAManager.Mta_GamePropertyChangedEvent(this, EItemDel.Item_LuckyRollSuper.ToString(), nCostCount, strBagItemName, nCount - nLunckyCount, nLunckyCount, bIsDelete: true);

                    nCount = nLunckyCount;
                }
            }

            // Skipped when nothing is held, for example when all draws were paid in bind money; in
            // that case nCount is 0.
            if (nCount > 0)
            {
                bool bRes = ItemOperator.DeleteItemById(this, nCostCount, EItemDel.Item_LuckyRollSuper, nCount, true);
                if (!bRes)
                {
                    return;
                }
            }

            List<LuckyRollItem> LuckyRollItems = new List<LuckyRollItem>();

            // Two counters move together: the current score is spent in the score shop, and the
            // history score only grows and gates the mission rewards.
            int nScore = GetMissionMD(EMissionDataId.LUCKYROLL_CURSCORE);
            int nHistoryScore = GetMissionMD(EMissionDataId.LUCKYROLL_HISTORY);

            Tab_CommonItem Itemnum = DataInstance<Tab_CommonItem>.Instance.GetDataById((int)nCostCount);
            if (Itemnum == null)
            {
                return;
            }

            // Mirrors the draw count chosen above, so scores scale with the number of draws, using
            // the full batch size even when part of it was paid in money.
            int nMulti = 1;
            if (ELuckyRollCostType.TenCount == vCostType)
            {
                nMulti = nTenCount;
            }
            else if (ELuckyRollCostType.LevelCount == vCostType)
            {
                nMulti = levelCount;
            }
            // Current score grows by UseParam and history by UseParamSec per draw. Example:
            // UseParam 10 on a 20-draw batch adds 200.
            int nAddScore = Itemnum.UseParam * nMulti;
            int score = nScore + nAddScore;

            SetMissionMD(EMissionDataId.LUCKYROLL_CURSCORE, score);
            SetMissionMD(EMissionDataId.LUCKYROLL_HISTORY, nHistoryScore + (Itemnum.UseParamSec * nMulti));
            LogSystem.BeHavior.Info("[GetLuckyRollAward]: Account: {0}, Guid: {1}, Name: {2}, RollType: {3}, GetScore: {4}, CurScore: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, vCostType.ToString(), nAddScore, score);

            List<LuckyRollItem> rollItems = new List<LuckyRollItem>();
            // GetRollItem supplies the candidate rows for the pool, and GetItemByRoll draws from
            // them with replacement, so the same award can appear more than once.
            rollItems.AddRange(GetItemByRoll(vCostType, GetRollItem(vType)));
            for (int i = 0; i < rollItems.Count; ++i)
            {
                LuckyRollItems.Add(rollItems[i]);              
                // Both pools create one item per drawn entry and differ only in the last flag
                // passed to CreateItemToBag, true for LuckyRoll and false for SuperRoll.
                if (vType == ELuckyRollType.LuckyRoll)
                {
                    ItemOperator.CreateItemToBag(this, rollItems[i].ItemId, 1, true, EItemSource.LunckRoll, true, true);
                }
                else if (vType == ELuckyRollType.SuperRoll)
                {
                    ItemOperator.CreateItemToBag(this, rollItems[i].ItemId, 1, true, EItemSource.LunckRoll, true, false);
                }

                Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(rollItems[i].ItemId);
                if (tabItem != null)
                {
                    // Each drawn item goes to SendSystemShoutMessage with the cost item's name,
                    // whenever its item row exists.
                    SendSystemShoutMessage(tabItem, EItemSource.LuckyRoll, 1, null, -1, Itemnum.Name);
                }
            }

            // The reply lists every drawn item in draw order, under the Lucky_Roll module id.
            GC_TimeLimitActivity_Ret response = new GC_TimeLimitActivity_Ret();
            response.RetType = (int)ESYHXianYuShengHuiModule.Lucky_Roll;
            response.m_RollItem.AddRange(LuckyRollItems);
            GetPlayer().SendMessage(response);          
        }

        /// <summary>  根据权重计算抽奖奖励 </summary>
        /// <returns></returns>
        List<LuckyRollItem> GetItemByRoll(ELuckyRollCostType vType, List<LuckyRollItem> vRandLst)
        {
            // Sums the weights of all candidate rows, then makes each draw by taking a random
            // value below the total and walking the cumulative weights. Example: weights 10, 30,
            // 60 give a total of 100, and a roll of 35 passes 10, stops at 40, and picks the
            // second row.
            List<LuckyRollItem> paoDan = new List<LuckyRollItem>();
            List<Tab_LuckyRollAwardItem> tempLst = new List<Tab_LuckyRollAwardItem>();
            int iTotalRange = 0;

            for (int i = 0; i < vRandLst.Count; ++i)
            {
                Tab_LuckyRollAwardItem paoDanItem = DataInstance<Tab_LuckyRollAwardItem>.Instance.GetDataById(vRandLst[i].IndexId);
                if (paoDanItem == null)
                {
                    // One missing award row ends the whole roll with an empty list; the caller
                    // then creates no items and sends a reply with no roll items.
                    return paoDan;
                }
                iTotalRange += paoDanItem.Weight;
                tempLst.Add(paoDanItem);
            }

            // The count has to match the caller's draw count, so it uses the same config fallback
            // and the same VIP lookup as GetLuckyRollAward.
            int count = 1;
            if (vType == ELuckyRollCostType.TenCount)
            {
                int tenCount = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfig.LuckyRoundTenCount)?.Param ?? 20;
                count = tenCount;
            }
            else if (vType == ELuckyRollCostType.LevelCount)
            {
                count = GetDrawTimesByVIPLimit();
            }

            // Each pass adds at most one item, so the loop ends when the count is reached, or
            // after 5000 passes at most.
            for (int j = 0; j < 5000; ++j)
            {
                if (paoDan.Count >= count)
                {
                    break;
                }

                // The modulo keeps the value below the total weight, which therefore has to be
                // above zero.
                int iRandom = RandomHelper.Instance.NextInt() % iTotalRange;

                // Rows are walked in candidate order, so a row takes the slice of the range
                // between the sum of earlier weights and that sum plus its own weight.
                int iTotal = 0;
                for (int i = 0; i < tempLst.Count; ++i)
                {
                    iTotal += tempLst[i].Weight;
                    if (iRandom < iTotal)
                    {
                        LuckyRollItem item = new LuckyRollItem();
                        item.IndexId = tempLst[i].ID;
                        item.ItemId = tempLst[i].ItemID;
                        item.RollId = tempLst[i].Index;
                        paoDan.Add(item);
                        break;
                    } 
                }
            }

            return paoDan;
        }

        /// <summary>
        /// lucky农场之赠送记录的邮件，活动结束后立即发
        /// </summary>
        public void MailByLuckyRollMission()
        {
            // Mails every mission reward that is still claimable and earned. Once the trigger row
            // is found, every exit path calls ClearActivityDate, whether or not anything was
            // mailed.
            Tab_SYHXianYuShengHuiBase luckyRollTab = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHXianYuShengHuiModule.Lucky_Roll);
            if (luckyRollTab == null)
            {
                return;
            }

            // The base row's StartIndexMD names the mission data slot that holds the trigger
            // activity id; here that id is only checked for an existing row.
            int nTriggerId = GetMissionMD((EMissionDataId)luckyRollTab.StartIndexMD);
            Tab_TriggerActivity luckyTriggerTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nTriggerId);
            if (luckyTriggerTab == null)
            {
                return;
            }

            int nScore = GetMissionMD(EMissionDataId.LUCKYROLL_HISTORY);
            // A negative history score skips all rewards and only clears the activity data.
            if (nScore < 0)
            {
                ClearActivityDate(luckyRollTab);
                return;
            }

            Dictionary<int, Tab_LuckyRollMission> Missions = DataInstance<Tab_LuckyRollMission>.Instance.GetData();
            Dictionary<int, Tab_LuckyRollMission>.Enumerator enumerator = Missions.GetEnumerator();
            // The title and content stay a single space when the Mail_IceIsland_MissionGift row is
            // missing, and the mail is still sent.
            string strTitle = " ";
            string strContent = " ";
            Tab_Mail mailTab = DataInstance<Tab_Mail>.Instance.GetDataById((int)EMailId.Mail_IceIsland_MissionGift);
            if (mailTab != null)
            {
                strTitle = mailTab.Title;
                strContent = mailTab.Content;
            }

            // Three parallel lists collect the item id, count and bind flag of every rewarded
            // mission, so one mail carries them all.
            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();
            while (enumerator.MoveNext())
            {
                Tab_LuckyRollMission temp = enumerator.Current.Value;
                if (temp == null)
                {
                    ClearActivityDate(luckyRollTab);
                    return;
                }

                int tempId = temp.ID;
                // As used across this code, GetTreasureRecord returning true means the mission is
                // still unclaimed; SetTreasureRecord below marks it claimed.
                if (!GetTreasureRecord(tempId, (int)EMissionDataId.LUCKYROLL_MEMO))
                {
                    continue;
                }

                // Missions are gated on the history score, so spending the current score in the
                // shop does not lose mission progress.
                if (nScore < temp.ScoreLimit)
                {
                    continue;
                }

                int worldId = ServerConfig.Instance.LuckyRollWorldLvl;
                // Passes -1 as the activity id, while GetLuckyRollMissionReward reads it from the
                // trigger row's third param.
                Tab_SYHXianYuShengHuiAward awardTab = GetBonusStage((int)ESYHXianYuShengHuiModule.Lucky_Roll, -1, worldId, temp.ScoreLimit);
                if (awardTab == null)
                {
                    ClearActivityDate(luckyRollTab);
                    return;
                }

                Tab_SYHBonusByStage bonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardTab.AwardIdex);
                if (bonusTab != null)
                {
                    // The record is set before the items are collected, and only when the bonus
                    // row exists.
                    SetTreasureRecord(tempId, (int)EMissionDataId.LUCKYROLL_MEMO);
                    for (int j = 0; j < bonusTab.ItemIDList.Count; j++)
                    {
                        // Item ids of zero or below mark unused reward slots and are skipped,
                        // along with their counts.
                        if (bonusTab.ItemIDList[j] > 0)
                        {
                            itemIds.Add(bonusTab.ItemIDList[j]);
                            itemCounts.Add(bonusTab.ItemNumList[j]);
                            isBinds.Add(true);
                        }
                    }

                    // An empty reply is sent for each rewarded mission.
                    GC_TimeLimitActivity_Ret response = new GC_TimeLimitActivity_Ret();
                    GetPlayer().SendMessage(response);
                }
            }
            // The mail goes out only when the player's native world matches this server's world
            // id; otherwise nothing is mailed, though the records above are already set.
            if (itemIds.Count > 0 && NativeWorldId == DBConfig.WorldId)
            {
                MailOperator.SendMailByData(m_guid.m_lGuid, strTitle, strContent, itemIds, itemCounts, isBinds);
            }
            ClearActivityDate(luckyRollTab);
        }

        /// <summary>
        /// 客户端请求领取Lucky赠送任务奖励
        /// </summary>
        /// <param name="Index">奖励任务编号</param>
        public void GetLuckyRollMissionReward(int Index)
        {
            if (!IsXianYuActTime((int)ESYHXianYuShengHuiModule.Lucky_Roll))
            {
                return;
            }
            // The mission is rejected once claimed, because SetTreasureRecord below flips this
            // check.
            if (!GetTreasureRecord(Index, (int)EMissionDataId.LUCKYROLL_MEMO))
            {
                return;
            }
            Tab_LuckyRollMission misionTab = DataInstance<Tab_LuckyRollMission>.Instance.GetDataById(Index);
            int nScore = GetMissionMD(EMissionDataId.LUCKYROLL_HISTORY);
            if (misionTab == null)
            {
                return;
            }
            // Uses the history score, the same gate as the end-of-activity mail, so missions
            // claimed here are recorded and skipped by MailByLuckyRollMission.
            if (nScore < misionTab.ScoreLimit)
            {
                return;
            }

            // Stays -1 when the trigger row is missing; otherwise the third entry of the row's
            // ParamList selects the reward stage.
            int nActId = -1;
            Tab_TriggerActivity luckyRollTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.LuckyRollTAId);
            if (luckyRollTab != null)
            {
                nActId = luckyRollTab.ParamList[2];
            }

            Tab_SYHXianYuShengHuiAward awardTab = GetBonusStage((int)ESYHXianYuShengHuiModule.Lucky_Roll, nActId, ServerConfig.Instance.LuckyRollWorldLvl, misionTab.ScoreLimit);
            if (awardTab == null)
            {
                return;
            }
            Tab_SYHBonusByStage bonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardTab.AwardIdex);
            if (bonusTab != null)
            {
                // Items are granted only when IsBagFull returns true for this bonus row; on false
                // nothing is recorded or granted and no reply is sent.
                if (IsBagFull(bonusTab, 1))
                {
                    // Claimed before the items are created, so a second request for this index
                    // fails the record check above.
                    SetTreasureRecord(Index, (int)EMissionDataId.LUCKYROLL_MEMO);

                    for (int j = 0; j < bonusTab.ItemIDList.Count; j++)
                    {
                        if (bonusTab.ItemIDList[j] > 0)
                        {
                            // Unused slots with ids of zero or below are skipped; counts come from
                            // the parallel ItemNumList.
                            ItemOperator.CreateItemToBag(this, bonusTab.ItemIDList[j], bonusTab.ItemNumList[j], true, EItemSource.LunckRoll, false, true);
                        }
                    }

                    GC_TimeLimitActivity_Ret response = new GC_TimeLimitActivity_Ret();
                    GetPlayer().SendMessage(response);
                }
            }
        }

        /// <summary>
        /// 领取Lucky日常生成的Lucky币
        /// </summary>
        /// <param name="index"></param>
        public void GetFreeLuckyCoin(int index)
        {
            if (!IsXianYuActTime((int)ESYHXianYuShengHuiModule.Lucky_Roll))
            {
                return;
            }

            // Each daily mission index can be claimed until its record is set below; a claimed
            // index gets tip 139005.
            if (!GetTreasureRecord(index, (int)EMissionDataId.LUCKYROLL_DAILYMISSION))
            {
                SendServerTips("#{139005}");
                return;
            }

            if (AvailableBagSize < 1)
            {
                SendServerTips("#{58001}");
                return;
            }

            Tab_LuckyRollDailyMissions tabMissionData = DataInstance<Tab_LuckyRollDailyMissions>.Instance.GetDataById(index);
            if (tabMissionData == null)
            {
                return;
            }

            // The mission's LogicType picks a logic object that decides whether the player's
            // attribute meets TypeParam; the current value returned in cur is not used.
            MissionAtrributeLogic logic = MissionAttributeManager.Instance.TryGetLogic(tabMissionData.LogicType);
            if (logic == null)
            {
                return;
            }

            int cur;
            if (!logic.IsAttributeReach(this, tabMissionData.TypeParam, out cur))
            {
                return;
            }

            // Recorded before the item is created, so a repeated request fails the record check
            // above.
            SetTreasureRecord(index, (int)EMissionDataId.LUCKYROLL_DAILYMISSION);

            ItemOperator.CreateItemToBag(this, tabMissionData.RewardItem, tabMissionData.RewardCount, true, EItemSource.LuckyRoll, false, true);
            GC_TimeLimitActivity_Ret response = new GC_TimeLimitActivity_Ret();
            GetPlayer().SendMessage(response);

        }

        /// <summary>
        /// 使用lucky币购买物品
        /// </summary>
        /// <param name="ShopItemId">商品ID</param>
        /// <param name="nCount">数量</param>  
        public void BuyItemForLuckyRollShop(int ShopItemId, int nCount)
        {
            // A count of zero or below is rejected before any lookup.
            if (nCount <= 0)
            {
                return;
            }

            // The time window checked here is the Lucky_DaTao module, while the base row checked
            // below is Lucky_Roll.
            if (!IsXianYuActTime((int)ESYHXianYuShengHuiModule.Lucky_DaTao))
            {
                return;
            }

            Tab_SYHFestivalShopByStage curTab = DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetDataById(ShopItemId);
            if (curTab == null)
            {
                return;
            }

            // Only rows whose ShopType is 3 are sold through this handler.
            if (curTab.ShopType != 3)
            {
                return;
            }

            // The base row is only checked for existence.
            Tab_SYHXianYuShengHuiBase tab = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHXianYuShengHuiModule.Lucky_Roll);
            if (tab == null)
            {
                return;
            }

            // Checks one free slot whatever nCount is; all units are created in one
            // CreateItemToBag call.
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{58001}");
                return;
            }

            LuckyRollShopByMoney(curTab, nCount);
        }

        /// <summary>
        /// Spends current lucky roll score on shop items, with a purchase limit per shop row kept
        /// in consecutive mission data slots.
        /// </summary>
        void LuckyRollShopByMoney(Tab_SYHFestivalShopByStage vShop, int nCount)
        {
            // Resets the counters when the pool has changed, before they are read below.
            CheckRollShop(ServerConfig.Instance.LuckyRollShopTAId);

            if (vShop == null || nCount <= 0)
            {
                return;
            }

            // ShopId 1 maps to LUCKYROLL_COUNT1 and ShopId n to n - 1 slots after it;
            // CheckRollShop zeroes COUNT1 through COUNT49, so ShopIds 1 to 49 fall inside the
            // reset range.
            int nMissionId = (int)EMissionDataId.LUCKYROLL_COUNT1 + vShop.ShopId - 1;
            int nBuyCount = GetMissionMD((EMissionDataId)nMissionId);
            // Rejects requests above the remaining allowance. Example: CountLimit 10 with 7 bought
            // allows 3, so a request for 4 gets tip 139007.
            if (nCount > vShop.CountLimit - nBuyCount)
            {
                SendServerTips("#{139007}");
                return;
            }

            //根据玩家门派获取物品id
            int nIndex = MenPai / TEN_TIMES_PRATISE_COUNT - 1;
            // The item column comes from MenPai on the line above, one column per result of that
            // division; a -1 entry means that column cannot buy this row.
            int itemId = vShop.ItemIDList[nIndex];
            if (itemId == -1)   //不可购买
            {
                return;
            }

            int nCurScore = GetMissionMD(EMissionDataId.LUCKYROLL_CURSCORE);
            // The cost is worked out as a long here, so a large count cannot wrap into a small
            // cost in this comparison.
            if ((long)nCurScore < (long)vShop.ConsumNum * nCount)
            {
                SendServerTips("#{139008}");
                return;
            }

            int nCostScore = vShop.ConsumNum * nCount;
            // Remaining score after the purchase, used only in the log line below.
            int nItemScore = nCurScore - nCostScore;
            SetMissionMD(EMissionDataId.LUCKYROLL_CURSCORE, nCurScore - vShop.ConsumNum * nCount);
            // The purchase count grows by the full nCount, which the check above keeps within
            // CountLimit.
            SetMissionMD((EMissionDataId)nMissionId, nBuyCount + nCount);

            ItemOperator.CreateItemToBag(this, itemId, nCount, true, EItemSource.LunckRoll, false, true);

            LogSystem.BeHavior.Info("[LuckyRollShopExchar]: Account: {0}, Guid: {1}, Name: {2}, ItemId: {3}, ItemCount: {4}, CostScore: {5}, CurScore: {6}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, itemId, nCount, nCostScore, nItemScore);

            GC_TimeLimitActivity_Ret response = new GC_TimeLimitActivity_Ret();
            GetPlayer().SendMessage(response);
        }

        void CheckRollShop(int nTAId)
        {
            // XIANYUACT_CURPOOL holds the last pool id seen. Example: stored 101 with config 102
            // zeroes the current score and COUNT1 to COUNT49, then stores 102, and the next call
            // with 102 returns at once. The history score is not touched.
            int nCurId = GetMissionMD(EMissionDataId.XIANYUACT_CURPOOL);
            if (nCurId == nTAId)
            {
                return;
            }

            SetMissionMD(EMissionDataId.LUCKYROLL_CURSCORE, 0);
            for (int i = (int)EMissionDataId.LUCKYROLL_COUNT1; i <= (int)EMissionDataId.LUCKYROLL_COUNT49; ++i)
            {
                SetMissionMD((EMissionDataId)i, 0);
            }

            SetMissionMD(EMissionDataId.XIANYUACT_CURPOOL, nTAId);
        }

        #endregion

        #region 远古封印

        /// <summary>
        /// Open only strictly between the configured start and stop times; while open it also
        /// zeroes ANCIENT_SEAL_OPENTIME if set. Passing islogin true suppresses the closed-activity
        /// tip.
        /// </summary>
        public bool IsArcheanRelicsOpen(bool islogin = false)
        {
            if (DateTime.Now > ServerConfig.Instance.ArcheanRelicsStartTime && DateTime.Now < ServerConfig.Instance.ArcheanRelicsStopTime)
            {
                if (GetMissionMD(EMissionDataId.ANCIENT_SEAL_OPENTIME) != 0)
                {
                    SetMissionMD(EMissionDataId.ANCIENT_SEAL_OPENTIME, 0);
                }
                return true;
            }
            else
            {
                if (!islogin)
                {
                    SendServerTips("#{139013}");
                }
                return false;
            }
        }

        /// <summary>
        /// True only after the stop time; before the start time it returns false, just as it does
        /// inside the window.
        /// </summary>
        public bool IsArcheanRelicsEnd()
        {
            if (DateTime.Now > ServerConfig.Instance.ArcheanRelicsStopTime)
            {
                return true;
            }
            return false;
        }

        public void BuyAncientSealShopItem(int tabId)
        {
            if (!IsArcheanRelicsOpen())
            {
                return;
            }

            Tab_AncientSealShopItem shopItemTab = DataInstance<Tab_AncientSealShopItem>.Instance.GetDataById(tabId);
            if (shopItemTab == null)
            {
                return;
            }
            
            // Looks for the stored entry of this tabId; the purchase goes ahead only when the
            // entry exists and its BuyCount is below the table's LimitItemNum.
            SMDAncientSealShopData shopData = GetAncientSealShopData();
            AncientShopData ancientShopData = null;
            for (int i = 0; i < shopData.AncientShopData.Count; ++i)
            {
                if (shopData.AncientShopData[i].TabId == tabId)
                {
                    ancientShopData = shopData.AncientShopData[i];
                    break;
                }
            }
            if (shopData == null || ancientShopData == null || ancientShopData.BuyCount >= shopItemTab.LimitItemNum)
            {
                return;
            }

            // MoneyType 2 charges GIFT_MONEY, and any other value charges BIND_MONEY.
            MONEYTYPE mType = shopItemTab.MoneyType == 2 ? MONEYTYPE.GIFT_MONEY : MONEYTYPE.BIND_MONEY;
            if (!CanDelMoneyByPwdStage(mType, shopItemTab.CcurPrice))
            {
                return;
            }
            // A price of zero or below skips the balance check, and DelMoney below still runs with
            // that price.
            if (shopItemTab.CcurPrice > 0 && !CanDelMoney(mType, shopItemTab.CcurPrice))
            {
                return;
            }

            DelMoney(mType, shopItemTab.CcurPrice, EMoneySource.Money_AncientSealBuy);
            ItemOperator.CreateItemToBag(this, shopItemTab.ItemId, shopItemTab.ItemNum, true, EItemSource.AncientSeal, false, false);

            // The count is raised on the entry object found above, and the reply reports the new
            // count against the limit.
            ancientShopData.BuyCount++;
            GC_BuyAncientSealShop response = new GC_BuyAncientSealShop();
            // Status 0 is only sent on this success path; failed checks return without a reply.
            response.Status = 0;

            AncientShopItemData buyShopData = new AncientShopItemData
            {
                TabId = tabId,
                Count = ancientShopData.BuyCount,
                SunCount = shopItemTab.LimitItemNum
            };
            response.BuyShopData = buyShopData;
            GetPlayer().SendMessage(response);
        }

        public void AncientSealShopOnLogin()
        {
            // Passes true so a login outside the window sends no tip.
            if (!IsArcheanRelicsOpen(true))
            {
                return;
            }

            SMDAncientSealShopData shopData = GetAncientSealShopData();
            SendAncientSealShopItemMsg(shopData);

        }

        public void SendAncientSealShopItemMsg(SMDAncientSealShopData shopData)
        {
            // An empty shop sends nothing; otherwise entries that are null or have no table row
            // are skipped, so the reply can list fewer items than are stored.
            if (shopData == null || shopData.AncientShopData.Count <= 0)
            {
                return;
            }

            GC_AncientSealShopData response = new GC_AncientSealShopData();
            response.ShopEndTime = shopData.ShopEndTime;
            for (int i = 0; i < shopData.AncientShopData.Count; i++)
            {
                AncientShopData shopItem = shopData.AncientShopData[i];
                if (shopItem == null)
                {
                    continue;
                }

                Tab_AncientSealShopItem shopItemTab = DataInstance<Tab_AncientSealShopItem>.Instance.GetDataById(shopItem.TabId);
                if (shopItemTab == null)
                {
                    continue;
                }

                AncientShopItemData resShopData = new AncientShopItemData
                {
                    TabId = shopItem.TabId,
                    Count = shopItem.BuyCount,
                    Price = shopItemTab.Price,
                    CcurPrice = shopItemTab.CcurPrice,
                    Discount = shopItemTab.Discount,
                    SunCount = shopItemTab.LimitItemNum,
                    MoneyType = shopItemTab.MoneyType
                };
                response.AncientSealShopData.Add(resShopData);
            }
            GetPlayer().SendMessage(response);
        }

        /// <summary>
        /// 搜索远古封印
        /// </summary>
        /// <param name="SearchType">搜索类型  0直接搜索  1仔细搜索  2潜心搜索</param>
        /// <param name="SearchLevel">1：三级 2：二级 3：一级 4：神话</param>
        public void SearchAncientSeal(int SearchType, int SearchLevel)
        {
            if (!IsArcheanRelicsOpen())
            {
                return;
            }

            // SearchType is a cell number from 1 to 20 on the grid, and SearchLevel a seal level
            // from 1 to 4.
            if (SearchType <= 0 || SearchType > 20 || SearchLevel <= 0 || SearchLevel > 4)
            {
                return;
            }

            SMDAncientSealUnit sealUnit = null;
            SMDAncientSealData data = GetAncientSealData(ServerConfig.Instance.GetArcheanRelicsWorldLvl());
            Tab_ActivityAncientSealSearch tabData = null;
            // The row id is the user's level plus Level_Max times the search level, so each search
            // level reads its own block of rows.
            tabData = DataInstance<Tab_ActivityAncientSealSearch>.Instance.GetDataById(data.UserLevel + Level_Max * SearchLevel);
            if (tabData == null)
            {
                return;
            }

            /// 查找用户提交搜索层级的数据
            for (int i = 0; i < data.AncientSealUnits.Count; ++i)
            {
                // Takes the first unit whose TreasureLevel equals the requested level; with no
                // such unit the request ends.
                SMDAncientSealUnit tempData = data.AncientSealUnits[i];
                if (tempData.TreasureLevel == SearchLevel)
                {
                    sealUnit = tempData;
                    break;
                }
            }
            if (sealUnit == null)
            {
                return;
            }

            /// 搜索到指定大格子在本层级不能搜索，使用指定大格子搜索不可用
            if ((sealUnit.TreasureMaxReward[SearchType * 2] > 0) || (sealUnit.TreasureLattice[SearchType] == 2))
            {
                // Rejects a cell that already holds a reward, or whose lattice value is 2.
                // TreasureMaxReward keeps one pair per cell: item id at cell * 2 and count at cell
                // * 2 + 1.
                return;
            }

            /// 获取当前搜索格子的周围格子，数据0-19   1-2-3-4-5|6-7-8-9-10|11-12-13-14-15|16-17-18-19-20
            List<int> findList = new List<int>();
            ///基本搜索周围四格，不需要判断是否搜索过
            for (int i = 0; i < sealUnit.TreasureMaxReward.Count; i += 2)
            {
                // Walks the cell pairs; cells whose stored id is -1 are skipped, except cell 0,
                // which always contributes its neighbours.
                if (sealUnit.TreasureMaxReward[i] == -1 && i != 0)
                {
                    continue;
                }

                int index = i / 2;

                // The grid is five cells wide: column 0 has no left neighbour and column 4 no
                // right one. Example: cell 7 adds 8, 6, 12 and 2, and cell 5 adds 6, 10 and 0;
                // negative values never match SearchType.
                if (index % 5 == 0)
                {
                    List<int> listtemp = new List<int> { index + 1, index + 5, index - 5 };
                    findList.AddRange(listtemp);
                }
                else if (index % 5 == 4)
                {
                    List<int> listtemp = new List<int> { index - 1, index + 5, index - 5 };
                    findList.AddRange(listtemp);
                }
                else
                {
                    List<int> listtemp = new List<int> { index + 1, index - 1, index + 5, index - 5 };
                    findList.AddRange(listtemp);
                }
            }

            // Only a cell next to cell 0, or next to a cell whose id is not -1, may be searched.
            if (!findList.Contains(SearchType))
            {
                return;
            }

            // Tries to delete CostNum of the item whose id is held in CcurPrice; if that fails,
            // charges UnlcokMoneyNum of UnlcokMoneyType instead, and ends without a reply when
            // that is unaffordable too.
            bool bRes = ItemOperator.DeleteItemById(this, tabData.CcurPrice, EItemDel.Item_AncientSealDel, tabData.CostNum, true);
            if (!bRes)
            {
                if (!CanDelMoney((MONEYTYPE)tabData.UnlcokMoneyType, tabData.UnlcokMoneyNum, false))         
                {
                    return;
                }
                DelMoney((MONEYTYPE)tabData.UnlcokMoneyType, tabData.UnlcokMoneyNum, EMoneySource.Money_AncientSealCost);
            }

            List<int> fitlerList = new List<int>();
            bool bIsNextLevl = false;

            // These updates happen before the reward roll, so BaseCount and TreasureProgress grow
            // on every paid search even if no item is granted below.
            sealUnit.UserPoint = SearchType;
            sealUnit.BaseCount += 1;
            sealUnit.TreasureProgress += tabData.Probability;

            /// 根据传过来的信息从数据库中进行判断过滤
            for (int i = 0; i < tabData.ItemList.Count; i++)
            {
                // Only slots with a positive item id join the draw, and their weights alone make
                // up the sum.
                if (tabData.ItemList[i] > 0)
                {
                    fitlerList.Add(i);
                }
            }

            int sum = 0;
            for (int i = 0; i < fitlerList.Count; i++)
            {
                sum += tabData.WeightList[fitlerList[i]];
            }

            /// 三级到一级进行搜索到奖励
            if (sealUnit.TreasureLevel < 4)
            {
                // On levels 1 to 3, cells 9 and 17 pay out the item already preset in their
                // lattice slot; every other cell rolls by weight.
                if (SearchType != 9 && SearchType != 17)
                {
                    // Same cumulative-weight walk as GetItemByRoll; the chosen id goes to both the
                    // lattice and the reward pair, so the cell counts as searched and opens its
                    // neighbours.
                    int iRandom = RandomHelper.Instance.NextInt() % sum;
                    int iTotal = 0;
                    for (int i = 0; i < fitlerList.Count; i++)
                    {
                        iTotal += tabData.WeightList[fitlerList[i]];
                        if (iRandom < iTotal)
                        {
                            sealUnit.TreasureLattice[SearchType] = tabData.ItemList[fitlerList[i]];
                            sealUnit.TreasureMaxReward[SearchType * 2] = tabData.ItemList[fitlerList[i]];
                            sealUnit.TreasureMaxReward[SearchType * 2 + 1] = tabData.ItemNumList[fitlerList[i]];
                            ItemOperator.CreateItemToBag(this, tabData.ItemList[fitlerList[i]], tabData.ItemNumList[fitlerList[i]], true, EItemSource.AncientSeal, false, false);
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < tabData.MaxItemsList.Count; i++)
                    {
                        // The preset item's count comes from the entry of ItemMaxNumList parallel
                        // to the matching MaxItemsList entry; with no match nothing is granted,
                        // though the cost and counters were already applied.
                        if (tabData.MaxItemsList[i] == sealUnit.TreasureLattice[SearchType])
                        {
                            sealUnit.TreasureMaxReward[SearchType * 2] = sealUnit.TreasureLattice[SearchType];
                            sealUnit.TreasureMaxReward[SearchType * 2 + 1] = tabData.ItemMaxNumList[i];
                            ItemOperator.CreateItemToBag(this, sealUnit.TreasureLattice[SearchType], tabData.ItemMaxNumList[i], true, EItemSource.AncientSeal, false, false);

                            Tab_CommonItem itemtab = DataInstance<Tab_CommonItem>.Instance.GetDataById(sealUnit.TreasureLattice[SearchType]);
                            if (itemtab != null)
                            {
                                List<UrlData> arr = new List<UrlData>();
                                // The announcement carries a link built from the item's name and
                                // id, plus its quality and name as text parameters.
                                arr.Add(ChatOperator.CreateUrlData(itemtab.Name, EChatUrlType.Common, null, new string[]
                                {
                                itemtab.Id.ToString()
                                }));
                                ChatOperator.SendSystemShoutChat((int)ESystemMessageId.ANCIENT_SEARCH, ESystemMessageType.ANCIENT_SEARCH_MARQUEE, false, false, UserName, GetGuid().m_lGuid, arr, new string[]
                                {
                                itemtab.Quality.ToString(),
                                itemtab.Name
                                });
                            }
                            
                            break;
                        }
                    }
                }
            }
            /// 神话层级搜索到奖励
            else if (sealUnit.TreasureLevel == 4)
            {
                // On level 4 only cell 19 pays out the preset item; every other cell rolls by
                // weight as on the lower levels.
                if (SearchType != 19)
                {
                    int iRandom = RandomHelper.Instance.NextInt() % sum;
                    int iTotal = 0;
                    for (int i = 0; i < fitlerList.Count; i++)
                    {
                        iTotal += tabData.WeightList[fitlerList[i]];
                        if (iRandom < iTotal)
                        {
                            sealUnit.TreasureLattice[SearchType] = tabData.ItemList[fitlerList[i]];
                            sealUnit.TreasureMaxReward[SearchType * 2] = tabData.ItemList[fitlerList[i]];
                            sealUnit.TreasureMaxReward[SearchType * 2 + 1] = tabData.ItemNumList[fitlerList[i]];
                            ItemOperator.CreateItemToBag(this, tabData.ItemList[fitlerList[i]], tabData.ItemNumList[fitlerList[i]], true, EItemSource.AncientSeal, false, false);
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < tabData.MaxItemsList.Count; i++)
                    {
                        // Same preset payout and announcement as on the lower levels, using the
                        // level 4 row's MaxItemsList and ItemMaxNumList.
                        if (tabData.MaxItemsList[i] == sealUnit.TreasureLattice[SearchType])
                        {
                            sealUnit.TreasureMaxReward[SearchType * 2] = sealUnit.TreasureLattice[SearchType];
                            sealUnit.TreasureMaxReward[SearchType * 2 + 1] = tabData.ItemMaxNumList[i];
                            ItemOperator.CreateItemToBag(this, sealUnit.TreasureLattice[SearchType], tabData.ItemMaxNumList[i], true, EItemSource.AncientSeal, false, false);

                            Tab_CommonItem itemtab = DataInstance<Tab_CommonItem>.Instance.GetDataById(sealUnit.TreasureLattice[SearchType]);
                            if (itemtab != null)
                            {
                                List<UrlData> arr = new List<UrlData>();
                                arr.Add(ChatOperator.CreateUrlData(itemtab.Name, EChatUrlType.Common, null, new string[]
                                {
                                itemtab.Id.ToString()
                                }));
                                ChatOperator.SendSystemShoutChat((int)ESystemMessageId.ANCIENT_SEARCH, ESystemMessageType.ANCIENT_SEARCH_MARQUEE, false, false, UserName, GetGuid().m_lGuid, arr, new string[]
                                {
                                itemtab.Quality.ToString(),
                                itemtab.Name
                                });
                            }

                            break;
                        }
                    }
                }
            }

            /// 判断是否达到基础搜索次数
            if (sealUnit.BaseCount < tabData.BaseCount)
            {
                // Below the base count the next level stays closed, though one of the two checks
                // below can still set the flag to true.
                bIsNextLevl = false;
            }

            /// 仅在三级开启的封印碎片中进行判断
            int iNextProbability = RandomHelper.Instance.Range(1, 10000);

            /// 三级封印概率开启模块，超过基础搜索次数后根据概率和基础概率增加公式开启
            if (sealUnit.BaseCount > tabData.BaseCount && sealUnit.ExportPoint == -1 && SearchType != 17 && SearchType != 19 && SearchType != 9 && sealUnit.TreasureLevel <= 3)
            {
                // Past the base count the chance grows with each search: the threshold is
                // BaseProbability + (BaseCount - table BaseCount) * AddProbability. Example: 1000
                // + (5 - 3) * 500 = 2000. Reaching 100 progress opens the next level regardless of
                // the roll.
                if (iNextProbability < tabData.BaseProbability + (sealUnit.BaseCount - tabData.BaseCount) * tabData.AddProbability || sealUnit.TreasureProgress >= 100 )
                {
                    bIsNextLevl = true;
                }
            }

            /// 三级封印搜索达到15次后直接开启
            if (sealUnit.BaseCount >= 15 && sealUnit.ExportPoint == -1 && sealUnit.TreasureLevel <= 3 && SearchType != 17 && SearchType != 19 && SearchType != 9)
            {
                // Reaching 15 searches on levels 1 to 3 opens the next level regardless of chance,
                // except on cells 9, 17 and 19.
                bIsNextLevl = true;
            }

            // ExportPoint -1 means this unit has not yet opened the next level; setting it to the
            // searched cell stops every later search from opening another.
            if (bIsNextLevl && sealUnit.TreasureLevel <= 3 && sealUnit.ExportPoint == -1)
            {
                UpAncientSealData((SearchLevel + 1));
                sealUnit.ExportPoint = SearchType;
            }

            // The reply sends the whole updated unit, along with the level-up flag and the level
            // that was searched.
            GC_SearchAncientSeal response = new GC_SearchAncientSeal();
            response.AncientSealUnit = sealUnit;
            response.IsNextLevl = bIsNextLevl;
            response.SearchLevel = SearchLevel;
            GetPlayer().SendMessage(response);
        }

        /// <summary>
        /// 领取远古封印奖励
        /// </summary>
        /// <param name="RewardType">领取类型</param>
        /// <param name="RewardLevel">领取层级</param>
        public void ReceiveAncientSealReward(int RewardType, int RewardLevel)
        {
            if (!IsArcheanRelicsOpen())
            {
                return;
            }

            SMDAncientSealUnit sealUnit = GetAncientSealUnit(RewardLevel);
            // The value is only checked for being negative and is not used otherwise.
            int iExpNum = GetAncientSealUserLevel();
            if (iExpNum < 0)
            {
                return;
            }

            /// 领取的封印碎片为隐藏的，不让用户领取
            if (sealUnit == null)
            {
                // A missing unit for this level ends the request without a reply.
                return;
            }

            Tab_ActivityAncientSealProessReward tabdata = DataInstance<Tab_ActivityAncientSealProessReward>.Instance.GetDataById(RewardType);
            if (tabdata == null)
            {
                return;
            }

            // Rewards unlock by progress: the row's ScoreLimit must not exceed the unit's
            // TreasureProgress.
            if (tabdata.ScoreLimit > sealUnit.TreasureProgress)
            {
                return;
            }
            
            /// 领取位置是否有效，且之前未领取
            if ((RewardType % 10) >= sealUnit.TreasureRewardState.Count || sealUnit.TreasureRewardState[RewardType % 10] > 0)
            {
                // The slot is RewardType % 10, so RewardType 23 uses slot 3; a slot beyond the
                // state list, or one already above zero, is rejected.
                return;
            }

            Tab_SYHBonusByStage bonusTab = null;
            // With a BonusIndex of zero or below, or no bonus row, no items are granted, but the
            // slot below is still marked claimed.
            if (tabdata.BonusIndex > 0)
            {
                bonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabdata.BonusIndex);
                if (bonusTab != null)
                {
                    // Items are granted only when IsBagFull returns true; on false the request
                    // ends with the slot left unclaimed.
                    if (IsBagFull(bonusTab, 1))
                    {
                        for (int j = 0; j < bonusTab.ItemIDList.Count; j++)
                        {
                            if (bonusTab.ItemIDList[j] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, bonusTab.ItemIDList[j], bonusTab.ItemNumList[j], true, EItemSource.LunckRoll, false, false);
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Marks the slot claimed, so a repeated request fails the state check above.
            sealUnit.TreasureRewardState[RewardType % 10] = 1;
            
            // The reply sends the whole unit, carrying the updated reward state.
            GC_RewardAncientSeal response = new GC_RewardAncientSeal();
            response.AncientSealUnit = sealUnit;
            GetPlayer().SendMessage(response);
        }

        #endregion
    }
}
