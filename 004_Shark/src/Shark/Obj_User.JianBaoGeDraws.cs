/*
 * Handles a player's paid gift packs and three lottery-style draw features, and sends the player a
 * reply after most actions. OpenBuyGifts checks bag room, charges yuanbao and opens a gift-pack
 * item into its listed items. JianBao, QiYuanBaoGe and JianBaoGe each check or take their cost
 * first. They then pick a drop box from per-player pity counters kept in mission data slots
 * through GetMissionMD and SetMissionMD, and grant the rolled items. Items that cannot go into the
 * bag are mailed instead. Notable drops are queued to the RankService as records, and the Open*
 * methods send those stored record lists back to the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Timers;
using CoreLib;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Diagnostics;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //购买礼包
        public void OpenBuyGifts(int nItemId)
        {
            // An unknown item id returns quietly, without any reply to the client.
            Tab_BagTreasure tmpBagTresure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(nItemId);
            if (tmpBagTresure == null)
                return;
            // RetType is set as follows: 2 when the bag is short, 1 when yuanbao is short, and 4
            // once at least one listed item has been created. In other cases it keeps the
            // message's default.
            GC_BagTreasure_Ret msg = new GC_BagTreasure_Ret();
            // The capacity check runs before money or items are touched, so a failed check costs
            // the player nothing.
            if (IsHaveBagSize(nItemId))
            {
                // ParamList[0] is the yuanbao price. When the password-stage check fails, the
                // method ends without sending a reply.
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEYTYPE_YUANBAO, tmpBagTresure.ParamList[0]))
                    return;
                if (CanDelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpBagTresure.ParamList[0]))
                {
                    // One unit of the gift item is removed first. Yuanbao is deducted and contents
                    // are granted only if that removal returns true.
                    if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.emItemDel_Sale, 1))
                    {
                        DelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpBagTresure.ParamList[0], EMoneySource.ems_shop_levelupbag);
                        for (int i = 0; i < tmpBagTresure.ItemList.Count; i++)
                        {
                            // Entries equal to -1 are empty slots and are skipped. ItemNumList is
                            // read at the same index, so it must be at least as long as ItemList.
                            if (tmpBagTresure.ItemList[i] != -1)
                            {
                                ItemOperator.CreateItemToBag(this, tmpBagTresure.ItemList[i], tmpBagTresure.ItemNumList[i], true, EItemSource.eIS_BuyYuanbaoBag,false, tmpBagTresure.IsBanding);
                                msg.RetType = 4;
                            }
                        }
                        // The yuanbao log is written only on the path where the gift item was
                        // removed and money deducted.
                        LogSystem.YuanBaoChange.Info("[buyYuanbaoBag]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemId: {4}, YuanBaoNum: {5}",
                            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nItemId, tmpBagTresure.ParamList[0]);
                    }
                }
                else
                {
                    msg.RetType = 1;
                }

            }
            else
            {
                msg.RetType = 2;
            }
            this.GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// Returns true only when the main bag and every special bag have room for the gift's
        /// contents. When IsSelect is true, each count is capped at 1, since only one entry will be
        /// granted. Example: a list of two pet items and one -1 gives a total of 2 and a pet count
        /// of 2; with IsSelect, both become 1.
        /// </summary>
        private bool IsHaveBagSize(int nItemId, bool IsSelect = false)
        {
            Tab_BagTreasure tmpBagTresure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(nItemId);
            if (tmpBagTresure == null)
                return false;
            int nShenShouItemCount = 0;
            int nTotalItemCount = 0;
            int nBenYuanCount = 0;
            int nJieYuanCout = 0;
            int nOldRune = 0;
            int nOldGodDiamond = 0;
            for (int i = 0; i < tmpBagTresure.ItemList.Count; i++)
            {
                // The total counts only non-empty entries, but the class lookup below runs for
                // every entry, including -1 slots.
                if (tmpBagTresure.ItemList[i] != -1)
                {
                    nTotalItemCount++;
                }
                var itemClass = ItemTool.GetItemClass(tmpBagTresure.ItemList[i]);
                // The pet and MountsFate checks are independent ifs. Rune and diamond are reached
                // only through the else-if chain that starts at MountsRapport.
                if (itemClass == EItemClass.EIC_Pet)
                {
                    nShenShouItemCount++;
                }
                if (itemClass == EItemClass.EIC_MountsFate)
                {
                    nBenYuanCount++;
                }
                if (itemClass == EItemClass.EIC_MountsRapport)
                {
                    nJieYuanCout++;
                }
                else if (itemClass == EItemClass.EIC_OldGodRune)
                {
                    nOldRune++;
                }
                else if (itemClass == EItemClass.EIC_OldGodDiamond)
                {
                    nOldGodDiamond++;
                }
            }
            // Capping at 1 matches a caller that hands out a single chosen entry instead of the
            // whole list.
            if (IsSelect)
            {
                if (nTotalItemCount > 1)
                    nTotalItemCount = 1;
                if (nShenShouItemCount > 1)
                    nShenShouItemCount = 1;
                if (nBenYuanCount > 1)
                    nBenYuanCount = 1;
                if (nJieYuanCout > 1)
                    nJieYuanCout = 1;
                if (nOldRune > 1)
                    nOldRune = 1;
                if (nOldGodDiamond > 1)
                    nOldGodDiamond = 1;
            }

            // The main bag must hold every non-empty entry. Each special bag check below gets only
            // its own class count.
            if (AvailableBagSize < nTotalItemCount)
                return false;
            if (IsShenShouBagFull(nShenShouItemCount))
            {
                return false;
            }
            if (IsBenYuanBagFull(nBenYuanCount))
            {
                return false;
            }
            if (IsJieYuanBagFull(nJieYuanCout))
            {
                return false;
            }
            if (IsOldGodBagFull(nOldRune))
            {
                return false;
            }
            if (IsOldGodDiamondFull(nOldGodDiamond))
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Copies the current server-wide record list from GlobalDataService into the reply.
        /// OpenQiYuanBaoGe and OpenNiuDanJi below do the same with their own lists.
        /// </summary>
        public void OpenTianXingBaoGe()
        {
            GC_OpenTianXingBaoGe_Ret msg = new GC_OpenTianXingBaoGe_Ret();
            msg.Record.AddRange(GlobalDataService.TianXingBaoGeRecord);

            GetPlayer().SendMessage(msg);
        }

        public void OpenQiYuanBaoGe()
        {
            GC_OpenQiYuanBaoGe_Ret msg = new GC_OpenQiYuanBaoGe_Ret();
            msg.QiYuanBaoGeBigRecord.AddRange(GlobalDataService.QiYuanBaoGeRecord);

            GetPlayer().SendMessage(msg);
        }
        public void OpenNiuDanJi()
        {
            GC_OpenNiuDanJi_Ret msg = new GC_OpenNiuDanJi_Ret();
            msg.NiuDanJiBigRecord.AddRange(GlobalDataService.NiuDanJiRecord);
            GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// 打开 限时抢购
        /// </summary>
        public void OpenXianShiQiangGou(int nIndex)
        {
            // The active offer row id comes from a mission data slot. nIndex indexes ItemIdList
            // and YuanBaoNumList without a range check, so the caller must pass an index valid for
            // both.
            Tab_SYHXianShiQiangGou vTabXianShi = DataInstance<Tab_SYHXianShiQiangGou>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_xianShiQiangGou));
            if (vTabXianShi == null)
            {
                return;
            }
            Tab_CommonItem vTabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vTabXianShi.ItemIdList[nIndex]);
            if (vTabItem == null)
            {
                return;
            }
            GC_XianShiQiangGou_Ret msg = new GC_XianShiQiangGou_Ret();
            msg.Index = nIndex;
            // A positive yuanbao amount puts the fixed id 150000009 with that amount at the front
            // of the preview lists.
            if(vTabXianShi.YuanBaoNumList[nIndex] >0)
            {
                msg.ItemIdList.Add(150000009);
                msg.ItemCountList.Add(vTabXianShi.YuanBaoNumList[nIndex]);
            }
            // The offer item's UseParam is used as a drop box id, and the items resolved from it
            // are appended after any yuanbao entry.
            List<SimpleItem> itemLst = DropBoxOperator.GetSimpleItemLstFromDropBox(this, vTabItem.UseParam);
            for (int i = 0; i < itemLst.Count; i++)
            {
                msg.ItemIdList.Add(itemLst[i].ItemId);
                msg.ItemCountList.Add(itemLst[i].Count);
            }
            // Only a preview is sent; nothing is charged or granted here.
            GetPlayer().SendMessage(msg);

        }
        /// <summary>
        ///立即建造
        /// </summary>
        public void DirectJianBao()
        {
            // Allowed only while the reward flag is set. JianBao sets this flag after a high-value
            // result.
            bool isCanHandle = GetMissionMF(EMissionFlagId.mfi_hasTianXingBaoGeReward);
            if (!isCanHandle)
            {
                return;
            }
            Tab_SYHTianXingBaoGe vTab = DataInstance<Tab_SYHTianXingBaoGe>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_JianBaoId));
            if (vTab == null)
            {
                return;
            }
            // The price is the Param of client config row 2201.
            Tab_ClientConfig tmpClientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2201);
            if (tmpClientConfig == null)
            {
                return;
            }
            // Only the first item of the high drop box is checked and granted. An empty list ends
            // with no charge.
            List<SimpleItem> highItemLst = DropBoxOperator.GetSimpleItemLstFromDropBox(this, vTab.HighDropBoxId);
            if (highItemLst.Count <= 0)
            {
                return;
            }
            List<int> lstItems = new List<int>();
            List<int> lstCounts = new List<int>();
            lstItems.Add(highItemLst[0].ItemId);
            lstCounts.Add(highItemLst[0].Count);

            // Bag room is checked before any yuanbao check or deduction.
            if (IsBagFull(lstItems, lstCounts))
            {
                return;
            }

            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param))
            {
                return;
            }
            if (!CanDelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param))
            {
                return;
            }
            // Yuanbao is deducted before the item is created, and this method sends no reply
            // message.
            DelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param, EMoneySource.ems_jianbao_direct);
            ItemOperator.CreateItemToBag(this, highItemLst[0].ItemId, highItemLst[0].Count, true, EItemSource.eIS_JianBaoDireObtain,false, highItemLst[0].IsBind);

        }
        /// <summary>
        /// 开始建造
        /// </summary>
        public void JianBao()
        {
            // The raw praise counter works as a pity value. The low path adds
            // TEN_TIMES_PRATISE_COUNT to it per result, and the high path resets it to 0.
            int praiseCount = GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount);
            Tab_SYHTianXingBaoGe vTab = DataInstance<Tab_SYHTianXingBaoGe>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_JianBaoId));
            if (vTab == null)
            {
                return;
            }
            // The per-build price is the Param of client config row 2200.
            Tab_ClientConfig tmpClientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2200);
            if (tmpClientConfig == null)
            {
                return;
            }
            GC_JianBao_Ret msg = new GC_JianBao_Ret();

            //消耗
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param))
            {
                return;
            }
            if (CanDelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param))
            {

                //计算准确值
                Random rand = new Random();
                // Random.Next excludes its upper bound, so randValue lies in 1..9999. The computed
                // chance below wins when it exceeds this roll.
                int randValue = rand.Next(1, 10000);
                // Integer division turns the raw counter back into the number of low results
                // collected. For example, with JianBaoCountList {5, 20}, VipCoefficientList {100,
                // 50}, AddNum 10 and VipLimit 3, a VIP 2 player with 3 results gets a threshold of
                // 10 (about 0.1%). A VIP 5 player with 10 results gets (10-5)*50 = 250 (about
                // 2.5%).
                praiseCount = praiseCount / TEN_TIMES_PRATISE_COUNT;//精确位
                int N1 = vTab.JianBaoCountList[0];
                if (praiseCount <= N1)
                {
                    praiseCount = 0;
                    if (GetVipLvl() <= vTab.VipLimit)
                    {
                        praiseCount += vTab.AddNum;
                    }
                }
                else if (praiseCount < vTab.JianBaoCountList[1])
                {
                    if (GetVipLvl() <= vTab.VipLimit)
                    {
                        praiseCount = (praiseCount - N1) * vTab.VipCoefficientList[0];
                        praiseCount += vTab.AddNum;
                    }
                    else
                    {
                        praiseCount = (praiseCount - N1) * vTab.VipCoefficientList[1];
                    }
                }
                else if (praiseCount >= vTab.JianBaoCountList[1])
                {
                    // At or past the second count, the threshold is set one above the roll, so the
                    // high drop is guaranteed.
                    praiseCount = randValue + 1;
                }
                if (praiseCount > randValue)
                {
                    //给高价值
                    List<SimpleItem> highItemLst = DropBoxOperator.GetSimpleItemLstFromDropBox(this, vTab.HighDropBoxId);
                    // The high drop box must yield exactly one item. Otherwise the method returns
                    // before charging and without a reply.
                    if (highItemLst.Count != 1)
                    {
                        return;
                    }
                    DelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param, EMoneySource.ems_jianbao);
                    // With no free bag slot, SendItemToMail mails the item and sends the reply
                    // itself. The counter is reset and the flag set here, and the early return
                    // skips the final send.
                    if (AvailableBagSize < 1)
                    {
                        SendItemToMail(highItemLst[0].ItemId, highItemLst[0].Count, msg);
                        SetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount, 0);
                        SetMissionMF(EMissionFlagId.mfi_hasTianXingBaoGeReward, true);
                        return;
                    }

                    // A high result that reaches the bag is logged, recorded server-wide, resets
                    // the counter, sets the flag that DirectJianBao needs, and is shouted with an
                    // item link.
                    if (ItemOperator.CreateItemToBag(this, highItemLst[0].ItemId, highItemLst[0].Count, true, EItemSource.eIS_JianBaoObtain,true, highItemLst[0].IsBind))
                    {
                        LogSystem.RewardLogger.Info("[TianXingBaoGe]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TianXingBaoGeValue: {4}, ItemId: {5}, ItemCount: {6}, Type: High",
                             GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount),
                             highItemLst[0].ItemId, highItemLst[0].Count);

                        msg.Type = 1;
                        msg.ItemId = highItemLst[0].ItemId;
                        msg.ItemCount = highItemLst[0].Count;


                        // The record holds only the player id and name, and is handed to the
                        // RankService as a task.
                        SMDTianXingBaoGeRecord vRecord = new SMDTianXingBaoGeRecord();
                        vRecord.PlayerId = GetGuid().m_lGuid;
                        vRecord.PlayerName = GetName();
                        TianXingBaoGeRecordAdd serverTask = new TianXingBaoGeRecordAdd();
                        serverTask.vRecord = vRecord;
                        ServiceManager.Instance.ReceiveTask(ServiceType.RankService, serverTask);
                        SetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount, 0);
                        SetMissionMF(EMissionFlagId.mfi_hasTianXingBaoGeReward, true);


                        // The item row supplies the name and quality used in the shout text and in
                        // its link.
                        Tab_CommonItem scp = DataInstance<Tab_CommonItem>.Instance.GetDataById(highItemLst[0].ItemId);
                        List<UrlData> UrlList = new List<UrlData>();
                        UrlList.Add(ChatOperator.CreateUrlData(scp.Name, EChatUrlType.ECUT_Normal, null, scp.Id.ToString()));
                        ChatOperator.SendSystemShoutChat((int)EServerStringId.SID_JianBaoHigh, ESystemMessageType.eSMT_ServerShout_New, false, false, UserName,
                                                                               GetGuid().m_lGuid,
                                                                               UrlList,
                                                                               scp.Quality.ToString(), scp.Name);

                    }
                    else
                    {
                        // Type 2 is sent when item creation returned false; the yuanbao has
                        // already been deducted at this point.
                        msg.Type = 2;
                        msg.ItemId = -1;
                    }
                }
                else
                {
                    // The same counter, divided by TEN_TIMES_PRATISE_COUNT, is compared against
                    // that constant. Once the number of low results exceeds it, the third drop box
                    // replaces the low one.
                    int multiPraiseCount = GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount) / TEN_TIMES_PRATISE_COUNT;
                    int dropId = -1;
                    if (multiPraiseCount <= TEN_TIMES_PRATISE_COUNT)
                    {
                        dropId = vTab.LowDropBoxId;
                    }
                    else
                    {
                        dropId = vTab.ThreeDropBox;
                    }
                    List<SimpleItem> nomalItemLst = DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropId);
                    // Like the high path, anything other than exactly one item ends before
                    // charging.
                    if (nomalItemLst.Count != 1)
                    {
                        return;
                    }
                    DelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, tmpClientConfig.Param, EMoneySource.ems_jianbao);
                    if (AvailableBagSize < 1)
                    {
                        SendItemToMail(nomalItemLst[0].ItemId, nomalItemLst[0].Count, msg);
                        // A mailed low result still advances the counter by one step, as a bag
                        // delivery does.
                        SetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount, GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount) + TEN_TIMES_PRATISE_COUNT);
                        return;
                    }
                    if (ItemOperator.CreateItemToBag(this, nomalItemLst[0].ItemId, nomalItemLst[0].Count, true, EItemSource.eIS_JianBaoObtain,true, nomalItemLst[0].IsBind))
                    {
                        LogSystem.RewardLogger.Info("[TianXingBaoGe]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TianXingBaoGeValue: {4}, ItemId: {5}, ItemCount: {6}, Type: Low",
                             GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount),
                             nomalItemLst[0].ItemId, nomalItemLst[0].Count);

                        msg.Type = 1;
                        msg.ItemId = nomalItemLst[0].ItemId;
                        msg.ItemCount = nomalItemLst[0].Count;
                        // The counter advances only after item creation succeeds, and the log
                        // above shows the value from before this step.
                        SetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount, GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount) + TEN_TIMES_PRATISE_COUNT);
                    }
                    else
                    {
                        msg.Type = 2;
                        msg.ItemId = -1;
                    }

                }
            }
            else
            {
                // Type 3 is sent when the player cannot pay the yuanbao price.
                msg.Type = 3;
                msg.ItemId = -1;
            }
            GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// A free draw is available once the stored end time is not after the current server time.
        /// Using it moves the end time 86400000 ahead of now, so the check both tests and consumes
        /// the free draw.
        /// </summary>
        private bool CheckQiYuanBaoGeFree()
        {
            long curTime = ServerHelper.GetServerTime();
            long nextOpenTime = GetQiYuanBaoGeFreeEndTime();

            if (nextOpenTime - curTime > 0)
            {
                return false;
            }

            SetQiYuanBaoGeFreeEndTime(curTime + 86400000L);

            return true;
        }

        /// <summary>
        /// nType sets the draw count: free and normal give 1, then 10, 20 or 50. Any other value
        /// keeps 1 and goes through the paid branch.
        /// </summary>
        public void QiYuanBaoGeReward(int nType)
        {
            int nTimes = 1;
            int nItemId = 0;
            if (nType == (int)EQiYuanBaoGeType.EQYBGT_FREE)
            {
                nTimes = 1;
            }
            else if (nType == (int)EQiYuanBaoGeType.EQYBGT_NORMAL)
            {
                nTimes = 1;
            }
            else if (nType == (int)EQiYuanBaoGeType.EQYBGT_TEN_NORMAL)
            {
                nTimes = 10;
            }
            else if (nType == (int)EQiYuanBaoGeType.EQYBGT_TWENTY_NORMAL)
            {
                nTimes = 20;
            }
            else if (nType == (int)EQiYuanBaoGeType.EQYBGT_FIFTY_NORMAL)
            {
                nTimes = 50;
            }

            int nTuJianValue = GetMissionMD(EMissionDataId.mdi_TianXingBaoGePraiseCount);
            //新表
            Tab_SYHQiYuanBaoGe vTab = DataInstance<Tab_SYHQiYuanBaoGe>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_QiyuanBaoGeCurID));
            if (vTab == null)
            {
                return;
            }
            //花钱
            if (nType == (int)EQiYuanBaoGeType.EQYBGT_FREE)//免费
            {
                // On the free path nItemId stays 0, so the ticket top-up and the per-draw ticket
                // deletion are both skipped.
                if (!CheckQiYuanBaoGeFree())
                {
                    return;
                }
            }
            else
            {
                //一次
                Tab_ClientConfig vTabCost = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16202);
                if (vTabCost == null || vTabCost.Param <= 0)
                {
                    return;
                }
                nItemId = vTabCost.Param;
            }

            int nowItemCount = ItemOperator.GetItemCount(this, nItemId);
            // A ticket shortfall is bought from the shop item in config row 16203. For example, a
            // ten-draw with 3 tickets buys 7. A failed purchase sends a tip and ends before any
            // draw.
            if (nItemId > 0 && nowItemCount < nTimes)
            {
                Tab_ClientConfig vTabTicket = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16203);
                if (vTabTicket == null || vTabTicket.Param <= 0 || !ShopOperator.PurchaseShopItem(this, vTabTicket.Param, nTimes - nowItemCount))
                {
                    SendServerTips("#{3156}");
                    return;
                }
            }
            GC_QiYuanBaoGe_Ret msg = new GC_QiYuanBaoGe_Ret();
            List<int> lstitemIds = new List<int>();
            List<int> lstitemCounts = new List<int>();

            // Each pass deletes one ticket and appends its items to the shared lists. The loop
            // runs nTimes whatever code a single draw returns.
            for (int i = 0; i < nTimes; i++)
            {
                int result = QiYuanOne(vTab, nItemId, lstitemIds, lstitemCounts);
            }
            // Result is set to 1 here regardless of the individual draw codes.
            msg.Result = 1;
            msg.ItemId.AddRange(lstitemIds);
            msg.ItemCount.AddRange(lstitemCounts);

            if (nType == (int)EQiYuanBaoGeType.EQYBGT_FREE)
            {
                // The new free end time is sent only after a free draw, so the client can show the
                // next free time.
                msg.QiYuanBaoGeFreeEndTime = GetQiYuanBaoGeFreeEndTime();
            }
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Runs one draw. The pity slot mdi_JianBaoAllCount counts draws since the last high drop
        /// and selects the high box when it reaches config 16201. Otherwise the third box is used
        /// once the lifetime count exceeds config 16200, and the low box before that. Example with
        /// 100 and 10: the 101st draw after a reset is high, and the third box starts from the 12th
        /// lifetime draw.
        /// </summary>
        private int QiYuanOne(Tab_SYHQiYuanBaoGe vTab, int nNeedItemID, List<int> lstItems, List<int> lstCounts)
        {
            // These starting values are replaced by config rows 16201 and 16200. A missing or
            // non-positive row returns a parameter error before anything is consumed.
            int nTuJianAllMax = 100;//图鉴次数id为16201
            int nTuJianMagic = 10;//图鉴次数id为16200
            Tab_ClientConfig vTabCfg2 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16201);
            if (vTabCfg2 == null || vTabCfg2.Param <= 0)
            {
                return (int)ECreateObjectResult.ECOR_PARAM_ERROR; ;
            }
            nTuJianAllMax = vTabCfg2.Param;
            vTabCfg2 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16200);
            if (vTabCfg2 == null || vTabCfg2.Param <= 0)
            {
                return  (int)ECreateObjectResult.ECOR_PARAM_ERROR;
            }
            nTuJianMagic = vTabCfg2.Param;

            // The ticket is removed before the roll. Free draws pass 0 and skip this step.
            if (nNeedItemID > 0 && !ItemOperator.DeleteItemById(this, nNeedItemID, EItemDel.emItemDel_QiYuanBaoGe, 1))
            {
                return (int)ECreateObjectResult.ECOR_NOT_ENOUGH_ITEM;
            }
            int nAllCount = GetMissionMD(EMissionDataId.mdi_QiyuanBaoGeAllCount);
            // A negative stored count is treated as 0.
            nAllCount = nAllCount > 0 ? nAllCount : 0;
            int dropBoxId = 0;
            int nTuJian = GetMissionMD(EMissionDataId.mdi_JianBaoAllCount);
            // The high branch resets only the pity slot. The lifetime count keeps growing in both
            // branches.
            if (nTuJian >= nTuJianAllMax)
            {
                dropBoxId = vTab.HighDropBoxId;
                SetMissionMD(EMissionDataId.mdi_JianBaoAllCount, 0);
                SetMissionMD(EMissionDataId.mdi_QiyuanBaoGeAllCount, nAllCount + 1);
            }
            else
            {
                dropBoxId = nAllCount > nTuJianMagic ? vTab.ThreeDropBox : vTab.LowDropBoxId;
                SetMissionMD(EMissionDataId.mdi_JianBaoAllCount, nTuJian + 1);
                SetMissionMD(EMissionDataId.mdi_QiyuanBaoGeAllCount, nAllCount + 1);
            }

            List<SimpleItem> itemLst = DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropBoxId);
            // When this returns, the ticket and both counters have already been updated for this
            // draw.
            if (itemLst.Count < 1)
            {
                return (int)ECreateObjectResult.ECOR_PARAM_ERROR;
            }

            List<int> mailItemIds = new List<int>();
            List<int> mailItemCounts = new List<int>();
            List<bool> mailisBinds = new List<bool>();
            bool bBroad = false;
            for (int i = 0; i < itemLst.Count; ++i)
            {
                var item = itemLst[i];
                lstItems.Add(item.ItemId);
                lstCounts.Add(item.Count);

                // An item broadcasts only when both its id and its count match one of the first
                // six configured pairs. This needs ItemIdList and ItemNumList to have at least six
                // entries.
                for(int j=0;j< 6;j++)
                {
                    if (item.ItemId == vTab.ItemIdList[j])
                    {
                        if(item.Count == vTab.ItemNumList[j])
                        {
                            //全服轮询广播
                            bBroad = true;
                            break;
                        }
                    }
                }
                // Items are mailed when no slot is free or when creation returns false. All of
                // them go in one mail using template 911, marked bound.
                if (AvailableBagSize < 1)
                {
                    mailItemIds.Add(item.ItemId);
                    mailItemCounts.Add(item.Count);
                    mailisBinds.Add(true);
                }
                else if (!ItemOperator.CreateItemToBag(this, item.ItemId, item.Count, true, EItemSource.EIS_QiYuanBaoGeObtain, true, item.IsBind))
                {
                    mailItemIds.Add(item.ItemId);
                    mailItemCounts.Add(item.Count);
                    mailisBinds.Add(true);
                }
            }
            if (mailItemIds.Count > 0)
            {
                SendServerTips("#{11325}");

                Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(911);
                if (tabMail != null)
                {
                    MailOperator.SendMailByData(m_guid.m_lGuid, tabMail.Title, tabMail.Content, mailItemIds, mailItemCounts, mailisBinds);
                }
            }
            // The broadcast record lists every item of this draw, not only the matching one, and
            // is queued to the RankService.
            if (bBroad)
            {
                SMDRewardDrop vRecord = new SMDRewardDrop();
                vRecord.PlayerId = GetGuid().m_lGuid;
                vRecord.PlayerName = GetName();
                foreach (var item in itemLst)
                {
                    vRecord.ItemIdList.Add(item.ItemId);
                    vRecord.ItemCountList.Add(item.Count);
                }
                QiYuanBaoGeRecordAdd serverTask = new QiYuanBaoGeRecordAdd();
                serverTask.vRecord = vRecord;
                ServiceManager.Instance.ReceiveTask(ServiceType.RankService, serverTask);
            }
            return (int)ECreateObjectResult.ECOR_SUCCESS;
        }
        

        /// <summary>
        /// Fills Type and ItemId on the reply, mails one bound item with template 910, and sends
        /// the reply. Callers return right after, so the reply is not sent twice.
        /// </summary>
        private void SendItemToMail(int itemId, int count, GC_JianBao_Ret vMsg)
        {
            vMsg.Type = 1;
            vMsg.ItemId = itemId;
            SendServerTips("#{11325}");

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(910);
            List<int> itemIdLst = new List<int>();
            List<int> itemCountLst = new List<int>();
            List<bool> itemIsBind = new List<bool>();
            itemIdLst.Add(itemId);
            itemCountLst.Add(count);
            itemIsBind.Add(true);
            MailOperator.SendMailByData(m_guid.m_lGuid, tabMail.Title, tabMail.Content, itemIdLst, itemCountLst, itemIsBind);
            this.GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Normal means 1 draw and ten means 10. Any other positive nType is used directly as both
        /// the draw count and the cost count, and zero or negative ends at once.
        /// </summary>
        public void JianBaoGeReward(int nType)
        {
            int nTimes = 1;
            int nTuJianId = 0;
            int nNeedCount = 0;
            if (nType == (int)EJianBaoGeType.EJBGT_NORMAL)
            {
                nTimes = 1;
                nNeedCount = 1;
            }
            else if (nType == (int)EJianBaoGeType.EJBGT_TEN_NORMAL)
            {
                nTimes = 10;
                nNeedCount = 10;
            }
            else
            {
                if (nType <= 0)
                {
                    return;
                }
                nTimes = nType;
                nNeedCount = nType;
            }

            //新表
            Tab_SYHJianBaoGe vTab = DataInstance<Tab_SYHJianBaoGe>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_JianBaoGeCurID));
            if (vTab == null)
            {
                return;
            }
            //花钱
            nTuJianId = vTab.CostItem;

            // Takes nNeedCount of the row's cost item and buys any shortfall through ShopItemId. A
            // false result ends before any roll.
            if (!ConsumItemJianBaoGe(nTuJianId, nNeedCount, vTab.ShopItemId,
                        EItemDel.emItemDel_JianBaoGe))
            {
                return;
            }

            List<SimpleItem> itemLst = new List<SimpleItem>();
            //摇奖
            for (int i = 0; i < nTimes; i++)
            {
                // Each roll advances the pity counters inside GetJianBaoGeItems, so the counters
                // move once per draw even in a multi-draw.
                itemLst.AddRange(GetJianBaoGeItems(vTab));
            }
            // Reaching this point means the cost has already been taken. The failure is logged at
            // debug level and no reply is sent.
            if (itemLst.Count < 1)
            {
                LogSystem.Default.Debug("[JianBaoGeReward], Fail,vTab.Id:{0},m_lGuid:{1},Name:{2}", vTab.ID, GetGuid().m_lGuid, UserName);
                return;
            }
            GC_JianBaoGe_Ret msg = new GC_JianBaoGe_Ret();

            List<int> lstItems = new List<int>();
            List<int> lstCounts = new List<int>();
            List<int> mailItemIds = new List<int>();
            List<int> mailItemCounts = new List<int>();
            List<bool> mailisBinds = new List<bool>();
            bool bBroad = false;

            foreach (var item in itemLst)
            {
                lstItems.Add(item.ItemId);
                lstCounts.Add(item.Count);

                // Drawing the id in ItemIdList[0] or [1], in any count, marks the batch for
                // rotation.
                if (item.ItemId == vTab.ItemIdList[0] || item.ItemId == vTab.ItemIdList[1])
                {
                    //全服轮询广播
                    bBroad = true;
                }
                if (AvailableBagSize < 1)
                {
                    mailItemIds.Add(item.ItemId);
                    mailItemCounts.Add(item.Count);
                    mailisBinds.Add(true);
                }
                else if (!ItemOperator.CreateItemToBag(this, item.ItemId, item.Count, true, EItemSource.EIS_JianBaoGeGet, true, item.IsBind))
                {
                    mailItemIds.Add(item.ItemId);
                    mailItemCounts.Add(item.Count);
                    mailisBinds.Add(true);
                }
            }
            // Undelivered items are mailed together using template 911, as in QiYuanOne.
            if (mailItemIds.Count > 0)
            {
                SendServerTips("#{11325}");

                Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(911);
                if (tabMail != null)
                {
                    MailOperator.SendMailByData(m_guid.m_lGuid, tabMail.Title, tabMail.Content, mailItemIds, mailItemCounts, mailisBinds);
                }
            }
            //全服轮询广播
            if (bBroad)
            {
                // Rotation runs after every item is delivered, so it changes the row only for
                // later calls.
                ResetJianBaoGetRewardID();
            }
            msg.Result = 1;
            msg.ItemId.AddRange(lstItems);
            msg.ItemCount.AddRange(lstCounts);
            GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// 重置ID
        /// </summary>
        public void ResetJianBaoGetRewardID()
        {
            //id验证
            int nId = GetMissionMD(EMissionDataId.mdi_JianBaoGeLastID);
            // nId names a trigger activity row, and its ParamList[2] selects the group of
            // JianBaoGe rows to rotate among.
            int nCurID = GetMissionMD(EMissionDataId.mdi_JianBaoGeCurID);
            Tab_TriggerActivity vInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nId);
            if (vInfo == null)
            {
                return;
            }
            // Only rows whose LevelLimit the server's configured world level reaches are kept as
            // candidates.
            int nWorldLevel = ServerConfig.Instance.JianBaoGeWorld;
            List<KeyValuePair<int, Tab_SYHJianBaoGe>> LstPairTabs = DataInstance<Tab_SYHJianBaoGe>.Instance.GetData()
                .Where(o => o.Value.Param == vInfo.ParamList[2] && nWorldLevel >= o.Value.LevelLimit).ToList();
            // With fewer than two candidates there is nothing to rotate to.
            if (LstPairTabs.Count <= 1)
            {
                return;
            }
            int curSeq = DataInstance<Tab_SYHJianBaoGe>.Instance.GetDataById(nCurID).Seq;
            // Seq wraps modulo the candidate count. For example, 3 candidates with Seq 0, 1 and 2
            // and a current Seq of 2 give 0. Seqs are expected to be numbered 0 to count-1.
            int nNextIdx = (curSeq + 1) % LstPairTabs.Count;
            // When no candidate has that Seq, Find returns a default pair whose Value is null, and
            // the current id is left unchanged.
            Tab_SYHJianBaoGe vNextTab = LstPairTabs.Find(o => o.Value.Seq == nNextIdx).Value;
            if (vNextTab != null)
            {
                SetMissionMD(EMissionDataId.mdi_JianBaoGeCurID, vNextTab.ID);
            }
        }

        /// <summary>
        /// 计算奖励
        /// </summary>
        public List<SimpleItem> GetJianBaoGeItems(Tab_SYHJianBaoGe vTab)
        {
            // Picks the drop box for one draw from the row's pity settings. Example with MaxTime
            // 50 and MagicNum 10: draws 1 to 10 after a reset use the low box, draws 11 to 49 use
            // the third box, and the 50th uses the high box and resets the counter to 0.
            List<SimpleItem> allItems = new List<SimpleItem>();
            int allM = vTab.MaxTime;
            int magicM = vTab.MagicNum;
            // The lifetime count grows on every draw but does not affect the box choice here.
            int nAllCount = GetMissionMD(EMissionDataId.mdi_JianBaoGeAllCount);
            nAllCount = nAllCount > 0 ? nAllCount : 0;
            int dropBoxId = 0;
            int maxCount = GetMissionMD(EMissionDataId.mdi_JianBaoGeCount);
            if (maxCount + 1 >= allM)
            {
                dropBoxId = vTab.HighDropBoxId;
                SetMissionMD(EMissionDataId.mdi_JianBaoGeCount, 0);
                SetMissionMD(EMissionDataId.mdi_JianBaoGeAllCount, nAllCount + 1);
            }
            else
            {
                int nCount = maxCount + 1;
                dropBoxId = nCount > magicM ? vTab.ThreeDropBox : vTab.LowDropBoxId;
                SetMissionMD(EMissionDataId.mdi_JianBaoGeCount, maxCount + 1);
                SetMissionMD(EMissionDataId.mdi_JianBaoGeAllCount, nAllCount + 1);
            }

            // The returned list may be empty, and JianBaoGeReward checks for that after all rolls.
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropBoxId);
        }

        /// <summary>
        /// Returns true only when the full nNeedItemNum has been deleted. When the player owns too
        /// few, it first buys the shortfall from the shop. Energy and bag-size purchase failures
        /// each show their own tip.
        /// </summary>
        public bool ConsumItemJianBaoGe(int nNeedItemID, int nNeedItemNum, int nShopItemId, EItemDel delType)
        {
            bool isCost = false;
            int nMyNum = ItemOperator.GetItemCount(this, nNeedItemID);
            int nErrorNum = 0;
            if (nMyNum >= nNeedItemNum)
            {
                
                if (ItemOperator.DeleteItemById(this, nNeedItemID, delType, nNeedItemNum))
                {
                    isCost = true;
                }
            }
            else
            {
                int shopId = nShopItemId;
                // The shop buys only the missing amount. For example, needing 10 with 4 owned buys
                // 6, and then all 10 are deleted below.
                bool ret = ShopOperator.BuyItemFromShop(this, shopId, out nErrorNum, nNeedItemNum - nMyNum);
                if (!ret)
                {
                    if (nErrorNum == (int)ECreateObjectResultToClient.CreateFailEnergy)
                    {
                        SendServerTips("#{7902}");
                    }
                    else if (nErrorNum == (int)ECreateObjectResultToClient.CreateFailBagSize)
                    {
                        SendServerTips("#{11624}");
                    }
                    // Returns false here, and nErrorNum values other than the two handled codes
                    // show no tip.
                    return isCost;
                }
                if (ret)
                {
                    // After a purchase, the full required amount is deleted, covering both owned
                    // and newly bought units.
                    if (ItemOperator.DeleteItemById(this, nNeedItemID, delType, nNeedItemNum))
                    {
                        isCost = true;
                    }
                }

            }
            return isCost;
        }
    }
}
