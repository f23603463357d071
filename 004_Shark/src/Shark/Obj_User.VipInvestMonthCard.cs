/*
 * Server-side player logic for several paid and timed reward features, with all progress kept in
 * the player's mission data and VIP invest fields. One group supports the treasure draw: it
 * updates per-type draw counters, hands out drawn items, decides which items trigger a world
 * shout, and builds that shout. The VIP invest code sells or grants a 7- or 28-day plan and lets
 * the player claim one gift per day from a weekly cycle; CheckResidueInvestDays resets the weekly
 * claim flags and refreshes the remaining-day count. The month card code sells a 30-day card whose
 * daily bound-currency rewards are tracked as bits in the YueKa stage. TickVIP handles the moment
 * VIP time runs out and adds daily VIP experience, and the last group sells yuanbao invest plans
 * and upgrades them by charging only the price difference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 新全能寻宝

        /// <summary>
        /// Writes an absolute value into the draw counter for the given treasure type; a type with
        /// no case here, such as GrandType, changes nothing.
        /// </summary>
        private void SetNewTreasureMd(ETreasureType drawType, int value)
        {
            switch (drawType)
            {
                case ETreasureType.EasyType:
                    SetMissionMD(EMissionDataId.MD_EasyTreasureCount, value);
                    break;
                case ETreasureType.NormalType:
                    SetMissionMD(EMissionDataId.MD_NormalTreasureCount, value);
                    break;
                case ETreasureType.SenorType:
                    SetMissionMD(EMissionDataId.MD_SenorTreasureCount, value);
                    break;
                case ETreasureType.MasterType:
                    SetMissionMD(EMissionDataId.MD_MasterTreasureCount, value);
                    break;
            }
        }

        /// <summary>
        /// Same type-to-counter mapping as SetNewTreasureMd, but adds value to the stored counter
        /// instead of replacing it.
        /// </summary>
        private void AddNewTreasureMd(ETreasureType drawType, int value)
        {
            switch (drawType)
            {
                case ETreasureType.EasyType:
                    AddMissionMD(EMissionDataId.MD_EasyTreasureCount, value);
                    break;
                case ETreasureType.NormalType:
                    AddMissionMD(EMissionDataId.MD_NormalTreasureCount, value);
                    break;
                case ETreasureType.SenorType:
                    AddMissionMD(EMissionDataId.MD_SenorTreasureCount, value);
                    break;
                case ETreasureType.MasterType:
                    AddMissionMD(EMissionDataId.MD_MasterTreasureCount, value);
                    break;
            }
        }

        /// <summary>
        /// Picks the id sent with the treasure link in a shout: EasyType and NormalType each have
        /// their own fixed id, and every other type gets "0".
        /// </summary>
        private string GetNewTreasureBroadCastId(ETreasureType drawType)
        {
            switch (drawType)
            {
                case ETreasureType.EasyType:
                    return "5";
                case ETreasureType.NormalType:
                    return "6";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Grants every drawn item, adds each one to vMsg for the client, and writes one treasure
        /// record for the whole batch at the end. Equipment goes to the treasure warehouse and
        /// everything else goes to the bag. Items listed in the show row's Big list also trigger a
        /// shout.
        /// </summary>
        private void AddNewTreasureItemList(Tab_Treasure tbTreasure, Tab_TreasureShow tbTreasureShow, EItemTreasureType recoredType, List<SimpleItem> vSimpleItem, bool isBind, GC_NewTreasure_Ret vMsg)
        {

            List<int> vItemIdList = new List<int>();
            List<SMDEquipItem> vEquipList = new List<SMDEquipItem>();

            // The loop mutates vMsg and the two local lists in step, so index i of vMsg.ItemIdList
            // matches index i of ItemCountList.
            for (int i = 0; i < vSimpleItem.Count; ++i)
            {
                // An id with no Tab_CommonItem row is skipped completely: it is not granted, not
                // shown in vMsg and not recorded.
                Tab_CommonItem tbItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSimpleItem[i].ItemId);
                if (tbItem == null)
                    continue;

                SMDEquipItem newEquip = null;
                // For equipment the drawn Count is not passed on; CreateEquip gets the item row,
                // its Tab_EquipAttr row and the bind flag.
                if (tbItem.ClassID == (int)EItemClass.ECLASS_EQUIP)
                {
                    //装备
                    newEquip = ItemOperator.CreateEquip(this, tbItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSimpleItem[i].ItemId), isBind);
                    // Drawn equipment is stored in the treasure warehouse rather than the bag, and
                    // it counts toward the VIP Haoli resource task.
                    AddTreasureWarehouseEquip(newEquip);
                    UpdateVipHaoliMission(EVipHaoliTaskType.Resource, vSimpleItem[i].ItemId);
                }
                else
                {
                    // Non-equipment goes straight to the bag with the drawn count, tagged with the
                    // treasure item source.
                    ItemOperator.CreateItemToBag(this, vSimpleItem[i].ItemId, vSimpleItem[i].Count, true, EItemSource.E_ITEM_SOURCE_TREASURE, bBind: isBind);
                }

                // newEquip is passed so the shout can embed an equipment preview; it stays null
                // for non-equipment.
                if (IsNewTreasureLuckItem(tbTreasureShow, vSimpleItem[i]))
                {
                    SendNewTreasureShoutMessage(tbTreasure, tbItem, newEquip);
                }

                vMsg.ItemIdList.Add(vSimpleItem[i].ItemId);
                vMsg.ItemCountList.Add(vSimpleItem[i].Count);

                // -1 marks "no star" in the log line for items that are not equipment.
                int starCount = -1;
                if (newEquip != null)
                {
                    vEquipList.Add(newEquip);
                    starCount = newEquip.StarCount;
                }

                vItemIdList.Add(vSimpleItem[i].ItemId);

                // Only items whose LogType is CRITICAL are written to the item log. The Count and
                // NowItemCount arguments are passed as 1 whatever the drawn count was.
                if (tbItem.LogType == (int)ELogType.CRITICAL)
                {
                    global::LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                        this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.GetName(), DBConfig.WorldId, 1, 1, tbItem.ClassID, tbItem.Name, EItemSource.E_ITEM_SOURCE_TREASURE, this.Level, tbItem.Id, starCount, tbItem.Quality);
                }
            }

            // The record is written once, after the loop, with every granted id and every created
            // equipment.
            AddTreasureRecord((int)recoredType, vItemIdList, vEquipList);
        }

        /// <summary>
        /// Builds and sends the world shout for a lucky draw. The first link points to the
        /// treasure, and the second is the item, which gets an equipment preview when vEquip is
        /// given. Returns without sending when vComItem is null.
        /// </summary>
        public void SendNewTreasureShoutMessage(Tab_Treasure tbTreasure, Tab_CommonItem vComItem, SMDEquipItem vEquip = null)
        {
            if (vComItem == null)
                return;

            ChatShowEquip chatEquip = null;
            if (vEquip != null)
            {
                chatEquip = ChatOperator.CreateChatShowEquip(this, vEquip);
            }

            List<UrlData> urlList = new List<UrlData>();
            // Casting tbTreasure.Id to ETreasureType makes the broadcast id depend on Treasure
            // table ids matching the enum values; any other id falls to the "0" branch.
            string broadCastId = GetNewTreasureBroadCastId((ETreasureType)tbTreasure.Id);
            urlList.Add(ChatOperator.CreateUrlData($"{tbTreasure.BroadcastLink}", EChatUrlType.eUrlTreasure, null, new string[] { broadCastId }));
            // CreateChatShowEquip runs only when vEquip is non-null, so chatEquip being non-null
            // means the item is equipment.
            if (chatEquip != null)
            {
                urlList.Add(ChatOperator.CreateUrlData($"{vComItem.Name}", EChatUrlType.eUrlEquip, chatEquip, new string[] { vComItem.Id.ToString() }));
            }
            else
            {
                urlList.Add(ChatOperator.CreateUrlData($"{vComItem.Name}", EChatUrlType.eUrlNone, null, new string[] { vComItem.Id.ToString() }));
            }

            // The last string array holds message arguments: the treasure item source as a number,
            // the item quality, the item name and three fixed values.
            ChatOperator.SendSystemBroadCast(tbTreasure.BroadcastBig, ESystemMessageType.eShout, false, false, UserName, GetGuid().m_lGuid, urlList, new string[] { ((int)EItemSource.E_ITEM_SOURCE_TREASURE).ToString(), vComItem.Quality.ToString(), vComItem.Name, "1", "-1", "-1" });
        }

        /// <summary>
        /// Returns true when the drawn item id appears in the '|' separated Big list of the show
        /// row. For example, Big "101|202" and item 202 give true.
        /// </summary>
        private bool IsNewTreasureLuckItem(Tab_TreasureShow tbTreasureShow, SimpleItem vSimpleItem)
        {
            // Every entry must parse as an int, otherwise int.Parse throws; an empty Big string
            // yields one empty entry and so also throws.
            string[] showItems = tbTreasureShow.Big.Split('|');
            for (int i = 0; i < showItems.Length; i++)
            {
                int itemId = int.Parse(showItems[i]);
                if (itemId == vSimpleItem.ItemId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps a draw mode to its cost. Both single-draw modes use CostNumList[0], ten draws use
        /// [1] and the pack uses [2], so the list needs at least three entries before a pack draw.
        /// Unknown modes return -1.
        /// </summary>
        private int GetNewTreasureMoneyCount(Tab_Treasure tbTreasure, ETreasureCountType drawCountType)
        {
            switch (drawCountType)
            {
                case ETreasureCountType.OnceCount:
                    return tbTreasure.CostNumList[0];
                case ETreasureCountType.OnceCount_2:
                    return tbTreasure.CostNumList[0];
                case ETreasureCountType.TenCount:
                    return tbTreasure.CostNumList[1];
                case ETreasureCountType.PackCount:
                    return tbTreasure.CostNumList[2];
                default:
                    return -1;
            }
        }


        /// <summary>
        /// Number of items a draw mode yields: 1 for either single mode, TEN_TIMES_PRATISE_COUNT
        /// for ten draws and 50 for a pack. Unknown modes return -1, matching
        /// GetNewTreasureMoneyCount.
        /// </summary>
        private int GetNewTreasureItemCount(Tab_Treasure tbTreasure, ETreasureCountType drawCountType)
        {
            switch (drawCountType)
            {
                case ETreasureCountType.OnceCount:
                    return 1;
                case ETreasureCountType.OnceCount_2:
                    return 1;
                case ETreasureCountType.TenCount:
                    return TEN_TIMES_PRATISE_COUNT;
                case ETreasureCountType.PackCount:
                    return 50;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the first show row of the given type whose inclusive level range [LevelMin,
        /// LevelMax] contains the player's level. Rows are taken in dictionary value order, so if
        /// ranges overlap, the first match wins. Returns null when no row fits.
        /// </summary>
        private Tab_TreasureShow GetNewTreasureByType(ETreasureType type)
        {
            Dictionary<int, Tab_TreasureShow>.ValueCollection values = DataInstance<Tab_TreasureShow>.Instance.GetData().Values;
            int level = GetLevel();
            foreach (Tab_TreasureShow tbTreasureShow in values)
            {
                if (tbTreasureShow.TreasureType != (int)type)
                    continue;

                // Both bounds are inclusive: a player exactly at LevelMin or LevelMax matches.
                if (level < tbTreasureShow.LevelMin)
                    continue;

                if (level > tbTreasureShow.LevelMax)
                    continue;

                return tbTreasureShow;
            }
            return null;
        }

        /// <summary>
        /// Same row search as GetNewTreasureByType but fixed to GrandType and done over ListData.
        /// The item counts as a grand prize only when its id is in that row's Big list. Returns
        /// false when no GrandType row covers the player's level.
        /// </summary>
        private bool IsTreasureGrandPrize(SimpleItem item)
        {
            Tab_TreasureShow node = null;
            foreach (Tab_TreasureShow targetNode in DataInstance<Tab_TreasureShow>.Instance.ListData)
            {
                if (targetNode.TreasureType != (int)ETreasureType.GrandType)
                    continue;

                if (targetNode.LevelMin > this.Level)
                    continue;

                if (targetNode.LevelMax < this.Level)
                    continue;

                node = targetNode;
                break;
            }
            if (node == null)
            {
                return false;
            }
            bool hasSpecialItem = false;
            // Same parsing rule as IsNewTreasureLuckItem: a non-numeric entry makes int.Parse
            // throw.
            string[] specialItems = node.Big.Split('|');
            for (int i = 0; i < specialItems.Length; i++)
            {
                int itemId = int.Parse(specialItems[i]);
                if (itemId == item.ItemId)
                {
                    hasSpecialItem = true;
                    break;
                }
            }
            return hasSpecialItem;
        }

        /// <summary>
        /// Older shout variant. The item link comes first here, then a fixed treasure link, and it
        /// is sent through SendSystemShoutChat with a fixed message id instead of the table's
        /// broadcast fields.
        /// </summary>
        private void SendTreasureShoutMessage(Tab_CommonItem item, SMDEquipItem equip)
        {
            if (item == null)
                return;

            //特殊装备基本都是紫色装备，特殊道具基本上都是寻宝材料（清水、雷系等），目前只能写死。
            ChatShowEquip chatEquip = null;
            if (equip != null)
            {
                chatEquip = ChatOperator.CreateChatShowEquip(this, equip);
            }

            List<UrlData> urlList = new List<UrlData>();
            if (chatEquip != null)
            {
                urlList.Add(ChatOperator.CreateUrlData($"{item.Name}", EChatUrlType.eUrlEquip, chatEquip, new string[] { item.Id.ToString() }));
            }
            else
            {
                urlList.Add(ChatOperator.CreateUrlData($"{item.Name}", EChatUrlType.eUrlNone, null, new string[] { item.Id.ToString() }));
            }

            // The treasure link text and the message id below are fixed numbers, not values read
            // from a table row.
            urlList.Add(ChatOperator.CreateUrlData($"{35065}", EChatUrlType.eUrlTreasure, null, new string[] { "1" }));

            ChatOperator.SendSystemShoutChat(35024, ESystemMessageType.eShout, false, false, UserName, GetGuid().m_lGuid, urlList, new string[] { 4.ToString(), item.Quality.ToString(), item.Name, "1", "1", "-1" });
        }

        #endregion

        #region VIPInvest

        /// <summary>
        /// Grants a free 7-day plan (type 1) when no plan is active or no days remain. The start
        /// date is stored as yyyymmdd, so year Y, month 3, day 5 gives Y*10000+305. The order
        /// matters: type and start are set before CheckVIPInvestRefreshType, and the full state
        /// goes to the client with OptType 0.
        /// </summary>
        public void VIPInvestTiYan()
        {
            int nResidueInvestDays = GetResidueInvestDays();
            // The plan can be reopened while CheckVIPInvest still reports it active, as long as
            // the remaining-day count has reached 0.
            if (!CheckVIPInvest() || nResidueInvestDays == 0)
            {
                int nTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                SetVIPInvestStartTime(nTime);
                SetVIPInvestType(1);
                SetVIPInvestTags(0);
                // A type-1 plan lasts 7 days, which matches the nType != 0 branch in
                // CheckVIPInvest and CheckGetTime.
                int nDays = 7;
                SetResidueInvestDays(nDays);

                CheckVIPInvestRefreshType();

                if (GetGuildId() > 0)
                {
                    ChatOperator.SendSystemShoutChat(9300, ESystemMessageType.eGuild, _isFromObject: false, _speakUserName: this.GetName(), _speakUserId: this.GetGuid().m_lGuid);
                }

                GC_VIPInvest_Ret vMsg = new GC_VIPInvest_Ret();
                vMsg.OptType = 0;
                vMsg.VIPInvestStartTime = GetVIPInvestStartTime();
                vMsg.VIPInvestType = GetVIPInvestType();
                vMsg.InvestTags = GetVIPInvestTags();
                vMsg.RefreshType = GetVIPInvestRefreshType();
                vMsg.ResidueInvestDays = GetResidueInvestDays();
                this.GetPlayer().SendMessage(vMsg);

                // Stamping today as both the check time and the refresh time stops
                // CheckResidueInvestDays from handling today again. The non-zero refresh time also
                // turns on its weekly reset check.
                SetMissionMD(EMissionDataId.MD_VIP_INVEST_CHECK_TIME, nTime);
                SetMissionMD(EMissionDataId.MD_VIP_INVEST_REFRESH_TIME, nTime);

                this.SendOperateResult(OperateResult.OR_VIP_INVEST_NEW_SUCCESSED);

                LogSystem.YuanBaoChange.Info("[vipinvestGet]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3},Days: {4}",
                    this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl(), nDays);
            }
            else
            {
                // Refused because a plan is still running with days left.
                this.SendOperateResult(OperateResult.OR_VIP_INVEST_NEW_ALREADY_ON);
            }
        }

        /// <summary>
        /// Sells a plan for 300 yuanbao to players of VIP level 4 or higher. Type 0 lasts 28 days
        /// and any other type 7 days. The password-stage check comes before the balance check, and
        /// money is taken before any state is written. A VIP level below 4 or a short balance
        /// returns with no message to the client.
        /// </summary>
        public void BuyVIPInvest(int nType)
        {
            int nResidueInvestDays = GetResidueInvestDays();
            if (!CheckVIPInvest() || nResidueInvestDays == 0)
            {
                if (GetVipLvl() >= 4)
                {
                    if (CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, 300) == false)
                    {
                        return;
                    }

                    if (this.CanDelMoney(MONEYTYPE.YUANBAO, 300, false, false))
                    {
                        DelMoney(MONEYTYPE.YUANBAO, 300, EMoneySource.GOT_PAY);

                        int nTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                        SetVIPInvestStartTime(nTime);
                        SetVIPInvestType(nType);
                        SetVIPInvestTags(0);
                        // For example, nType 0 gives 28 remaining days, four weekly cycles of 7
                        // claim slots.
                        int nDays = nType == 0 ? 28 : 7;
                        SetResidueInvestDays(nDays);

                        this.CheckVIPInvestRefreshType();

                        // The paid amount, 300, is also credited as DuoBao points.
                        this.AddDuoBaoIntegral(EDuoBaoType.VIP_INVEST, 300);

                        if (GetGuildId() > 0)
                        {
                            ChatOperator.SendSystemShoutChat(9300, ESystemMessageType.eGuild, _isFromObject: false, _speakUserName: this.GetName(), _speakUserId: this.GetGuid().m_lGuid);
                            // Only buyers who belong to a guild create a guild lucky packet.
                            CreateSystemGuildLuckyPacket((int)GuildLuckyPacketSystemId.BuyVip);
                        }

                        GC_VIPInvest_Ret vMsg = new GC_VIPInvest_Ret();
                        vMsg.OptType = 0;
                        vMsg.VIPInvestStartTime = GetVIPInvestStartTime();
                        vMsg.VIPInvestType = GetVIPInvestType();
                        vMsg.InvestTags = GetVIPInvestTags();
                        vMsg.RefreshType = GetVIPInvestRefreshType();
                        vMsg.ResidueInvestDays = GetResidueInvestDays();
                        this.GetPlayer().SendMessage(vMsg);

                        SetMissionMD(EMissionDataId.MD_VIP_INVEST_CHECK_TIME, nTime);
                        SetMissionMD(EMissionDataId.MD_VIP_INVEST_REFRESH_TIME, nTime);

                        LogSystem.YuanBaoChange.Info("[vipinvestBuy]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, DelYuanBaoCount: {4}",
                            this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl(), 300);

                        // Counts as one equipment month card purchase for the VIP Haoli task.
                        UpdateVipHaoliMission(EVipHaoliTaskType.EquipMonthCard, 1);
                    }
                }
            }
            else
            {
                this.SendOperateResult(OperateResult.OR_VIP_INVEST_NEW_ALREADY_ON);
            }
        }

        /// <summary>
        /// A plan is active from its start date up to, but not including, start + 28 days (type 0)
        /// or start + 7 days (other types). The start is 0 when no plan was ever taken.
        /// </summary>
        public bool CheckVIPInvest()
        {
            int nStartTime = GetVIPInvestStartTime();
            if (nStartTime == 0)
            {
                return false;
            }

            int nType = GetVIPInvestType();
            DateTime beginTime = new DateTime(nStartTime / 10000, (nStartTime % 10000) / 100, nStartTime % 100);
            DateTime endTime = nType == 0 ? beginTime.AddDays(28) : beginTime.AddDays(7);
            // yyyymmdd integers sort in the same order as the dates, so comparing them directly
            // compares days. AddDays has already handled month and year rollover.
            int nEndTime = endTime.Year * 10000 + endTime.Month * 100 + endTime.Day;
            int nCurTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            if (nCurTime >= nEndTime)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Claims the gift for slot nIndex of the current 7-day cycle. Only today's slot can be
        /// claimed: an earlier slot gives OVER_TIME and a later one GET_LIMIT. Nothing happens
        /// outside the plan window checked by CheckGetTime.
        /// </summary>
        public void GetVIPInvest(int nIndex)
        {
            if (this.CheckGetTime())
            {
                int nStartTime = GetVIPInvestStartTime();
                DateTime startTime = new DateTime(nStartTime / 10000, (nStartTime % 10000) / 100, nStartTime % 100);
                DateTime currentTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                TimeSpan startSpan = new TimeSpan(startTime.Ticks);
                TimeSpan currentSpan = new TimeSpan(currentTime.Ticks);
                // Duration makes the day difference non-negative even if the start date lies after
                // today.
                TimeSpan span = currentSpan.Subtract(startSpan).Duration();
                int nDiff = span.Days;
                // Today's slot is the day count since start, mod 7. For example, a plan started 9
                // days ago has slot 9 % 7 = 2, so only nIndex 2 can be claimed today.
                int nTotalIndex = nDiff % 7;
                if (nIndex < nTotalIndex)
                {
                    this.SendOperateResult(OperateResult.OR_VIP_INVEST_NEW_OVER_TIME);
                    return;
                }
                else if (nIndex == nTotalIndex)
                {
                    int nInvestTags = GetVIPInvestTags();
                    // A repeat claim of a slot already flagged returns silently, without any
                    // result message.
                    if (BitOperator.GetBitFlag(nInvestTags, nIndex))
                    {
                        return;
                    }
                    // At least 3 free bag slots are required before gifts are created, since
                    // SendGift may add several items.
                    if (AvailableBagSize < 3)
                    {
                        this.SendOperateResult(OperateResult.OR_PACKET_NOT_ENOUGH_NUM);
                        return;
                    }
                    SendGift(nIndex);
                    // The claim bit is set after SendGift, whether or not SendGift found a
                    // matching reward row.
                    nInvestTags = BitOperator.SetBitFlag(nInvestTags, nIndex, true);
                    SetVIPInvestTags(nInvestTags);
                    int nRestDays = GetResidueInvestDays();
                    // Each successful claim uses up one remaining day.
                    --nRestDays;
                    SetResidueInvestDays(nRestDays);
                }
                else
                {
                    this.SendOperateResult(OperateResult.OR_VIP_INVEST_NEW_GET_LIMIT);
                    return;
                }

                // OptType 1 sends only the claim-related fields: the tags, the refresh type and
                // the remaining days.
                GC_VIPInvest_Ret vMsg = new GC_VIPInvest_Ret();
                vMsg.OptType = 1;
                vMsg.InvestTags = GetVIPInvestTags();
                vMsg.RefreshType = GetVIPInvestRefreshType();
                vMsg.ResidueInvestDays = GetResidueInvestDays();
                this.GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Finds the reward row for the player's current refresh type whose DayNum equals nIndex +
        /// 1 (DayNum is 1-based) and grants its gifts. Only the first matching row is used. If no
        /// row matches, nothing is given.
        /// </summary>
        private void SendGift(int nIndex)
        {
            int nRefreshType = GetVIPInvestRefreshType();
            Dictionary<int, Tab_VIPInvestReward>.Enumerator iter = DataInstance<Tab_VIPInvestReward>.Instance.GetData().GetEnumerator();
            while (iter.MoveNext())
            {
                Tab_VIPInvestReward vTb = iter.Current.Value;
                if (vTb.RefreshType == nRefreshType)
                {
                    if (vTb.DayNum - 1 == nIndex)
                    {
                        for (int i = 0; i < vTb.GiftIDList.Count; i++)
                        {
                            // A gift id of -1 marks an empty slot. GiftNumList is read at the same
                            // index, so it must be at least as long as GiftIDList.
                            if (vTb.GiftIDList[i] == -1)
                            {
                                continue;
                            }

                            ItemOperator.CreateItemToBag(this, vTb.GiftIDList[i], vTb.GiftNumList[i], true, EItemSource.E_ITEM_SOURCE_VIP_INVEST, false, true, false);
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Like CheckVIPInvest, but it also requires today to be on or after the start date, so a
        /// start date in the future cannot be claimed against.
        /// </summary>
        private bool CheckGetTime()
        {
            int nStartTime = GetVIPInvestStartTime();
            if (nStartTime == 0)
            {
                return false;
            }

            int nType = GetVIPInvestType();
            DateTime beginTime = new DateTime(nStartTime / 10000, (nStartTime % 10000) / 100, nStartTime % 100);
            DateTime endTime = nType == 0 ? beginTime.AddDays(28) : beginTime.AddDays(7);
            int nEndTime = endTime.Year * 10000 + endTime.Month * 100 + endTime.Day;
            int nCurTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            if (nCurTime >= nStartTime && nCurTime < nEndTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Daily upkeep for an active plan, run at most once per calendar day through the stored
        /// check time. When today's slot is still unclaimed, it resets the remaining-day count to
        /// the days left until the end date. It also clears all claim flags when a new 7-day cycle
        /// begins and recomputes the refresh type from the player's level.
        /// </summary>
        public void CheckResidueInvestDays()
        {
            if (!CheckVIPInvest())
            {
                return;
            }

            int nLastVIPInvestCheckTime = GetMissionMD(EMissionDataId.MD_VIP_INVEST_CHECK_TIME);
            int nNowTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            int nType = GetVIPInvestType();
            int nStartTime = GetVIPInvestStartTime();
            DateTime beginTime = new DateTime(nStartTime / 10000, (nStartTime % 10000) / 100, nStartTime % 100);
            DateTime endTime = nType == 0 ? beginTime.AddDays(28) : beginTime.AddDays(7);
            DateTime currentTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            TimeSpan startSpan = new TimeSpan(beginTime.Ticks);
            TimeSpan endSpan = new TimeSpan(endTime.Ticks);
            TimeSpan currentSpan = new TimeSpan(currentTime.Ticks);
            TimeSpan startSpan2current = currentSpan.Subtract(startSpan).Duration();
            // Days until the end date. For example, a type 0 plan started 10 days ago ends at
            // start + 28, giving 18 days left, and today's slot is 10 % 7 = 3.
            TimeSpan currentSpan2end = endSpan.Subtract(currentSpan).Duration();
            int nDiff1 = startSpan2current.Days;
            int nDiff2 = currentSpan2end.Days;
            int nTotalIndex = nDiff1 % 7;
            if (nLastVIPInvestCheckTime != nNowTime)
            {
                int nInvestTags = GetVIPInvestTags();
                // This test uses the flags as they were before the weekly reset below, so on a
                // slot-0 day a bit left over from the previous cycle skips the update.
                if (!BitOperator.GetBitFlag(nInvestTags, nTotalIndex))
                {
                    SetResidueInvestDays(nDiff2);

                    GC_VIPInvest_Ret vMsg = new GC_VIPInvest_Ret();
                    vMsg.OptType = 2;
                    vMsg.ResidueInvestDays = GetResidueInvestDays();
                    this.GetPlayer().SendMessage(vMsg);
                }

                int nLastCheckRefreshTime = GetMissionMD(EMissionDataId.MD_VIP_INVEST_REFRESH_TIME);
                // A refresh time of 0 means the plan was never stamped by a purchase, and the
                // weekly reset is skipped.
                if (nLastCheckRefreshTime != 0)
                {
                    DateTime lastTime = new DateTime(nLastCheckRefreshTime / 10000, (nLastCheckRefreshTime % 10000) / 100, nLastCheckRefreshTime % 100);
                    TimeSpan lastSpan = new TimeSpan(lastTime.Ticks);
                    int nDiff3 = currentSpan.Subtract(lastSpan).Duration().Days;
                    // The reset fires either when 7 or more days have passed since the last reset
                    // or when today is slot 0. For example, on day 7 after the start, 7 % 7 = 0
                    // triggers it.
                    if (nDiff3 >= 7 || nTotalIndex == 0)
                    {
                        SetMissionMD(EMissionDataId.MD_VIP_INVEST_REFRESH_TIME, nNowTime);

                        SetVIPInvestTags(0);
                        CheckVIPInvestRefreshType();
                        GC_VIPInvest_Ret vMsg = new GC_VIPInvest_Ret();
                        vMsg.OptType = 2;
                        vMsg.RefreshType = GetVIPInvestRefreshType();
                        vMsg.InvestTags = GetVIPInvestTags();
                        this.GetPlayer().SendMessage(vMsg);
                    }
                }

                // Stored last, so both steps above run only once per day.
                SetMissionMD(EMissionDataId.MD_VIP_INVEST_CHECK_TIME, nNowTime);
            }
        }

        /// <summary>
        /// Sets the refresh type from the first reward row whose level range contains the player's
        /// level. A MaxLvlLimit of -1 means no upper bound. Rows are taken in dictionary order, and
        /// when no row matches, the stored refresh type stays unchanged.
        /// </summary>
        public void CheckVIPInvestRefreshType()
        {
            Tab_VIPInvestReward vTbNode = null;
            Dictionary<int, Tab_VIPInvestReward>.Enumerator iter = DataInstance<Tab_VIPInvestReward>.Instance.GetData().GetEnumerator();
            while (iter.MoveNext())
            {
                Tab_VIPInvestReward vTb = iter.Current.Value;
                if (vTb.MaxLvlLimit != -1)
                {
                    if (Level >= vTb.MinLvlLimit && Level <= vTb.MaxLvlLimit)
                    {
                        vTbNode = vTb;
                        break;
                    }
                }
                else
                {
                    if (Level >= vTb.MinLvlLimit)
                    {
                        vTbNode = vTb;
                        break;
                    }
                }
            }
            if (vTbNode != null)
            {
                SetVIPInvestRefreshType(vTbNode.RefreshType);
            }
        }

        #endregion

        #region 月卡投资

        /// <summary>
        /// Grants a month card without charging currency, using the same eligibility rule and state
        /// changes as BuyMonthCard. The card start is stored with the year offset by 2000, so year
        /// = value / 10000 + 2000, month = (value / 100) % 100 and day = value % 100.
        /// </summary>
        public void RMBBuyMonthCard()
        {
            int MonthCardTime = GetMissionMD(EMissionDataId.MD_MONTH_CARD_STATE);
            int MonthCardLastTime = TimeCheck.CheckRefreshTime(MonthCardTime, ERefreshType.DayRefreshType);

            int MaxDays = DateTime.DaysInMonth(MonthCardLastTime / 10000 + 2000, (MonthCardLastTime / 100) % 100);

            // A start value of 0 means no card was ever bought; day 1 of year 1 then makes the
            // elapsed-day check pass.
            DateTime dBegin = new DateTime(1, 1, 1);
            if (MonthCardTime != 0)
                dBegin = new DateTime(MonthCardTime / 10000 + 2000, (MonthCardTime / 100) % 100, MonthCardTime % 100);


            GC_YueKa_Ret retMsg = new GC_YueKa_Ret();
            // A new card needs more than 29 whole days since the last start. Elapsed time is
            // measured from midnight of the start day to now and truncated, so 29.6 days gives 29
            // (refused) and 30.1 gives 30 (allowed). When refused, the message goes out with
            // RetType left at its default.
            if ((int)(DateTime.Now - dBegin).TotalDays > 29)
            {
                // The value from CheckRefreshTime becomes the new start date, and clearing the
                // stage bits makes every daily reward claimable again.
                SetMissionMD(EMissionDataId.MD_MONTH_CARD_STATE, MonthCardLastTime);
                SetYueKaStage(0);

                retMsg.RetType = 2;
                retMsg.YueKaStage = 0;
                this.AddDuoBaoIntegral(EDuoBaoType.MONTH_CARD, 300);
                ChatOperator.SendSystemBroadCast(1500, ESystemMessageType.eYueKa, false, false, new string[] { this.UserName, this.GetGuid().m_lGuid.ToString() });

                LogSystem.YuanBaoChange.Info("[monthcardBuy]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, DelYuanBao: 300",
                    this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl());

                if (GetGuildId() > 0)
                {
                    CreateSystemGuildLuckyPacket((int)GuildLuckyPacketSystemId.BuyCard);
                }

                UpdateVipHaoliMission(EVipHaoliTaskType.YAOKAFU, 1);
            }
            GetPlayer().SendMessage(retMsg);
        }

        /// <summary>
        /// Paid version of RMBBuyMonthCard that charges 300 yuanbao. It uses the same 29-day rule.
        /// A password-stage failure returns without sending anything, and a short balance replies
        /// with RetType 6.
        /// </summary>
        public void BuyMonthCard()
        {
            int MonthCardTime = GetMissionMD(EMissionDataId.MD_MONTH_CARD_STATE);
            int MonthCardLastTime = TimeCheck.CheckRefreshTime(MonthCardTime, ERefreshType.DayRefreshType);

            int MaxDays = DateTime.DaysInMonth(MonthCardLastTime / 10000 + 2000, (MonthCardLastTime / 100) % 100);

            DateTime dBegin = new DateTime(1, 1, 1);
            if (MonthCardTime != 0)
                dBegin = new DateTime(MonthCardTime / 10000 + 2000, (MonthCardTime / 100) % 100, MonthCardTime % 100);


            GC_YueKa_Ret retMsg = new GC_YueKa_Ret();
            if ((int)(DateTime.Now - dBegin).TotalDays > 29)
            {
                if (CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, 300) == false)
                {
                    return;
                }

                if (this.CanDelMoney(MONEYTYPE.YUANBAO, 300, false, false))
                {
                    this.DelMoney(MONEYTYPE.YUANBAO, 300, EMoneySource.BUY_YUEKA);
                    SetMissionMD(EMissionDataId.MD_MONTH_CARD_STATE, MonthCardLastTime);
                    SetYueKaStage(0);

                    retMsg.RetType = 2;
                    retMsg.YueKaStage = 0;
                    this.AddDuoBaoIntegral(EDuoBaoType.MONTH_CARD, 300);
                    ChatOperator.SendSystemBroadCast(1500, ESystemMessageType.eYueKa, false, false, new string[] { this.UserName, this.GetGuid().m_lGuid.ToString() });

                    LogSystem.YuanBaoChange.Info("[monthcardBuy]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, DelYuanBao: 300",
                        this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl());

                    if (GetGuildId() > 0)
                    {
                        CreateSystemGuildLuckyPacket((int)GuildLuckyPacketSystemId.BuyCard);
                    }

                    UpdateVipHaoliMission(EVipHaoliTaskType.YAOKAFU, 1);
                }
                else
                {
                    retMsg.RetType = 6;
                }
            }
            GetPlayer().SendMessage(retMsg);
        }

        /// <summary>
        /// Claims month card reward nTimes, a Tab_YueKa row id from 0 to 30, as bound yuanbao. The
        /// reward's bit in the YueKa stage blocks repeat claims. Result codes: 1 granted, 3 wrong
        /// day, 4 outside the card window, 5 already claimed.
        /// </summary>
        public void OpenYueKa(int nTimes)
        {
            Tab_YueKa tbYueKa = DataInstance<Tab_YueKa>.Instance.GetDataById(nTimes);
            // The row is looked up before this range check, but it is only used after both checks
            // pass.
            if (nTimes < 0 || nTimes > 30)
            {
                //非常规call外挂
                return;
            }

            if (tbYueKa == null)
                return;

            GC_YueKa_Ret retMsg = new GC_YueKa_Ret();
            int MonthCardTime = GetMissionMD(EMissionDataId.MD_MONTH_CARD_STATE);
            int MonthCardLastTime = TimeCheck.CheckRefreshTime(MonthCardTime, ERefreshType.DayRefreshType);

            int MaxDays = DateTime.DaysInMonth(MonthCardLastTime / 10000 + 2000, (MonthCardLastTime / 100) % 100);

            DateTime dBegin = new DateTime(1, 1, 1);
            if (MonthCardTime != 0)
                dBegin = new DateTime(MonthCardTime / 10000 + 2000, (MonthCardTime / 100) % 100, MonthCardTime % 100);

            if (!BitOperator.GetBitFlag(this.GetYueKaStage(), tbYueKa.ID))
            {
                // Let d be the whole days since the card start. A claim is possible only while d
                // is between ID - 1 and 30.
                if ((int)(DateTime.Now - dBegin).TotalDays >= tbYueKa.ID - 1 && (int)(DateTime.Now - dBegin).TotalDays <= 30)
                {
                    // Row 0 can be claimed on any day inside the window, once per card.
                    if (tbYueKa.ID == 0 && !BitOperator.GetBitFlag(this.GetYueKaStage(), tbYueKa.ID))
                    {
                        this.AddMoney(MONEYTYPE.BIND_YUANBAO, tbYueKa.MoneyNum, EMoneySource.YUE_KA);
                        retMsg.RetType = 1;
                        long lTemp = BitOperator.SetBitFlag(this.GetYueKaStage(), nTimes, true);
                        SetYueKaStage(lTemp);
                        retMsg.YueKaStage = GetYueKaStage();

                        LogSystem.YuanBaoChange.Info("[monthcardGet]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, Days: {4}",
                            this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl(), tbYueKa.ID.ToString());
                    }
                    else if (tbYueKa.ID != 0 && !BitOperator.GetBitFlag(this.GetYueKaStage(), tbYueKa.ID) && (int)(DateTime.Now - dBegin).TotalDays == (tbYueKa.ID - 1))
                    {
                        this.AddMoney(MONEYTYPE.BIND_YUANBAO, tbYueKa.MoneyNum, EMoneySource.YUE_KA);
                        retMsg.RetType = 1;
                        long lTemp = BitOperator.SetBitFlag(this.GetYueKaStage(), nTimes, true);
                        SetYueKaStage(lTemp);
                        retMsg.YueKaStage = GetYueKaStage();

                        LogSystem.YuanBaoChange.Info("[monthcardGet]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, Days: {4}",
                            this.GetPlayer().GetObjLogin().Account, this.Name, this.Level, this.GetVipLvl(), tbYueKa.ID.ToString());
                    }
                    else
                    {
                        retMsg.RetType = 3;
                    }
                }
                else
                {
                    retMsg.RetType = 4;
                }
            }
            else
            {
                retMsg.RetType = 5;
            }

            GetPlayer().SendMessage(retMsg);
        }

        #endregion

        #region vip经验

        /// <summary>
        /// Runs the VIP expiry handling and the daily VIP experience grant. Expiry is handled only
        /// while VIP time, in seconds, ended 1 to 9 seconds before the server time (milliseconds /
        /// 1000). A flag makes sure it is processed once.
        /// </summary>
        public void TickVIP()
        {
            //检查VIP到期
            if ((this.GetVipTime() - ServerHelper.GetServerTime() / 1000) < 0 && (this.GetVipTime() - ServerHelper.GetServerTime() / 1000) > -10 
                && GetMissionMF(EMissionFlagId.MF_BACK_IS_SHOW_REDDOT) == false)
            {
                // MF_VIP_VIP_EXP_OVERTIME_RECEIVED records that this expiry was already processed,
                // so later ticks inside the same window do nothing.
                if (this.GetMissionMF(EMissionFlagId.MF_VIP_VIP_EXP_OVERTIME_RECEIVED) == false)
                {
                    //经验超时等级卡级
                    this.GetVipSignReward(m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPLvl(), 0);

                    // After the sign reward, the push and the related state are refreshed and the
                    // client receives the current VIP experience, level and time.
                    this.CloseVipPush();

                    RefreshHunJiangShangZhenState();

                    if (GetMissionMF(EMissionFlagId.MF_VIP_TE_QUAN_TO_DEFAULT))
                    {
                        SetMissionMF(EMissionFlagId.MF_VIP_TE_QUAN_TO_DEFAULT, false);
                    }

                    GC_VipLevel vMsg = new GC_VipLevel();
                    vMsg.VipInfo = new SMDVIPInfo();
                    vMsg.VipInfo.VIPExp = GetVipExp();
                    vMsg.VipInfo.VIPLvl = GetVipLvl();
                    vMsg.VipInfo.VIPTime = GetVipTime();
                    this.GetPlayer().SendMessage(vMsg);

                    // The flag is set only after the client message has been sent.
                    SetMissionMF(EMissionFlagId.MF_VIP_VIP_EXP_OVERTIME_RECEIVED, true);
                }
            }


            //检查连续登录经验增加
            int md_VIPEXP = GetMissionMD(EMissionDataId.MD_VIP_EXP_ADD_TIME_2);
            // The branch below runs only when the stored day differs from the value
            // CheckRefreshTime returns for it.
            int nResult = TimeCheck.CheckRefreshTime(md_VIPEXP, ERefreshType.DayRefreshType);
            if (md_VIPEXP != nResult)
            {
                // With VIP level 0 the stored day is not touched, so the check runs again on the
                // next tick.
                if (GetVipLvl() > 0)
                {
                    // Server time is in milliseconds; multiplying by 10,000 turns it into DateTime
                    // ticks.
                    DateTime nowDt = new DateTime(ServerHelper.GetServerTime() * 10000);
                    int md_AddTime = GetMissionMD(EMissionDataId.MD_VIP_EXP_ADD_TIME_2);
                    // On the first run the stored day is set to the current refresh value, so the
                    // difference below is normally 0 and no experience is given yet.
                    if (0 == md_AddTime)
                    {
                        SetMissionMD(EMissionDataId.MD_VIP_EXP_ADD_TIME_2, nResult);
                        md_AddTime = nResult;
                    }
                    // The stored day uses the same year-offset-by-2000 layout as the month card
                    // start.
                    DateTime addDt = new DateTime((md_AddTime / 10000) + 2000, (md_AddTime / 100) % 100, md_AddTime % 100);
                    TimeSpan spValue = nowDt - addDt;

                    //相距多少天加多少经验
                    if (spValue.Days > 0)
                    {
                        //连续登陆，给vip经验
                        SetMissionMD(EMissionDataId.MD_VIP_EXP_ADD_TIME_2, nResult);
                        // Each whole day since the stored day is worth 500 VIP experience. For
                        // example, 3 days give 1500. The stored day moves forward only when at
                        // least one day is counted.
                        AddVipExp(spValue.Days * 500);
                    }
                }
            }
        }

        #endregion

        #region YuanBaoInvest

        /// <summary>
        /// Returns true when bit Index of the claim mask is clear, meaning the reward can still be
        /// claimed. For example, mask 5 (bits 0 and 2) with Index 1 returns true. C# masks an int
        /// shift count to its low 5 bits, so Index 32 tests bit 0.
        /// </summary>
        public bool GetYuanBaoInvest(int Index)
        {
            int Value = this.GetMissionMD(EMissionDataId.MD_YUANBAO_INVEST);
            if ((Value & (1 << Index)) != 0)
            {
                return false;
                //已领取
            }

            return true;
            //可领取
        }

        /// <summary>
        /// Sets bit Index in the claim mask. Setting a bit that is already set leaves the mask
        /// unchanged.
        /// </summary>
        public void SetYuanBaoInvest(int Index)
        {
            int Value = this.GetMissionMD(EMissionDataId.MD_YUANBAO_INVEST);
            Value |= (1 << Index);
            this.SetMissionMD(EMissionDataId.MD_YUANBAO_INVEST, Value);
        }

        /// <summary>
        /// Buys a yuanbao invest plan, once per player: any non-zero stored plan type blocks a
        /// purchase. Checks run first: the row exists, its Type matches the purchase path, nothing
        /// is bought yet, and the level is high enough. Currency is taken only after all of them
        /// pass, and the plan is stored only after that. Returns false on any refusal without
        /// telling the client.
        /// </summary>
        public bool BuyYuanBaoInvest(int Type, bool recharge)
        {
            Tab_SYHYuanBaoInvestType YuanBaoInvestType = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(Type);
            if (YuanBaoInvestType == null)
            {
                return false;
            }
            // A recharge purchase must use a row of the recharge kind and is not charged here. A
            // normal purchase must use a yuanbao row and is charged below.
            if (recharge)
            {
                if (YuanBaoInvestType.Type != (int)EYiYuanBaoInvestType.eypt_Recharge)
                {
                    return false;
                }
            }
            else
            {
                if (YuanBaoInvestType.Type != (int)EYuanBaoInvestType.eype_YuanBao)
                {
                    return false;
                }
            }

            // The stored value is the bought row's id, and 0 means nothing bought.
            if (GetMissionMD(EMissionDataId.MD_YUANBAO_INVEST_TYPE) != 0)
            {
                return false;
            }

            if (this.Level < ServerConfig.Instance.YuanBaoInvestOpenLvl)
            {
                return false;
            }

            if (!recharge)
            {
                if (CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, YuanBaoInvestType.MoneyConsum) == false)
                {
                    return false;
                }

                if (!this.CanDelMoney(MONEYTYPE.YUANBAO, YuanBaoInvestType.MoneyConsum, false, false))
                {
                    return false;
                }

                this.DelMoney(MONEYTYPE.YUANBAO, YuanBaoInvestType.MoneyConsum, EMoneySource.YUANBAO_INVEST);
            }

            // The row id is stored as the player's plan, and AddYuanBaoInvest later reads it as
            // the current plan.
            this.SetMissionMD(EMissionDataId.MD_YUANBAO_INVEST_TYPE, Type);

            ChatOperator.SendSystemBroadCast(1510, ESystemMessageType.eYuanBao, false, false, new string[] { this.UserName, this.GetGuid().m_lGuid.ToString() });

            if (GetGuildId() > 0)
            {
                CreateSystemGuildLuckyPacket((int)GuildLuckyPacketSystemId.InvestYB);
            }

            // The full plan price counts as DuoBao points, even when it was bought on the recharge
            // path with no charge here.
            AddDuoBaoIntegral(EDuoBaoType.YUANBAO_INVEST, YuanBaoInvestType.MoneyConsum);
            SendServerTips("#{134003}");

            UpdateVipHaoliMission(EVipHaoliTaskType.included_rechargeInvest, 1);

            UpdateBlackCardMission(EBlackCardMissionType.INVEST, 1);

            return true;
        }

        /// <summary>
        /// Upgrades the bought plan to a higher yuanbao plan by charging only the price difference.
        /// For example, going from a 500 plan to a 1000 plan costs 500 yuanbao. Returns false on
        /// any refusal.
        /// </summary>
        public bool AddYuanBaoInvest(int Type)
        {
            Tab_SYHYuanBaoInvestType AddNode = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(Type);
            int BuyType = this.GetMissionMD(EMissionDataId.MD_YUANBAO_INVEST_TYPE);
            Tab_SYHYuanBaoInvestType BuyNode = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(BuyType);

            // Upgrades must go to a larger row id than the one bought; the new row must be a
            // yuanbao plan and the player must meet the level requirement.
            if (BuyType >= Type || AddNode == null || BuyNode == null || AddNode.Type != (int)EYuanBaoInvestType.eype_YuanBao || this.Level < ServerConfig.Instance.YuanBaoInvestOpenLvl)
            {
                //非常规call外挂
                return false;
            }

            int dValue = AddNode.MoneyConsum - BuyNode.MoneyConsum;
            // A target that does not cost more than the current plan is refused, even when its id
            // is higher.
            if (dValue <= 0)
			{
				return false;
			}
			
            if (CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, dValue) == false)
            {
                return false;
            }

            if (!this.CanDelMoney(MONEYTYPE.YUANBAO, dValue, false, false))
            {
                return false;
            }

            // Money is taken before the plan id changes, so a refusal earlier leaves both
            // unchanged.
            this.DelMoney(MONEYTYPE.YUANBAO, dValue, EMoneySource.YUANBAO_INVEST);

            this.SetMissionMD(EMissionDataId.MD_YUANBAO_INVEST_TYPE, Type);

            // Both the old and the new plan id are passed so the award step can compare them.
            AddYuanBaoInvestAward(BuyType, Type);

            // Only the difference actually paid counts as DuoBao points.
            AddDuoBaoIntegral(EDuoBaoType.YUANBAO_INVEST, dValue);

            ChatOperator.SendSystemBroadCast(1510, ESystemMessageType.eYuanBao, false, false, new string[] { this.UserName, this.GetGuid().m_lGuid.ToString() });

            this.SendServerTips("#{134003}");

            return true;
        }

        #endregion

    }
}
