/*
 * Runs the auction house as a service: sellers list items, buyers search and buy them, and each
 * request arrives as a task through a HandleTask overload that forwards to a public method, which
 * answers with a result task wrapped in TransportToUserTask and sent to the ASYNC service. Every
 * listing lives in one UserStallContainer, keyed by seller and item guid and holding the item's
 * state. Notice, on-sale and review listings are also indexed in three time-sorted containers;
 * callers move an item between containers and then record its new state with SetItemState. Tick
 * moves items from notice to sale, from sale to overdue, and out of review into per-item price
 * statistics, sending friend-message tasks to sellers. Mutations set a dirty flag, and timed saves
 * snapshot the whole state for the database task, which LoadAuctionItems can rebuild from.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using NLog;

namespace Shark
{
    internal class AuctionService : Service
    {
        public override ServiceType GetServiceId()
        {
            return ServiceType.AUCTION;
        }

        /// <summary>
        /// Arms both save timers at start-up: the fast one with the configured item-check interval
        /// and the slow one with 5 * 60 * 1000 = 300000 server-time units. After its first firing,
        /// Tick rearms the fast timer with TIME_MSG_DB_SAVE instead.
        /// </summary>
        public override void Init()
        {
            base.Init();
            var vInvoker = new Invoker(this, 100, 500);
            AddInvoker(vInvoker);
            m_TimerDbFaseSave.BeginTimer(ServerConfig.Instance.TIME_ITEMSAVE_CHECK, ServerHelper.GetServerTime());
            m_TimerDbSlowSave.BeginTimer(5 * 60 * 1000, ServerHelper.GetServerTime());
        }

        /// <summary>
        /// Writes a final snapshot before the base shutdown, whatever the dirty flag says, so
        /// changes made since the last timed save are kept.
        /// </summary>
        public override void Shutdown()
        {
            SaveAuctionItems();
            base.Shutdown();
        }

        /// <summary>
        /// Left empty; the service reports itself open from the LoadAuctionItemsTask handler
        /// through OpenUpOK.
        /// </summary>
        public override void OpenUp()
        {
        }

        /// <summary>
        /// Drives three expiry passes and the periodic save from the server clock passed in as
        /// nTime. Each expiry timer uses the same configured interval and has its own MyTimer, so
        /// the passes fire independently of each other.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            // Timers are neither armed nor counted while the service is in any status other than
            // STARTED, so no expiry pass or save runs before then.
            if (m_eStatus != ServiceStatus.STARTED)
                return;

            // On the first started tick the timer is only armed; OnSellTick runs on a later tick,
            // when CountingTimer reports the interval has elapsed.
            if (!m_ItemSaveTimer.IsSetTimer())
            {
                m_ItemSaveTimer.BeginTimer(ServerConfig.Instance.TIME_ITEMSAVE_CHECK, nTime);
            }
            else
            {
                if (m_ItemSaveTimer.CountingTimer(nTime))
                    OnSellTick();
            }

            // Same arm-then-count pattern, moving notice items whose notice period is over onto
            // the sale list.
            if (!m_ItemNoticeTimer.IsSetTimer())
                m_ItemNoticeTimer.BeginTimer(ServerConfig.Instance.TIME_ITEMSAVE_CHECK, nTime);
            else if (m_ItemNoticeTimer.CountingTimer(nTime))
                OnNoticTick();

            // Same arm-then-count pattern, settling review items whose review period is over.
            if (!m_ItemReviewTimer.IsSetTimer())
                m_ItemReviewTimer.BeginTimer(ServerConfig.Instance.TIME_ITEMSAVE_CHECK, nTime);
            else if (m_ItemReviewTimer.CountingTimer(nTime))
                OnReviewTick();

            if (!m_TimerDbFaseSave.IsSetTimer())
            {
                m_TimerDbFaseSave.BeginTimer(TIME_MSG_DB_SAVE, nTime);
            }
            else
            {
                // The fast timer only decides when to check. A save happens only if something set
                // m_bDirty since the last save, or if the slow timer also reports its period has
                // elapsed.
                if (m_TimerDbFaseSave.CountingTimer(nTime))
                {
                    if (m_bDirty ||
                        m_TimerDbSlowSave.CountingTimer(nTime))
                    {
                        // The memory-save monitor is told about the save before the snapshot is
                        // built and committed.
                        memSaveMonitor.OnMemSave();
                        SaveAuctionItems();
                        // The flag is cleared only after the snapshot has been taken, so any later
                        // mutation sets it again for the next check.
                        m_bDirty = false;
                    }
                    // Rearmed explicitly with TIME_MSG_DB_SAVE on every firing, whether or not a
                    // save happened, so the check repeats at that fixed period.
                    m_TimerDbFaseSave.BeginTimer(TIME_MSG_DB_SAVE, nTime);
                }
            }
        }

        /// <summary>
        /// Collects every on-sale guid whose listing time has passed the rare or common limit, then
        /// marks those items OVERDUE and notifies their sellers. The guids are gathered first and
        /// the container is changed afterwards, so the time-sorted lists are never modified while
        /// they are being enumerated.
        /// </summary>
        private void OnSellTick()
        {
            // Each value of TimeSortDict is a list of listings; the inner loop relies on each list
            // being ordered by BeginTime.
            IEnumerator<List<SortAuctionItem>> vEnumAuctionItem = (m_ItemsOnSell.TimeSortDict.Values).GetEnumerator();
            var vItemGuidList = new List<long>();
            while (vEnumAuctionItem.MoveNext())
            {
                List<SortAuctionItem> vAuctionItems = vEnumAuctionItem.Current;

                if (vAuctionItems != null)
                {
                    for (int i = 0; i < vAuctionItems.Count; i++)
                    {
                        SortAuctionItem vSortItem = vAuctionItems[i];

                        if (vSortItem == null)
                            continue;

                        //判断是否过期 
                        long lDayCount=0;
                        // Rare and common items have separate configured lifetimes; IsRare on the
                        // sort entry picks which limit applies.
                        bool isRare = vSortItem.IsRare;
                        if (isRare)
                            lDayCount = ServerConfig.Instance.RareItemSaveDay;
                        else
                            lDayCount = ServerConfig.Instance.CommonItemSaveDay;

                        // Server time minus the listing's BeginTime is compared directly with the
                        // configured day value. The break below leaves only the current list, and
                        // the scan continues with the next list in TimeSortDict.
                        if (ServerHelper.GetServerTime() - vSortItem.BeginTime >=lDayCount )
                            vItemGuidList.Add(vSortItem.Guid);
                        else
                            break;//已经遍历到还没有过期的了 
                    }
                }
            }

            for (int i = 0; i < vItemGuidList.Count; i++) //对过期的物品进行过期操作 
            {
                // The item may have been bought or removed since the scan; a guid with no stall
                // entry is skipped.
                SMDAuctionItem vItem = m_UserStalls.Get(vItemGuidList[i]);

                if (vItem == null)
                    continue;

                long vItemGuid = AuctionItemOperator.GetGuid(vItem);
                // State change and seller notice happen only when the item was still in the
                // on-sale container, so an item is never expired twice. The stall entry is kept,
                // now in the OVERDUE state, where the seller can still remove it.
                if (m_ItemsOnSell.Remove(vItemGuid))
                {
                    SetItemState(vItem.SellerGuid, vItemGuid, EAuctionItemState.OVERDUE);
                    int itemId = AuctionItemOperator.GetItemId(vItem);
                    int nCount = AuctionItemOperator.GetCount(vItem);
                    int nStarCount = AuctionItemOperator.GetStarCount(vItem);

                    // The seller appears as both parties of the message, with price 0, the item's
                    // count and star count, and the Price_Overdue type.
                    var msg = new SendFriendMsgTask();
                    msg.m_Msg = new FriendMsgDeal(vItem.SellerGuid, vItem.SellerGuid,
                        vItem.BeginTime, "", true, vItemGuid, itemId, 0,
                        0, nCount, EAuctionDealSysMsgType.Price_Overdue, nStarCount);
                    ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, msg);
                }
            }
        }

        /// <summary>
        /// Moves notice items whose notice time has run out onto the sale list, using the same
        /// collect-then-modify pattern as OnSellTick and stopping each list at its first unexpired
        /// entry.
        /// </summary>
        private void OnNoticTick()
        {
            IEnumerator<List<SortAuctionItem>> vEnumAuctionItem = (m_ItemsOnNotice.TimeSortDict.Values).GetEnumerator();
            var vItemGuidList = new LinkedList<long>();
            while (vEnumAuctionItem.MoveNext())
            {
                List<SortAuctionItem> vAuctionItems = vEnumAuctionItem.Current;

                if (vAuctionItems != null)
                {
                    for (int i = 0; i < vAuctionItems.Count; i++)
                    {
                        SortAuctionItem vSortItem = vAuctionItems[i];

                        if (vSortItem == null)
                            continue;

                        // Only ServerConfig.ItemNoticeTime decides expiry here; rare and common
                        // items share it.
                        if (ServerHelper.GetServerTime() - vSortItem.BeginTime >= ServerConfig.Instance.ItemNoticeTime)
                            vItemGuidList.AddLast(vSortItem.Guid);
                        else
                            break;
                    }
                }
            }

            foreach (long lItemGuid in vItemGuidList)
            {
                SMDAuctionItem vItem = m_UserStalls.Get(lItemGuid);

                if (vItem == null)
                    continue;

                long vItemGuid = AuctionItemOperator.GetGuid(vItem);
                // The item leaves the notice index and joins the on-sale index before its stored
                // state becomes ON_SELL. BeginTime is left unchanged, so OnSellTick measures the
                // sale lifetime from the original listing time.
                m_ItemsOnNotice.Remove(vItemGuid);
                m_ItemsOnSell.Add(vItem);
                SetItemState(vItem.SellerGuid, vItemGuid, EAuctionItemState.ON_SELL);
            }
        }

        /// <summary>
        /// Settles review items whose review time has run out: each one's price is added to the
        /// statistics, it is dropped from the review index and from the seller's review entries,
        /// and the seller gets an OnSell deal message.
        /// </summary>
        private void OnReviewTick()
        {
            IEnumerator<List<SortAuctionItem>> vEnumAuctionItem = (m_ItemsOnReview.TimeSortDict.Values).GetEnumerator();
            var vItemGuidList = new LinkedList<long>();
            while (vEnumAuctionItem.MoveNext())
            {
                List<SortAuctionItem> vAuctionItems = vEnumAuctionItem.Current;

                if (vAuctionItems != null)
                {
                    for (int i = 0; i < vAuctionItems.Count; i++)
                    {
                        SortAuctionItem vSortItem = vAuctionItems[i];

                        if (vSortItem == null)
                            continue;

                        if (ServerHelper.GetServerTime() - vSortItem.BeginTime >= ServerConfig.Instance.ItemReviewTime)
                            vItemGuidList.AddLast(vSortItem.Guid);
                        else
                            break;
                    }
                }
            }

            foreach (long lItemGuid in vItemGuidList)
            {
                // Review items are looked up through GetOnReview rather than Get, since they are
                // kept in a separate part of the stall container.
                SMDAuctionItem vItem = m_UserStalls.GetOnReview(lItemGuid);

                if (vItem == null)
                    continue;
                long vItemGuid = AuctionItemOperator.GetGuid(vItem);
                int itemId = AuctionItemOperator.GetItemId(vItem);
                int nCount = AuctionItemOperator.GetCount(vItem);
                int nStarCount = AuctionItemOperator.GetStarCount(vItem);
                bool vIsRare = AuctionItemOperator.IsRare(vItem);
                m_ItemsOnReview.Remove(vItemGuid);
                // The statistic receives the stored price and count together with the rarity,
                // which picks hourly or daily buckets in AddTimeIntervalPrice.
                AddPriceStatistic(itemId, vItem.Price, nCount, vIsRare);

                m_UserStalls.RemoveOnReview(vItem.SellerGuid, vItemGuid);
                var msg = new SendFriendMsgTask();
                // The first party is -1 here, where the buy path passes the buyer's guid.
                msg.m_Msg = new FriendMsgDeal(-1L, vItem.SellerGuid,
                    vItem.BeginTime, "", true, vItemGuid, itemId, vItem.Price,
                    0, nCount, EAuctionDealSysMsgType.OnSell, nStarCount);
                ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, msg);
            }
        }

        /// <summary>
        /// Every mutating entry point calls this first, so a failed request still causes a save on
        /// the next fast-save check.
        /// </summary>
        private void MarkDirty()
        {
            m_bDirty = true;
        }

        /// <summary>
        /// Builds a new listing from whichever item parts were supplied, enforces the per-item-id
        /// on-sale cap and then the seller's stall cap, and on success puts it straight into the
        /// on-sale index as ON_SELL. The seller always receives an AddAuctionItemResultTask
        /// carrying the built item and the result code, with m_bIsReAdd false.
        /// </summary>
        public void AddAuctionItem(long lGuid, SMDComItem vComItem, SMDEquipItem vEquipItem,
            SMDBenYuanItemUnit vBenYuanItem, SMDJieYuanItemUnit vJieYuanItem, SMDOldGodDiamondUnit vOldGodDiamond, int nPrice, string strPassword)
        {
            MarkDirty();
            SMDAuctionItem vAuctionItem = new SMDAuctionItem();
            vAuctionItem.ComItem = vComItem;
            vAuctionItem.EquipItem = vEquipItem;
            vAuctionItem.Price = nPrice;
            vAuctionItem.SellerGuid = lGuid;
            vAuctionItem.BenYuanItem = vBenYuanItem;
            vAuctionItem.JieYuanItem = vJieYuanItem;
            vAuctionItem.OldGodDiamond = vOldGodDiamond;
            // BeginTime starts the on-sale lifetime that OnSellTick checks.
            vAuctionItem.BeginTime = ServerHelper.GetServerTime();
            //设置加锁密码 
            if (!string.IsNullOrEmpty(strPassword))
            {
                // A null or empty password leaves the item's Password as constructed.
                vAuctionItem.Password = strPassword;
            }

            // The item id is read through AuctionItemOperator, which works from whichever item
            // part was set.
            int vItemId = AuctionItemOperator.GetItemId(vAuctionItem);
            OperateResult vResult = OperateResult.ADD_ITEM_FAILED;
            // Checked first: when the on-sale index already holds MaxCountCommonItem listings for
            // this item id, the request fails with ERROR_SELLING_ITEM_COUNT_MAX before any guid is
            // allocated.
            if (m_ItemsOnSell.IsFull(vItemId, ServerConfig.Instance.MaxCountCommonItem))
            {
                vResult = OperateResult.ERROR_SELLING_ITEM_COUNT_MAX;
            }
            else
            {
                if (!m_UserStalls.IsFull(lGuid))
                {
                    // A fresh guid is allocated only after both caps pass, and it becomes the key
                    // used by the stall and the sorted indexes.
                    long vItemGuid = SerialManager.Instance.AllocateItemguid();
                    AuctionItemOperator.SetGuid(vAuctionItem, vItemGuid);
                    // If the stall rejects the item, vResult stays ADD_ITEM_FAILED and the on-sale
                    // index is not touched.
                    bool vResultUserStall = m_UserStalls.Add(vAuctionItem);
                    if (vResultUserStall)
                    {
                        // The result code from the on-sale index is what the seller receives; the
                        // ON_SELL state is recorded only on ADD_ITEM_SUCCEED.
                        vResult = m_ItemsOnSell.Add(vAuctionItem);
                        if (vResult == OperateResult.ADD_ITEM_SUCCEED)
                        {
                            SetItemState(vAuctionItem.SellerGuid, vItemGuid, EAuctionItemState.ON_SELL);
                            LogSystem.Auction.Debug(
                                "addAuctionItem on sell successed sellerGuid is {0},itemGuid is{1},itemId is {2}", lGuid,
                                vItemGuid, vItemId);
                        }
                    }
                }
                else
                {
                    vResult = OperateResult.ERROR_SELLER_STALLS_MAX;
                }
            }
            // The reply is addressed through a Guid64 set to the seller's guid, and the ASYNC
            // service routes it to that user.
            AddAuctionItemResultTask vTask = new AddAuctionItemResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItem = vAuctionItem;
            vTask.m_eResult = vResult;
            vTask.m_bIsReAdd = false;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
            LogSystem.Auction.Debug("addAuctionItem exec sellerGuid is {0},price is{1},operateResult is {2}", lGuid,
                nPrice, vResult);
        }

        /// <summary>
        /// Puts an item that is already in the seller's stall back on sale with a new price and
        /// listing time. The reply has m_bIsReAdd true and carries the stall item, or null when the
        /// seller does not own that guid.
        /// </summary>
        public void ReAddAuctionItem(long lGuid, long lItemGuid, int nPrice, string strPassword)
        {
            MarkDirty();
            // Contains checks the pairing of seller and item, so another seller's guid yields null
            // and ERROR_NOT_EXIST_SELLER.
            SMDAuctionItem vAddItem = m_UserStalls.Contains(lGuid, lItemGuid) ? m_UserStalls.Get(lItemGuid) : null;
            OperateResult vResult = OperateResult.ADD_ITEM_FAILED;
            if (vAddItem != null && vAddItem.SellerGuid == lGuid)
            {
                // The listing time is reset before any check, so the new sale lifetime starts now.
                vAddItem.BeginTime = ServerHelper.GetServerTime();

                int vItemId = AuctionItemOperator.GetItemId(vAddItem);
                //设置加锁密码 
                if (!string.IsNullOrEmpty(strPassword))
                {
                    vAddItem.Password = strPassword;
                }
                // 是否还存在的数据检测
                var eClass = ItemTool.GetItemClass(vItemId);
                // The item id's class picks which data table must still contain it: BenYuan,
                // JieYuan, OldGod, or the common item table for any other class.
                if (eClass == EItemClass.ITEMCLASS_BENYUAN)
                {
                    var vDataProto = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vItemId);
                    // In this case and in the three table checks below, the method returns with no
                    // reply task to the seller.
                    if (vDataProto == null)
                        return;
                }
                else if (eClass == EItemClass.ITEMCLASS_JIEYUAN)
                {
                    var vDataProto = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(vItemId);
                    if (vDataProto == null)
                        return;
                }
                else if (eClass == EItemClass.ITEMCLASS_OldGod)
                {
                    var vDataProto = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vItemId);
                    if (vDataProto == null)
                        return;
                }
                else
                {
                    var vDataProto = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItemId);
                    if (vDataProto == null)
                        return;
                }

                // The per-item-id cap is applied as in AddAuctionItem; the stall cap is not
                // checked, since the item is already in the stall.
                if (m_ItemsOnSell.IsFull(vItemId, ServerConfig.Instance.MaxCountCommonItem))
                {
                    vResult = OperateResult.ERROR_SELLING_ITEM_COUNT_MAX;
                }
                else
                {
                    vResult = m_ItemsOnSell.Add(vAddItem);
                    if (vResult == OperateResult.ADD_ITEM_SUCCEED)
                    {
                        // The new price is assigned only after the on-sale index accepts the item;
                        // on any failure the old price stays.
                        vAddItem.Price = nPrice;
                        SetItemState(vAddItem.SellerGuid, lItemGuid, EAuctionItemState.ON_SELL);
                        LogSystem.Auction.Debug(
                            "reAddAuctionItem on sell successed sellerGuid is {0},itemGuid is{1},itemId is {2}", lGuid,
                            lItemGuid, vItemId);
                    }
                }
            }
            else {
                // Reached when the stall has no item under that guid for this seller.
                vResult = OperateResult.ERROR_NOT_EXIST_SELLER;
            }


            AddAuctionItemResultTask vTask = new AddAuctionItemResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItem = vAddItem;
            vTask.m_eResult = vResult;
            vTask.m_bIsReAdd = true;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
            LogSystem.Auction.Debug("reAddAuctionItem exec sellerGuid is {0},price is{1},operateResult is {2}", lGuid,
                nPrice, vResult);
        }

        /// <summary>
        /// Withdraws a listing for its seller. The result depends on the item's state: notice and
        /// on-sale items are dropped from their index and succeed, overdue items succeed, and
        /// completed or in-review items fail. The seller always gets a RemoveAuctionItemResultTask
        /// with the item guid and whatever item was found.
        /// </summary>
        public void RemoveAuctionItem(long lGuid, long lItemGuid)
        {
            MarkDirty();

            OperateResult vResult = OperateResult.REMOVE_ITEM_FAILED;
            SMDAuctionItem vItem = null;

            // 防止不同服务器创角问题
            if (m_UserStalls.Contains(lGuid, lItemGuid))
            {
                bool vResultSort = false;
                // The state is read before removal, because the switch below needs it after the
                // stall entry is gone.
                var vState = m_UserStalls.GetState(lGuid, lItemGuid);

                // Fetched before removal so the reply can still carry the item.
                vItem = m_UserStalls.Get(lItemGuid);

                // Review items are never removed from the stall here; for every other state the
                // stall entry is removed before the switch. The switch then decides the reported
                // result and which sorted index to clean.
                bool vCanRemove = vState != EAuctionItemState.ON_REVIEW;
                var vResultDict = vCanRemove && m_UserStalls.Remove(lGuid, lItemGuid);
                if (vResultDict || !vCanRemove)
                {
                    switch (vState)
                    {
                        // Success depends on the index removal; if the item was not in the notice
                        // index, the result stays REMOVE_ITEM_FAILED even though the stall entry
                        // is already gone.
                        case EAuctionItemState.ON_NOTICE:
                            vResultSort = m_ItemsOnNotice.Remove(lItemGuid);
                            if (vResultSort)
                                vResult = OperateResult.REMOVE_ITEM_SUCCEED;

                            break;
                        case EAuctionItemState.ON_SELL:
                            vResultSort = m_ItemsOnSell.Remove(lItemGuid);
                            if (vResultSort)
                                vResult = OperateResult.REMOVE_ITEM_SUCCEED;

                            break;
                        // Overdue items are in no sorted index, so the stall removal alone counts
                        // as success.
                        case EAuctionItemState.OVERDUE:
                            vResult = OperateResult.REMOVE_ITEM_SUCCEED;
                            break;
                        // The seller gets the #{3368} tip, and the result stays a failure.
                        case EAuctionItemState.COMPLETE:
                            SendTips(lGuid, "#{3368}");
                            vResult = OperateResult.REMOVE_ITEM_FAILED;
                            break;
                        case EAuctionItemState.COMPLETE_NOT_RECIVE:
                        case EAuctionItemState.ON_REVIEW:
                            vResult = OperateResult.REMOVE_ITEM_FAILED;
                            break;
                    }
                }
                LogSystem.Auction.Debug(
                    "removeAuctionItem  sellerGuid is {0},itemGuid is {1},remove state is {2} item state is {3}", lGuid,
                    lItemGuid, vResultDict, vState);
            }
            else
            {
                // A guid not owned by this seller also produces the #{3368} tip along with the
                // REMOVE_ITEM_FAILED reply.
                SendTips(lGuid, "#{3368}");
            }

            RemoveAuctionItemResultTask vTask = new RemoveAuctionItemResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItem = vItem;
            vTask.m_eResult = vResult;
            vTask.m_ItemGuid = lItemGuid;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
            LogSystem.Auction.Debug("removeAuctionItem exec sellerGuid is {0},itemGuid is {1},operateResult is {2}",
                lGuid, lItemGuid, vResult);
        }

        /// <summary>
        /// Sends a server tip to one player by wrapping a SendServerTipsTask in TransportToUserTask
        /// for the ASYNC service.
        /// </summary>
        private void SendTips(long guid, string strTips)
        {
            var vTask = new SendServerTipsTask();
            vTask.m_lGuid = guid;
            vTask.m_tips = "#{3368}";

            var vWrapper = new TransportToUserTask();
            vWrapper.m_Guid.m_lGuid = guid;
            vWrapper.m_Task = vTask;

            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vWrapper);
        }

        /// <summary>
        /// Searches one channel's sorted index by name, by item id, by auction type, or by sect,
        /// component, quality, tier and star filters. It replies with up to MaxCountCommonItem
        /// items, the page count, and the clamped page index.
        /// </summary>
        public void SearchAuctionItemByItemId(long lGuid, int nItemId, EAuctionChannel eAuctionChannel, int nPageIndex,
            bool bIsIncrease, int menpai, int component, int quality, int jieLvl,
            string searchName, int nAuctionTypeId, int nStatCount, int nItemType)
        {
            var vResult = new List<SMDAuctionItem>();
            int vTotalPage = 1;

            List<SortAuctionItem> vSortAuctionItems = null;
            SortedContainer vSortContainer = null;
            // NOTICE and REVIEW pick their own index; any other channel value searches the on-sale
            // index.
            if (eAuctionChannel == EAuctionChannel.NOTICE)
            {
                vSortContainer = m_ItemsOnNotice;
            }
            else if (eAuctionChannel == EAuctionChannel.REVIEW)
            {
                vSortContainer = m_ItemsOnReview;
            }
            else
            {
                vSortContainer = m_ItemsOnSell;
            }
            //判断这个itemid是否合法 
            bool vIsRightId = false;
            // The id counts as valid only when the table for its item class has an entry, using
            // the same class-to-table mapping as ReAddAuctionItem.
            var vItemClass = ItemTool.GetItemClass(nItemId);
            if (vItemClass == EItemClass.ITEMCLASS_BENYUAN)
            {
                var vDataProto = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
                if (vDataProto != null)
                    vIsRightId = true;
            }
            else if (vItemClass == EItemClass.ITEMCLASS_JIEYUAN)
            {
                var vDataProto = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nItemId);
                if (vDataProto != null)
                    vIsRightId = true;
            }
            else if (vItemClass == EItemClass.ITEMCLASS_OldGod)
            {
                var vDataProto = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nItemId);
                if (vDataProto != null)
                    vIsRightId = true;
            }
            else
            {
                var vDataProto = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (vDataProto != null)
                    vIsRightId = true;
            }

            // A non-empty name takes priority over every other filter.
            if (!string.IsNullOrEmpty(searchName)) //搜索道具名称的结果
            {
                vSortAuctionItems = vSortContainer.GetByItemName(searchName);
            }
            else
            {
                // Only type 1 uses the item id and auction type id. Types 2, 3 and 5 go straight
                // to the attribute filter, and any other type leaves the list null, so the reply
                // has zero pages.
                if (nItemType == 1)
                {
                    if (vIsRightId)//按照ItemID 搜索物品 
                    {
                        // A valid item id forces page 1, whatever page the client asked for.
                        nPageIndex = 1;
                        vSortAuctionItems = vSortContainer.GetPriceSortedAuctionItems(nItemId);
                    }
                    else if (nAuctionTypeId != -1)
                    {
                        // An auction type id of -1 means no type filter, and the search falls
                        // through to the attribute filter.
                        vSortAuctionItems = vSortContainer.GetAuctionItemByAuctionTypeID(nAuctionTypeId);
                    }
                    else
                    {
                        vSortAuctionItems = vSortContainer.GetByMenpaiAndComponent(menpai, component, quality, jieLvl, nStatCount, nItemType);
                    }
                }
                else if (nItemType == 2)
                {
                    vSortAuctionItems = vSortContainer.GetByMenpaiAndComponent(menpai, component, quality, jieLvl, nStatCount, nItemType);
                }
                else if (nItemType == 3)
                {
                    vSortAuctionItems = vSortContainer.GetByMenpaiAndComponent(menpai, component, quality, jieLvl, nStatCount, nItemType);
                }
                else if (nItemType == 5)//老神坐骑
                {
                    vSortAuctionItems = vSortContainer.GetByMenpaiAndComponent(menpai, component, quality, jieLvl, nStatCount, nItemType);
                }
            }

            // An empty or missing result reports page 0 of 0 and sends an empty list.
            if (vSortAuctionItems == null || vSortAuctionItems.Count == 0)
            {
                nPageIndex = 0;
                vTotalPage = 0;
            }
            else
            {
                // Pages hold 8 items: 20 matches give ceil(20 / 8.0) = 3 pages, and a requested
                // page of 0 or 7 is clamped into 1..3.
                vTotalPage =
                    (int) Math.Ceiling((vSortAuctionItems.Count / (double) 8));
                nPageIndex = Math.Max(1, nPageIndex);
                nPageIndex = Math.Min(vTotalPage, nPageIndex);
                // Items are taken from index 0 up to MaxCountCommonItem or the match count,
                // whichever is smaller; nPageIndex only affects the page number reported.
                int vCount = vSortAuctionItems.Count >= ServerConfig.Instance.MaxCountCommonItem
                    ? ServerConfig.Instance.MaxCountCommonItem
                    : vSortAuctionItems.Count;
                for (int i = 0; i < vCount; i++)
                {
                    long vGuid = vSortAuctionItems[i].Guid;
                    // Review-channel guids are resolved through GetOnReview, and all other
                    // channels through Get.
                    if (eAuctionChannel == EAuctionChannel.REVIEW)
                    {
                        vResult.Add(m_UserStalls.GetOnReview(vGuid));
                    }
                    else
                    {
                        vResult.Add(m_UserStalls.Get(vGuid));
                    }
                }
            }

            SearchAuctionItemByItemIdResultTask vTask = new SearchAuctionItemByItemIdResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItems = vResult;
            vTask.m_nTotalPage = vTotalPage;
            vTask.m_nCurrentPage = nPageIndex;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
        }

        /// <summary>
        /// Orders sort entries by ascending price, computed as the difference of the two prices.
        /// </summary>
        private class PirceUpCompare : IComparer<SortAuctionItem>
        {
            public int Compare(SortAuctionItem x, SortAuctionItem y)
            {
                return x.Price - y.Price;
            }
        }

        /// <summary>
        /// Sorts the given list in place by ascending price and returns one page of 8. For
        /// increasing order it is taken from the front; otherwise it is taken counting back from
        /// the end and reversed.
        /// </summary>
        private List<SortAuctionItem> GetSortItemList(List<SortAuctionItem> vSortAuctionItems, int nCurrentPage,
            bool bIsIncrease)
        {
            int vIndex = 0;
            int vCount = 0;
            PirceUpCompare vPirceUpCompare = new PirceUpCompare();
            vSortAuctionItems.Sort(vPirceUpCompare); //传过来的是经过时间排序的列表 在这里再进行升排序 
            if (bIsIncrease)
            {
                // Increasing order with 20 items and page 3: vIndex = 2 * 8 = 16 and vCount =
                // min(20 - 16, 8) = 4, returning items 16 to 19.
                vIndex = (nCurrentPage - 1) *
                         8; //上一页的长度=页面索引*每页物品数量 
                vCount = Math.Min(vSortAuctionItems.Count - vIndex, 8);
                if (vIndex < 0)
                    vIndex = 0;
                if (vCount > vSortAuctionItems.Count)
                    vCount = vSortAuctionItems.Count;
                return vSortAuctionItems.GetRange(vIndex, vCount);
            }
            else
            {
                //如 总的个数 20 每页显示8个，则最后一页显示 4个 [0 1 2 3] #################################    3 2 1 0 
                int nBegin = vSortAuctionItems.Count - 1 -
                             (nCurrentPage - 1) * 8;
                // Decreasing order with 20 items: page 1 gives nBegin 19, count 8 and index 12,
                // returning items 19 down to 12; page 3 gives nBegin 3, count 4 and index 0,
                // returning items 3 down to 0.
                vCount = Math.Min(nBegin + 1, 8);
                vIndex = nBegin - vCount + 1;
                var vSortDecendeGetList = new List<SortAuctionItem>(); //降序传入的 产生新的升序排列 
                for (int p = vIndex + vCount - 1; p >= vIndex; p--)
                {
                    vSortDecendeGetList.Add((vSortAuctionItems)[p]);
                }
                vSortAuctionItems = vSortDecendeGetList;
                return vSortAuctionItems;
            }
        }

        /// <summary>
        /// Replies with the cheapest on-sale listings for an item id, up to nCount of them,
        /// together with the current reference price from GetCurrentCommonPrice.
        /// </summary>
        public void GetAuctionItemPrice(long lGuid, int nItemId, int nCount)
        {
            List<SMDAuctionItem> vResult = new List<SMDAuctionItem>();
            List<SortAuctionItem> vSortAuctionItems = null;
            vSortAuctionItems = m_ItemsOnSell.GetPriceSortedAuctionItems(nItemId);
            if (vSortAuctionItems != null)
            {
                // nCount caps the list only when it is smaller than the match count; it must not
                // be negative, since GetRange rejects a negative count.
                if (nCount < vSortAuctionItems.Count)
                    vSortAuctionItems = vSortAuctionItems.GetRange(0, nCount);
                for (int i = 0; i < vSortAuctionItems.Count; i++)
                {
                    long vItemGuid = vSortAuctionItems[i].Guid;
                    vResult.Add(m_UserStalls.Get(vItemGuid));
                }
            }


            GetAuctionPriceResultTask vTask = new GetAuctionPriceResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItems = vResult;
            vTask.m_nPrice = GetCurrentCommonPrice(nItemId);
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
        }

        public void SearchAuctionItemByItemGuid(long lGuid, long lItemGuid, EAuctionChannel eAuctionChannel,
            EAuctionSearchOpt eAuctionSearchOpt, int nBindData, string strUserInput)
        {
            var vAuctionItem = m_UserStalls.Get(lItemGuid);

            var vTask = new SearchAuctionItemByGuidResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItem = vAuctionItem;
            vTask.m_eAuctionSearchOpt = eAuctionSearchOpt;
            vTask.nBindData = nBindData;
            vTask.UserInput = strUserInput;

            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
        }

        /// <summary>
        /// Sells an on-sale listing to lGuid. The item must be in both the on-sale index and the
        /// stall, and the requested count must not exceed the listed count. The buyer always gets a
        /// BuyAuctionItemResultTask, with nCacheMoney passed back unchanged.
        /// </summary>
        public void BuyAuctionItem(long lGuid, long lItemGuid, int nCount, int nCacheMoney)
        {
            MarkDirty();

            var vResult = OperateResult.BUY_ITEM_FAILED;
            var vAuctionItem = m_UserStalls.Get(lItemGuid);
            if (m_ItemsOnSell.ContainsKey(lItemGuid) && vAuctionItem != null)
            {
                int vOwnCount = AuctionItemOperator.GetCount(vAuctionItem);
                // A request for more than the listed count leaves the result as BUY_ITEM_FAILED.
                if (nCount <= vOwnCount)
                {
                    var vItemId = AuctionItemOperator.GetItemId(vAuctionItem);
                    // The purchase count is set to the whole listed quantity, so the full-sale
                    // path below takes the entire stack.
                    nCount = vOwnCount;

                    if (nCount < vOwnCount)
                    {
                        // Partial-sale path: the listing is cloned, the original keeps the
                        // remaining count, and the clone gets a new guid and the bought count. The
                        // deal message prices the clone at unit price times count.
                        var vBoughtItem = ServerHelper.CloneData(typeof(SMDAuctionItem), vAuctionItem) as SMDAuctionItem;
                        if (vBoughtItem != null)
                        {
                            AuctionItemOperator.SetCount(vAuctionItem, vOwnCount - nCount);
                            lItemGuid = SerialManager.Instance.AllocateItemguid();
                            AuctionItemOperator.SetGuid(vBoughtItem, lItemGuid);
                            AuctionItemOperator.SetCount(vBoughtItem, nCount);
                            vAuctionItem = vBoughtItem;
                            vResult = OperateResult.BUY_ITEM_SUCCEED;
                            var nStarCount = AuctionItemOperator.GetStarCount(vAuctionItem);
                            var vTask = new SendFriendMsgTask();
                            vTask.m_Msg = new FriendMsgDeal(lGuid, vBoughtItem.SellerGuid, vBoughtItem.BeginTime, "", true,
                                lItemGuid, vItemId, vBoughtItem.Price * nCount, 0, nCount, EAuctionDealSysMsgType.Price_sucess, nStarCount);
                            ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, vTask);
                            LogSystem.Auction.Debug(
                                "buyAuctionItem split successed and item sold buyerGuid is {0},,sellerGuid is {1}itemGuid is {2}, ItemId is {3},price is {4} ",
                                lGuid, vAuctionItem.SellerGuid, lItemGuid, vItemId, vAuctionItem.Price);
                            MonitorTool.CheckAuctionMoneyCost(vAuctionItem.Price, lGuid, vAuctionItem.SellerGuid,
                                AuctionItemOperator.GetItemId(vAuctionItem));
                        }
                    }
                    else
                    {
                        // The buy counts only if the item is removed from the on-sale index. If
                        // another request already removed it, the buyer gets
                        // BUY_ITEM_FAILED_NOT_EXIST.
                        var vResultSort = m_ItemsOnSell.Remove(lItemGuid);
                        if (vResultSort)
                        {
                            vResult = OperateResult.BUY_ITEM_SUCCEED;
                            // The stall entry is removed as well, so a sold item is kept in
                            // neither store.
                            m_UserStalls.Remove(vAuctionItem.SellerGuid, lItemGuid);
                            var nStarCount = AuctionItemOperator.GetStarCount(vAuctionItem);
                            var vTask = new SendFriendMsgTask();
                            // The deal message uses the current server time and the stored price,
                            // with the OnSell type.
                            vTask.m_Msg = new FriendMsgDeal(lGuid, vAuctionItem.SellerGuid,
                                ServerHelper.GetServerTime(), "", true, lItemGuid, vItemId, vAuctionItem.Price, 0,
                                nCount, EAuctionDealSysMsgType.OnSell, nStarCount);
                            ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, vTask);
                            LogSystem.Auction.Debug(
                                "buyAuctionItem successed and item sold buyerGuid is {0},,sellerGuid is {1}itemGuid is {2}, ItemId is {3},price is {4} ",
                                lGuid, vAuctionItem.SellerGuid, lItemGuid, vItemId, vAuctionItem.Price);
                            MonitorTool.CheckAuctionMoneyCost(vAuctionItem.Price, lGuid, vAuctionItem.SellerGuid,
                                AuctionItemOperator.GetItemId(vAuctionItem));
                        }
                        else
                        {
                            vResult = OperateResult.BUY_ITEM_FAILED_NOT_EXIST;
                        }
                    }
                }
            }

            BuyAuctionItemResultTask vTask1 = new BuyAuctionItemResultTask();
            vTask1.m_lGuid = lGuid;
            vTask1.m_AuctionItem = vAuctionItem;
            vTask1.m_eResult = vResult;
            vTask1.m_nCachedMoney = nCacheMoney;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask1;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
            LogSystem.Auction.Debug(
                "BuyAuctionItem  buyerGuid is {0},itemGuid is {1},result is {2} ", lGuid, lItemGuid, vResult);
        }

        /// <summary>
        /// Writes the new state into the stall container and marks the service dirty; it does not
        /// move the item between sorted indexes.
        /// </summary>
        private void SetItemState(long lGuid, long lItemGuid, EAuctionItemState eState)
        {
            MarkDirty();
            m_UserStalls.UpdateState(lGuid, lItemGuid, eState);
        }
#region 价格统计 

        /// <summary>
        /// Adds one settled sale to the item id's price record, creating the record with three
        /// empty slots on first use.
        /// </summary>
        public void AddPriceStatistic(int nItemId, int nPrice, int nCount, bool bIsRare)
        {
            SMDAuctionItemRecord _auctionItemRecord = null;
            if (!m_ItemRecords.ContainsKey(nItemId))
            {
                _auctionItemRecord = new SMDAuctionItemRecord();
                InitPriceRecord(nItemId, _auctionItemRecord);
                m_ItemRecords.Add(nItemId, _auctionItemRecord);
            }
            else
            {
                _auctionItemRecord = m_ItemRecords[nItemId];
            }
            AddTimeIntervalPrice(_auctionItemRecord, nPrice, nCount, bIsRare);
        }

        /// <summary>
        /// Gives the reference price for an item id. It returns 0 when the id has no auction table
        /// entry, and the table's BasePrice when there is no record or the newest slot is empty.
        /// Otherwise it returns the CalcPrice average, clamped to the table's LowPrice..HighPrice
        /// range.
        /// </summary>
        public int GetCurrentCommonPrice(int nItemId)
        {
            Tab_AuctionItem vInfo = DataInstance<Tab_AuctionItem>.Instance.GetDataById(nItemId);
            if (vInfo == null)
            {
                return 0;
            }

            if (!m_ItemRecords.ContainsKey(nItemId))
            {
                return vInfo.BasePrice;
            }

            SMDAuctionItemRecord vRecord = m_ItemRecords[nItemId];

            // Slot 2 is the newest bucket, because AddTimeIntervalPrice always writes new buckets
            // there.
            SMDTimeIntervalRecord vData = vRecord.TimeIntervalRecord[vRecord.TimeIntervalRecord.Count - 1];
            if (vData.Time <= 0 || vData.Count == 0)
            {
                return vInfo.BasePrice;
            }

            // With LowPrice 50, HighPrice 200 and an average of 71, the result stays 71; an
            // average of 30 becomes 50.
            int nPrice = CalcPrice(vRecord);
            if (nPrice < vInfo.LowPrice)
            {
                nPrice = vInfo.LowPrice;
            }

            if (nPrice > vInfo.HighPrice)
            {
                nPrice = vInfo.HighPrice;
            }

            return nPrice;
        }

        /// <summary>
        /// Like the common price but with no table lookup or clamping: 0 without a record,
        /// otherwise the plain CalcPrice average.
        /// </summary>
        private int GetCurrentRarePrice(int nItemId)
        {
            if (!m_ItemRecords.ContainsKey(nItemId))
            {
                return 0;
            }
            SMDAuctionItemRecord vRecord = m_ItemRecords[nItemId];
            return CalcPrice(vRecord);
        }

        /// <summary>
        /// Divides the summed slot prices by the summed slot counts over the three slots, rounding
        /// up and skipping slots with a non-positive Time. Prices 101 and 250 with counts 2 and 3
        /// give ceil(351 / 5.0) = 71; it returns 0 when no slot has a count.
        /// </summary>
        private int CalcPrice(SMDAuctionItemRecord vRecord)
        {
            int nPrice = 0;
            int nSum3 = 0;
            long nSum4 = 0;
            // Slots 0 to 2 are indexed directly, so every record, including loaded ones, needs at
            // least three entries.
            for (int i = 0; i < 3; i++)
            {
                SMDTimeIntervalRecord data = vRecord.TimeIntervalRecord[i];
                if (data.Time > 0)
                {
                    nSum3 = nSum3 + data.Count;
                    nSum4 = nSum4 + data.Price;
                }
            }
            if (nSum3 == 0)
            {
                return 0;
            }
            return (int)Math.Ceiling((double)nSum4/ nSum3);
        }

        /// <summary>
        /// Keeps a three-bucket window per item. A sale in the same bucket as the newest slot is
        /// added to it; otherwise the oldest slot is reused for the new bucket and moved to the
        /// end.
        /// </summary>
        private void AddTimeIntervalPrice(SMDAuctionItemRecord vRecord, int nPrice, int nCount, bool bIsRare)
        {
            int nInterval = 0;
            if (bIsRare)
            {
                nInterval = 24;
            }
            else
            {
                nInterval = 1;
            }
            // The bucket key is YYMMDDHH built from local time, with the hour divided by the
            // interval. At hour 14 a common item gets 14 in the last two digits, while a rare item
            // always gets 0, so rare items get one bucket per day.
            int nCurDataTime = DateTime.Now.Year % 100 * 1000000 + DateTime.Now.Month * 10000 +
                DateTime.Now.Day * 100 + DateTime.Now.Hour / nInterval;
            SMDTimeIntervalRecord vData = vRecord.TimeIntervalRecord[vRecord.TimeIntervalRecord.Count - 1];
            // Only the newest slot is compared, so a sale whose key differs from it always starts
            // a new bucket.
            if (vData.Time == nCurDataTime)
            {
                vData.Count = vData.Count + nCount;
                vData.Price = vData.Price + nPrice;
            }
            else
            {
                // Slot 0 is taken, rewritten, and after the left shift stored at index 2; the
                // three slots then hold the old 1, the old 2, and the new bucket.
                vData = vRecord.TimeIntervalRecord[0];
                vData.Time = nCurDataTime;
                vData.Count = nCount;
                vData.Price = nPrice;
                for (int i = 1; i < 3; i++)
                {
                    vRecord.TimeIntervalRecord[i - 1] = vRecord.TimeIntervalRecord[i];
                }
                vRecord.TimeIntervalRecord[2] = vData;
            }
        }

        /// <summary>
        /// Fills a new record with three slots whose Time is -1. CalcPrice skips them, and
        /// GetCurrentCommonPrice treats the newest one as holding no data.
        /// </summary>
        private void InitPriceRecord(int nItemId, SMDAuctionItemRecord vRecord)
        {
            vRecord.ItemId = nItemId;
            for (int i = 0; i < 3; i++)
            {
                SMDTimeIntervalRecord vData = new SMDTimeIntervalRecord();
                vData.Count = 0;
                vData.Price = 0;
                vData.Time = -1;
                vRecord.TimeIntervalRecord.Add(vData);
            }
        }

#endregion //价格统计 

        /// <summary>
        /// Counts how many players watch a listing; unknown guids are ignored.
        /// </summary>
        public void IncCaredCount(long lItemGuid)
        {
            var vItem = m_UserStalls.Get(lItemGuid);
            if (vItem != null)
            {
                vItem.CaredCount++;
            }
        }

        /// <summary>
        /// Decrements the watch count of a listing without letting it go below 0; unknown guids are
        /// ignored.
        /// </summary>
        public void DecCareCount(long lItemGuid)
        {
            var vItem = m_UserStalls.Get(lItemGuid);
            if (vItem != null)
            {
                vItem.CaredCount--;
                if (vItem.CaredCount < 0)
                {
                    vItem.CaredCount = 0;
                }
            }
        }

        /// <summary>
        /// Returns the watched listings that still exist and are on sale or on notice. Guids of -1,
        /// missing items and items in other states are dropped, so the reply can be shorter than
        /// the list given.
        /// </summary>
        public void GetCaredAuctionItems(long lGuid, List<long> vList)
        {
            var vResult = new List<SMDAuctionItem>();
            for (int i = 0; i < vList.Count; i++)
            {
                var vTempGuid = vList[i];
                if (vTempGuid == -1)
                {
                    continue;
                }
                var vItem = m_UserStalls.Get(vTempGuid);
                if (vItem != null)
                {
                    EAuctionItemState state = (EAuctionItemState)vItem.State;
                    if (state == EAuctionItemState.ON_SELL || state == EAuctionItemState.ON_NOTICE)
                        vResult.Add(vItem);
                }
            }
            var vTask = new GetCaredAuctionItemsResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_AuctionItems = vResult;

            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
        }

        /// <summary>
        /// Replies with the seller's stall exactly as the stall container returns it.
        /// </summary>
        public void GetUserStall(long lGuid)
        {
            var vUserStall = m_UserStalls.GetUserStall(lGuid);
            var vTask = new GetUserStallResultTask();
            vTask.m_lGuid = lGuid;
            vTask.m_UserStall = vUserStall;
            var vAgent = new TransportToUserTask();
            vAgent.m_Task = vTask;
            vAgent.m_Guid = new Guid64();
            vAgent.m_Guid.m_lGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC, vAgent);
        }

        /// <summary>
        /// Builds the save snapshot: all stall items, as filled by the stall container, plus every
        /// non-null price record.
        /// </summary>
        private SMDAuctionItems GetAuctionData()
        {
            SMDAuctionItems vResult = new SMDAuctionItems();
            m_UserStalls.FillAuctionData(vResult.Items);
            IEnumerator<SMDAuctionItemRecord> vEnumorator = m_ItemRecords.Values.GetEnumerator();
            while (vEnumorator.MoveNext())
            {
                SMDAuctionItemRecord vRecord = vEnumorator.Current;
                if (vRecord != null)
                {
                    vResult.Records.Add(vRecord);
                }
            }
            return vResult;
        }

        /// <summary>
        /// Replaces all in-memory state with a snapshot; a null snapshot leaves everything
        /// unchanged.
        /// </summary>
        public void LoadAuctionItems(SMDAuctionItems vAuctionItems)
        {
            if (vAuctionItems == null)
                return;

            // All five stores are cleared first, so the rebuild never merges with earlier data.
            m_UserStalls.Clear();
            m_ItemsOnSell.Clear();
            m_ItemsOnNotice.Clear();
            m_ItemsOnReview.Clear();
            m_ItemRecords.Clear();

            for (int i = 0; i < vAuctionItems.Items.Count; i++)
            {
                var vAuctionItem = vAuctionItems.Items[i];
                if (vAuctionItem != null)
                {
                    m_UserStalls.Add(vAuctionItem);
                    // Each item goes into the stall and, by its stored state, into the on-sale,
                    // review or notice index. Items in any other state stay in the stall only.
                    switch ((EAuctionItemState)vAuctionItem.State)
                    {
                        case EAuctionItemState.ON_SELL:
                            m_ItemsOnSell.Add(vAuctionItem);
                            break;
                        case EAuctionItemState.ON_REVIEW:
                            m_ItemsOnReview.Add(vAuctionItem);
                            break;
                        case EAuctionItemState.ON_NOTICE:
                            m_ItemsOnNotice.Add(vAuctionItem);
                            break;
                    }
                }
            }

            for (int i = 0; i < vAuctionItems.Records.Count; i++)
            {
                SMDAuctionItemRecord vRecord = vAuctionItems.Records[i];
                if (vRecord != null)
                {
                    // Records are keyed by ItemId; a duplicate ItemId makes Dictionary.Add throw.
                    m_ItemRecords.Add(vRecord.ItemId, vRecord);
                }
            }
        }

        /// <summary>
        /// Commits a fresh snapshot through a DBServerDataTask, keyed by the hash code of the
        /// string "save auction".
        /// </summary>
        public void SaveAuctionItems()
        {
            var vAuctionData = GetAuctionData();
            var vTask = new DBServerDataTask();
            vTask.DataToSave = vAuctionData;
            vTask.CommitForSave("save auction".GetHashCode());
        }

        /// <summary>
        /// This and the following HandleTask overloads unpack the task's fields and forward them to
        /// the matching public method.
        /// </summary>
        public override void HandleTask(AddAuctionItemTask vTask)
        {
            AddAuctionItem(vTask.m_lGuid, vTask.m_ComItem, vTask.m_EquipItem, vTask.m_BenYuanItem, vTask.m_JieYuanItem, vTask.m_OldGodDiamond, vTask.nPrice, vTask.Password);
        }

        public override void HandleTask(ReAddAuctionItemTask vTask)
        {
            ReAddAuctionItem(vTask.m_lGuid, vTask.mlItemGuid, vTask.nPrice, vTask.Password);
        }

        public override void HandleTask(RemoveAuctionItemTask vTask)
        {
            RemoveAuctionItem(vTask.m_lGuid, vTask.m_lItemGuid);
        }

        public override void HandleTask(BuyFromAuctionTask vTask)
        {
            BuyAuctionItem(vTask.m_lGuid, vTask.m_lItemGuid, vTask.m_nCount, vTask.m_nCachedMoney);
        }

        public override void HandleTask(SearchAuctionItemByGuidTask vTask)
        {
            SearchAuctionItemByItemGuid(vTask.m_lGuid, vTask.m_lItemGuid, vTask.eChannel, vTask.EAuctionOpt, vTask.nBindData, vTask.UserInput);
        }

        public override void HandleTask(SearchAuctionItemByItemIdTask vTask)
        {
            SearchAuctionItemByItemId(vTask.m_lGuid, vTask.m_nItemId, vTask.m_eChannel, vTask.m_nPage,
                vTask.m_bIsIncreasing, vTask.Menpai, vTask.Component, vTask.Quality, vTask.jieLvl, vTask.SearchName, vTask.AuctionTypeId, vTask.StarCount, vTask.ItemType);
        }

        public override void HandleTask(GetAuctionPriceTask vTask)
        {
            GetAuctionItemPrice(vTask.m_lGuid, vTask.m_nItemId, vTask.m_nCount);
        }

        public override void HandleTask(IncAuctionCaredCountTask vTask)
        {
            IncCaredCount(vTask.m_lItemGuid);
        }

        public override void HandleTask(DecAuctionCaredCountTask vTask)
        {
            DecCareCount(vTask.m_lItemGuid);
        }

        public override void HandleTask(GetCaredAuctionItems vTask)
        {
            GetCaredAuctionItems(vTask.m_lGuid, vTask.m_ItemGuids);
        }

        public override void HandleTask(GetUserStallTask vTask)
        {
            GetUserStall(vTask.m_lGuid);
        }

        /// <summary>
        /// Reports the service open before loading the saved data into the containers.
        /// </summary>
        public override void HandleTask(LoadAuctionItemsTask vTask)
        {
            OpenUpOK();
            LoadAuctionItems(vTask.m_Data);
        }

        #region 数据

        /// <summary>
        /// Sorted indexes hold guids with their sort keys; the full items are resolved through
        /// m_UserStalls.
        /// </summary>
        private SortedContainer m_ItemsOnSell = new SortedContainer(); //按出售中的物品 时间顺序排列的列表 
        private SortedContainer m_ItemsOnNotice = new SortedContainer(); //按公示中的物品 时间顺序排列的列表 
        private SortedContainer m_ItemsOnReview = new SortedContainer(); //按审核中的物品 时间顺序排列的列表 

        /// <summary>
        /// Price records for CalcPrice and the reference price, keyed by item id.
        /// </summary>
        private Dictionary<int, SMDAuctionItemRecord> m_ItemRecords =
            new Dictionary<int, SMDAuctionItemRecord>(); //根据物品ID记录 价格 

        /// <summary>
        /// The owning store for every listing, whatever its state, keyed by seller and item guid,
        /// with a separate lookup for review items.
        /// </summary>
        private UserStallContainer m_UserStalls = new UserStallContainer(); //角色 id 关联持有的物品 

        private MemSaveMonitor memSaveMonitor = new MemSaveMonitor(60, "Auction", 100 * 1000 * 1000);
        #endregion

        #region Timer

        /// <summary>
        /// Period of the fast-save check after its first firing.
        /// </summary>
        private const int TIME_MSG_DB_SAVE = 5000;
        /// <summary>
        /// Set by MarkDirty and SetItemState; cleared only after a timed save.
        /// </summary>
        private bool m_bDirty = false;
        MyTimer m_ItemSaveTimer = new MyTimer();
        MyTimer m_ItemNoticeTimer = new MyTimer();
        MyTimer m_ItemReviewTimer = new MyTimer();
        /// <summary>
        /// Fast-save check timer, started in Init and rearmed in Tick.
        /// </summary>
        MyTimer m_TimerDbFaseSave = new MyTimer();
        /// <summary>
        /// Slow-save timer, started in Init with 300000; when it reports elapsed, a save happens
        /// even if nothing is dirty.
        /// </summary>
        MyTimer m_TimerDbSlowSave = new MyTimer();

        #endregion
    }
}
