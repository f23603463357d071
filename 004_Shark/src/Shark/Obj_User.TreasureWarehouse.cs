/*
 * Runs the player's treasure-hunt draws, the treasure warehouse they fill, and the opening of
 * gift-bag items. The Can... checks reject a full warehouse and take the cost item from the bag,
 * buying any shortfall from a shop first. The Add... methods then roll the drops and grant them.
 * Ordinary and equipment draws keep a per-player counter of draws without a top prize, which
 * raises the chance of the high drop box until that box is forced; rune draws use a similar
 * counter inside a weighted pick. After each batch the code sends one reply, stores a hunt record
 * and adds to the hunt count, and the warehouse can later be emptied into the inventory by guid or
 * all at once.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //听天由命，招财进宝
        public List<SimpleItem> GetEquipTreasureItem()
        {
            // The last row whose MenPai matches and whose DropLevel is at or below the player's
            // level wins, so the table must list rows in ascending DropLevel per MenPai. With no
            // matching row, null is returned and the caller skips that draw.
            Tab_ZhuangBeiXunBao vZhuangBeiXunBao = null;
            List<Tab_ZhuangBeiXunBao> XunBao画 = DataInstance<Tab_ZhuangBeiXunBao>.Instance.ListData;
            for (int i = 0; i < XunBao画.Count; i++) // dic definied the treasure of each level range
            {
                if (XunBao画[i].MenPai == MenPai)
                {
                    if (XunBao画[i].DropLevel <= Level)
                    {
                        vZhuangBeiXunBao = XunBao画[i];
                    }
                }
            }

            if (vZhuangBeiXunBao == null)
                return null;

            // The roll falls between 1 and 10000 and is compared with thresholds on the same scale
            // as BaseRandom, so BaseRandom works as the chance of the high box out of that range.
            int BaseRandom = RandomHelper.Instance.Range(1, 10000);
            int NowTreasureValue = GetEquipTreasureValue();
            int RandomBoxId = 0;
            // The draw counter picks one of three bands. Below LowTime the chance stays at
            // BaseRandom; from LowTime up to HighTime it grows by AddRandom per draw; at HighTime
            // or above the high box is forced. With BaseRandom 100, LowTime 10, HighTime 20 and
            // AddRandom 500, counter 14 gives a threshold of 100 + 4 * 500 = 2100.
            if (NowTreasureValue < vZhuangBeiXunBao.LowTime)
            {
                if (BaseRandom <= vZhuangBeiXunBao.BaseRandom)
                {
                    RandomBoxId = vZhuangBeiXunBao.HighDropBox;
                    // Hitting the high box resets the counter, so the growing chance starts over.
                    SetEquipTreasureValue(0);
                }
                else
                {
                    RandomBoxId = vZhuangBeiXunBao.LowDropBox;
                    // A low box adds one to the counter, moving the player toward the growing band
                    // and then the forced band.
                    SetEquipTreasureValue(GetEquipTreasureValue() + 1);
                }
            }
            else if (NowTreasureValue < vZhuangBeiXunBao.HighTime)
            {
                if (BaseRandom <= vZhuangBeiXunBao.BaseRandom + (NowTreasureValue - vZhuangBeiXunBao.LowTime) * vZhuangBeiXunBao.AddRandom)
                {
                    RandomBoxId = vZhuangBeiXunBao.HighDropBox;
                    SetEquipTreasureValue(0);
                }
                else
                {
                    RandomBoxId = vZhuangBeiXunBao.LowDropBox;
                    SetEquipTreasureValue(GetEquipTreasureValue() + 1);
                }
            }
            else
            {
                // At or above HighTime the high box is given without a roll, and the counter
                // resets.
                SetEquipTreasureValue(0);
                RandomBoxId = vZhuangBeiXunBao.HighDropBox;
            }
            // Returns the items the chosen drop box yields for this player.
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, RandomBoxId);
        }

        /// <summary>
        /// Uses the same three-band counter scheme as the equipment draw, keyed by a
        /// Tab_WorldLevelTreasure id. Two mission flags script the early draws below LowTime and
        /// record that the high box has been given.
        /// </summary>
        public List<SimpleItem> GetTreasureItem(int TabId)
        {
            Tab_WorldLevelTreasure treasureTmpl = DataInstance<Tab_WorldLevelTreasure>.Instance.GetDataById(TabId);
            if (treasureTmpl == null)
            {
                return null;
            }

            int BaseRandom = RandomHelper.Instance.Range(1, 10000);
            int NowTreasureValue = GetTreasureValue();
            int RandomBoxId = 0;
            if (NowTreasureValue < treasureTmpl.LowTime)
            {
                // The first draw while BuDeFanBei2 is unset gives FixedDropBox, counts as a miss
                // and sets the flag, so this branch runs once while the flag stays set.
                if (!GetMissionMF(EMissionFlagId.BuDeFanBei2))
                {
                    RandomBoxId = treasureTmpl.FixedDropBox;
                    SetTreasureValue(GetTreasureValue() + 1);
                    SetMissionMF(EMissionFlagId.BuDeFanBei2, true);
                }
                else if (!GetMissionMF(EMissionFlagId.BuDeBuDongSan2) && GetTreasureValue() < 30)
                {
                    // While BuDeBuDongSan2 is unset and the counter is under 30, each draw gives
                    // AnotherDropBox and counts as a miss instead of rolling. When the counter
                    // reaches 30, the roll below takes over.
                    RandomBoxId = treasureTmpl.AnotherDropBox;
                    SetTreasureValue(GetTreasureValue() + 1);
                }
                else
                {
                    // The BaseRandom roll applies only after the scripted draws. A hit sets
                    // BuDeBuDongSan2, which stops the AnotherDropBox phase while the flag stays
                    // set.
                    if (BaseRandom <= treasureTmpl.BaseRandom)
                    {
                        RandomBoxId = treasureTmpl.HighDropBox;
                        SetTreasureValue(0);
                        SetMissionMF(EMissionFlagId.BuDeBuDongSan2, true);
                    }
                    else
                    {
                        RandomBoxId = treasureTmpl.LowDropBox;
                        SetTreasureValue(GetTreasureValue() + 1);
                    }
                }
            }
            else if (NowTreasureValue < treasureTmpl.HighTime)
            {
                // In the growing band the threshold is BaseRandom + (counter - LowTime) *
                // AddRandom, as in the equipment draw.
                if (BaseRandom <= treasureTmpl.BaseRandom + (NowTreasureValue - treasureTmpl.LowTime) * treasureTmpl.AddRandom)
                {
                    RandomBoxId = treasureTmpl.HighDropBox;
                    SetTreasureValue(0);
                    // Each of the three paths to HighDropBox resets the counter and sets
                    // BuDeBuDongSan2 together.
                    SetMissionMF(EMissionFlagId.BuDeBuDongSan2, true);
                }
                else
                {
                    RandomBoxId = treasureTmpl.LowDropBox;
                    SetTreasureValue(GetTreasureValue() + 1);
                }
            }
            else
            {
                // In the forced band, a counter at or above HighTime yields HighDropBox without a
                // roll.
                SetTreasureValue(0);
                RandomBoxId = treasureTmpl.HighDropBox;
                SetMissionMF(EMissionFlagId.BuDeBuDongSan2, true);
            }
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, RandomBoxId);
        }

        /// <summary>
        /// Checks warehouse room and pays for nNum ordinary draws, buying any shortfall of the cost
        /// item first. bindCount is set to -1 on every path, which AddTreasureWarehouseItem reads
        /// as no bound items. A full warehouse sends a tip and returns false. A failed deletion
        /// returns false with no message, and so does a shop failure with an error code other than
        /// the two handled ones.
        /// </summary>
        public bool CanGetTreasureItem(int nNum, out int bindCount)
        {
            bindCount = -1;
            // The limit of 100 entries counts the pending draws: with 95 stored, a 10-draw gives
            // 105 and is refused.
            if (GetTreasureWarehouse().Count + nNum > 100)
            {
                SendServerTips("#{7900}", ETipsType.TIP_CENTER);
                return false;
            }
            //校验材料是否齐备
            int itemHave = GetItemBag().GetItemCountById(ServerConfig.Instance.TreasureNeedItemId);
            // With enough cost items on hand, exactly nNum are deleted.
            if (itemHave >= nNum)
            {
                if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.TreasureNeedItemId, EItemDel.EID_TreasreNoFree, nNum))
                {
                    return false;
                }
            }
            else
            {
                int errCode = 0;
                // Asks BuyItemFromShop, with 1000010, for only the missing amount, then deletes
                // the full nNum. For example, with 3 held and 10 needed, 7 are bought and 10
                // deleted.
                if (ShopOperator.BuyItemFromShop(this, 1000010, out errCode, nNum - itemHave))
                {
                    if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.TreasureNeedItemId, EItemDel.EID_TreasreNoFree, nNum))
                    {
                        return false;
                    }
                }
                else
                {
                    // Within a failed purchase only error codes 88 and 39 produce a reply message;
                    // any other code returns false without one.
                    if (errCode == 88)//元宝不足
                    {
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldNotEnough;
                        GetPlayer().SendMessage(retClient);
                    }
                    else if (errCode == 39)
                    {
                        //道具或装备数量不够
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldCoinNotEnough;
                        GetPlayer().SendMessage(retClient);
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Pays for nNum rune draws and returns an ECfgRetCode value rather than a bool. It returns
        /// RC_FreeAndSuccess for the free single draw, RC_SpendSuccess when the cost items were
        /// deleted, RC_CanNotBuyTimes for the two handled shop errors, and RC_NormalError
        /// otherwise. Unlike the other checks, it does not test warehouse capacity.
        /// </summary>
        public int CanGetTreasureRunes(int nNum) // 返回是否寻宝成功
        {
            int treasureRet = (int)ECfgRetCode.RC_NormalError;
            //校验材料是否齐备
            int itemHave = GetItemBag().GetItemCountById(ServerConfig.Instance.RunesTreasureItemId);
            // A single draw is free once the stored free time has passed. The cost item is not
            // touched, and the next free time moves 86,400,000 ahead, which is one day if server
            // time is in milliseconds.
            if (nNum == 1 && GetFreeRunesTreasureTime() <= ServerHelper.GetServerTime())
            {
                SetFreeRunesTreasureTime(ServerHelper.GetServerTime() + 1000 * 60 * 60 * 24);
                treasureRet = (int)ECfgRetCode.RC_FreeAndSuccess;
                return treasureRet;
            }
            else if (itemHave >= nNum)
            {
                // If the deletion fails, the result stays RC_NormalError.
                if (ItemOperator.DeleteItemById(this, ServerConfig.Instance.RunesTreasureItemId, EItemDel.EID_TreasreNoFree, nNum))
                {
                    treasureRet = (int)ECfgRetCode.RC_SpendSuccess;
                }
                return treasureRet;
            }
            else
            {
                int errCode = 0;
                // For a shortfall, BuyItemFromShop is called with 1000011 and the missing amount,
                // then the full nNum is deleted, as in the ordinary check.
                if (ShopOperator.BuyItemFromShop(this, 1000011, out errCode, nNum - itemHave))
                {
                    if (ItemOperator.DeleteItemById(this, ServerConfig.Instance.RunesTreasureItemId, EItemDel.EID_TreasreNoFree, nNum))
                    {
                        treasureRet = (int)ECfgRetCode.RC_SpendSuccess;
                    }
                    return treasureRet;
                }
                else
                {
                    if (errCode == 88)//元宝不足
                    {
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldNotEnough;
                        GetPlayer().SendMessage(retClient);
                        treasureRet = (int)ECfgRetCode.RC_CanNotBuyTimes;
                    }
                    else if (errCode == 39)
                    {
                        //道具或装备数量不够
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldCoinNotEnough;
                        GetPlayer().SendMessage(retClient);
                        treasureRet = (int)ECfgRetCode.RC_CanNotBuyTimes;
                    }
                    return treasureRet;
                }
            }
        }

        /// <summary>
        /// Works like CanGetTreasureItem for equipment draws, with the same 100-entry warehouse
        /// limit. The cost item is EquipTreasureNeedItemId, the shortfall purchase passes 1000040,
        /// and there is no bindCount output.
        /// </summary>
        public bool CanGetEquipTreasureItem(int nNum)
        {
            if (GetTreasureWarehouse().Count + nNum > 100)
            {
                SendServerTips("#{7900}", ETipsType.TIP_CENTER);
                return false;
            }
            //校验材料是否齐备
            int itemHave = GetItemBag().GetItemCountById(ServerConfig.Instance.EquipTreasureNeedItemId);
            if (itemHave >= nNum)
            {
                if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.EquipTreasureNeedItemId, EItemDel.EID_TreasreNoFree, nNum))
                {
                    return false;
                }
            }
            else
            {
                int errCode = 0;
                if (ShopOperator.BuyItemFromShop(this, 1000040, out errCode, nNum - itemHave))
                {
                    if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.EquipTreasureNeedItemId, EItemDel.EID_TreasreNoFree, nNum))
                    {
                        return false;
                    }
                }
                else
                {
                    if (errCode == 88)//元宝不足
                    {
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldNotEnough;
                        GetPlayer().SendMessage(retClient);
                    }
                    else if (errCode == 39)
                    {
                        //道具或装备数量不够
                        GC_TreasureItem_Ret retClient = new GC_TreasureItem_Ret();
                        retClient.RetType = (int)ECfgRetCode.RC_ZaoBaoCiFuBGoldCoinNotEnough;
                        GetPlayer().SendMessage(retClient);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rolls nCount ordinary draws against the world-level template that matches the player's
        /// level, then grants, announces and logs each resulting item. Afterward it sends one
        /// reply, stores the hunt record and adds nCount to the hunt total. The first bindCount
        /// items are bound and -1 binds none, so with 3 the items at indexes 0 to 2 are bound.
        /// </summary>
        public void AddTreasureWarehouseItem(int nCount, int Type, int bindCount)
        {
            List<SimpleItem> retItemLst = new List<SimpleItem>();
            // The template walk follows the table's enumeration order. The first non-null row is
            // always taken, later rows replace it while WorldId <= Level, and the walk stops at
            // the first row above Level. This finds the highest qualifying row only if rows come
            // in ascending WorldId, and a player below every WorldId still gets the first row.
            var tmplEnumerator = DataInstance<Tab_WorldLevelTreasure>.Instance.GetData().GetEnumerator();
            Tab_WorldLevelTreasure treasureTmpl = null;
            while (tmplEnumerator.MoveNext())
            {
                Tab_WorldLevelTreasure tmpTmpl = tmplEnumerator.Current.Value;
                if (tmpTmpl == null)
                {
                    continue;
                }
                if (treasureTmpl == null)
                {
                    treasureTmpl = tmpTmpl;
                }
                else if (tmpTmpl.WorldId <= Level)
                {
                    treasureTmpl = tmpTmpl;
                }
                else break;
            }
            for (int i = 0; i < nCount; ++i)
            {
                // WorldId is also the template id passed to GetTreasureItem, and one draw may add
                // several items from its drop box.
                retItemLst.AddRange(GetTreasureItem(treasureTmpl.WorldId));
            }

            string itemLogStr = "";
            string itemLogNum = "";

            List<int> itemList = new List<int>();
            List<SMDEquipItem> equipList = new List<SMDEquipItem>();
            GC_TreasureItem_Ret retMsg = new GC_TreasureItem_Ret();
            retMsg.RetType = (int)ECfgRetCode.RC_Ok;
            retMsg.AddTreasureMoney = 0;
            retMsg.AddRuneMoney = 0;
            for (int i = 0; i < retItemLst.Count; ++i)
            {
                // TreasureAddMoney is added to the reported amount once per granted item, not once
                // per draw.
                retMsg.AddTreasureMoney += ServerConfig.Instance.TreasureAddMoney;
                Tab_CommonItem tplItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(retItemLst[i].ItemId);
                // Non-equipment items keep this empty SMDEquipItem so that the equipment lists
                // stay index-aligned with ItemId and ItemCount.
                SMDEquipItem equip = new SMDEquipItem();
                if (tplItem == null)
                {
                    // An item id missing from Tab_CommonItem ends the method at once. Items before
                    // it are already granted, and no reply, record or hunt count follows.
                    return;
                }
                if (tplItem.ClassID == (int)EItemClassId.ICI_Equip)
                {
                    // Equipment goes into the treasure warehouse rather than the bag, and then the
                    // event and mission checks below run on its id.
                    equip = ItemOperator.CreateEquip(this, tplItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(retItemLst[i].ItemId), bindCount != -1 && i < bindCount, -1);
                    AddTreasureWarehouseEquip(equip);
                    CheckBaiWanJiJieItem(retItemLst[i].ItemId);
                    CheckBaiWanJiJieItem2(retItemLst[i].ItemId);
                    UpdateVipHaoliMission(EVipHaoliTaskType.VIPHaoli_XunBao_GetItem, retItemLst[i].ItemId);
                }
                else
                {
                    // Other items go straight to the bag under the same binding rule.
                    ItemOperator.CreateItemToBag(this, retItemLst[i].ItemId, retItemLst[i].Count, true, EItemSource.XunBao, true, bindCount != -1 && i < bindCount);
                }

                // An item that came from the template's high drop box and counts as a grand prize
                // gets the treasure shout. Otherwise, the shout depends on whether the item is
                // equipment.
                if ((treasureTmpl.HighDropBox == retItemLst[i].ParentDropBoxId) && IsTreasureGrandPrize(retItemLst[i]))
                {
                    SendTreasureShoutMessage(tplItem, equip);
                }
                else if (tplItem.ClassID == (int)EItemClassId.ICI_Equip)
                {
                    SendSystemShoutMessageForXunBao(tplItem, EItemSource.XunBao, 1, equip, 1);
                }
                else
                {
                    SendSystemShoutMessage(tplItem, EItemSource.XunBao, retItemLst[i].Count);
                }
                equipList.Add(equip);
                itemList.Add(retItemLst[i].ItemId);
                retMsg.ItemId.Add(retItemLst[i].ItemId);
                retMsg.ItemCount.Add(retItemLst[i].Count);
                retMsg.EquipItem.Add(equip);

                itemLogStr += retItemLst[i].ItemId + ",";
                itemLogNum += retItemLst[i].Count + ",";

                // The log records a star count of -1 when no equipment object exists.
                int star = -1;
                if (equip != null)
                {
                    star = equip.StarCount;
                }

                // Only items whose LogType is 1 get the item-money log line.
                if (tplItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, 1, tplItem.ClassID, tplItem.Name, EItemSource.XunBao, Level, tplItem.Id, star, tplItem.Quality);
                }
                MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.XunBao.ToString(), tplItem.Id, tplItem.Name, 1, 1, false);
            }

            // For a 50-draw, the log records TreasureFiftyNeedTimes as the number of cost items,
            // not 50.
            LogSystem.BeHavior.Info("[DaoJuXunBao]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5}  , delitemid = {6} ,delitemnum= {7}, itemlist= {8} ,itemnum= {9}",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), ServerConfig.Instance.TreasureNeedItemId, (nCount == 50) ? ServerConfig.Instance.TreasureFiftyNeedTimes : nCount, itemLogStr, itemLogNum);

            // The reply carries the counter as it stands after all draws.
            retMsg.TreasureValue = GetTreasureValue();
            GetPlayer().SendMessage(retMsg);
            AddTreasureRecord(Type, itemList, equipList);//存储寻宝记录
            AddTreasureHuntTimes(nCount);
        }

        /// <summary>
        /// Grants nCount rune draws, creating one of each drawn item in the bag. With nStage 1, the
        /// rune counter rises before each draw, and the reply adds treasure money and rune spar per
        /// item. With nStage 2, the counter is neither raised nor used by the draw, and the log
        /// marks the batch as free.
        /// </summary>
        public void AddRunesTreasure(int nCount, int Type, int nStage)
        {
            string itemlistStr = "";
            List<RunesTreasureItem> itemlist = new List<RunesTreasureItem>();
            // One Random serves the whole batch, so every draw in the call takes successive values
            // from the same sequence.
            var random = new Random();
            for (int i = 0; i < nCount; i++)
            {
                if (nStage == 1)
                {
                    // The counter rises before the draw, so the first paid draw after a reset is
                    // already counted as 1.
                    SetRunesTreasureValue(GetRunesTreasureValue() + 1);
                }
                RunesTreasureItem runestreasure = GetRunesTreasure(random, nStage);
                itemlist.Add(runestreasure);
                itemlistStr += runestreasure.ItemId + ",";
            }
            List<SMDEquipItem> Equiplist = new List<SMDEquipItem>();
            GC_RuensTreasure_Ret retMsg = new GC_RuensTreasure_Ret();
            retMsg.AddTreasureMoney = 0;
            retMsg.AddRuneMoney = 0;
            bool isJustOne = false;
            // For a single draw, the reply carries the seat of the chosen entry, and isJustOne is
            // passed to CreateItemToBag.
            if (itemlist.Count == 1)
            {
                retMsg.Seat = itemlist[0].Seat;
                isJustOne = true;
            }
            for (int i = 0; i < itemlist.Count; ++i)
            {
                if (nStage == 1)
                {
                    retMsg.AddTreasureMoney += ServerConfig.Instance.RuneTreasureAddMoney;
                    retMsg.AddRuneMoney += ServerConfig.Instance.RuneTreasureAddRuneSpar;
                }
                Tab_CommonItem tplItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemlist[i].ItemId);
                // The empty equipment objects only keep Equiplist the same length as the item list
                // handed to AddTreasureRecord.
                SMDEquipItem equip = new SMDEquipItem();
                
                ItemOperator.CreateItemToBag(this, itemlist[i].ItemId, 1, true, EItemSource.RuneTreasure, isJustOne, false, false);
               
                Equiplist.Add(equip);
                retMsg.ItemList.Add(itemlist[i].ItemId);
                SendSystemShoutMessage(tplItem, EItemSource.RuneTreasure, 1, null, 2);
            } //这里得到 1个或者 10个道具id List

            LogSystem.BeHavior.Info("[ShenWenXunBao]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} ,  isfree = {6 } ,itemid = {7}, itemnum= {8}, runeslist= {9}",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), (nStage == 2), ServerConfig.Instance.RunesTreasureItemId, nCount, itemlistStr);
            if (itemlist.Count == 1)
            {
                retMsg.Seat = itemlist[0].Seat;
            }

            retMsg.RetType = (int)ECfgRetCode.RC_Ok;
            // The record is built from retMsg.ItemList, which holds every drawn rune id in draw
            // order.
            AddTreasureRecord(Type, retMsg.ItemList, Equiplist);//存储寻宝记录
            retMsg.TreasureValue = GetRunesTreasureValue();
            GetPlayer().SendMessage(retMsg);
            AddTreasureHuntTimes(nCount);
        }

        /// <summary>
        /// Works like AddTreasureWarehouseItem for equipment draws. A null from
        /// GetEquipTreasureItem, meaning no row fits the player's MenPai and level, skips that
        /// draw. Nothing is bound; equipment goes to the warehouse and other items to the bag, both
        /// with shout type 3.
        /// </summary>
        public void AddEquipTreasureWarehouseItem(int nCount, int Type)
        {
            List<SimpleItem> retItemLst = new List<SimpleItem>();
            for (int i = 0; i < nCount; ++i)
            {
                List<SimpleItem> drawnItems = GetEquipTreasureItem();
                if (drawnItems != null)
                {
                    retItemLst.AddRange(drawnItems);
                }
            }

            List<int> itemList = new List<int>();
            List<SMDEquipItem> equipList = new List<SMDEquipItem>();
            GC_EquipTreasureItem_Ret retMsg = new GC_EquipTreasureItem_Ret();
            retMsg.RetType = (int)ECfgRetCode.RC_Ok;
            retMsg.AddTreasureMoney = 0;
            retMsg.AddRuneMoney = 0;

            string itemLogStr = "";
            string itemLogNum = "";

            for (int i = 0; i < retItemLst.Count; ++i)
            {
                // EquipTreasureAddMoney is added once per granted item.
                retMsg.AddTreasureMoney += ServerConfig.Instance.EquipTreasureAddMoney;
                Tab_CommonItem tplItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(retItemLst[i].ItemId);
                SMDEquipItem equip = new SMDEquipItem();
                if (tplItem == null)
                {
                    // An unknown item id ends the method early, as in the ordinary draw.
                    return;
                }
                if (tplItem.ClassID == (int)EItemClassId.ICI_Equip)
                {
                    equip = ItemOperator.CreateEquip(this, tplItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(retItemLst[i].ItemId), false, -1);
                    AddTreasureWarehouseEquip(equip);
                    SendSystemShoutMessageForXunBao(tplItem, EItemSource.XunBao, 1, equip, 3);
                }
                else
                {
                    ItemOperator.CreateItemToBag(this, retItemLst[i].ItemId, retItemLst[i].Count, true, EItemSource.XunBao, true);
                    SendSystemShoutMessage(tplItem, EItemSource.XunBao, retItemLst[i].Count, null, 3);
                }
                equipList.Add(equip);
                itemList.Add(retItemLst[i].ItemId);
                retMsg.ItemId.Add(retItemLst[i].ItemId);
                retMsg.ItemCount.Add(retItemLst[i].Count);
                retMsg.EquipItem.Add(equip);

                itemLogStr += retItemLst[i].ItemId + ",";
                itemLogNum += retItemLst[i].Count + ",";

                int star = -1;
                if (equip != null)
                {
                    star = equip.StarCount;
                }

                if (tplItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, 1, tplItem.ClassID, tplItem.Name, EItemSource.XunBao, Level, tplItem.Id, star, tplItem.Quality);
                }
                MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.XunBao.ToString(), tplItem.Id, tplItem.Name, 1, 1, false);
            }
            LogSystem.BeHavior.Info("[ZhuangBeiXunBao]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5},    itemid = {6} ,itemnum= {7} ,equiplist= {8}, equipnum= {9}",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), ServerConfig.Instance.EquipTreasureNeedItemId, nCount, itemLogStr, itemLogNum);

            retMsg.TreasureValue = GetEquipTreasureValue();
            GetPlayer().SendMessage(retMsg);
            AddTreasureRecord(Type, itemList, equipList);//存储寻宝记录
            AddTreasureHuntTimes(nCount);
        }
        
        /// <summary>
        /// Holds the result of one rune draw. Seat is the index of the ItemList entry the roll
        /// landed on, and both fields stay -1 when nothing is chosen.
        /// </summary>
        public struct RunesTreasureItem
        {
            public int ItemId;// itemId
            public int Seat;// idx of itemId
        };
        /// <summary>
        /// Draws one rune. It picks the Tab_RunesTreasureBase row for the player's tower record and
        /// rolls a weighted index over its ItemList, with a pity shift toward the front entries.
        /// Special entries resolve into a same-quality rune. ItemId and Seat stay -1 when config is
        /// missing or nothing is chosen.
        /// </summary>
        public RunesTreasureItem GetRunesTreasure(Random vRandom, int nStage)
        {
            RunesTreasureItem soulRet;
            soulRet.ItemId = -1;
            soulRet.Seat = -1;

            Dictionary<int, Tab_RunesTreasureBase> realwList = DataInstance<Tab_RunesTreasureBase>.Instance.GetData();
            //检查寻宝配置是否存在
            if (realwList == null)
            {
                return soulRet;
            }

            // The row choice needs rows in ascending TowerId. Each row at or below MDI_TowerRecord
            // replaces the previous one, and the walk stops at the first row above it, so a record
            // below the first TowerId leaves no row.
            var treasureEnumerator = realwList.GetEnumerator();
            Tab_RunesTreasureBase treasureTmpl = null;
            while (treasureEnumerator.MoveNext())
            {
                Tab_RunesTreasureBase tmpTmpl = treasureEnumerator.Current.Value;
                if (tmpTmpl == null)
                {
                    continue;
                }

                if (tmpTmpl.TowerId <= GetMissionMD(EMissionDataId.MDI_TowerRecord))
                {
                    treasureTmpl = tmpTmpl;
                }
                else break;
            }
            //检查寻宝全局是否存在
            if (treasureTmpl == null)
            {
                return soulRet;
            }

            /// 这里完成了最开始的几次非成功寻宝，如果没有失败赠送则不起作用
            int resetValue = 0;
            // The counter above BaseCount, times AddRandom, is the shift later subtracted from the
            // roll. With BaseCount 5, AddRandom 200 and counter 8, the shift is (8 - 5) * 200 =
            // 600. At or below 5 there is no shift.
            int CurSoulRunesValue = GetRunesTreasureValue();
            if (nStage == 2) // 不是进阶还计算失败次数的话会导致失败赠送功能失效
            {
                CurSoulRunesValue = 0;
            }
            if (CurSoulRunesValue <= treasureTmpl.BaseCount)
            {
                CurSoulRunesValue = 0;
            }
            else
            {
                CurSoulRunesValue -= treasureTmpl.BaseCount;
                CurSoulRunesValue *= treasureTmpl.AddRandom;
            }

            List<int> GetValidDic = new List<int>();

            int sumWeight = 0;
            for (int i = 0; i < treasureTmpl.ItemList.Count; ++i)
            {
                sumWeight += treasureTmpl.WeightList[i];
            }

            if (sumWeight != 10000) // 因为某些原因代码直接将权重和写死了，实际上我们源代码里的权重和应该是10000，不是10000的话就改成10000
            {
                sumWeight = 10000;
            }

            // Random.Next excludes its upper bound, so the roll runs from 1 to 10000. Subtracting
            // the shift lets a larger counter reach earlier ItemList entries.
            resetValue = vRandom.Next(1, sumWeight + 1);
            int seat = -1;
            int RuneId = -1;
            resetValue -= CurSoulRunesValue;
            // Once the shift divided by AddRandom reaches MustGetCount - BaseCount, the roll
            // becomes 0 and the first entry is taken. For example, with BaseCount 5, MustGetCount
            // 10 and counter 10, the quotient is 5 and 5 >= 5.
            if (CurSoulRunesValue / treasureTmpl.AddRandom >= treasureTmpl.MustGetCount - treasureTmpl.BaseCount)
            {
                resetValue = 0;
            }
            /// == 魂印产生
            for (int i = 0; i < treasureTmpl.ItemList.Count; ++i)
            {
                // The loop subtracts each weight in turn, and the first entry that brings the
                // remainder to 0 or below wins. If the roll outlasts all weights, seat and RuneId
                // stay -1.
                resetValue -= treasureTmpl.WeightList[i];
                if (resetValue <= 0)
                {
                    seat = i;
                    Tab_CommonItem tmpInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(treasureTmpl.ItemList[i]);
                    // An entry with UseLogicId 29 names no rune directly. Each Tab_RuneAttr rune
                    // of the same quality whose UnlockTowID is not -1 and is at or below the tower
                    // record becomes a candidate instead.
                    if (tmpInfo.UseLogicId == 29) // check if the soul ritual ( #cfg 咒印特殊Item太多 )
                    {
                        // 紫卡汇总
                        Dictionary<int, Tab_RuneAttr> realwAttrList = DataInstance<Tab_RuneAttr>.Instance.GetData();
                        if (realwAttrList == null)
                        {
                            return soulRet;
                        }
                        var enumerator = realwAttrList.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            Tab_RuneAttr tmpTmpl = enumerator.Current.Value;
                            if (tmpTmpl == null)
                            {
                                continue;
                            }
                            Tab_CommonItem tmpTmpInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(tmpTmpl.ID);
                            if (tmpTmpInfo.Quality == tmpInfo.Quality)
                            {
                                if (GetMissionMD(EMissionDataId.MDI_TowerRecord) >= tmpTmpl.UnlockTowID)
                                {
                                    if (tmpTmpl.UnlockTowID != -1)
                                    {
                                        GetValidDic.Add(tmpTmpl.ID);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For the first entry, ownership decides between the first two runes. If
                        // the first is owned and the second is not, the second is given; if only
                        // the second is owned, the first stays. Otherwise a roll of 0 to 99 at or
                        // above GetFirstPercent switches to the second, so with GetFirstPercent 70
                        // the first is kept 70 times in 100.
                        RuneId = treasureTmpl.ItemList[i];
                        if (seat == 0)
                        {
                            if (CheckIsRuneOwned(2, treasureTmpl.ItemList[0]) && !CheckIsRuneOwned(1, treasureTmpl.ItemList[1]))
                            {
                                seat = 1;
                                RuneId = treasureTmpl.ItemList[1];
                            }
                            else if (!CheckIsRuneOwned(2, treasureTmpl.ItemList[0]) && CheckIsRuneOwned(1, treasureTmpl.ItemList[1]))
                            {
                                seat = 0;
                                RuneId = treasureTmpl.ItemList[0];
                            }
                            else
                            {
                                int randItem = vRandom.Next(0, 100);
                                if (randItem >= treasureTmpl.GetFirstPercent)
                                {
                                    seat = 1;
                                    RuneId = treasureTmpl.ItemList[1];
                                }
                            }
                        }
                    }
                    break;
                }
            }
            // ============ 魂印产生

            if (GetValidDic.Count != 0 && RuneId == -1)
            {
                // To pick a candidate, runes already listed in ItemList are removed first. A roll
                // r from 1 to ItemList.Count - 2 then selects GetValidDic[r] when that index
                // exists: with r = 2, the value goes 1, 0, -1 and stops at i = 2.
                resetValue = vRandom.Next(1, treasureTmpl.ItemList.Count - 1);
                for (int i = 0; i < treasureTmpl.ItemList.Count; ++i)
                {
                    GetValidDic.Remove(treasureTmpl.ItemList[i]);
                }
                resetValue -= 1;
                for (int i = 1; i < GetValidDic.Count; i++)
                {
                    resetValue -= 1;
                    if (resetValue < 0) // 随机因子判定
                    {
                        RuneId = GetValidDic[i];
                        break;
                    }
                }
            }

            // Landing on either of the first two entries resets the rune counter, so the pity
            // shift only builds between such hits.
            if (seat == 0 || seat == 1)
            {
                SetRunesTreasureValue(0);
            }

            // When the rolled index does not exist, the fallback is candidate 1, or candidate 0
            // when only one remains.
            if (RuneId == -1 && GetValidDic.Count > 0)
            {
                RuneId = GetValidDic[Math.Min(1, GetValidDic.Count - 1)];
            }

            soulRet.ItemId = RuneId;
            soulRet.Seat = seat;

            return soulRet;
        }

        /// <summary>
        /// Returns true when the rune bag holds a rune with this id, or when a special rune of type
        /// nType exists, whatever its id.
        /// </summary>
        private bool CheckIsRuneOwned(int nType, int RuneId)
        {
            for (int i = 0; i < GetRuneBagList().Count; ++i)
            {
                SMDRuneDataUnit xRune = GetRuneBagList()[i];
                if (xRune.Id == RuneId)
                {
                    return true;
                }
            }
            if (GetSpecialRuneByType(nType) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the warehouse entry with this guid into the inventory: equipment goes through
        /// AddEquipToUser and other items into the bag. It then removes the guid and resends the
        /// whole warehouse. An unmatched guid changes nothing but still triggers the resend.
        /// </summary>
        public void OutTreasureWarehouse(long GuidId)
        {
            bool isSuccess = false;
            List<SMDTreasureWarehouse> tWarehouses = GetTreasureWarehouse();
            for (int i = 0; i < tWarehouses.Count; i++)
            {
                if (tWarehouses[i].EquipItem != null)
                {
                    if (tWarehouses[i].EquipItem.ItemGuid == GuidId)
                    {                        
                        ItemOperator.AddEquipToUser(this, tWarehouses[i].EquipItem, false, true, EItemSource.XunBaoTakeOut);
                        isSuccess = true;
                    }
                }
                else
                {
                    if (tWarehouses[i].ComItem.ItemGuid == GuidId)
                    {
                        ItemOperator.AddComItemToBag(this, tWarehouses[i].ComItem, true, EItemSource.XunBaoTakeOut);
                        isSuccess = true;
                    }
                }
            }
            // The removal by guid runs once, after the scan.
            if (isSuccess)
            {
                this.DelTreasureWarehouse(GuidId);
            }
            OpenTreasureWarehouse(true);
        }

        /// <summary>
        /// Moves warehouse entries into the inventory in list order while AvailableBagSize stays
        /// positive. It then removes only the moved guids and resends the warehouse.
        /// </summary>
        public void OutTreasureWarehouse()
        {
            List<SMDTreasureWarehouse> tWarehouses = GetTreasureWarehouse();
            List<long> GuidIdList = new List<long>();
            for (int i = 0; i < tWarehouses.Count; i++)
            {
                // Bag space is checked before each entry. When it runs out, a tip is sent and the
                // remaining entries stay in the warehouse.
                if (AvailableBagSize <= 0)
                {
                    if (GetTreasureWarehouse().Count > 0)
                    {
                        SendServerTips("#{1512}", ETipsType.TIP_CENTER);
                    }
                    break;
                }
                if (tWarehouses[i].EquipItem != null)
                {
                    ItemOperator.AddEquipToUser(this, tWarehouses[i].EquipItem, false, true, EItemSource.NoSource);
                    GuidIdList.Add(tWarehouses[i].EquipItem.ItemGuid);
                }
                else
                {
                    ItemOperator.AddComItemToBag(this, tWarehouses[i].ComItem, true, EItemSource.NoSource);
                    GuidIdList.Add(tWarehouses[i].ComItem.ItemGuid);
                }
            }
            // Guids are collected during the walk over tWarehouses and removed only after it ends.
            for (int i = 0; i < GuidIdList.Count; i++)
            {
                DelTreasureWarehouse(GuidIdList[i]);
            }
            OpenTreasureWarehouse(true);
        }

        /// <summary>
        /// 玩家进入场景后，打开寻宝仓库
        /// </summary>
        public void OpenTreasureWarehouse(bool bSendAll = true)
        {
            // With bSendAll false, only the first warehouse entry and the first record are sent,
            // each only if present.
            List<SMDTreasureWarehouse> TreasureWarehouses = GetTreasureWarehouse();
            List<SMDTreasureRecord> TreasureRecords = GetTreasureRecord();
            GC_OpenTreasureWarehouse_Ret retMsg = new GC_OpenTreasureWarehouse_Ret();
            if (bSendAll)
            {
                retMsg.Item.AddRange(TreasureWarehouses);
                retMsg.Record.AddRange(TreasureRecords);
            }
            else
            {
                if (TreasureWarehouses.Count > 0)
                {
                    retMsg.Item.Add(TreasureWarehouses[0]);
                }
                if (TreasureRecords.Count > 0)
                {
                    retMsg.Record.Add(TreasureRecords[0]);
                }
            }
            GetPlayer().SendMessage(retMsg);
        }

        public void SendTreasureValue() // #cfg. 谕, 昭, 唤, 灵, 诏
        {
            // Sends the ordinary draw counter. The rune and equipment versions below send their
            // own counters in the same message type.
            GC_OpenTreasureItemPanel_Ret retMsg = new GC_OpenTreasureItemPanel_Ret();
            retMsg.TreasureValue = GetTreasureValue();
            GetPlayer().SendMessage(retMsg);
        }

        public void SendTreasureMoney()
        {
            // Sends the player's current treasure money balance.
            GC_OpenTreasureShopPanel_Ret retMsg = new GC_OpenTreasureShopPanel_Ret();
            retMsg.TreasureMoney = GetTreasureMoney();
            GetPlayer().SendMessage(retMsg);
        }

        // similar to above
        public void SendRuneTreasureValue()
        {
            GC_OpenTreasureItemPanel_Ret retMsg = new GC_OpenTreasureItemPanel_Ret();
            retMsg.TreasureValue = GetRunesTreasureValue();
            GetPlayer().SendMessage(retMsg);
        }

        public void SendEquipTreasureValue()
        {
            GC_OpenTreasureItemPanel_Ret retMsg = new GC_OpenTreasureItemPanel_Ret();
            retMsg.TreasureValue = GetEquipTreasureValue();
            GetPlayer().SendMessage(retMsg);
        }


        /// <summary>
        /// 自选礼包，由客户端选择内容
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nIndex"></param>
        /// <param name="nDelNum"></param>
        public void OpenSelectGifts(int nItemId, int nIndex, int nDelNum)
        {
            // A zero or negative count returns before any reply is sent.
            if (nDelNum <= 0)
                return;

            bool isSuccess = false;
            // Opens one gift per pass, giving the item at nIndex each time. The loop stops at the
            // first lack of bag space, the first failed deletion, or a template that is not
            // selectable or where nIndex is out of range. The reply reports success if at least
            // one gift was opened.
            for (int i = 0; i < nDelNum; i++)
            {
                if (!IsHaveBagSize(nItemId))
                {
                    break;
                }
                if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_OpenBoxItem, 1))
                {
                    Tab_BagTreasure tplBagTreasure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(nItemId);
                    if (tplBagTreasure != null && tplBagTreasure.BagType == (int)EBagTreasureType.BTT_OnItemCanSelect
                        && nIndex >= 0 && nIndex < tplBagTreasure.ItemList.Count)
                    {
                        isSuccess = true;
                        // Binding follows the gift template's IsBanding.
                        ItemOperator.CreateItemToBag(this, tplBagTreasure.ItemList[nIndex], tplBagTreasure.ItemNumList[nIndex], true, EItemSource.GiftBag, false, tplBagTreasure.IsBanding);
                    }
                    else
                        break;
                }
                else
                    break;
            }
            GC_BagTreasure_Ret xRet = new GC_BagTreasure_Ret();
            xRet.RetType = (int)ECfgRetCode.RC_OpenTreasureSuccess;
            if (!isSuccess)
            {
                xRet.RetType = (int)ECfgRetCode.RC_OtherError;
            }
            GetPlayer().SendMessage(xRet);
        }

        /// <summary>
        /// 使用普通礼包，包里的是什么就直接 生成
        /// </summary>
        /// <param name="nItemId"></param>
        public void OpenPuTongGifts(int nItemId)
        {
            GC_BagTreasure_Ret xRet = new GC_BagTreasure_Ret();

            Tab_BagTreasure tplBagTreasure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(nItemId);
            // Without bag space the gift is not deleted, and the reply is RC_NotEnoughBlankItem.
            if (IsHaveBagSize(nItemId, false))
            {
                if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_OpenBoxItem, 1))
                {
                    // Each slot whose id is not -1 is created with its matching count, and -1
                    // marks an empty slot.
                    for (int i = 0; i < tplBagTreasure.ItemList.Count; ++i)
                    {
                        if (tplBagTreasure.ItemList[i] != -1)
                        {
                            ItemOperator.CreateItemToBag(this, tplBagTreasure.ItemList[i], tplBagTreasure.ItemNumList[i], true, EItemSource.GiftBag, false, tplBagTreasure.IsBanding);
                            xRet.RetType = (int)ECfgRetCode.RC_OpenTreasureSuccess;
                        }
                    }
                }
            }
            else
            {
                xRet.RetType = (int)ECfgRetCode.RC_NotEnoughBlankItem;
            }
            GetPlayer().SendMessage(xRet);
        }

        /// <summary>
        /// 使用消费卡，每日零点会检查消费条件，满足条件会自动往背包发送不同奖励（考虑到背包已满情况）
        /// </summary>
        /// <param name="nItemId"></param>
        public void OpenConsumptionGifts(int nItemId)
        {
            GC_BagTreasure_Ret xRet = new GC_BagTreasure_Ret();

            Tab_BagTreasure tplBagTreasure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(nItemId);
            Tab_CommonItem tplItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (tplBagTreasure == null || tplItem == null)
            {
                return;
            }
            // Only items with such an ExistTime carry an end date; all others return without any
            // reply.
            if (tplItem.ExistTime >= 0 || tplItem.ExistTime == -1)//存在时间小于0，但非-1
            {
                return;
            }
            // The negated ExistTime encodes the end date as YYMMDD: dividing by 10000 and adding
            // 2000 gives the year, the middle two digits the month and the last two the day.
            int endTimeInt = -tplItem.ExistTime;
            DateTime NowDateTime = DateTime.Now;
            DateTime EndDateTime = new DateTime(endTimeInt / 10000 + 2000, endTimeInt % 10000 / 100, endTimeInt % 100);
            // Adding one day keeps the whole end day counted as not yet expired.
            EndDateTime = EndDateTime.AddDays(1);
            if (IsHaveBagSize(nItemId, false))
            {
                SMDComItem tComItem = null;
                // If several stacks match, the last one in the bag is the one whose ItemAttr is
                // read.
                for (int i = 0; i < GetItemBag().GetComItemLst().Count; i++)
                {
                    if (GetItemBag().GetComItemLst()[i].ItemId == nItemId)
                    {
                        tComItem = GetItemBag().GetComItemLst()[i];
                    }
                }
                if (tComItem == null)
                {
                    return;
                }
                if (EndDateTime < NowDateTime)//时间到期还没全部领取
                {
                    if ((tComItem.ItemAttr % 10) != 0) //还有未领取的过期奖励
                    {
                        // An expired card with rewards left is consumed once for the full reward
                        // list, with no consumption check.
                        if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_OpenBoxItem, 1))
                        {
                            for (int i = 0; i < tplBagTreasure.ItemList.Count; ++i)
                            {
                                if (tplBagTreasure.ItemList[i] != -1)
                                {
                                    ItemOperator.CreateItemToBag(this, tplBagTreasure.ItemList[i], tplBagTreasure.ItemNumList[i], true, EItemSource.GiftBag, false, tplBagTreasure.IsBanding);
                                    xRet.RetType = (int)ECfgRetCode.RC_OpenTreasureSuccess;
                                }
                            }
                        }
                    }
                    else //已领取的过期奖励不能再领取
                    {
                        xRet.RetType = (int)ECfgRetCode.RC_AlreadyReceiveAward;
                    }
                }
                else//时间未到期
                {
                    // Before expiry, the reward needs today's consumption to reach ParamList[0],
                    // and each success deletes one card.
                    if (GetTodayConsumption() >= tplBagTreasure.ParamList[0])
                    {
                        if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_OpenBoxItem, 1))
                        {
                            for (int i = 0; i < tplBagTreasure.ItemList.Count; ++i)
                            {
                                if (tplBagTreasure.ItemList[i] != -1)
                                {
                                    ItemOperator.CreateItemToBag(this, tplBagTreasure.ItemList[i], tplBagTreasure.ItemNumList[i], true, EItemSource.GiftBag, false, tplBagTreasure.IsBanding);
                                    xRet.RetType = (int)ECfgRetCode.RC_OpenTreasureSuccess;
                                }
                            }
                        }
                    }
                    else
                    {
                        xRet.RetType = (int)ECfgRetCode.RC_NotEnoughTodayConsumption;
                    }
                }
            }
            else
            {
                xRet.RetType = (int)ECfgRetCode.RC_NotEnoughBlankItem;
            }
            GetPlayer().SendMessage(xRet);
        }

    }
}
