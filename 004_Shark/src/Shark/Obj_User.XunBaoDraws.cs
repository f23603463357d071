/*
 * Runs several paid draw features for a player. NiuDanJiReward charges money and rolls through a
 * mission-data pity counter. HunJiangXunBao runs two pages with a free-draw timer and a
 * rising-odds counter. CardXunBao runs per-tier counters, and DrawNewTreasure handles draws keyed
 * by ETreasureType. Each public entry follows one path: load a config row, check and take the cost
 * (owned items, a shop purchase for any shortfall, or money), roll a drop box once per draw
 * through DropBoxOperator, deliver results to the bag, warehouse or mail, update progress
 * counters, then reply to the client. Pity state is read and written on every roll, so later draws
 * in the same batch see the updates from earlier ones.
 */
using System;
using System.Collections.Generic;
using cn.jpush.api.push.notification;
using CoreLib;
using LitJson;
using Newtonsoft.Json;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// 十个随机宝物
        /// </summary>
        public void NiuDanJiReward(int nType)
        {
            // nType is taken directly as the draw count. The 1 and TEN_TIMES_PRATISE_COUNT
            // branches set the same values the else branch would, so for example nType 3 gives
            // three draws.
            int nCount = 1;
            int nCostCount = 0;
            if (nType == 1)
            {
                nCount = 1;
                nCostCount = 1;
            }
            else if (nType == TEN_TIMES_PRATISE_COUNT)
            {
                nCount = TEN_TIMES_PRATISE_COUNT;
                nCostCount = TEN_TIMES_PRATISE_COUNT;
            }
            else
            {
                nCount = nType;
                nCostCount = nType;
            }
            // A zero or negative nType stops here, before any lookup or charge.
            if (nCount < 1)
            {
                return;
            }
            // The config row comes from the id stored in mission data, not from nType, so the draw
            // count and the machine row are independent.
            Tab_SYHNiuDanJi vTab = DataInstance<Tab_SYHNiuDanJi>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDI_NiuDanJiType));
            if (vTab == null)
            {
                return;
            }

            // Param of this row is used as the per-draw price in unbound money. A missing row or a
            // price of zero or less aborts the request.
            Tab_ClientConfig vConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16400);
            if (vConfig == null || vConfig.Param <= 0)
            {
                return;
            }
            //验证金币是否够
            long lNeedNum = (long)vConfig.Param * nCount;
            // The product is formed in long so overflow can be caught. For example, Param
            // 500,000,000 for 10 draws gives 5,000,000,000, which is above int.MaxValue, so the
            // request is dropped instead of wrapping to a negative price.
            if (lNeedNum > int.MaxValue)
            {
                return;
            }
            int nNeedNum = (int)lNeedNum;
            // Two separate gates must both pass before any roll. Neither of them charges anything.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_UNTYPE_UNBIND_MONEY, nNeedNum))
            {
                return;
            }
            if (!CanDelMoney(MONEYTYPE.MONEY_UNTYPE_UNBIND_MONEY, nNeedNum))
            {
                return;
            }
            //获取物品组
            List<SimpleItem> vSIList = new List<SimpleItem>();
            // Each iteration calls GetNiuDanJiItems, which advances the pity counters. A ten-draw
            // batch therefore moves the counter ten steps, and the guaranteed drop can land in the
            // middle of the batch.
            for (int i = 0; i < nCount; ++i)
            {
                vSIList.AddRange(GetNiuDanJiItems(vTab));
            }
            if (vSIList.Count < 1)
            {
                // Reaching this point means every rolled drop box came back empty. The request
                // ends with no charge and no reply.
                LogSystem.Default.Debug("[NiuDanJiReward], Fail,vTab.Id:{0},m_lGuid:{1},Name:{2}", vTab.ID, GetGuid().m_lGuid, UserName);
                return;
            }
            // Money is taken only after the rolls produced at least one item.
            DelMoney(MONEYTYPE.MONEY_UNTYPE_UNBIND_MONEY, nNeedNum, EMoneySource.MONEY_DEL_NIUDANJI);

            //提升品质显示
            int nShowCount = 5;
            List<int> vShowIds = new List<int>();
            Tab_ClientConfig vConfigShow = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16401);
            if (vConfigShow != null)
            {
                nShowCount = vConfigShow.Param;
            }
            // ItemIdList must hold at least nShowCount entries for this indexing to stay in range.
            for (int i = 0; i < nShowCount; ++i)
            {
                vShowIds.Add(vTab.ItemIdList[i]);
            }
            //获得物品列表和数量列表
            List<int> vSLStrId = new List<int>();
            List<int> vSLStrCount = new List<int>();
            List<int> vMailItems = new List<int>();
            List<int> vMailCounts = new List<int>();
            List<bool> vMailBindFlags = new List<bool>();
            //存放显示的物品Id
            bool bIsShow = false;//是否触发飘窗
            foreach (var si in vSIList)
            {
                vSLStrId.Add(si.ItemId);
                vSLStrCount.Add(si.Count);
                if (vShowIds.Contains(si.ItemId))
                {
                    bIsShow = true;
                }

                // Free bag space is checked per item. Once the bag fills partway through the loop,
                // the remaining items go to the mail lists, always flagged bound, while items that
                // fit in the bag keep their own si.IsBind.
                if (AvailableBagSize < 1)
                {
                    vMailItems.Add(si.ItemId);
                    vMailCounts.Add(si.Count);
                    vMailBindFlags.Add(true);
                }
                else
                {
                    //给玩家存放这个物品到背包中
                    bool bRet = ItemOperator.CreateItemToBag(this, si.ItemId, si.Count, true,
                        EItemSource.ItemSrc_NiuDanJi, false, si.IsBind, false, -1L, -1, 0, false);
                }
            }

            //背包满了发邮件
            if (vMailItems.Count > 0)
            {
                // The tip is sent whenever anything overflowed. The mail itself goes out only if
                // mail template 911 exists.
                SendServerTips("#{11325}");
                Tab_Mail vMail = DataInstance<Tab_Mail>.Instance.GetDataById(911);
                if (vMail != null)
                {
                    MailOperator.SendMailByData(m_guid.m_lGuid, vMail.Title, vMail.Content, vMailItems, vMailCounts,
                        vMailBindFlags);
                }
            }

            //需要飘窗的 客户端显示
            if (bIsShow)
            {
                // The record lists the whole batch, not only the item that matched a show id. It
                // is handed to the DbCenter service as a task rather than written here.
                SMDRewardDrop vRecord = new SMDRewardDrop();
                vRecord.PlayerId = GetGuid().m_lGuid;
                vRecord.PlayerName = GetName();
                foreach (var si in vSIList)
                {
                    vRecord.ItemIdList.Add(si.ItemId);
                    vRecord.ItemCountList.Add(si.Count);
                }

                NiuDanJiRecordAdd vTask = new NiuDanJiRecordAdd();
                vTask.vRecord = vRecord;
                ServiceManager.Instance.ReceiveTask(ServiceType.DbCenter, vTask);
                // The broadcast names the first item of the batch, whichever item actually set
                // bIsShow.
                Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSIList[0].ItemId);
                List<UrlData> vUrlDataList = new List<UrlData>
                {
                    ChatOperator.CreateUrlData(vCommonItem.Name, EChatUrlType.Item,
                        null, new string[] {vCommonItem.Id.ToString()})
                };
                ChatOperator.SendSystemShoutChat(42000003, ESystemMessageType.SM_Rune_Discompose_Jewel, false, false, UserName, GetGuid().m_lGuid, vUrlDataList, new string[] { vCommonItem.Quality.ToString(), vCommonItem.Name });
            }

            //回复客户端
            GC_NiuDanJi_Ret ret = new GC_NiuDanJi_Ret();
            // Result is always 1 when this point is reached. Every earlier failure returns without
            // sending a reply.
            ret.Result = 1;
            ret.ItemId.AddRange(vSLStrId);
            ret.ItemCount.AddRange(vSLStrCount);
            GetPlayer().SendMessage(ret);
        }

        //获取并处理扭蛋机的物品
        public List<SimpleItem> GetNiuDanJiItems(Tab_SYHNiuDanJi vTab)
        {
            // Mission data holds two counters: EMDI_NiuDanJiCount is the pity position, and
            // EMDI_NiuDanJiTotalCount is a running total that grows by one per roll.
            List<SimpleItem> vSIList = new List<SimpleItem>();
            int MaxTime = vTab.MaxTime; //游戏最大次数
            int MagicNum = vTab.MagicNum; //保底次数
            int AllCount = GetMissionMD(EMissionDataId.EMDI_NiuDanJiTotalCount);
            // A negative stored total is treated as 0 before the increment.
            AllCount = AllCount > 0 ? AllCount : 0;
            int nRet = 0;
            int NiuDanJiCount = GetMissionMD(EMissionDataId.EMDI_NiuDanJiCount);

            // With MaxTime 10 and MagicNum 5, stored counts 0 to 4 give n from 1 to 5 and the low
            // box. Counts 5 to 8 give n from 6 to 9, above MagicNum, so ThreeDropBox is used.
            // Count 9 reaches 9+1 >= 10, so HighDropBoxId is used and the counter resets, making
            // every tenth roll the high box.
            if (NiuDanJiCount + 1 >= MaxTime)
            {
                nRet = vTab.HighDropBoxId;
                SetMissionMD(EMissionDataId.EMDI_NiuDanJiCount, 0);
                SetMissionMD(EMissionDataId.EMDI_NiuDanJiTotalCount, AllCount + 1);
            }
            else
            {
                int n = NiuDanJiCount + 1;
                // n above MagicNum chooses ThreeDropBox. At or below it, the low box is chosen.
                nRet = n > MagicNum ? vTab.ThreeDropBox : vTab.LowDropBoxId;
                SetMissionMD(EMissionDataId.EMDI_NiuDanJiCount, NiuDanJiCount + 1);
                SetMissionMD(EMissionDataId.EMDI_NiuDanJiTotalCount, AllCount + 1);
            }

            // The caller receives the drop box result unchanged, which may be an empty list.
            vSIList = DropBoxOperator.GetSimpleItemLstFromDropBox(this, nRet);
            return vSIList;
        }

        // 天官赐福
        public void OpenHunJiangXunBaoPanel(int PageId)
        {
            // Sends the page's configured item ids and counts so the client can show the prize
            // pool. The request is ignored when no row matches the page.
            Tab_HunJiangXunBao vTab = GetCurHunJiangXunBaoTabByPage(PageId);
            if (vTab == null)
            {
                return;
            }

            GC_OpenHunJiangXunBao_Ret ret = new GC_OpenHunJiangXunBao_Ret();
            ret.ItemIdList.AddRange(vTab.ItemIDList);
            ret.ItemNumList.AddRange(vTab.ItemNumList);
            GetPlayer().SendMessage(ret);
        }

        private Tab_HunJiangXunBao GetCurHunJiangXunBaoTabByPage(int PageId)
        {
            // Scans every row. Null entries are skipped, and when several rows share the PageId,
            // the last one enumerated is returned. The method returns null when nothing matches.
            var tabs = DataInstance<Tab_HunJiangXunBao>.Instance.GetData().GetEnumerator();
            Tab_HunJiangXunBao vTab = null;
            while (tabs.MoveNext())
            {
                var temp = tabs.Current.Value;
                if (temp == null)
                {
                    continue;
                }

                if (temp.PageId == PageId)
                {
                    vTab = temp;
                }
            }

            // The enumerator is obtained by hand rather than through foreach, so it is disposed
            // explicitly here.
            tabs.Dispose();
            return vTab;
        }

        public void HunJiangXunBao(int PageId, int Type)
        {
            Tab_HunJiangXunBao vTab = GetCurHunJiangXunBaoTabByPage(PageId);
            if (vTab == null)
            {
                return;
            }

            // Type 1 is one draw costing one key. Any other Type is TEN_TIMES_PRATISE_COUNT draws
            // costing 8 keys.
            int Num = Type == 1 ? 1 : TEN_TIMES_PRATISE_COUNT;
            int nNeedItemNum = Type == 1 ? 1 : 8;
            // The treasure warehouse is capped at 100 entries. For example, 95 stored plus 10
            // draws makes 105, so the request is rejected before anything is spent.
            if (GetTreasureWarehouse().Count + Num > 100)
            {
                SendServerTips("#{7900}");
                return;
            }

            int bindCount = -1;
            bool bFree = false;
            // The check both verifies and pays the cost, consuming free charges or deleting keys.
            // bindCount comes back as -1, so AddHunJiangXunBaoItem falls back on each drop's own
            // bind flag.
            var canHunJiangXunBaoDelItem = CanHunJiangXunBaoDelItem(vTab, nNeedItemNum, Type, ref bFree, out bindCount);
            if (canHunJiangXunBaoDelItem)
            {
                int tempType;
                // The record type passed to AddTreasureRecord is 7 for page 1 and 8 for every
                // other page.
                if (PageId == 1)
                {
                    tempType = 7;
                }
                else
                {
                    tempType = 8;
                }

                AddHunJiangXunBaoItem(vTab, Num, tempType, bFree, PageId, nNeedItemNum, bindCount);
                // Free draws add no treasure money. A paid ten-draw with TreasureAddMoney 20 adds
                // 200.
                if (!bFree)
                {
                    SetTreasureMoney(GetTreasureMoney() + vTab.TreasureAddMoney * Num);
                }

                // Sent after AddHunJiangXunBaoItem so the client sees the pity value left by the
                // last roll in the batch.
                SendHunJiangXunBaoValue(PageId);
                OpenTreasureWarehouse(false);
                RefreshStarCraftMissionProgress((StarCraftMissionTriggerType)POSE_COOLDOWN_ID, true, Num);
                AddTreasureHuntTimes(Num);
            }
            else
            {
                // On failure, only the full-bag case gets a tip here. Money and grid errors from
                // the shop purchase were already reported inside the check.
                if (AvailableBagSize < 1)
                {
                    SendServerTips("#{11624}");
                }
            }
        }

        /// <summary>
        /// 检查宝箱钥匙等是否足够
        /// </summary>
        private bool CanHunJiangXunBaoDelItem(Tab_HunJiangXunBao vTab, int nNeedItemNum, int nType, ref bool bFree,
            out int bindCount)
        {
            // Returns true only once the cost is settled, either by consuming a free charge or by
            // deleting keys. Page 1 single draws use a free charge first when one is available.
            // Any PageId other than 1 or 2 returns false.
            bool bRet = false;
            bindCount = -1;
            // 免费
            if (vTab.PageId == 1)
            {
                if (nType == 1)
                {
                    if (HunJiangXunBaoFreeCount > 0)
                    {
                        // When the last free charge is spent, the current time is stored so that
                        // RefreshHunJiangXunBaoFreeCount can measure the 24-hour wait from it.
                        if (HunJiangXunBaoFreeCount == 1)
                        {
                            HunJiangXunBaoLastFreeTime = DateTime.Now.Ticks;
                        }

                        HunJiangXunBaoFreeCount--;
                        SendHunJiangXunBaoFreeCount();
                        bRet = true;
                        bFree = true;
                    }

                    else
                    {
                        // The paid path buys exactly the shortfall from the shop and then deletes
                        // the full requirement. For example, holding 3 keys and needing 8 buys 5,
                        // then deletes 8.
                        int nHad = ItemOperator.GetItemCount(this, vTab.NeedItemId);
                        int nErrId = 0;
                        if (nHad >= nNeedItemNum)
                        {
                            if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId, EItemDel.ItemDel_HunJiangXunBao,
                                nNeedItemNum, true))
                                return bRet;

                            bRet = true;
                        }
                        else
                        {
                            int nNeedShopItemId = vTab.ShopItemId;
                            bool bRet2 = ShopOperator.BuyItemFromShop(this, nNeedShopItemId, out nErrId,
                                nNeedItemNum - nHad, true);
                            if (bRet2 == false)
                            {
                                // Only the not-enough-money and not-enough-grids error codes
                                // produce a tip. Any other shop error returns false silently.
                                if (nErrId == (int) EGameError.ErrorCode_ItemNoEnoughMoney)
                                {
                                    SendServerTips("#{7903}");
                                }
                                else if (nErrId == (int) EGameError.ErrorCode_ItemPackageNoEnoughGrids)
                                {
                                    SendServerTips("#{11624}");
                                }
                            }
                            else
                            {
                                if (bRet2 == true)
                                {
                                    if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId,
                                        EItemDel.ItemDel_HunJiangXunBao, nNeedItemNum, true))
                                        return bRet;

                                    bRet = true;
                                }
                            }
                        }
                    }
                }
                else if (nType == 2)
                {
                    // Ten-draws on page 1 never use the free charge. They follow the same
                    // buy-shortfall-then-delete path.
                    int nHad = ItemOperator.GetItemCount(this, vTab.NeedItemId);
                    int nErrId = 0;
                    if (nHad >= nNeedItemNum)
                    {
                        if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId, EItemDel.ItemDel_HunJiangXunBao,
                            nNeedItemNum, true))
                            return bRet;

                        bRet = true;
                    }
                    else
                    {
                        int nNeedShopItemId = vTab.ShopItemId;
                        bool bRet2 = ShopOperator.BuyItemFromShop(this, nNeedShopItemId, out nErrId,
                            nNeedItemNum - nHad, true);
                        if (bRet2 == false)
                        {
                            if (nErrId == (int) EGameError.ErrorCode_ItemNoEnoughMoney)
                            {
                                SendServerTips("#{7902}");
                            }
                            else if (nErrId == (int) EGameError.ErrorCode_ItemPackageNoEnoughGrids)
                            {
                                SendServerTips("#{11624}");
                            }
                        }
                        else
                        {
                            if (bRet2 == true)
                            {
                                if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId,
                                    EItemDel.ItemDel_HunJiangXunBao, nNeedItemNum, true))
                                    return bRet;

                                bRet = true;
                            }
                        }
                    }
                }
            }
            else if (vTab.PageId == 2)
            {
                // Page 2 has no free draw regardless of nType, so it goes straight to the key
                // cost.
                int nHad = ItemOperator.GetItemCount(this, vTab.NeedItemId);
                int nErrId = 0;
                if (nHad >= nNeedItemNum)
                {
                    if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId, EItemDel.ItemDel_HunJiangXunBao,
                        nNeedItemNum, true))
                        return bRet;

                    bRet = true;
                }
                else
                {
                    int nNeedShopItemId = vTab.ShopItemId;
                    bool bRet2 = ShopOperator.BuyItemFromShop(this, nNeedShopItemId, out nErrId, nNeedItemNum - nHad,
                        true);
                    if (bRet2 == false)
                    {
                        if (nErrId == (int) EGameError.ErrorCode_ItemNoEnoughMoney)
                        {
                            SendServerTips("#{7902}");
                        }
                        else if (nErrId == (int) EGameError.ErrorCode_ItemPackageNoEnoughGrids)
                        {
                            SendServerTips("#{11624}");
                        }
                    }
                    else
                    {
                        if (bRet2 == true)
                        {
                            if (!ItemOperator.DeleteItemById(this, vTab.NeedItemId, EItemDel.ItemDel_HunJiangXunBao,
                                nNeedItemNum, true))
                                return bRet;

                            bRet = true;
                        }
                    }
                }
            }

            return bRet;
        }

        //给物品到背包
        private void AddHunJiangXunBaoItem(Tab_HunJiangXunBao vTab, int Num, int Type, bool bFree, int pageId,
            int nRealNum, int bindCount)
        {
            // Each of the Num rolls may yield several items. The loop below walks the flattened
            // list, so index i, and its comparison with bindCount, counts items rather than draws.
            List<SimpleItem> vGetItems = new List<SimpleItem>();
            List<int> vGetIds = new List<int>();
            List<SMDEquipItem> smdItems = new List<SMDEquipItem>();
            for (int i = 0; i < Num; ++i)
            {
                vGetItems.AddRange(GetHunJiangXunBaoItem(vTab, bFree));
            }

            GC_HunJiangXunBao_Ret ret = new GC_HunJiangXunBao_Ret();
            ret.XunBaoType = 0;
            ret.AddTreasureMoney = 0;
            String sGetIds = "";
            string sGetNums = "";

            for (int i = 0; i < vGetItems.Count; ++i)
            {
                if (!bFree)
                {
                    // Adds TreasureAddMoney once per item, and only to the reply. The stored
                    // treasure money is raised by the caller once per draw.
                    ret.AddTreasureMoney += vTab.TreasureAddMoney;
                }

                Tab_CommonItem item = DataInstance<Tab_CommonItem>.Instance.GetDataById(vGetItems[i].ItemId);
                SMDEquipItem smd = new SMDEquipItem();
                // An item with no Tab_CommonItem row is skipped entirely. It is not granted and
                // does not appear in the reply, the record or the log strings.
                if (item == null)
                {
                    continue;
                }

                // Equipment goes to the treasure warehouse rather than the bag. It is bound only
                // when bindCount is set and the item's position is below it.
                if (item.ClassID == (int) EquipType.Equip)
                {
                    smd = ItemOperator.CreateEquip(this, item,
                        DataInstance<Tab_EquipAttr>.Instance.GetDataById(vGetItems[i].ItemId), (bindCount == -1 || i >= bindCount) ? false : true);
                    AddTreasureWarehouseEquip(smd);
                    SendSystemShoutMessage(item, EItemSource.ItemSrc_Random_FreeTreasure, 1, smd, 4);
                    UpdateVipHaoliMission(EVipHaoliTaskType.GetEquip, vGetItems[i].ItemId);
                }
                else
                {
                    // Non-equipment goes straight to the bag. smd stays the freshly created empty
                    // SMDEquipItem, which is still added below so that EquipItem stays
                    // index-aligned with ItemId.
                    ItemOperator.CreateItemToBag(this, vGetItems[i].ItemId, vGetItems[i].Count, true,
                        EItemSource.ItemSrc_Random_FreeTreasure, true, bindCount == -1 ? vGetItems[i].IsBind : i < bindCount,
                        true, -1L, -1, 0, false);
                    SendSystemShoutMessage(item, EItemSource.ItemSrc_Random_FreeTreasure, vGetItems[i].Count, null, 4);
                }

                smdItems.Add(smd);

                vGetIds.Add(vGetItems[i].ItemId);
                ret.ItemId.Add(vGetItems[i].ItemId);
                ret.ItemCount.Add(vGetItems[i].Count);

                ret.EquipItem.Add(smd);
                // Star is -1 when no equipment object exists. For items that went to the bag, smd
                // is the empty object.
                int star = -1;
                if (smd != null)
                    star = smd.StarCount;
                // Only items whose LogType is 1 are written to the item log. The count and
                // current-count fields are fixed at 1.
                if (item.LogType == 1)
                {
                    LogSystem.ItemMoney.Info(
                        "[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, 1,
                        item.ClassID, item.Name, EItemSource.ItemSrc_Random_FreeTreasure, Level, item.Id, star, item.Quality);
                }

                // The pipe-separated id and count strings feed the single summary log line after
                // the loop.
                sGetIds += vGetItems[i].ItemId + " | ";
                sGetNums += vGetItems[i].Count + " | ";
            }

            LogSystem.PlayerDevelopment.Info(
                "[ShenPuXunBao]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, IsFree: {7}, CostItemId: {8}, CostItemNum: {9}, GetItemId: {10}, GetItemNum: {11}",
                this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.GetName(), MenPai, Sex, Level,
                this.GetVipLvl(), bFree, bFree ? -1 : vTab.NeedItemId, bFree ? 0 : nRealNum, sGetIds, sGetNums);

            // Read after every roll, so the value reflects the pity counter at the end of the
            // batch.
            ret.TreasureValue = GetHunJiangXunBaoValue(pageId);
            GetPlayer().SendMessage(ret);
            AddTreasureRecord(Type, vGetIds, smdItems);
            SetCarnivalRewardMD(16, Num); //更新嘉年华礼宝寻宝累计消耗
        }

        private List<SimpleItem> GetHunJiangXunBaoItem(Tab_HunJiangXunBao vTab, bool bFree)
        {
            int nRet;
            // Free draws use FixedDropBox and neither read nor change the pity counter.
            if (bFree)
            {
                nRet = vTab.FixedDropBox;
                return DropBoxOperator.GetSimpleItemLstFromDropBox(this, nRet);
            }

            // The pity model has three bands. Below LowTime the chance is a flat BaseRandom out of
            // the 1..10000 roll. From LowTime up to HighTime the threshold grows by AddRandom per
            // try. At HighTime the high box is guaranteed.
            int pro = RandomHelper.Instance.Range(1, 10000);
            int nTriedTimes = GetHunJiangXunBaoValue(vTab.PageId);
            if (nTriedTimes < vTab.LowTime)
            {
                if (pro <= vTab.BaseRandom)
                {
                    nRet = vTab.HighDropBox;
                    SetHunJiangXunBaoValue(vTab.PageId, 0);
                }
                else
                {
                    nRet = vTab.LowDropBox;
                    SetHunJiangXunBaoValue(vTab.PageId, nTriedTimes + 1);
                }
            }
            else if (nTriedTimes < vTab.HighTime)
            {
                // Example: BaseRandom 100, LowTime 20, AddRandom 50 and a counter of 30 give a
                // threshold of 100 + 10*50 = 600, so rolls up to 600 hit.
                if (pro <= vTab.BaseRandom + (nTriedTimes - vTab.LowTime) * vTab.AddRandom)
                {
                    nRet = vTab.HighDropBox;
                    // A high-box hit always resets the page's counter to 0. A miss increments it
                    // by one.
                    SetHunJiangXunBaoValue(vTab.PageId, 0);
                }
                else
                {
                    nRet = vTab.LowDropBox;
                    SetHunJiangXunBaoValue(vTab.PageId, nTriedTimes + 1);
                }
            }
            else
            {
                nRet = vTab.HighDropBox;
                SetHunJiangXunBaoValue(vTab.PageId, 0);
            }

            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, nRet);
        }

        private void SendHunJiangXunBaoValue(int nPage)
        {
            GC_SendHunJiangXunBaoValue ret = new GC_SendHunJiangXunBaoValue();
            // Page 1 fills HunJiangXunBaoValue and page 2 fills HunJiangXunBaoAdvanceValue. Any
            // other page sends the message with neither field set.
            if (nPage == 1)
            {
                ret.HunJiangXunBaoValue = GetHunJiangXunBaoValue(nPage);
            }
            else if (nPage == 2)
            {
                ret.HunJiangXunBaoAdvanceValue = GetHunJiangXunBaoValue(nPage);
            }

            GetPlayer().SendMessage(ret);
        }

        private void SendHunJiangXunBaoFreeCount()
        {
            GC_SendHunJiangXunBaoFreeCount ret = new GC_SendHunJiangXunBaoFreeCount();
            // The count is sent together with the last free time so the client can work out when
            // the next free charge arrives.
            ret.FreeCount = HunJiangXunBaoFreeCount;
            ret.LastFreeTime = HunJiangXunBaoLastFreeTime;

            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 开启百抽寻宝功能  顺便发放
        /// </summary>
        public void OnHunJiangXunBaoFuncOpen()
        {
            // Overwrites the count with 1 rather than adding to it, and starts the timer from now.
            HunJiangXunBaoFreeCount = 1;
            HunJiangXunBaoLastFreeTime = DateTime.Now.Ticks;
            SendHunJiangXunBaoFreeCount();
            // 百抽寻宝
            LogSystem.PlayerDevelopment.Info(
                "[HunJiangXunBaoFreeCount]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, FreeCount: {4}, Time： {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId,
                HunJiangXunBaoFreeCount, new DateTime(HunJiangXunBaoLastFreeTime).ToString(""));
        }

        //百抽寻宝限时免费抽 每天账号登陆自动刷新一次

        public void RefreshHunJiangXunBaoFreeCount()
        {
            // Does nothing unless function 237 is open for this player.
            if (!IsOpenFunction(237, false))
            {
                return;
            }

            // Refills only when the count is 0, so the stored count never rises above 1 through
            // this path.
            if (HunJiangXunBaoFreeCount >= 0 && HunJiangXunBaoFreeCount < 1)
            {
                DateTime now = DateTime.Now;
                DateTime pindate = new DateTime(HunJiangXunBaoLastFreeTime);
                // The new LastFreeTime is pindate1, not now, so the schedule does not drift. For
                // example, a last time of 08:00 and a login 36 hours later yields one charge, with
                // the time set to 08:00 the next day. Only one charge is added per call, however
                // many days have passed.
                DateTime pindate1 = pindate.AddHours(24); //落地时间过24小时可以再领
                if (now >= pindate1)
                {
                    HunJiangXunBaoFreeCount++;
                    HunJiangXunBaoLastFreeTime = pindate1.Ticks;
                    SendHunJiangXunBaoFreeCount();
                    // 百抽寻宝
                    LogSystem.PlayerDevelopment.Info(
                        "[HunJiangXunBaoFreeCount]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, FreeCount: {4}, Time： {5}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId,
                        HunJiangXunBaoFreeCount, new DateTime(HunJiangXunBaoLastFreeTime).ToString(""));
                }
            }
        }

        /// <summary>
        /// 宝藏寻宝
        /// </summary>
        public void CardXunBao(int type)
        {
            // Returns silently when the card activity is closed.
            if (!CheckCardActivityOpen(ECardActivityType.BaoZangXun, false))
            {
                return;
            }

            // The base row id comes from server config, not from the request.
            Tab_CardXunBaoBase xunBaoBase = DataInstance<Tab_CardXunBaoBase>.Instance.GetDataById(ServerConfig.Instance.CardXunBaoRewardId);
            if (xunBaoBase == null)
            {
                return;
            }

            // Type 2 is 10 draws for 8 keys. Type 3 draws a VIP-based count at 80 percent cost
            // rounded down: 7 draws cost (int)5.6 = 5, and 25 draws cost 20. Any other type is one
            // draw for one key.
            int drawCount = 1;
            int costCount = 1;
            if (type == 2)
            {
                drawCount = 10;
                costCount = 8;
            }
            else if (type == 3)
            {
                drawCount = GetDrawTimesByVIPLimit();
                costCount = (int) (drawCount * 0.8f);
            }

            int have = ItemOperator.GetItemCount(this, xunBaoBase.NeedItemId);
            bool bShopBuy = false;
            // bShopBuy ends up true whenever the key cost is covered, whether by keys already held
            // or by a successful purchase.
            if (have >= costCount)
            {
                bShopBuy = true;
            }
            else
            {
                int nErrId = 0;
                bool bRet2 = ShopOperator.BuyItemFromShop(this, xunBaoBase.ShopItemId, out nErrId, costCount - have,
                    true);
                if (bRet2)
                {
                    bShopBuy = true;
                }
                else
                {
                    if (nErrId == (int) EGameError.ErrorCode_ItemNoEnoughMoney)
                    {
                        SendServerTips("#{7902}");
                        return;
                    }

                    // Shop errors other than money and grids fall through to the generic tip
                    // below.
                    if (nErrId == (int) EGameError.ErrorCode_ItemPackageNoEnoughGrids)
                    {
                        SendServerTips("#{11624}");
                        return;
                    }
                }
            }

            if (!bShopBuy)
            {
                SendServerTips("#{2132}");
                return;
            }

            // The full costCount is deleted even after a purchase covered the shortfall. If the
            // deletion fails, nothing is drawn.
            if (!ItemOperator.DeleteItemById(this, xunBaoBase.NeedItemId, EItemDel.ItemDel_CardXunBao, costCount,
                true))
                return;

            // Progress is credited by draw count and is updated before the items are rolled.
            RefreshStarCraftMissionProgress((StarCraftMissionTriggerType)POSE_COOLDOWN_ID, true, drawCount);
            List<SimpleItem> drawItemList = new List<SimpleItem>();
            // Each call increments and possibly resets the tier counters, so draws within a batch
            // build on one another.
            for (int i = 0; i < drawCount; i++)
            {
                drawItemList.AddRange(GetCardXunBaoItem(xunBaoBase));
            }

            GC_CradXunBao_Ret ret = new GC_CradXunBao_Ret();
            ret.Type = type;
            for (int i = 0; i < drawItemList.Count; i++)
            {
                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(drawItemList[i].ItemId);
                if (commonItem == null)
                {
                    continue;
                }

                // Items of quality 4 and above are broadcast to the server.
                if (commonItem.Quality >= 4)
                    SendSystemShoutMessage(commonItem, EItemSource.ItemSrc_CardXunBao, drawItemList[i].Count, null, -1);
                // The last argument is true when the flattened batch holds at least
                // TEN_TIMES_PRATISE_COUNT items.
                ItemOperator.CreateItemToBag(this, drawItemList[i].ItemId, drawItemList[i].Count, true,
                    EItemSource.ItemSrc_CardXunBao, false, drawItemList[i].IsBind, true, -1L, -1, 0,
                    drawItemList.Count >= TEN_TIMES_PRATISE_COUNT);
                ret.ItemId.Add(drawItemList[i].ItemId);
                ret.ItemCount.Add(drawItemList[i].Count);
                // XunBaoItemId in this log line is filled with costCount.
                LogSystem.PlayerDevelopment.Info(
                    "[CardLuckyDraw]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, XunBaoItemId: {7}, GetItemId: {8}, GetItemNum: {9}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(),
                    costCount, drawItemList[i].ItemId, drawItemList[i].Count);
            }

            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 宝藏寻宝抽取物品
        /// </summary>
        private List<SimpleItem> GetCardXunBaoItem(Tab_CardXunBaoBase vTab)
        {
            // The list returned by GetCardXunBaoCountList is changed in place. When it is empty it
            // is sized to HighDropBoxList. HighMinCountList, HighMaxCountList, BaseRandomList and
            // AddRandomList must each be at least as long.
            List<int> cardXunBaoCountList = GetCardXunBaoCountList();
            if (cardXunBaoCountList.Count == 0)
            {
                for (int i = 0; i < vTab.HighDropBoxList.Count; i++)
                {
                    cardXunBaoCountList.Add(0);
                }
            }

            // Every tier's counter rises on every draw, including draws that end up in the low
            // box.
            for (int i = 0; i < cardXunBaoCountList.Count; i++)
            {
                cardXunBaoCountList[i] += 1;
            }

            int pro = RandomHelper.Instance.Range(1, 10000);
            int index = -1;
            // All tiers are scanned and the last qualifying tier wins. Example: HighMinCount 10,
            // BaseRandom 50, AddRandom 20 and a counter of 15 give a threshold of 50 + 5*20 = 150.
            // Reaching HighMaxCount qualifies the tier regardless of the roll.
            for (int i = 0; i < vTab.HighDropBoxList.Count; i++)
            {
                if (cardXunBaoCountList[i] < vTab.HighMinCountList[i])
                {
                    continue;
                }

                if (pro <= vTab.BaseRandomList[i] + (cardXunBaoCountList[i] - vTab.HighMinCountList[i]) *
                    vTab.AddRandomList[i])
                {
                    index = i;
                }
                else if (cardXunBaoCountList[i] >= vTab.HighMaxCountList[i])
                {
                    index = i;
                }
            }

            if (index == -1)
            {
                index = vTab.LowDropBox;
            }
            else
            {
                // Only the winning tier's counter resets, and index is then reused to hold the
                // drop box id.
                cardXunBaoCountList[index] = 0;
                index = vTab.HighDropBoxList[index];
            }

            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, index);
        }

        /// <summary>
        /// 抽取新的 异宝寻宝 and 化神钟
        /// </summary>
        /// <param name="drawType">宝箱类型</param>
        /// <param name="drawCountType">抽取类型</param>
        public void DrawNewTreasure(ETreasureType drawType, ETreasureCountType drawCountType)
        {
            int type = (int) drawType;
            // The config row id is the numeric value of drawType.
            Tab_Treasure tabTreasure = DataInstance<Tab_Treasure>.Instance.GetDataById(type);
            if (tabTreasure == null) return;
            Tab_TreasureShow tabTreasureShow = GetNewTreasureByType(drawType);
            if (tabTreasureShow == null) return;
            // isQG is true only for Free draws. It suppresses the score gain and is passed on to
            // AddNewTreasureItemList.
            bool isQG = drawCountType == ETreasureCountType.Free;
            int myItemCount = GetItemBag().GetItemCountById(tabTreasure.CostItemID);
            int tempNeedCount = GetNewTreasureMoneyCount(tabTreasure, drawCountType);
            // 解析参数异常
            if (tempNeedCount == -1) return;
            int drawCount = GetNewTreasureItemCount(tabTreasure, drawCountType);
            // Uses the same 100-entry warehouse cap as HunJiangXunBao.
            if (GetTreasureWarehouse().Count + drawCount > 100)
            {
                SendServerTips("#{7900}");
                return;
            }

            if (drawCountType == ETreasureCountType.Free)
            {
                // 验证免费时间是否合法
                long freeTimeTicks = GetNewTreasureFreeTime(drawType);
                long curTime = ServerHelper.GetServerTime();
                // A stored free time of 0 or less, or one the server clock has already reached,
                // allows the free draw. Free draws skip every material check.
                if (freeTimeTicks > 0 && curTime < freeTimeTicks)
                {
                    return;
                }
            }
            else
            {
                //检查材料是否足够
                if (myItemCount < tempNeedCount)
                {
                    // The shortfall is priced per item. For example, needing 10, holding 4 at
                    // price 20 costs 120 of the configured money type.
                    int needMoney = (tempNeedCount - myItemCount) * tabTreasure.ItemPrice;
                    // 金币不足
                    if (!CanDelMoneyByPwdStage((MONEYTYPE) tabTreasure.ItemPriceMoney,
                        needMoney))
                    {
                        return;
                    }

                    if (!CanDelMoney((MONEYTYPE) tabTreasure.ItemPriceMoney, needMoney))
                    {
                        // A tip is sent only when the price is in unbound money. Other money types
                        // fail silently.
                        if (tabTreasure.ItemPriceMoney == (int) MONEYTYPE.MONEY_UNTYPE_UNBIND_MONEY)
                        {
                            SendServerTips("#{3103}");
                        }

                        return;
                    }
                }
            }

            GC_NewTreasure_Ret ret = new GC_NewTreasure_Ret();
            ret.TreasureType = type;
            ret.DrawType = (int) drawCountType;
            //这个是现在真正要给玩家物品的掉落ID
            int dropBoxId = tabTreasureShow.DropId;
            if (drawCountType == ETreasureCountType.Free)
            {
                dropBoxId = tabTreasureShow.FreeDrop;
                //设置免费时间 根据CD换算时
                SetNewTreasureTime(drawType, ServerHelper.GetServerTime() + tabTreasure.FreeCd * 1000);
            }
            else
            {
                //扣除玩家的材料 如果不足 扣除玩家的金币
                int itemNeedMoney = (tempNeedCount - myItemCount) * tabTreasure.ItemPrice;

                //先扣物品材料 如果不够再扣钻石
                int itemDelNum = tempNeedCount > myItemCount ? myItemCount : tempNeedCount;
                if (itemDelNum > 0)
                {
                    ItemOperator.DeleteItemById(this, tabTreasure.CostItemID, EItemDel.MONEY_DEL_NEW_TREASURE,
                        itemDelNum, true);
                }

                if (itemNeedMoney > 0)
                {
                    DelMoney((MONEYTYPE) tabTreasure.ItemPriceMoney, itemNeedMoney, EMoneySource.MONEY_DEL_NEW_TREASURE);
                    string pItemName = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabTreasure.CostItemID)?.Name;
                    MTAManager.Mta_GamePropertyChangedEvent(this, EItemDel.MONEY_DEL_NEW_TREASURE.ToString(),
                        tabTreasure.CostItemID, pItemName, tempNeedCount - myItemCount, 0, true);
                }
            }

            // 附赠物品
            if (tabTreasure.SaleId > 0 && tabTreasure.CountNum > 0)
            {
                // A bonus of CountNum per draw is credited in the currency whose MONEYTYPE value
                // is SaleId, free draws included.
                AddMoney((MONEYTYPE)tabTreasure.SaleId, tabTreasure.CountNum * drawCount,
                    EMoneySource.MONEY_DEL_NEW_TREASURE);
            }

            //抽到的物品
            List<SimpleItem> vGetItems = new List<SimpleItem>();
            for (int i = 0; i < drawCount; i++)
            {
                // Every draw in the batch uses the same drop box. There is no pity adjustment
                // inside the loop.
                List<SimpleItem> simpleItems = DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropBoxId);
                vGetItems.AddRange(simpleItems);
            }

            //给玩家发物品
            var treasureItemType = EItemTreasureType.ItemTT_NewTreasure1 + (int) drawType - 1;
            AddNewTreasureItemList(tabTreasure, tabTreasureShow, treasureItemType, vGetItems, isQG, ret);
            // 计算下出彩物品
            bool isLuckItem = false;
            int luck = 0;
            for (int i = 0; i < vGetItems.Count; i++)
            {
                if (IsNewTreasureLuckItem(tabTreasureShow, vGetItems[i]))
                {
                    luck = 0;
                    isLuckItem = true;
                }
                else
                    luck++;
            }

            if (isLuckItem)
            {
                SetNewTreasureMd(drawType, luck);
            }
            else
            {
                AddNewTreasureMd(drawType, drawCount);
            }

            int cycle = 0;
            // Progress and hunt-time credit come from the count type. Free and QianChong give 1,
            // TenTimes 10 and QiangGou 50; any other type gives 0.
            if (drawCountType == ETreasureCountType.Free || drawCountType == ETreasureCountType.QianChong)
            {
                cycle = 1;
            }
            else if (drawCountType == ETreasureCountType.TenTimes)
            {
                cycle = 10;
            }
            else if (drawCountType == ETreasureCountType.QiangGou)
            {
                cycle = 50;
            }

            RefreshStarCraftMissionProgress((StarCraftMissionTriggerType)POSE_COOLDOWN_ID, true, cycle);
            SetNewTreasureActivityMd(drawType, drawCount);

            // 增加寻宝积分
            if (!isQG)
            {
                // The score is added per draw for every non-free draw.
                SetTreasureMoney(GetTreasureMoney() + tabTreasure.Score * drawCount);
            }

            // The warehouse is refreshed before the draw reply is sent.
            OpenTreasureWarehouse(false); // 发送寻宝仓库信息
            GetPlayer().SendMessage(ret);
            AddTreasureHuntTimes(cycle);
        }

        /// <summary>
        /// 设置获得笔数量和许愿种子数量
        /// </summary>
        private void SetNewTreasureActivityMd(ETreasureType drawType, int getItemCount)
        {
            CarnivalType carnivalType;
            XianYuShengHuiType xysh;
            // Maps each treasure type to its carnival and activity slots. Any other type returns
            // without updating either.
            switch (drawType)
            {
                case ETreasureType.Type1:
                    carnivalType = CarnivalType.ShenBiXunBao;
                    xysh = XianYuShengHuiType.ShenBiXunBao;
                    break;
                case ETreasureType.Type2:
                    carnivalType = CarnivalType.XinYuanCaiPiao;
                    xysh = XianYuShengHuiType.XinYuanCaiPiao;
                    break;
                case ETreasureType.Type3:
                    carnivalType = CarnivalType.YiBaoXunBao;
                    xysh = XianYuShengHuiType.YiBaoXunBao;
                    break;
                case ETreasureType.Type4:
                    carnivalType = CarnivalType.XinYuanCaiPiao2;
                    xysh = XianYuShengHuiType.XinYuanCaiPiao2;
                    break;
                default:
                    return;
            }

            // Both slots receive the draw count passed in by DrawNewTreasure.
            SetCarnivalRewardMD((int) carnivalType, getItemCount);
            SetActivityQmlhMD((int) xysh, getItemCount);
        }

        /// <summary>
        /// 获得免费时间
        /// </summary>
        private long GetNewTreasureFreeTime(ETreasureType drawType)
        {
            long timeTick = 0;
            // Any other type yields 0, which DrawNewTreasure treats as the free draw being
            // available.
            switch (drawType)
            {
                case ETreasureType.Type1:
                    timeTick = GetLongTimeTickStruct().NewTreasureFreeTime;
                    break;
                case ETreasureType.Type2:
                    timeTick = GetLongTimeTickStruct().NewTreasureHuaShenFreeTime;
                    break;
                case ETreasureType.Type3:
                    timeTick = GetLongTimeTickStruct().NewTreasureFreeTimeNew;
                    break;
                case ETreasureType.Type4:
                    timeTick = GetLongTimeTickStruct().NewTreasureHuaShenFreeTimeNew;
                    break;
            }

            return timeTick;
        }

        /// <summary>
        /// 设置免费时间
        /// </summary>
        private void SetNewTreasureTime(ETreasureType drawType, long time)
        {
            // Any other type stores nothing, so its free draw stays available.
            switch (drawType)
            {
                case ETreasureType.Type1:
                    SetNewTreasureFreeTime(time);
                    break;
                case ETreasureType.Type2:
                    SetNewTreasureHuaShenFreeTime(time);
                    break;
                case ETreasureType.Type3:
                    SetNewTreasureFreeTimeNew(time);
                    break;
                case ETreasureType.Type4:
                    SetNewTreasureHuaShenFreeTimeNew(time);
                    break;
            }
        }
    }
}
