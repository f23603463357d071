/*
 * Handles a player's side of the auction house, plus a related block that unlocks avatar skins.
 * Each request method (delist, buy, page search, price query, watch-list fetch) packs a task and
 * hands it to the AUCTION service, and the matching On… method later applies the service's answer
 * to this player and sends the client a packet. Buying runs in several steps: BuyFromAuction, then
 * SearchAuctionItemByGuid, then OnSearchAuctionItemByGuid and OnSearchForBuy, which deduct the
 * money and send a BuyFromAuctionTask. OnBuyFromAuction then either delivers the item or refunds
 * the cached money. The auction password check keeps its error count and retry window in per-user
 * fields.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using CoreLib;
using System.Linq;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Puts a returned listing back into the player's bags and reports whether it did. Priority
        /// is equip, then common item, then the other three kinds. Only one of equip or common item
        /// is handled per call. Each of the other three kinds is checked on its own, so more than
        /// one can be added in a single call. Whenever no equip or common item is given, the result
        /// is false, even if something was added.
        /// </summary>
        private bool GiveBackItem(SMDComItem vComItem, SMDEquipItem vEquipItem, SMDBenYuanItemUnit vBenYuanItem, SMDJieYuanItemUnit vJieYuanItem, SMDOldGodDiamondUnit vOldGodDiamond)
        {
            // An equipment piece needs one free bag slot. If there is none, the player gets
            // OR_BAG_SIZE_EXCEED and nothing is added.
            if (vEquipItem != null)
            {
                // 背包不足
                if (AvailableBagSize < 1)
                {
                    SendOperateResult(OperateResult.OR_BAG_SIZE_EXCEED);
                    return false;
                }

                // The packet tells the client about the new equip right after it is placed in the
                // bag.
                GC_Add_ITEM packet = new GC_Add_ITEM();
                GetItemBag().AddEquipToBag(vEquipItem);

                packet.m_lstEquip.Add(vEquipItem);

                GetPlayer().SendMessage(packet);

                // getitem log
                Tab_CommonItem data = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquipItem.ItemId);
                // The item log and MTA event are written only when the item's table row has
                // LogType 1. itemCount is read after the add, so it includes this piece.
                if (data != null && data.LogType == 1)
                {
                    int itemCount = GetItemBag().GetItemCountById(vEquipItem.ItemId);

                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {12}, Quality: {11}",
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        GetName(),
                        DBConfig.WorldId,
                        1,
                        itemCount,
                        data.ClassID,
                        data.Name,
                        EItemSource.EIS_Auction,
                        Level,
                        vEquipItem.ItemId,
                        vEquipItem.StarCount,
                        data.Quality);
                    MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.EIS_Auction.ToString(), data.Id, data.Name, 1, itemCount, false);
                }

                // Runs after the equip has been added and the client told, so the item-change
                // handling sees the new bag state.
                OnItemChange();
            }
            else if (vComItem != null)
            {
                // Common items also need one free slot here, whatever their stack count.
                if (AvailableBagSize < 1)
                {
                    SendOperateResult(OperateResult.OR_BAG_SIZE_EXCEED);
                    return false;
                }

                // This add is tagged with source EIS_EXCEP_DEL, while the log lines below record
                // EIS_Auction.
                ItemOperator.AddComItemToBag(this, vComItem, true, EItemSource.EIS_EXCEP_DEL);

                // getitem log
                Tab_CommonItem data = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComItem.ItemId);
                if (data != null)
                {
                    // A task-class item refreshes loot missions even when LogType is not 1.
                    if (data.ClassID == (int)EItemType.EIT_TASK)
                    {
                        RefLootMission(1, data.Id);
                    }

                    if(data.LogType == 1)
                    {
                        int itemCount = GetItemBag().GetItemCountById(vComItem.ItemId);

                        LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}",
                            GetPlayer().GetObjLogin().Account,
                            GetGuid().m_lGuid,
                            GetName(),
                            DBConfig.WorldId,
                            vComItem.ItemCount,
                            itemCount,
                            data.ClassID,
                            data.Name,
                            EItemSource.EIS_Auction,
                            Level,
                            vComItem.ItemId,
                            data.Quality);
                        MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.EIS_Auction.ToString(), data.Id, data.Name, vComItem.ItemCount, itemCount, false);
                    }
                }
            }
            else
            {
                // Each special bag is checked for room for one entry just before that kind is
                // added. A full bag returns false at once, so any kinds already added in this
                // branch stay added.
                if(vBenYuanItem != null)
                {
                    if (IsBenYuanBagFull(1))
                        return false;
                    ItemOperator.AddBenYuanItemToUser(this, vBenYuanItem, true, EItemSource.EIS_Auction);
                }

                if (vJieYuanItem != null)
                {
                    if (IsJieYuanBagFull(1))
                        return false;
                    ItemOperator.AddJieYuanItemToUser(this, vJieYuanItem, true, EItemSource.EIS_Auction);
                }

                if (vOldGodDiamond != null)
                {
                    if (IsOldGodDiamondFull(1))
                        return false;
                    ItemOperator.AddOldGodDiamondToUser(this, vOldGodDiamond, true, EItemSource.EIS_Auction);
                }

                // The three special kinds always end here with false, even after a successful add.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the auction service to delist one of this player's items. It first checks the bag
        /// that the item kind would return to. Special kinds use their own full checks, and
        /// anything else needs one free normal slot. If there is no room, the request is dropped
        /// and no task is sent.
        /// </summary>
        public void StallOff(long lItemGuid, EAuctionItemType nType)
        {
            if(nType == EAuctionItemType.BENYUANITEM)
            {
                if (IsBenYuanBagFull(1))
                    return;
            }
            else if (nType == EAuctionItemType.JIEYUANITEM)
            {
                if (IsJieYuanBagFull(1))
                    return;
            }
            else if(nType == EAuctionItemType.OLDGOD_DIAMOND)
            {
                if(IsOldGodDiamondFull(1))
                    return;
            }else
            {
                if (AvailableBagSize < 1)
                {
                    SendOperateResult(OperateResult.OR_BAG_SIZE_EXCEED);
                    return;
                }
            }

            // The task carries only the user guid and item guid. The answer comes back through
            // OnStallOff.
            RemoveAuctionItemTask cTask = new RemoveAuctionItemTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.m_lItemGuid = lItemGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);

            LogSystem.Auction.Debug(" stall off requst userGuid is{0}, itemGuid is {1} ", m_guid.m_lGuid, lItemGuid);
        }

        public void OnStallOff(long lItemGuid, SMDAuctionItem vAuctionItem, OperateResult eResult)
        {
            // The item is given back here only when the service reports it removed
            // (REMOVE_ITEM_SUCCEED). In every case the stall list is resynced afterwards.
            if(eResult == OperateResult.OR_REMOVE_ITEM_FAILED)
            {
                // Hands every part of the returned listing to GiveBackItem, which picks the one
                // that is set. The result of the give-back is only logged.
                bool bSuc = GiveBackItem(vAuctionItem.ComItem, vAuctionItem.EquipItem, vAuctionItem.BenYuanItem, vAuctionItem.JieYuanItem, vAuctionItem.OldGodDiamond);
                LogSystem.Auction.Debug(" stall off response userGuid is{0}, itemGuid is {1},eResult is {2},ItemGiveBackSuccessed is {3} ", m_guid.m_lGuid, lItemGuid, eResult, bSuc);
            }
            else
            {
                LogSystem.Auction.Debug(" stall off response userGuid is{0}, itemGuid is {1},eResult is {2} ", m_guid.m_lGuid, lItemGuid, eResult);
            }

            // The stall list is resynced for every result, including ones where nothing was given
            // back.
            SyncUserStall();
        }

        /// <summary>
        /// Starts a purchase by looking the item up by guid across all channels. The buy count
        /// travels as the search's bind data, and the user's password input is carried along. Money
        /// is not touched until OnSearchForBuy.
        /// </summary>
        public void BuyFromAuction(long lItemGuid, int nCount, string strUserInput)
        {
            SearchAuctionItemByGuid(lItemGuid, EAuctionChannel.EAC_ALL, nCount, strUserInput, EAuctionSearchOpt.EASO_BuyItem);
        }

        /// <summary>
        /// Second half of a purchase. nCachedMoney is the amount OnSearchForBuy already deducted.
        /// On OR_ACCEPT_BUY the bought item is delivered and a deal record is stored. On any other
        /// result that amount is refunded as BULL. GC_AfterBuy tells the client the result either
        /// way.
        /// </summary>
        public void OnBuyFromAuction(SMDAuctionItem vAuctionItem, OperateResult eResult, int nCachedMoney)
        {
            if(eResult == OperateResult.OR_ACCEPT_BUY)
            {
                if(vAuctionItem != null)
                {
                    if(vAuctionItem.ComItem != null)
                    {
                        // If there is no free slot, the method returns here without sending
                        // GC_AfterBuy, writing a deal record or refunding.
                        if (AvailableBagSize < 1)
                        return;

                        GetItemBag().AddItemToBag(vAuctionItem.ComItem);
                        MonitorTool.AddItemMonitor(this, vAuctionItem.ComItem.ItemId, vAuctionItem.ComItem.ItemCount, EItemSource.EIS_Auction);
                        // The deal cooldown on the common item is cleared after it goes into the
                        // bag and before it is sent in the add packet.
                        vAuctionItem.ComItem.ItemDealCd = 0;

                        Tab_CommonItem data = DataInstance<Tab_CommonItem>.Instance.GetDataById(vAuctionItem.ComItem.ItemId);
                        if(data != null)
                        {
                            if (data.ClassID == (int)EItemType.EIT_TASK)
                            {
                                RefLootMission(1, data.Id);
                            }

                            // getitem log
                            LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, Name: {6}, Source: {7}, Level: {8}, ItemId: {9}, Star: {10}, Quality: {11}",
                               GetPlayer().GetObjLogin().Account,
                               GetGuid().m_lGuid,
                               GetName(),
                               DBConfig.WorldId,
                               vAuctionItem.ComItem.ItemCount,
                               GetItemBag().GetItemCountById(vAuctionItem.ComItem.ItemId),
                               data.ClassID,
                               data.Name,
                               EItemSource.EIS_Auction,
                               Level,
                               vAuctionItem.ComItem.ItemId,
                               0,
                               data.Quality);
                            MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.EIS_Auction.ToString(), data.Id, data.Name, vAuctionItem.ComItem.ItemCount, GetItemBag().GetItemCountById(vAuctionItem.ComItem.ItemId), false);
                        }

                        GC_Add_ITEM vAddPacket = new GC_Add_ITEM();
                        vAddPacket.m_lstComItem.Add(vAuctionItem.ComItem);

                        GetPlayer().SendMessage(vAddPacket);
                    } else if(vAuctionItem.EquipItem != null)
                    {
                        // The same early return without the result packet or deal record applies
                        // to equipment.
                        if (AvailableBagSize < 1)
                        return;

                        GetItemBag().AddEquipToBag(vAuctionItem.EquipItem);

                        Tab_CommonItem data = DataInstance<Tab_CommonItem>.Instance.GetDataById(vAuctionItem.EquipItem.ItemId);
                        Tab_EquipAttr attrData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vAuctionItem.EquipItem.ItemId);
                        if (attrData != null && data != null)
                        {
                            MonitorTool.AddEquipMonitor(this, attrData.JieLvl, data.Quality, vAuctionItem.EquipItem.StarCount, EItemSource.EIS_Auction);
                            // getitem log
                            LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, Name: {6}, Source: {7}, Level: {8}, ItemId: {9}, Star: {10}, Quality: {11}",
                               GetPlayer().GetObjLogin().Account,
                               GetGuid().m_lGuid,
                               GetName(),
                               DBConfig.WorldId,
                               1,
                               GetItemBag().GetItemCountById(vAuctionItem.EquipItem.ItemId),
                               data.Name,
                               EItemSource.EIS_Auction,
                               Level,
                               data.Id,
                               attrData.StarCount,
                               data.Quality);
                            MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.EIS_Auction.ToString(), data.Id, data.Name, 1, GetItemBag().GetItemCountById(vAuctionItem.EquipItem.ItemId), false);
                        }
                            

                        // Stamps the equip's deal cooldown with the current day as year*10000 +
                        // month*100 + day, so year, month and day each take their own decimal
                        // digits.
                        vAuctionItem.EquipItem.ItemDealCd = System.DateTime.Now.Year * 10000 + System.DateTime.Now.Month * 100 + System.DateTime.Now.Day;
                        OnItemChange();

                        GC_Add_ITEM vAddPacket = new GC_Add_ITEM();
                        vAddPacket.m_lstEquip.Add(vAuctionItem.EquipItem);
                        GetPlayer().SendMessage(vAddPacket);
                    }
                    else if (vAuctionItem.BenYuanItem != null)
                    {
                        ItemOperator.AddBenYuanItemToUser(this, vAuctionItem.BenYuanItem, true, EItemSource.EIS_Auction);
                    }
                    else if (vAuctionItem.JieYuanItem != null)
                    {
                        ItemOperator.AddJieYuanItemToUser(this, vAuctionItem.JieYuanItem, true, EItemSource.EIS_Auction);
                    }
                    else if (vAuctionItem.OldGodDiamond != null)
                    {
                        ItemOperator.AddOldGodDiamondToUser(this, vAuctionItem.OldGodDiamond, true, EItemSource.EIS_Auction);
                    }

                    // State 1 and the current server time describe this purchase in the buyer's
                    // own deal history. The AuctionItemOperator helpers read guid, item id, count
                    // and star count from whichever item kind is set.
                    SMDAuctionDealRecord record = new SMDAuctionDealRecord();
                    record.State = 1;
                    record.BeginTime = ServerHelper.GetServerTime();
                    record.ItemGuid = AuctionItemOperator.GetGuid(vAuctionItem);
                    record.Price = vAuctionItem.Price;
                    record.ItemId = AuctionItemOperator.GetItemId(vAuctionItem);
                    record.Count = AuctionItemOperator.GetCount(vAuctionItem);
                    record.StartCount = AuctionItemOperator.GetStarCount(vAuctionItem);

                    AuctionData.AddItemDealRecord(record);

                    LogSystem.Auction.Debug(" buy item reponse userGuid is{0},itemId is {1}, result is {2} ", m_guid.m_lGuid, AuctionItemOperator.GetGuid(vAuctionItem), eResult);
                }
            }
            else
            {
                // Only OR_AUCTION_BUY_FAILED sends a failure tip. Every non-accept result refunds
                // the full cached amount.
                if(eResult == OperateResult.OR_AUCTION_BUY_FAILED)
                {
                    SendOperateResult(OperateResult.OR_AUCTION_BUY_FAILED);
                }

                AddMoney(MONEYTYPE.BULL, nCachedMoney, EMoneySource.EMS_AuctionDraw);
            }

            // Sent for accepted and refused purchases alike, carrying the raw result code.
            GC_AfterBuy packet = new GC_AfterBuy();
            packet.Result = (int)eResult;
            GetPlayer().SendMessage(packet);

            LogSystem.Auction.Debug(" buy item reponse userGuid is{0}, result is {1} ", m_guid.m_lGuid, eResult);


            // The audit line is written only after an accepted purchase. It takes the guid and id
            // from whichever item kind is set. Special kinds and equipment always log a count of
            // 1.
            if(eResult == OperateResult.OR_ACCEPT_BUY && vAuctionItem != null)
            {
                if (vAuctionItem.ComItem != null)
                {
                    LogSystem.Auction.Info(  "[BuyItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, SellerPlayerId: {10}",
                        GetPlayer().GetObjLogin().Account,
                        m_guid.m_lGuid,
                        Level,
                        GetVipLvl(),
                        GetVipExp() / 100,
                        DBConfig.WorldId,
                        vAuctionItem.ComItem.ItemGuid,
                        vAuctionItem.ComItem.ItemId,
                        vAuctionItem.ComItem.ItemCount,
                        vAuctionItem.Price,
                        vAuctionItem.SellerGuid);
                }
                else if(vAuctionItem.BenYuanItem != null)
                {
                    LogSystem.Auction.Info("[BuyItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, SellerPlayerId: {10}",
                        GetPlayer().GetObjLogin().Account,
                        m_guid.m_lGuid,
                        Level,
                        GetVipLvl(),
                        GetVipExp() / 100,
                        DBConfig.WorldId,
                        vAuctionItem.BenYuanItem.Guid,
                        vAuctionItem.BenYuanItem.Id,
                        1,
                        vAuctionItem.Price,
                        vAuctionItem.SellerGuid);
                }
                else if (vAuctionItem.JieYuanItem != null)
                {
                    LogSystem.Auction.Info("[BuyItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, SellerPlayerId: {10}",
                        GetPlayer().GetObjLogin().Account,
                        m_guid.m_lGuid,
                        Level,
                        GetVipLvl(),
                        GetVipExp() / 100,
                        DBConfig.WorldId,
                        vAuctionItem.JieYuanItem.Guid,
                        vAuctionItem.JieYuanItem.Id,
                        1,
                        vAuctionItem.Price,
                        vAuctionItem.SellerGuid);
                }
                else if (vAuctionItem.EquipItem != null)
                {
                    LogSystem.Auction.Info(  "[BuyItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, SellerPlayerId: {10}",
                        GetPlayer().GetObjLogin().Account,
                        m_guid.m_lGuid,
                        Level,
                        GetVipLvl(),
                        GetVipExp() / 100,
                        DBConfig.WorldId,
                        vAuctionItem.EquipItem.ItemGuid,
                        vAuctionItem.EquipItem.ItemId,
                        1,
                        vAuctionItem.Price,
                        vAuctionItem.SellerGuid);
                }
                else if (vAuctionItem.OldGodDiamond != null)
                {
                    LogSystem.Auction.Info("[BuyItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, SellerPlayerId: {10}",
                        GetPlayer().GetObjLogin().Account,
                        m_guid.m_lGuid,
                        Level,
                        GetVipLvl(),
                        GetVipExp() / 100,
                        DBConfig.WorldId,
                        vAuctionItem.OldGodDiamond.Guid,
                        vAuctionItem.OldGodDiamond.Id,
                        1,
                        vAuctionItem.Price,
                        vAuctionItem.SellerGuid);
                }
            }
        }

        /// <summary>
        /// Sends a lookup for one listing by guid. nBinData is passed through untouched as the
        /// task's bind data, and OnSearchAuctionItemByGuid receives it back as the count. The
        /// search option decides what happens with the answer.
        /// </summary>
        public void SearchAuctionItemByGuid(long lItemGuid, EAuctionChannel eAuctionChannel, int nBinData, string strUserInput, EAuctionSearchOpt eAuctionSearchOpt = EAuctionSearchOpt.EASO_Default)
        {
            SearchAuctionItemByGuidTask cTask = new SearchAuctionItemByGuidTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.m_lItemGuid = lItemGuid;
            cTask.EAuctionOpt = eAuctionSearchOpt;
            cTask.eChannel = eAuctionChannel;
            cTask.nBindData = nBinData;
            cTask.UserInput = strUserInput;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
        }

        public void OnSearchAuctionItemByGuid(SMDAuctionItem vAuctionItem, EAuctionSearchOpt eAuctionSearchOpt, int nCount, string strUserInput)
        {
            // Only EASO_BuyItem answers are acted on. Any other option ignores the found item.
            switch(eAuctionSearchOpt)
            {
                case EAuctionSearchOpt.EASO_BuyItem:
                    {
                        OnSearchForBuy(vAuctionItem, nCount, strUserInput);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs the buyer-side checks in order before any money moves. The order is: item exists,
        /// mission price cap, bag room for nCount, password, daily VIP spending limit,
        /// money-password stage, enough BULL. Any failing check stops the buy with no deduction.
        /// </summary>
        private void OnSearchForBuy(SMDAuctionItem vAuctionItem, int nCount, string strUserInput)
        {
            if (vAuctionItem == null)
            {
                SendOperateResult(OperateResult.OR_AUCTION_BUY_FAILED);
                return;
            }

            // With this mission flag set, listings priced above 20 are refused silently, with no
            // tip sent.
            if (GetMissionMF(EMissionFlagId.EMFI_AUCTION_BUY_LIMIT) && vAuctionItem.Price > 20)
            {
                return;
            }

            if (AuctionItemOperator.IsBagFull(this, vAuctionItem, nCount))
            {
                SendOperateResult(OperateResult.OR_BAG_SIZE_EXCEED);
                return;
            }

            // The password check runs only when the listing carries a non-empty password.
            // Otherwise it counts as passed. A wrong or locked password stops the buy, and
            // CheckAuctionPassword sends the tip itself.
            bool bPasswordPassed = false;
            if (vAuctionItem.PasswordSpecified && !string.IsNullOrEmpty(vAuctionItem.Password))
            {
                bPasswordPassed = CheckAuctionPassword(vAuctionItem.Password, strUserInput);
            }
            else
            {
                bPasswordPassed = true;
            }

            if (!bPasswordPassed)
                return;

            // 每日消费限额
            int nDailyLimit = 999999;
            // The daily limit is 500 below VIP 4, 2000 at VIP 4, and 999999 at VIP 5 and above.
            if (GetVipLvl() < 4)
            {
                nDailyLimit = 500;
            }
            else if (GetVipLvl() < 5)
            {
                nDailyLimit = 2000;
            }

            // 低两位为日期，其余为当日已消费额
            int nDailyData = GetMissionMD(EMissionDataId.EMDI_AUCTION_DAILY_CONSUME);
            // If the stored day differs from today's day of month, the total resets to today with
            // zero spent. For example, stored 30011 on day 12 becomes 12.
            if (nDailyData % 100 != System.DateTime.Now.Day)
            {
                nDailyData = System.DateTime.Now.Day;
            }

            // Example at the 500 limit with stored value 30012: a price of 250 gives 300+250 =
            // 550, which is over the limit and refused. A price of 150 passes.
            if (nDailyData / 100 + vAuctionItem.Price > nDailyLimit)
            {
                SendServerTips("当前VIP等级今日消费限额不足，请明天再来");
                return;
            }

            // Both money checks must pass before DelMoney, so a failed check leaves the balance
            // and daily total as they were.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.BULL, vAuctionItem.Price))
                return;

            if (!CanDelMoney(MONEYTYPE.BULL, vAuctionItem.Price, false, false))
                return;

            // The money is taken before the service confirms the buy. nCachedMoney travels with
            // the task so OnBuyFromAuction can refund exactly this amount if the buy is refused.
            DelMoney(MONEYTYPE.BULL, vAuctionItem.Price, EMoneySource.EMS_AuctionDraw);
            int nCachedMoney = vAuctionItem.Price;
            // Adds price*100 to keep the day in the low two digits. For example, 30012 plus a
            // price of 150 stores 45012.
            SetMissionMD(EMissionDataId.EMDI_AUCTION_DAILY_CONSUME, nDailyData + vAuctionItem.Price * 100);

            // The task uses the guid read back from the found listing rather than the guid the
            // client sent.
            BuyFromAuctionTask cTask = new BuyFromAuctionTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.m_lItemGuid = AuctionItemOperator.GetGuid(vAuctionItem);
            cTask.m_nCount = nCount;
            cTask.m_nCachedMoney = nCachedMoney;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);

            LogSystem.Auction.Debug(" buy item request userGuid is{0}, itemGuid is {1},count is {2} ", m_guid.m_lGuid, AuctionItemOperator.GetGuid(vAuctionItem), nCount);
        }

        public void SearchFromAuctionByPage(int nItemId,int nPageIndex,EAuctionChannel eChannel, bool bInscreasing,int menpai,int component, int quality, int jieLvl, string strSearchName, int nAuctionTypeId,int nStarCount, int nAuctionItemType)
        {
            // Requests on EAC_ALL are ignored here. That channel is used only by the guid lookup
            // for buying.
            if(eChannel == EAuctionChannel.EAC_ALL)
            {
                return;
            }

            // Every filter from the client is copied unchanged into the task. The paged result
            // comes back through OnSearchAuctionItemByItemId.
            SearchAuctionItemByItemIdTask cTask = new SearchAuctionItemByItemIdTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.m_eChannel = eChannel;
            cTask.m_nPage = nPageIndex;
            cTask.m_nItemId = nItemId;
            cTask.Menpai = menpai;
            cTask.Component = component;
            cTask.Quality = quality;
            cTask.jieLvl = jieLvl;
            cTask.m_bIsIncreasing = bInscreasing;
            cTask.SearchName = strSearchName;
            cTask.AuctionTypeId = nAuctionTypeId;
            cTask.StarCount = nStarCount;
            cTask.ItemType = nAuctionItemType;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
        }

        /// <summary>
        /// Forwards one page of search results to the client together with the current and total
        /// page numbers.
        /// </summary>
        public void OnSearchAuctionItemByItemId(List<SMDAuctionItem> vList,int nTotalPage,int nCurrentPage)
        {
            GC_SearchAuctionItem_Ret packet = new GC_SearchAuctionItem_Ret();
            packet.CurrentPage = nCurrentPage;
            packet.TotalPage = nTotalPage;

            for(int i = 0;i<vList.Count;i++)
            {
                packet.AuctionList.Add(vList[i]);
            }

            GetPlayer().SendMessage(packet);
        }

        public void GetAuctionItemPrice(int nItemId)
        {
            GetAuctionPriceTask cTask = new GetAuctionPriceTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            // Asks the service for up to 5 listings of this item id, together with a price, for
            // the price-reference reply.
            cTask.m_nCount = 5;
            cTask.m_nItemId = nItemId;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
        }

        /// <summary>
        /// Sends the price and listings returned by GetAuctionPriceTask to the client.
        /// </summary>
        public void OnGetAuctionItemPrice(List<SMDAuctionItem> vList,int nPrice)
        {
            GC_GetAuctionItemPrice_Ret packet = new GC_GetAuctionItemPrice_Ret();
            packet.Price = nPrice;
            for(int i = 0;i < vList.Count;i++)
            {
                packet.AuctionList.Add(vList[i]);
            }

            GetPlayer().SendMessage(packet);
        }

        /// <summary>
        /// Adds a listing to this player's watch list. A full list or an already watched guid is
        /// refused with a tip, and no service call is made. The listing's watch counter in the
        /// service goes up only when the local add succeeds.
        /// </summary>
        public void AddCaredAuctionItem(long lItemGuid)
        {
            if(AuctionData.IsCaredItemFull())
            {
                SendOperateResult(OperateResult.OR_AUCTION_CARED_ITEM_LIST_FULL);
                return;
            }

            if (AuctionData.IsCaredItem(lItemGuid))
            {
                SendOperateResult(OperateResult.OR_AUCTION_CARED_ITEM_ALREADY_CARED);
                return;
            }

            bool bSuc = AuctionData.AddCaredItem(lItemGuid);

            if(bSuc)
            {
                IncAuctionCaredCountTask task = new IncAuctionCaredCountTask();
                task.m_lItemGuid = lItemGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, task);
            }

            // The guid list is resent after every add attempt that passes the checks, whether or
            // not AddCaredItem succeeded.
            SyncCaredItemGuids();
        }

        /// <summary>
        /// Sends the client the whole watched-guid list from AuctionData in its stored order.
        /// </summary>
        private void SyncCaredItemGuids()
        {
            GC_AuctionCaredItemGuids packet = new GC_AuctionCaredItemGuids();

            for (int i = 0; i < AuctionData.Data.CaredItemGuids.Count; i++)
            {
                packet.CaredItemGuids.Add(AuctionData.Data.CaredItemGuids[i]);
            }

            GetPlayer().SendMessage(packet);
        }

        /// <summary>
        /// Removes a watched listing. Guids that are not watched are refused before anything
        /// changes. Otherwise the local list, the service counter and the client list are all
        /// updated.
        /// </summary>
        public void DelCaredAuctionItem(long lItemGuid)
        {
            if (!AuctionData.IsCaredItem(lItemGuid))
            {
                SendOperateResult(OperateResult.OR_AUCTION_CARED_ITEM_NOT_IN_CARED);
                return;
            }

            AuctionData.DelCaredItem(lItemGuid);

            DecAuctionCaredCountTask task = new DecAuctionCaredCountTask();
            task.m_lItemGuid = lItemGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, task);

            SyncCaredItemGuids();
        }

        public void GetCaredAuctionItems()
        {
            List<long> lGuids = AuctionData.GetCaredItemIds();

            // With nothing watched, an empty reply is sent directly and the service is not asked.
            if(lGuids.Count == 0)
            {
                GC_GetAuctionCaredItems_Ret packet = new GC_GetAuctionCaredItems_Ret();
                GetPlayer().SendMessage(packet);
            }
            else
            {
                GetCaredAuctionItems task = new GetCaredAuctionItems();
                task.m_lGuid = m_guid.m_lGuid;
                task.m_ItemGuids = lGuids;
                ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, task);
            }
        }

        public void OnGetCaredAuctionItems(List<SMDAuctionItem> vList)
        {
            // The local watch data is reset from the returned listings before the same list is
            // sent on to the client.
            AuctionData.ResetCaredItems(vList);

            GC_GetAuctionCaredItems_Ret packet = new GC_GetAuctionCaredItems_Ret();

            for(int i = 0; i < vList.Count;i++)
            {
                packet.AuctionList.Add(vList[i]);
            }

            GetPlayer().SendMessage(packet);
        }

        /// <summary>
        /// Pays the seller when a listing sells. Records with DealSysMsgType 4 are ignored
        /// entirely. For others, the deal record is stored, a fee percentage is chosen by VIP
        /// level, and the remainder after the fee is mailed to this player as BULL.
        /// </summary>
        public void SlodItem(long lBuyerGuid, SMDAuctionDealRecord vDealRecord)
        {
            int nRevenue = 0;

            if (vDealRecord.DealSysMsgType != 4)
            {
                AuctionData.AddItemDealRecord(vDealRecord);

                Tab_VIPLimit vipLimitTab = DataInstance<Tab_VIPLimit>.Instance.GetDataById(5);

                // The fee percentage starts at TEN_TIMES_PRATISE_COUNT. It is replaced by the
                // VIPList entry of VIP-limit row 5 only when that row exists and the VIP level is
                // within 0..15.
                int nFinalVal = TEN_TIMES_PRATISE_COUNT;
                int nVipLvl = GetVipLvl();
                if(vipLimitTab != null)
                {
                    if(nVipLvl >= 0 && nVipLvl <= 15)
                    {
                        nFinalVal = DataInstance<Tab_VIPLimit>.Instance.GetDataById(5).VIPList[nVipLvl];
                    }
                }

                // The fee is rounded up and is at least 1. For example, price 250 at rate 10 gives
                // fee 25 and revenue 225. Price 5 gives 0.5, rounded up to 1, and revenue 4.
                int nRevenueVal = (int)Math.Ceiling(vDealRecord.Price * nFinalVal / 100.0 );
                nRevenueVal = nRevenueVal == 0 ? (int)1 : nRevenueVal;
                nRevenue = vDealRecord.Price - nRevenueVal;
                // A revenue of exactly 0 is raised to 1. For example, price 1 at rate 10 gives fee
                // 1, revenue 0, so 1 is paid.
                nRevenue = nRevenue == 0 ? (int)1 : nRevenue;

                LogSystem.Auction.Info("[SoldItemByAuction]: Account: {0}, id: {1}, Level: {2}, VipLvl: {3}, VipExp: {4}, WorldId: {5}, ItemGuid: {6}, ItemId: {7}, ItemCount: {8}, Money: {9}, Rate: {10}, RateNum: {11}, BuyPlayerId: {12}",
                   GetPlayer().GetObjLogin().Account,
                   m_guid.m_lGuid,
                   Level,
                   GetVipLvl(),
                   GetVipExp()/100,
                   DBConfig.WorldId,
                   vDealRecord.ItemGuid,
                   vDealRecord.ItemId,
                   vDealRecord.Count,
                   vDealRecord.Price,
                   nFinalVal,
                   nRevenueVal,
                   vDealRecord.BuyerGuid
                   );

                // The payout is sent only if mail row 1001 exists. Its content is formatted with
                // the item name as {0} and the revenue as {1}.
                Tab_Mail mailTab = DataInstance<Tab_Mail>.Instance.GetDataById(1001);
                if(mailTab != null)
                {
                    string itemName = ItemTool.GetItemName(vDealRecord.ItemId);
                    string mailContent = string.Format(mailTab.Content, itemName, nRevenue);
                    string mailTitle = mailTab.Title;
                    List<MONEYTYPE> moneyTypeList = new List<MONEYTYPE>();
                    moneyTypeList.Add(MONEYTYPE.BULL);

                    List<int> moneyCountList = new List<int>();
                    moneyCountList.Add(nRevenue);
                    // One money attachment of type BULL with amount nRevenue, sent to this
                    // player's guid.
                    MailOperator.SendMailByData(GetGuid().m_lGuid, mailTitle, mailContent, null, null, null, moneyTypeList, moneyCountList, 0);
                }
            }
        }
#region 拍卖和交易的系统密码

        /// <summary>
        /// 校验拍卖和交易的系统密码
        /// </summary>
        /// <param name="strUserInput">玩家的输入密码</param>
        /// <returns>校验是否通过</returns>
        public bool CheckAuctionPassword(string strPassword, string strUserInput)
        {
            // Times are server milliseconds. The lock deadline is checked before the password is
            // compared, so even a correct password fails while the lock lasts.
            long nCurTime = ServerHelper.GetServerTime();
            long nLockTime = GetLockAuctionPasswordTime();

            //密码被锁定，则不进行比较
            if (nLockTime - nCurTime > 0)
            {
                // Sends the time left until unlock and rejects without changing the error count.
                SendAuctionPasswordTip(nLockTime - nCurTime);
                return false;
            }
            //密码比较正确
            else if (strPassword.Equals(strUserInput))
            {
                // A match clears both the error count and the retry window.
                m_AuctionPasswordErrorCount = 0;
                m_LastAuctionPasswordCompareTime = 0;
                return true;
                
            }
            //密码比较错误
            else
            {
                SendServerTips("#{3330}");

                // Three wrong inputs inside one window lock the password. For example, wrong at t
                // opens a window until t+180000 with count 1. Wrong at t+60000 makes count 2.
                // Wrong at t+120000 makes count 3 and locks until t+1920000. The window end is not
                // moved by the second or third error.
                m_AuctionPasswordErrorCount++;

                //距离上一次错误小于3分钟
                if (m_LastAuctionPasswordCompareTime - nCurTime > 0)
                {
                    //密码已经连续错误3次
                    if (m_AuctionPasswordErrorCount >= 3)
                    {
                        // The count is reset when the lock is set, so the next window starts
                        // counting again after unlock.
                        SetLockAuctionPasswordTime(nCurTime + 1800000L); //锁定30分钟
                        m_AuctionPasswordErrorCount = 0;
                    }
                }
                else
                {
                    // The first error, or the first error after the window has run out, restarts
                    // the count at 1 and opens a new window of 180000 ms.
                    m_AuctionPasswordErrorCount = 1;
                    m_LastAuctionPasswordCompareTime = nCurTime + 180000L;
                }
                return false;
            }
        }

        /// <summary>
        /// 发送拍卖行密码被锁定的提示信息
        /// </summary>
        /// <param name="lLastTime">距离解锁的毫秒</param>
        private void SendAuctionPasswordTip(long lLastTime)
        {
            // Integer division turns the remaining milliseconds into whole seconds, dropping any
            // fraction, before they are put into tip #{3331}.
            long nMinuteSec = lLastTime / 1000;

            SendServerTips(ServerHelper.GetServerTipsStr("#{3331}", nMinuteSec.ToString()));
        }

#endregion

#region 拍卖字典相关
        /// <summary>
        /// At login, checks four of the unlock kinds without syncing. EAOT_RANK is not checked
        /// here.
        /// </summary>
        public void AvatarOnLogin()
        {
            CheckAvatarOpenLimit(EAvatarOpenType.EAOT_LEVEL, false);
            CheckAvatarOpenLimit(EAvatarOpenType.EAOT_REALMLVLEND, false);
            CheckAvatarOpenLimit(EAvatarOpenType.EAOT_MISSION, false);
            CheckAvatarOpenLimit(EAvatarOpenType.EAOT_JOB, false);
        }
        /// <summary>
        /// 检查玩家是否满足拍卖解锁字典条件
        /// </summary>
        /// <param name="eAvatarOpenType"></param>
        public void CheckAvatarOpenLimit(EAvatarOpenType eAvatarOpenType, bool bSync = true)
        {
            // Skin rows come from AvatarTool for this player's MenPai and Sex and the given unlock
            // kind. Each row whose condition is met and which the player does not own yet is
            // unlocked. Owned skins are skipped, so repeated calls do not add them twice.
            List<Tab_PlayerSkinBase> AvatarLimitList = AvatarTool.Instance.GetAvatarLimit(MenPai, Sex, eAvatarOpenType);
            if (AvatarLimitList != null && AvatarLimitList.Count > 0)
            {
                for (int i = 0; i < AvatarLimitList.Count; i++)
                {
                    Tab_PlayerSkinBase base1 = AvatarLimitList[i];
                    switch (eAvatarOpenType)
                    {
                        case EAvatarOpenType.EAOT_LEVEL:
                            {
                                if (Level >= base1.LimitValue)
                                {
                                    if (GetAvatarUnit(base1.ID) == null)
                                    {
                                        //小于等于1级不发提示信息
                                        if (Level <= 1)
                                        {
                                            // At level 1 or below the skin is unlocked without the
                                            // notify flag. Higher levels unlock with it.
                                            UnlockAvatar(base1.ID, false, bSync);
                                        }
                                        else
                                        {
                                            UnlockAvatar(base1.ID, true, bSync);
                                        }


                                    }
                                }
                            }
                            break;
                        case EAvatarOpenType.EAOT_REALMLVLEND:
                            {
                                if (GetRealmLvl() >= base1.LimitValue)
                                {
                                    if (GetAvatarUnit(base1.ID) == null)
                                    {
                                        UnlockAvatar(base1.ID, true, bSync);
                                    }
                                }
                            }
                            break;
                        case EAvatarOpenType.EAOT_MISSION:
                            {
                                if (IsMissionHaveDone(base1.LimitValue))
                                {
                                    if (GetAvatarUnit(base1.ID) == null)
                                    {
                                        UnlockAvatar(base1.ID, true, bSync);
                                    }
                                }
                            }
                            break;
                        case EAvatarOpenType.EAOT_RANK:
                            // Rank-based unlocks do nothing here.
                            break;
                        case EAvatarOpenType.EAOT_JOB:
                            {
                                if (ChangeJobLevel >= base1.LimitValue)
                                {
                                    if (GetAvatarUnit(base1.ID) == null)
                                    {
                                        UnlockAvatar(base1.ID, true, bSync);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one skin if its table row and unlock-item row exist and the row's occupation and
        /// sex limits equal this player's. Otherwise nothing happens.
        /// </summary>
        private void UnlockAvatar(int nId, bool bNotify = true, bool bSync = true)
        {
            Tab_PlayerSkinBase tab1 = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nId);
            if (tab1 != null)
            {
                Tab_CommonItem comItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tab1.UnLockItemId);
                if (comItem != null)
                {
                    if (tab1.OccupationLimit == MenPai && tab1.SexLimit == Sex)
                    {
                        // The expiry comes from the unlock item's UseParam in days, converted to
                        // milliseconds. The cast to long makes the multiplication run in long. A
                        // negative UseParam falls back to the skin's ExpireDays. -1 is passed on
                        // only when both are negative.
                        long lDeadline = comItem.UseParam < 0 ? -1 : comItem.UseParam * (long)ConstDefine.DAY_MILLISECOND;
                        if (lDeadline < 0)
                        {
                            lDeadline = tab1.ExpireDays < 0 ? -1 : tab1.ExpireDays * (long)ConstDefine.DAY_MILLISECOND;
                        }
                        AddAvatar(nId, lDeadline, bNotify, bSync);
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether a skin colour's condition is met, according to its LimitType.
        /// </summary>
        private bool CheckColorIdUnLock(int nColorId)
        {
            Tab_PlayerSkinColor tab1 = DataInstance<Tab_PlayerSkinColor>.Instance.GetDataById(nColorId);
            if (tab1 != null)
            {
                switch ((EAvatarColorOpenType)tab1.LimitType)
                {
                    case EAvatarColorOpenType.EACOT_LEVEL:
                        {
                            return Level >= tab1.LimitValue;
                        }
                    case EAvatarColorOpenType.EACOT_REALMLVLEND:
                        {
                            return GetRealmLvl() >= tab1.LimitValue;
                        }
                    case EAvatarColorOpenType.EACOT_MISSION:
                        {
                            return IsMissionHaveDone(tab1.LimitValue);
                        }
                    case EAvatarColorOpenType.EACOT_RANK:
                        {
                            // A rank condition always counts as met.
                            return true;
                        }
                }
            }

            // A missing colour row, or a LimitType that matches none of the cases above, counts as
            // locked.
            return false;
        }
#endregion
    }
}
