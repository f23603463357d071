/*
 * Holds one player's item state inside a single SMDComItemBag in m_Data: stackable items in the
 * bag, temporary bag and warehouse; equipment in the bag, equipped list, temporary bag and
 * warehouse; and numbered equipment sets in two unit lists. Almost every method is a linear scan
 * of one or more of these lists, matching by ItemGuid or ItemId, with lookups in the
 * Tab_CommonItem and Tab_EquipAttr tables for stack limits, item class and equip slot. Methods
 * that change a list or an item's fields call MarkDirty afterwards, while adding a new set unit
 * calls MarkImmediateSave. Rings have no fixed slot: their slot is worked out from list order, so
 * the first ring found is Ring and the next is SecondRing. The constructor fills m_Data and then
 * rebuilds the favourite sets from Tab_QuickChangeEquip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace Shark
{
    /// <summary>
    /// Reads and writes the inherited m_Data. Lookups return the live list elements and lists, so
    /// callers that change them change the stored state and must call a MarkDirty path themselves.
    /// </summary>
    public class SHMComItemBag : ShmUnit<SMDComItemBag>
    {

        /// <summary>
        /// Order matters here: m_Data has to be created before the two init calls, because both
        /// read lists inside it.
        /// </summary>
        public SHMComItemBag()
        {
            m_Data = new SMDComItemBag();
            InitEquipDataWithIndex();
            // This rebuild clears m_lstEquipItemFaved, so whatever favourite units the new data
            // object held are replaced by empty units from the table.
            InitEquipFavData();
        }

        /// <summary>
        /// 获取物品背包个数
        /// </summary>
        /// <returns></returns>
        public int GetComItemCount() { return m_Data.m_lstComItemInBag.Count; }

        /// <summary>
        /// 获取物品及装备背包格子总和
        /// </summary>
        /// <returns></returns>
        public int GetBagItemAndEquipCount()
        {
            int nBagCom = 0;
            // Counts list entries, not quantities: a stack of 50 items and a single equipment
            // piece each add 1. Temporary bag and warehouse entries are not included.
            nBagCom = m_Data.m_lstComItemInBag.Count + m_Data.m_lstEquipItemInBag.Count;
            return nBagCom;
        }

        /// <summary>
        /// 增加物品个数的方法 
        /// 此方法是处理物品 正向增加
        /// </summary>
        /// <param name="nItemId">物品ID 注：同一个ID可能是绑定也可能非绑定的物品</param>
        /// <param name="bBind">绑定方式</param>
        /// <param name="nCount">数量</param>
        /// <param name="nMaxCount">表格定义的堆叠最大值</param>
        public int TryIncItemStackCount(int nItemId, bool bBind, int nCount, int nMaxCount, out long nItemGuid, int levelCuiLian)
        {
            // -1 stays the guid result when no existing stack could take any of the items.
            nItemGuid = -1;
            // addCount tracks how many of nCount are still unplaced; the method's return value is
            // nCount minus this remainder.
            int addCount = nCount;
            int prevCount = 0;

            //优先原有的已经存在的同类物品的叠加
            SMDComItem smdItem = null;

            for (int i = 0; i < m_Data.m_lstComItemInBag.Count; ++i)
            {
                smdItem = m_Data.m_lstComItemInBag[i];

                // Only stacks that pass ItemTool.CanMergeItem for this id, bind flag and
                // levelCuiLian and are still below nMaxCount are candidates. The loop stops at the
                // first one, so at most one stack is topped up per call.
                if (ItemTool.CanMergeItem(smdItem, nItemId, bBind, levelCuiLian) && smdItem.ItemCount < nMaxCount)
                {
                    prevCount = smdItem.ItemCount;//记录开始叠加数量

                    // The stack may briefly exceed nMaxCount here; the next check clamps it back.
                    smdItem.ItemCount += addCount;

                    if (smdItem.ItemCount > nMaxCount)
                    {
                        smdItem.ItemCount = nMaxCount;
                    }

                    // Worked example: stack holds 90, nMaxCount is 99, nCount is 20. ItemCount
                    // becomes 110, is clamped to 99, so 9 items were placed and addCount drops
                    // from 20 to 11.
                    addCount -= smdItem.ItemCount - prevCount;

                    // The guid of the stack that took the items is handed back to the caller
                    // through the out parameter.
                    nItemGuid = smdItem.ItemGuid;   //已经获得的物品,记录之用于开启Cd

                    this.MarkDirty();

                    break;//该背包中已经没有需要增加叠加该物品的剩余空间了 退出循环
                }
            }

            // Returns how many items were merged into an existing stack (9 in the example above).
            // The caller has to place the remaining nCount minus this value elsewhere; nothing in
            // this method creates a new stack.
            return nCount - addCount;
        }

        /// <summary>
        /// 将两个物品的数量合并
        /// </summary>
        public bool MergeTwoItem(SMDComItem vAddItem, SMDComItem vDeleteItem, bool isAutoBind = false)
        {
            // The stack limit comes from vAddItem's table row; if its ItemId has no row, nothing
            // changes and false is returned.
            Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vAddItem.ItemId);
            if (null == tabCommonItem)
                return false;

            // A target that is already full refuses the merge and both stacks stay as they were.
            if (vAddItem.ItemCount >= tabCommonItem.MaxStackSize)
                return false;

            // The full amount of vDeleteItem is moved first; any overflow is handed back to
            // vDeleteItem below.
            vAddItem.ItemCount = vAddItem.ItemCount + vDeleteItem.ItemCount;

            if (isAutoBind)
            {
                // With isAutoBind the merged target becomes bound if either source was bound.
                vAddItem.ItemBind = vAddItem.ItemBind || vDeleteItem.ItemBind;
            }

            // Worked example: limit 99, target 60, source 50. The sum is 110, so the source keeps
            // 11 and the target is capped at 99.
            if (vAddItem.ItemCount > tabCommonItem.MaxStackSize)
            {
                vDeleteItem.ItemCount = vAddItem.ItemCount - tabCommonItem.MaxStackSize;
                vAddItem.ItemCount = tabCommonItem.MaxStackSize;

                if (isAutoBind)
                {
                    // By this point vAddItem.ItemBind already holds the OR of both flags, so this
                    // AND leaves the remainder with its own original bind flag.
                    vDeleteItem.ItemBind = vAddItem.ItemBind && vDeleteItem.ItemBind;
                }
            }
            else
            {
                // The source is emptied and taken out of whichever list holds it, the bag first
                // and then the warehouse. Callers iterating those lists have to allow for the
                // removed element.
                vDeleteItem.ItemCount = 0;

                // Temporary bag stacks are not searched here, so an emptied source held only there
                // stays in its list with a count of zero.
                if (m_Data.m_lstComItemInBag.Contains(vDeleteItem))
                {
                    m_Data.m_lstComItemInBag.Remove(vDeleteItem);
                }
                else if (m_Data.m_lstWarehouseComItem.Contains(vDeleteItem))
                {
                    m_Data.m_lstWarehouseComItem.Remove(vDeleteItem);
                }
            }
            this.MarkDirty();
            return true;
        }

        /// <summary>
        /// 背包物品整理
        /// </summary>
        public List<SMDComItem> SortComItem(int nWarehouseIndex, List<int> bindData = null)
        {
            //针对仓库的支持
            //重新设计 只支持 包裹 或者仓库 但不能同事进行物品精简
            bool isBag = true;
            // Stays null unless at least one merge succeeds, so callers must handle a null result.
            List<SMDComItem> bindItem = null;
            List<SMDComItem> itemBagList = null;

            //  nWarehouseIndex 小于0 的整理为包裹角色
            if (nWarehouseIndex < 0)
            {
                // A negative nWarehouseIndex tidies the bag; any other value tidies the warehouse.
                // The index value itself is not used beyond this sign test.
                itemBagList = m_Data.m_lstComItemInBag;
            }
            else
            {
                // Items in the warehouse list are tagged with a WarehouseIndex of 0 or more, and
                // the filter below relies on that.
                itemBagList = m_Data.m_lstWarehouseComItem; //仓库整理
                isBag = false;
            }

            SMDComItem keptItem = null;
            SMDComItem mergedItem = null;


            //物品整理机智开始
            for (int i = 0; i < itemBagList.Count; ++i)
            {
                keptItem = itemBagList[i];
                // Skips entries whose WarehouseIndex does not match the mode: in the bag mode,
                // entries tagged for the warehouse; in the warehouse mode, entries with a negative
                // index. The same test is applied to the inner candidate.
                if ((keptItem.WarehouseIndex >= 0 && isBag) || (keptItem.WarehouseIndex < 0 && !isBag))
                {
                    continue;
                }

                // Each kept stack absorbs every later compatible stack until it is full, so
                // compatible items are gathered into the earliest stacks in the list.
                for (int j = i + 1; j < itemBagList.Count; ++j)
                { 
                    mergedItem = itemBagList[j];

                    if ((mergedItem.WarehouseIndex >= 0 && isBag) || (mergedItem.WarehouseIndex < 0 && !isBag))
                    {
                        continue;
                    }

                    // bindData is passed straight to ItemTool.CanMergeItem and decides which pairs
                    // count as compatible.
                    if (!ItemTool.CanMergeItem(keptItem, mergedItem, bindData))
                        continue;

                    // isAutoBind is true, so merging a bound and an unbound stack makes the kept
                    // stack bound.
                    if (MergeTwoItem(keptItem, mergedItem, true))
                    {
                        if (bindItem == null)
                        {
                            bindItem = new List<SMDComItem>();
                        }

                        // Both stacks touched by a merge are recorded; one stack can appear
                        // several times if it merges more than once.
                        bindItem.Add(keptItem);
                        bindItem.Add(mergedItem);
                        // MergeTwoItem removed the emptied mergedItem from this same list. Decrementing
                        // j keeps the loop from skipping the element that shifted into its place.
                        if (mergedItem.ItemCount <= 0)
                            --j;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            //物品整理机智结束

            this.MarkDirty();
            // MarkDirty is called above even when nothing merged; the returned list can be null,
            // as described where it is declared.
            return bindItem;
        }

        /// <summary>
        /// 加入背包
        /// </summary>
        /// <param name="vComItem"></param>
        public void AddItemToBag(SMDComItem vComItem)
        {
            // No merging or duplicate check is done; the stack is appended as a new bag entry.
            m_Data.m_lstComItemInBag.Add(vComItem);
            this.MarkDirty();
        }

        /// <summary>
        /// 加入背包
        /// </summary>
        /// <param name="vEquip"></param>
        public void AddEquipToBag(SMDEquipItem vEquip)
        {

            m_Data.m_lstEquipItemInBag.Add(vEquip);
            this.MarkDirty();
        }

        /// <summary>
        /// 已经装备或或者未装备的物品
        /// </summary>
        /// <param name="bIsEquiped"></param>
        /// <param name="lEquipGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipItem(bool bIsEquiped, long lEquipGuid)
        {
            // Searches only the equipped list or only the bag list, as bIsEquiped selects, skips
            // null entries, and returns null if the guid is not found.
            SMDEquipItem _eqItem = null;

            if (bIsEquiped)
            {
                for (int i = 0; i < m_Data.m_lstEquipItemEquiped.Count; i++)
                {
                    if (m_Data.m_lstEquipItemEquiped[i] == null)
                    {
                        continue;
                    }
                    if (m_Data.m_lstEquipItemEquiped[i].ItemGuid == lEquipGuid)
                    {
                        _eqItem = m_Data.m_lstEquipItemEquiped[i];
                        break;
                    }
                }
            }
            else
            {
                // Bag search, used when bIsEquiped is false; the first matching guid wins.
                for (int i = 0; i < m_Data.m_lstEquipItemInBag.Count; i++)
                {
                    if (m_Data.m_lstEquipItemInBag[i] == null)
                    {
                        continue;
                    }
                    if (m_Data.m_lstEquipItemInBag[i].ItemGuid == lEquipGuid)
                    {
                        _eqItem = m_Data.m_lstEquipItemInBag[i];
                        break;
                    }
                }
            }
            return _eqItem;
        }

        /// <summary>
        /// 根据装备Guid获取装备
        /// </summary>
        /// <param name="lEquipGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipItem(long lEquipGuid)
        {
            // Searches both equipment lists without a flag to choose between them.
            SMDEquipItem _eqItem = null;

            for (int i = 0; i < m_Data.m_lstEquipItemEquiped.Count; i++)
            {
                if (m_Data.m_lstEquipItemEquiped[i] == null)
                {
                    continue;
                }
                if (m_Data.m_lstEquipItemEquiped[i].ItemGuid == lEquipGuid)
                {
                    _eqItem = m_Data.m_lstEquipItemEquiped[i];
                    break;
                }
            }

            // This second loop runs even after an equipped match, so if the same guid were in both
            // lists the bag entry would be returned.
            for (int i = 0; i < m_Data.m_lstEquipItemInBag.Count; i++)
            {
                if (m_Data.m_lstEquipItemInBag[i] == null)
                {
                    continue;
                }
                if (m_Data.m_lstEquipItemInBag[i].ItemGuid == lEquipGuid)
                {
                    _eqItem = m_Data.m_lstEquipItemInBag[i];
                    break;
                }
            }

            // Null when neither the equipped list nor the equipment bag holds the guid.
            return _eqItem;
        }

        /// <summary>
        /// 根据ItemGuid取得物品信息id
        /// </summary>
        /// <param name="lEquipGuid"></param>
        /// <returns></returns>
        public int GetItemIdByGuid(long nItemGuid)
        {
            // Search order is bag stacks, then bag equipment, then equipped items; the first match
            // returns its ItemId and -1 means none matched.
            int _eqItemId = -1;
            int vComCount = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < vComCount; ++i )
            {
                if (m_Data.m_lstComItemInBag[i].ItemGuid == nItemGuid)
                {
                    _eqItemId = m_Data.m_lstComItemInBag[i].ItemId;
                    return _eqItemId;
                }
            
            }

            // Unlike GetEquipItem, these loops do not skip null entries.
            vComCount = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemInBag[i].ItemGuid == nItemGuid)
                {
                    _eqItemId = m_Data.m_lstEquipItemInBag[i].ItemId;
                    return _eqItemId;
                }

            }

            // The temporary bag and the warehouse are not searched.
            vComCount = m_Data.m_lstEquipItemEquiped.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemEquiped[i].ItemGuid == nItemGuid)
                {
                    _eqItemId = m_Data.m_lstEquipItemEquiped[i].ItemId;
                    return _eqItemId;
                }

            }

            return _eqItemId;
        }

        /// <summary>
        /// 根据 ItemGuid 取得物品绑定类型
        /// </summary>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public bool GetItemBindTypeByGuid(long nItemGuid)
        {
            // Looks only in bag stacks and bag equipment, so equipped, warehouse and temporary bag
            // items fall through to false.
            bool isBind = false;
            int vComCount = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstComItemInBag[i].ItemGuid == nItemGuid)
                {
                    isBind = m_Data.m_lstComItemInBag[i].ItemBind;
                    return isBind;
                }

            }

            vComCount = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemInBag[i].ItemGuid == nItemGuid)
                {
                    isBind = m_Data.m_lstEquipItemInBag[i].ItemBind;
                    return isBind;
                }

            }

            // A guid that is not found returns false, the same value as an unbound item, so
            // callers cannot tell the two apart from this result.
            isBind = false;
            return isBind;
        }

        /// <summary>
        /// GetEquipGuidByDataId
        /// </summary>
        /// <param name="nItemDataId"></param>
        /// <returns></returns>
        public long GetEquipGuidByDataId(long nItemDataId, bool bIsLimitTime=false)
        {
            // Returns the guid of the first bag equipment piece with this ItemId, or -1 if none
            // matches.
            long _eqItemGuid = -1;
            int vComCount = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemInBag[i].ItemId == nItemDataId)
                {
                    // With bIsLimitTime set, pieces whose ActiveTime is earlier than the current
                    // server time are skipped and the search moves on to later pieces with the
                    // same ItemId.
                    if (bIsLimitTime && m_Data.m_lstEquipItemInBag[i].ActiveTime < ServerHelper.GetServerTime())
                    {
                        continue;
                    }
                    _eqItemGuid = m_Data.m_lstEquipItemInBag[i].ItemGuid;
                    break;
                }

            }

            return _eqItemGuid;
        }

        /// <summary>
        /// 根据装备的guid 获得装备的id
        /// </summary>
        /// <param name="nItemDataId"></param>
        /// <returns></returns>
        public int GetEquipIdByGuid(long nItemGuid)
        {
            // Only the equipment bag is searched; -1 when the guid is not there.
            int _eqItemGuid = -1;
            int vComCount = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemInBag[i].ItemGuid == nItemGuid)
                {
                    _eqItemGuid = m_Data.m_lstEquipItemInBag[i].ItemId;
                    break;
                }

            }

            return _eqItemGuid;
        }

        /// <summary>
        /// 根据已装备的guid 获得装备的id
        /// </summary>
        /// <param name="nItemDataId"></param>
        /// <returns></returns>
        public int GetEquipedIdByGuid(long nItemGuid)
        {
            // Same lookup as GetEquipIdByGuid but over the equipped list only.
            int _eqItemGuid = -1;
            int vComCount = m_Data.m_lstEquipItemEquiped.Count;
            for (int i = 0; i < vComCount; ++i)
            {
                if (m_Data.m_lstEquipItemEquiped[i].ItemGuid == nItemGuid)
                {
                    _eqItemGuid = m_Data.m_lstEquipItemEquiped[i].ItemId;
                    break;
                }

            }

            return _eqItemGuid;
        }

        /// <summary>
        /// 删除物品

         /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nItemGuid"></param>
        public int DeleteItemById(int nItemId, out long nItemGuid, int nCount = 1, bool isFirstDelBind = true)
        {
            // Stays -1 when no stack with the id exists, and in that case the method returns 0.
            nItemGuid = -1;

            int nIndex = -1;

            int nDeleteCount = nCount;

            // The stack to reduce is picked by GetComItemById, which prefers a stack whose bind
            // flag equals isFirstDelBind and also returns its list index for removal.
            SMDComItem smdItem = GetComItemById(nItemId, isFirstDelBind, out nIndex);

            if (smdItem != null)
            {
                // GetComItemById only returns stacks with this ItemId, so this test always passes
                // when smdItem is not null.
                if (smdItem.ItemId == nItemId)
                {
                    // Only this one stack is reduced; a request larger than the stack is not
                    // carried over to other stacks with the same id.
                    smdItem.ItemCount -= nDeleteCount;

                    nItemGuid = smdItem.ItemGuid;

                    nDeleteCount = 0;
                    if (smdItem.ItemCount < 0)
                    {
                        // Worked example: stack holds 3 and nCount is 5. ItemCount goes to -2, so
                        // 2 could not be removed; the count is reset to 0 and the method returns 5
                        // - 2 = 3.
                        nDeleteCount = -smdItem.ItemCount;

                        smdItem.ItemCount = 0;
                    }

                    //删到 0的时候 从背包删除
                    if (smdItem.ItemCount == 0)
                    {
                        // nIndex is still valid here because nothing has changed the bag list
                        // since GetComItemById found it.
                        m_Data.m_lstComItemInBag.RemoveAt(nIndex);
                    }

                    this.MarkDirty();
                }
            }

            //实际删除数量
            return nCount - nDeleteCount;
        }

        /// <summary>
        /// Searches bag stacks only. nIndex is -1 and the result is null when no stack has the id.
        /// </summary>
        public SMDComItem GetComItemById(int nItemId, bool isFirstDelBind, out int nIndex)
        {
            // Set together with each candidate below, so it always points at the stack that is
            // returned.
            nIndex = -1;

            SMDComItem nItem = null, nItemOldestbind = null, nItemNewestbind = null;

            for (int i = 0; i < m_Data.m_lstComItemInBag.Count; i++)
            {
                nItem = m_Data.m_lstComItemInBag[i];
                if(nItem.ItemId == nItemId)
                {
                    // The first stack with the id becomes the fallback when no stack with the
                    // preferred bind flag exists.
                    if (nItemOldestbind == null)
                    {
                        nItemOldestbind = nItem;
                        nIndex = i;
                    }
                    //找到首先需要优先删除的组数据
                    if(nItem.ItemBind == isFirstDelBind)
                    {
                        // Worked example: stacks [A unbound, B bound] and isFirstDelBind is true.
                        // A is kept as fallback with index 0, then B matches the flag, so B is
                        // returned with index 1.
                        nItemNewestbind = nItem;
                        nIndex = i;
                        break;
                    }

                }
            }

            // The preferred match wins; otherwise the first stack with the id, or null.
            return nItemNewestbind ?? nItemOldestbind;
        }

        /// <summary>
        /// 删除物品
        /// </summary>
        /// <param name="nItemGuid"></param>
        public bool DeleteItemByGuid(long nItemGuid, int nCount = 1)
        {
            // bRet is set along the way, but the method returns literal values, so bRet does not
            // decide the result.
            bool bRet = false;
            SMDComItem item = null;
            bool bFind = false;

            int nNum = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];
                if (item.ItemGuid == nItemGuid)
                {
                    // A partial removal leaves the stack in the bag; it is removed only when the
                    // count reaches exactly 0.
                    if (item.ItemCount >= nCount)
                    {
                        item.ItemCount -= nCount;

                        if (item.ItemCount == 0)
                        {
                            // RemoveAt is followed by break, so the shortened list is never read
                            // with the stale nNum.
                            m_Data.m_lstComItemInBag.RemoveAt(i);
                        }
                        this.MarkDirty();
                        bRet = true;
                    }
                    else
                    {
                        //需删除物品的数目大于物品个数 直接清空这堆物品 然后返回true
                        LogSystem.Default.Warn("SHMComItemBag.DeleteItemByGuid : nCount of ToDelete is larger than count of item .");

                        // An over-large request empties and removes the stack and still reports
                        // success, after logging a warning.
                        item.ItemCount = 0;

                        m_Data.m_lstComItemInBag.RemoveAt(i);

                        this.MarkDirty();

                        bRet = true;
                    }

                    bFind = true;
                    break;
                }
            }

            // The equipment bag is only searched when no item stack had the guid.
            if (bFind)
            {
                return true;
            }

            //物品不在背包 删除装备
            SMDEquipItem equipItem = null;

            nNum = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                equipItem = m_Data.m_lstEquipItemInBag[i];
                if (equipItem.ItemGuid == nItemGuid)
                {
                    // An equipment piece counts as one, so nCount plays no part here and the whole
                    // entry is removed.
                    m_Data.m_lstEquipItemInBag.RemoveAt(i);

                    this.MarkDirty();
                    bRet = true;

                    bFind = true;
                    break;
                }
            }

            if (bFind)
            {
                return true;
            }

            // Reached only when the guid is in neither the item bag nor the equipment bag; nothing
            // is changed.
            LogSystem.Default.Error("Can not found the item(equip) in BackPack, the itemguid of deleteItem : {0}", nItemGuid);
            return false;
        }
        /// <summary>
        /// 根据物品id获取该物品的个数
        /// </summary>
        /// <param name="nItemId"></param>
        /// <returns></returns>
        public int GetItemCountById(int nItemId)
        {
            // Sums stack quantities from the item bag and adds 1 per matching bag equipment piece.
            // Equipped, warehouse and temporary bag items are not counted.
            int nSumCount = 0;

            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                if (item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                }
            }

            SMDEquipItem _equip = null;

            nNum = m_Data.m_lstEquipItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemInBag[i];

                if (_equip.ItemId == nItemId)
                {
                    // Each equipment piece counts as a single item.
                    nSumCount++;
                }
            }

            return nSumCount;
        }


        /// <summary>
        /// 仅仅加载临时背包的道具数量
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public int GetTempBagItemCountById(int nItemId, out long nItemGuid)
        {
            // Reads only the temporary item bag; temporary equipment is not counted.
            int nSumCount = 0;

            // Stays 0 when no stack matches.
            nItemGuid = 0;
            SMDComItem item = null;

            int nComNum = m_Data.m_lstComItemInTmpBag.Count;

            for (int i = 0; i < nComNum; ++i)
            {
                item = m_Data.m_lstComItemInTmpBag[i];

                if (item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                    // Overwritten on each match, so with several matching stacks the guid of the
                    // last one in the list is returned.
                    nItemGuid = item.ItemGuid;
                }
            }

            return nSumCount;
        }


        /// <summary>
        /// 获取首先绑定道具的个数大于nCount
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <param name="bBind"></param>
        /// <returns></returns>
        public int GetBindItemCount(int nItemId, bool bItemBind)
        {
            // Sums bag stacks whose ItemId and bind flag both match. Unlike
            // GetItemBindCountByIdCount, bag equipment is not included.
            int nSumCount = 0;

            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                if (item.ItemBind == bItemBind && item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                }
            }

            return nSumCount;
        }
        /// <summary>
        /// 根据绑定物品道具id获取该绑定物品总和
        /// </summary>
        /// <param name="nItemId"></param>
        /// <returns></returns>
        public int GetItemBindCountByIdCount(int nItemId)
        {
            // Counts bound units only: stack quantities for items and 1 per bound equipment piece
            // in the bag.
            int nSumCount = 0;

            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                if (item.ItemId == nItemId && item.ItemBind)
                {
                    nSumCount += item.ItemCount;
                }
            }

            SMDEquipItem _equip = null;
            nNum = m_Data.m_lstEquipItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemInBag[i];

                if (_equip.ItemId == nItemId && _equip.ItemBind)
                {
                    nSumCount++;
                }
            }

            return nSumCount;
        }

        /// <summary>
        /// Adds bag stack quantities and warehouse stack quantities for the id; equipment in either
        /// place is not counted.
        /// </summary>
        public int GetItemCountByIdAndWarehouse(int nItemId)
        {
            int nSumCount = 0;
            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];
                if (item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                }
            }

            // Resetting item here has no effect on the result, since the loop below assigns it
            // before reading it.
            item = null;
            nNum = m_Data.m_lstWarehouseComItem.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstWarehouseComItem[i];
                if (item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                }
            }
            return nSumCount;
        }
        /// <summary>
        /// 仓库物品数量
        /// </summary>
        /// <param name="nItemId"></param>
        /// <returns></returns>
        public int GetWarehouseItemCountById(int nItemId)
        {
            // Counts warehouse stacks by quantity and warehouse equipment as 1 each; bag contents
            // are not included.
            int nSumCount = 0;
            SMDComItem item = null;
            int nNum = m_Data.m_lstWarehouseComItem.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstWarehouseComItem[i];
                if (item.ItemId == nItemId)
                {
                    nSumCount += item.ItemCount;
                }
            }

            SMDEquipItem _equip = null;
            nNum = m_Data.m_lstWarehouseEquipItem.Count;
            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstWarehouseEquipItem[i];
                if (_equip.ItemId == nItemId)
                {
                    nSumCount++;
                }
            }

            return nSumCount;
        }
        /// <summary>
        /// 通过dataId获取该绑定物品组的信息
        /// </summary>
        /// <param name="dataId"></param>
        /// <returns></returns>
        public List<SMDComItem> GetBindItemsByDataId(int dataId)
        {
            // A fresh list is returned on every path, never null; negative ids give an empty list.
            List<SMDComItem> itemList = new List<SMDComItem>();
            if (dataId < 0)
                return itemList;

            int numMax = m_Data.m_lstComItemInBag.Count;

            SMDComItem item = null;
            for (int i = 0; i < numMax; i++)
            {
                item = m_Data.m_lstComItemInBag[i];
                // A stack counts as bound here if ItemBind is set or its ItemDealCd equals -1.
                if (item.ItemId == dataId && (item.ItemBind || item.ItemDealCd == -1))
                {
                    itemList.Add(item);
                }
            }
            return itemList;
        }

        /// <summary>
        /// Total quantity over the stacks GetBindItemsByDataId selects; 0 when none match or the id
        /// is negative.
        /// </summary>
        public int GetBindItemCountByDataId(int dataId)
        {
            int nCount = 0;
            List<SMDComItem> itemList = GetBindItemsByDataId(dataId);
            if (null == itemList || itemList.Count == 0)
            {
                return nCount;
            }

            foreach (SMDComItem itemTemp in itemList)
            {
                nCount += itemTemp.ItemCount;
            }

            return nCount;
        }

        /// <summary>
        /// Selects the exact complement of GetBindItemsByDataId among bag stacks with this id:
        /// unbound and ItemDealCd not equal to -1.
        /// </summary>
        public List<SMDComItem> GetUnBindItemsByDataId(int dataId)
        {
            List<SMDComItem> itemList = new List<SMDComItem>();
            if (dataId < 0)
                return itemList;

            int numMax = m_Data.m_lstComItemInBag.Count;

            SMDComItem item = null;

            for (int i = 0; i < numMax; i++)
            {
                item = m_Data.m_lstComItemInBag[i];
                if (item.ItemId == dataId)
                {
                    // Both conditions must hold, so a stack with ItemDealCd of -1 is left out even
                    // when it is unbound.
                    if (item.ItemBind == false && item.ItemDealCd != -1)
                        itemList.Add(item);
                }
            }
            return itemList;
        }

        /// <summary>
        /// Uses the same filter as GetUnBindItemsByDataId without building a list. Together with
        /// GetBindItemCountByDataId it adds up to the total quantity of all bag stacks with the id.
        /// </summary>
        public int GetUnBindItemCountByDataId(int dataid)
        {
            int nCount = 0;

            if (dataid < 0)
                return nCount;

            int numMax = m_Data.m_lstComItemInBag.Count;

            SMDComItem item = null;

            for (int i = 0; i < numMax; i++)
            {
                item = m_Data.m_lstComItemInBag[i];
                if (item.ItemId == dataid && item.ItemBind == false && item.ItemDealCd != -1)
                {
                    nCount += item.ItemCount;
                }
            }
            return nCount;
        }

        /// <summary>
        /// 根据物品dataid得到Guid
        /// </summary>
        /// <param name="nItemDataId"></param>
        public long GetItemGuidByDataId(int nItemId)
        {
            // Returns the guid of the first bag stack with the id regardless of bind flag; bag
            // order decides which stack that is.
            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;
            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                if (item.ItemId == nItemId)
                {
                    return item.ItemGuid;
                }
            }

            // -1 means no bag stack has this ItemId.
            return -1;
        }

        /// <summary>
        /// 根据大类型和小类型获取道具id
        /// </summary>
        /// <param name="nClassId"></param>
        /// <param name="nSubClassId"></param>
        /// <returns></returns>
        public int GetItemCountByClass(int nClassId, int nSubClassId)
        {
            // Both the class and the subclass in the item table must match. Stacks add their
            // quantity and equipment adds 1 per piece.
            int nSumCount = 0;

            SMDComItem item = null;

            int nNum = m_Data.m_lstComItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                // Items without a Tab_CommonItem row are skipped instead of failing the count.
                Tab_CommonItem comItemTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(item.ItemId);

                if (null == comItemTab)
                {
                    continue;
                }

                if (comItemTab.ClassID == nClassId && comItemTab.SubClassID == nSubClassId)
                {
                    nSumCount += item.ItemCount;
                }
            }

            // Equipment is looked up in Tab_CommonItem as well, so a piece is counted only if it
            // also has a row there.
            SMDEquipItem _equip = null;

            nNum = m_Data.m_lstEquipItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemInBag[i];

                Tab_CommonItem comItemTab = DataInstance<Tab_CommonItem>.Instance.GetDataById(_equip.ItemId);

                if (null == comItemTab)
                {
                    continue;
                }

                if (comItemTab.ClassID == nClassId && comItemTab.SubClassID == nSubClassId)
                {
                    nSumCount++;
                }
            }


            return nSumCount;
        }
        /// <summary>
        ///  根据阶品获取件数
        /// </summary>
        /// <param name="nJieLvl"></param>
        /// <returns></returns>
        public int GetEquipCountByJieAndQuality(int nJieLvl, int nQuality)
        {
            // Looks only at the equipment bag.
            int nSumCount = 0;

            SMDEquipItem equipObj = null;
            int nNum = m_Data.m_lstEquipItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                equipObj = m_Data.m_lstEquipItemInBag[i];

                // A piece without a Tab_EquipAttr row is skipped, although the row's fields are
                // not used further.
                Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equipObj.ItemId);
                if (null == equipAttr)
                {
                    continue;
                }

                // Level, quality and class are taken from the digits of ItemId. Worked example:
                // ItemId 1234567 gives level 567 / 10 = 56, quality 7, and class 34567 / 1000 =
                // 34.
                int nLevel = equipObj.ItemId % 1000 / 10;
                int nEquipQuality = equipObj.ItemId % 10;
                int nClassId = equipObj.ItemId % 100000 / 1000;

                // Pieces whose derived class is MainCloth, SkinNecklace, SkinSwordCloth or Pet are
                // left out.
                if ((EItemClass)nClassId == EItemClass.MainCloth || (EItemClass)nClassId == EItemClass.SkinNecklace || (EItemClass)nClassId == EItemClass.SkinSwordCloth || (EItemClass)nClassId == EItemClass.Pet)
                {
                    continue;
                }

                // Level only needs to reach nJieLvl, but quality must match nQuality exactly.
                if (nLevel >= nJieLvl && nQuality == nEquipQuality)
                {
                    nSumCount++;
                }
            }
            // The tally is reduced to a flag: 1 if at least one piece matches, otherwise 0.
            return (nSumCount < 1) ? 0 : 1;
        }

        /// <summary>
        /// 根据物品guid获取该物品的个数
        /// </summary>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public int GetItemCountByGuid(long nItemGuid)
        {
            // Returns the stack quantity for an item guid, 1 for a bag equipment guid, and 0 when
            // the guid is in neither list.
            int nItemCount = 0;

            SMDComItem item = null;
            int nNum = m_Data.m_lstComItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                item = m_Data.m_lstComItemInBag[i];

                if (item.ItemGuid == nItemGuid)
                {
                    nItemCount = item.ItemCount;

                    return nItemCount;
                }
            }

            SMDEquipItem _equip = null;
            nNum = m_Data.m_lstEquipItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemInBag[i];

                if (_equip.ItemGuid == nItemGuid)
                {
                    nItemCount = 1;

                    return nItemCount;
                }
            }
            return nItemCount;
        }

        /// <summary>
        /// 添加装备到装备栏位
        /// </summary>
        /// <param name="vEquip"></param>
        public void AddEquipToUser(SMDEquipItem vEquip)
        {
            // Appends directly to the equipped list without removing the piece from the bag or
            // setting its equip fields; EquipItemInBag does those steps.
            m_Data.m_lstEquipItemEquiped.Add(vEquip);

            this.MarkDirty();
        }

        /// <summary>
        /// 把已经装备的装备从已装备列表转移到装备栏位
        /// </summary>
        public void UnEquipEquipedToBag(SMDEquipItem vEquip)
        {
            // Moves the piece back to the end of the equipment bag. Remove does nothing if it was
            // not in the equipped list, but the piece is added to the bag anyway.
            m_Data.m_lstEquipItemInBag.Add(vEquip);

            m_Data.m_lstEquipItemEquiped.Remove(vEquip);

            // -1 marks the piece as not equipped; EquipItemInBag stores a non-negative equipIndex
            // here.
            vEquip.IsEquiped = -1;
            vEquip.EquipSuitIndex = 0;
            vEquip.IsCurrentEquip = false;

            this.MarkDirty();
        }

        /// <summary>
        /// 装备装备
        /// </summary>
        public void EquipItemInBag(SMDEquipItem vEquip, EEquipPoint vPoint, Int32 equipIndex)
        {
            // Takes the piece out of the bag first; Remove leaves the bag unchanged if the piece
            // was not in it.
            m_Data.m_lstEquipItemInBag.Remove(vEquip);

            int iCount = -1;

            // A new ring is placed in front of the first ring already equipped, so ring-order
            // lookups then see the new ring first and treat it as Ring.
            if (vPoint == EEquipPoint.Ring)
            {
                for (int i = 0; i < m_Data.m_lstEquipItemEquiped.Count; ++i)
                {
                    Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(m_Data.m_lstEquipItemEquiped[i].ItemId);

                    if (null != equipAttr)
                    {
                        // Both ring components count when looking for the insert position.
                        if (equipAttr.Component == (int)EEquipPoint.Ring || equipAttr.Component == (int)EEquipPoint.SecondRing)
                        {
                            iCount = i;
                            break;
                        }
                    }
                }
            }

            // No ring was found, or the slot is not Ring, so the piece goes to the end of the
            // list.
            if (iCount >= 0)
            {
                m_Data.m_lstEquipItemEquiped.Insert(iCount, vEquip);
            }
            else
            {
                m_Data.m_lstEquipItemEquiped.Add(vEquip);
            }

            // Clearing the suit index and current flag matches what UnEquipEquipedToBag does on
            // the way out.
            vEquip.EquipSuitIndex = 0;
            vEquip.IsCurrentEquip = false;
            vEquip.IsEquiped = equipIndex;

            this.MarkDirty();
        }

        /// <summary>
        /// 通过Guid取得物品
        /// </summary>
        /// <param name="eType"></param>
        /// <param name="nItemGuid"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public SMDComItem GetItemInBagByGuid(long nItemGuid)
        {
            // Only bag stacks are searched; null when the guid is not there.
            SMDComItem item = null;

            for (int i = 0; i < m_Data.m_lstComItemInBag.Count; ++i)
            {
                if (m_Data.m_lstComItemInBag[i].ItemGuid == nItemGuid)
                {
                    item = m_Data.m_lstComItemInBag[i];
                    break;
                }
            }
            return item;

        }

        /// <summary>
        /// 通过Guid取得装备
        /// </summary>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipInBagByGuid(long nItemGuid)
        {
            // Only bag equipment is searched; equipped and warehouse pieces return null.
            SMDEquipItem _equip = null;

            int nNum = m_Data.m_lstEquipItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemInBag[i];

                if (_equip.ItemGuid == nItemGuid)
                {
                    return _equip;
                }
            }

            return null;
        }

        /// <summary>
        /// 通过component 获取装备
        /// </summary>
        /// <param name="nComponent"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipedByComponent(int nComponent)
        {
            // Returns the first equipped piece, in list order, whose table Component equals
            // nComponent. Pieces without a Tab_EquipAttr row are skipped.
            SMDEquipItem _equip = null;
            Tab_EquipAttr equipData = null;

            int nNum = m_Data.m_lstEquipItemEquiped.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemEquiped[i];
                equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(_equip.ItemId);

                if (null == equipData)
                {
                    continue;
                }

                if (equipData.Component == nComponent)
                {
                    return _equip;
                }
            }

            return null;
        }
        /// <summary>
        /// 目前拿左戒指和右戒指的逻辑处理接口
        /// </summary>
        /// <param name="nComponent"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipedByNewComponent(int nComponent)
        {
            // Null is returned when no piece fits the requested slot.
            SMDEquipItem equip = null;
            // The two ring slots are resolved by position in the ring list instead of by table
            // component.
            if (nComponent == (int)EEquipPoint.Ring || nComponent == (int)EEquipPoint.SecondRing)
            {
                List<SMDEquipItem> equipRingList = GetEquipedRings();
                if (equipRingList.Count > 0)
                {
                    if (nComponent == (int)EEquipPoint.Ring)
                    {
                        // Ring means the first equipped ring in list order, which EquipItemInBag
                        // makes the most recently equipped ring.
                        equip = equipRingList[0];
                    }
                    else
                    {
                        // SecondRing needs at least two rings; with only one equipped the slot
                        // reads as empty.
                        if (equipRingList.Count > 1)
                        {
                            equip = equipRingList[1];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // Every other slot is a direct table component match.
                equip = GetEquipedByComponent(nComponent);
            }
            return equip;
        }
        /// <summary>
        /// 通过EquipedGuid取得装备信息
        /// </summary>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipedByEquipedGuidId(long nItemGuid)
        {
            // Same guid lookup as GetEquipItem(true, guid), without skipping null entries.
            SMDEquipItem _equip = null;

            int nNum = m_Data.m_lstEquipItemEquiped.Count;

            for (int i = 0; i < nNum; ++i)
            {
                _equip = m_Data.m_lstEquipItemEquiped[i];

                if (_equip.ItemGuid == nItemGuid)
                {
                    return _equip;
                }
            }

            return null;
        }

        /// <summary>
        /// 拿到当前背包所有装备的戒指信息
        /// </summary>
        /// <returns></returns>
        public List<SMDEquipItem> GetEquipedRings()
        {
            // Collects equipped pieces whose table Component equals Ring; pieces whose component
            // is SecondRing are not added to this list.
            List<SMDEquipItem> equipList = new List<SMDEquipItem>();

            Tab_EquipAttr equipData = null;

            int nNum = m_Data.m_lstEquipItemEquiped.Count;

            for (int i = 0; i < nNum; ++i)
            {
                equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(m_Data.m_lstEquipItemEquiped[i].ItemId);

                if (null == equipData)
                {
                    continue;
                }

                if (equipData.Component == (int)EEquipPoint.Ring)
                {
                    equipList.Add(m_Data.m_lstEquipItemEquiped[i]);
                }
            }

            return equipList;
        }

        /// <summary>
        /// 纠正新戒指的栏位
        /// </summary>
        /// <param name="eEp"></param>
        /// <returns></returns>
        public EEquipPoint RefixEquipPoint(EEquipPoint eEp, SMDEquipItem vEquip)
        {
            // Only Ring with a non-null piece can change; any other input point is returned
            // unchanged.
            EEquipPoint resultEp = eEp;
            if (resultEp == EEquipPoint.Ring && vEquip != null)
            {
                List<SMDEquipItem> vListRing = this.GetEquipedRings();
                if (vListRing.Count > 1)
                {
                    // A piece that is second in the ring order is reported as SecondRing, matching
                    // GetEquipedByNewComponent.
                    if (vListRing[1] == vEquip)
                    {
                        resultEp = EEquipPoint.SecondRing;
                    }
                }
            }
            return resultEp;
        }


        /// <summary>
        /// 根据Guid取得装备栏位
        /// </summary>
        /// <param name="lGuid"></param>
        /// <returns></returns>
        public EEquipPoint GetEquipedPoint(long lGuid)
        {
            // Becomes false once a ring other than the target is seen earlier in the list; the
            // target ring's slot depends on that.
            bool isLeftRing = true;
            for (int i = 0; i < m_Data.m_lstEquipItemEquiped.Count; ++i)
            {
                Tab_EquipAttr equipAttrTable = DataInstance<Tab_EquipAttr>.Instance.GetDataById(
                    m_Data.m_lstEquipItemEquiped[i].ItemId);

                // Pieces without a table row are skipped entirely, so they neither match nor
                // affect the ring order.
                if (null == equipAttrTable)
                {
                    continue;
                }

                if (m_Data.m_lstEquipItemEquiped[i].ItemGuid == lGuid)
                {
                    // Non-ring pieces return their table component as the slot.
                    if (equipAttrTable.Component != (int)EEquipPoint.Ring && equipAttrTable.Component != (int)EEquipPoint.SecondRing)
                    {
                        return ((EEquipPoint)equipAttrTable.Component);
                    }
                    else
                    {
                        // Worked example: equipped list [Helm, RingA, RingB]. Asking for RingB
                        // passes RingA first, which sets isLeftRing to false, so RingB resolves to
                        // SecondRing; RingA resolves to Ring.
                        if (isLeftRing)
                        {
                            return EEquipPoint.Ring;
                        }
                        else
                        {
                            return EEquipPoint.SecondRing;
                        }
                    }
                }
                else
                {
                    // Only ring pieces placed before the target change the flag.
                    if (isLeftRing)
                    {
                        if (equipAttrTable.Component == (int)EEquipPoint.Ring || equipAttrTable.Component == (int)EEquipPoint.SecondRing)
                        {
                            isLeftRing = false;
                        }
                    }
                }
            }

            // -1 cast to EEquipPoint signals that the guid is not equipped or has no table row.
            return (EEquipPoint)(-1);
        }

        /// <summary>
        /// 取得已装备的列表
        /// </summary>
        /// <param name="selfEquipLst"></param>
        public List<SMDEquipItem> GetEquipedEquipLst()
        {
            // Returns the live list, not a copy; GetEquipList below returns the same list.
            return m_Data.m_lstEquipItemEquiped;
        }

        /// <summary>
        /// 得到装备背包列表 
        /// </summary>
        /// <param name="selfEquipLst"></param>
        public List<SMDEquipItem> GetEquipLstInBag()
        {
            return m_Data.m_lstEquipItemInBag;
        }

        /// <summary>
        /// 得到物品背包列表 
        /// </summary>
        /// <returns>物品列表</returns>
        public List<SMDComItem> GetComItemLst()
        {
            return m_Data.m_lstComItemInBag;
        }

        /// <summary>
        /// 填充背包物品消息 
        /// </summary>
        /// <param name="vMsg"></param>
        public void FillGCItemLstMsg(GC_ItemList vMsg)
        {
            // Appends the stored lists' elements onto the message's lists, so the message lists
            // should start empty or entries end up listed twice.
            vMsg.m_lstComItemInBag.AddRange(m_Data.m_lstComItemInBag);
            vMsg.m_lstComItemInTmpBag.AddRange(m_Data.m_lstComItemInTmpBag);

            vMsg.m_lstEquipItemEquiped.AddRange(m_Data.m_lstEquipItemEquiped);
            vMsg.m_lstEquipItemInBag.AddRange(m_Data.m_lstEquipItemInBag);
            vMsg.m_lstEquipItemInTmpBag.AddRange(m_Data.m_lstEquipItemInTmpBag);

            vMsg.m_lstWarehouseComItem.AddRange(m_Data.m_lstWarehouseComItem);
            vMsg.m_lstWarehouseEquip.AddRange(m_Data.m_lstWarehouseEquipItem);

            vMsg.m_lstEquipItemFaved.AddRange(m_Data.m_lstEquipItemFaved);
            vMsg.m_lstEquipItemWithIndex.AddRange(m_Data.m_lstEquipItemWithIndex);
        }

        /// <summary>
        /// 得到装备列表
        /// </summary>
        /// <returns></returns>
        public List<SMDEquipItem> GetEquipList()
        {
            // Same list as GetEquipedEquipLst.
            return m_Data.m_lstEquipItemEquiped;
        }
        #region 临时背包


        /// <summary>
        /// 加入临时背包
        /// </summary>
        /// <param name="vComItem">数据</param>
        public void AddItemToComTmpBag(SMDComItem vComItem)
        {
            // Temporary bag entries are appended without merging or a capacity check.
            m_Data.m_lstComItemInTmpBag.Add(vComItem);
            MarkDirty();
        }

        /// <summary>
        /// Equipment counterpart of AddItemToComTmpBag.
        /// </summary>
        public void AddItemToEquipTmpBag(SMDEquipItem vEquipItem)
        {
            m_Data.m_lstEquipItemInTmpBag.Add(vEquipItem);
            MarkDirty();
        }

        /// <summary>
        /// 根据编号删除临时背包物品
        /// </summary>
        /// <param name="nIndex">编号</param>
        public void DeleteItemInComTmpBagByIndex(Int32 nIndex)
        {
            // Out-of-range indexes are ignored and nothing is marked dirty.
            if (nIndex < 0 || nIndex >= m_Data.m_lstComItemInTmpBag.Count)
                return;
            m_Data.m_lstComItemInTmpBag.RemoveAt(nIndex);
            MarkDirty();
        }

        public void DeleteItemInEquipTmpBagByIndex(Int32 nIndex)
        {
            if (nIndex < 0 || nIndex >= m_Data.m_lstEquipItemInTmpBag.Count)
                return;
            m_Data.m_lstEquipItemInTmpBag.RemoveAt(nIndex);
            MarkDirty();
        }

        /// <summary>
        /// 根据物品Guid删除临时背包物品
        /// </summary>
        /// <param name="nGuid">Guid</param>
        public void DeleteItemInComTmpBagByGuid(Int64 nGuid)
        {
            // Removes the first entry with the guid and returns; nothing happens if the guid is
            // absent.
            for (int i = 0; i < m_Data.m_lstComItemInTmpBag.Count; i++)
            {
                if (m_Data.m_lstComItemInTmpBag[i].ItemGuid == nGuid)
                {
                    m_Data.m_lstComItemInTmpBag.RemoveAt(i);
                    MarkDirty();
                    return;
                }
            }
        }

        public void DeleteItemInEquipTmpBagByGuid(Int64 nGuid)
        {
            for (int i = 0; i < m_Data.m_lstEquipItemInTmpBag.Count; i++)
            {
                if (m_Data.m_lstEquipItemInTmpBag[i].ItemGuid == nGuid)
                {
                    m_Data.m_lstEquipItemInTmpBag.RemoveAt(i);
                    MarkDirty();
                    return;
                }
            }
        }

        /// <summary>
        /// 获取临时背包物品列表
        /// </summary>
        /// <returns></returns>
        public List<SMDComItem> GetComTmpBagItemList()
        {
            return m_Data.m_lstComItemInTmpBag;
        }

        public List<SMDEquipItem> GetEquipTmpBagItemList()
        {
            return m_Data.m_lstEquipItemInTmpBag;
        }

        /// <summary>
        /// 获取临时背包物品个数
        /// </summary>
        /// <returns></returns>
        public Int32 GetComTmpBagItemCount()
        {
            return m_Data.m_lstComItemInTmpBag.Count;
        }

        public Int32 GetEquipTmpBagItemCount()
        {
            return m_Data.m_lstEquipItemInTmpBag.Count;
        }

        /// <summary>
        /// 根据物品Guid获取临时背包物品信息
        /// </summary>
        /// <param name="nGuid">物品Guid</param>
        /// <returns></returns>
        public SMDComItem GetComTmpBagItemByGuid(Int64 nGuid)
        {
            // Returns the live temporary bag element, or null if the guid is not there.
            for (int i = 0; i < m_Data.m_lstComItemInTmpBag.Count; i++)
            {
                if (m_Data.m_lstComItemInTmpBag[i].ItemGuid == nGuid)
                {
                    return m_Data.m_lstComItemInTmpBag[i];
                }
            }
            return null;
        }

        public SMDEquipItem GetEquipTmpBagItemByGuid(Int64 nGuid)
        {
            for (int i = 0; i < m_Data.m_lstEquipItemInTmpBag.Count; i++)
            {
                if (m_Data.m_lstEquipItemInTmpBag[i].ItemGuid == nGuid)
                {
                    return m_Data.m_lstEquipItemInTmpBag[i];
                }
            }
            return null;
        }

        #endregion
        //!GM测试删除物品
        public void GMDelectItem(Obj_User vUser, List<SMDComItem> comItemList)
        {
            // A single message object is reused for every stack reported, with its guid and count
            // fields overwritten before each send.
            var newMsg = new GC_Delet_ITEM();
            for (int i = 0; i < comItemList.Count; ++i)
            {
                Int32 nCount = comItemList[i].ItemCount;
                Int32 nItemDataId = comItemList[i].ItemId;
                Boolean bItemBind = comItemList[i].ItemBind;
                // Only Misc and Equip or Armor classes are handled; items of any other class are
                // skipped without change.
                EItemClass eItemClass = ItemTool.GetItemClass(nItemDataId);
                switch (eItemClass)
                {
                    case EItemClass.Misc:
                        {
                            //!先从道具背包删除
                            for (int j = (this.m_Data.m_lstComItemInBag.Count - 1); j >= 0 ; j--)
                            {
                                // nCount is the amount still to delete for this entry and reaches
                                // 0 once it has been fully taken.
                                if (nCount == 0)
                                    break;
                                SMDComItem item = this.m_Data.m_lstComItemInBag[j];
                                // The guid is set for every visited stack, including ones that do
                                // not match, but a message is only sent for matching stacks.
                                newMsg.m_nItemGuid = item.ItemGuid;
                                if (item.ItemId == nItemDataId && item.ItemBind == bItemBind)
                                {
                                    // The bag is walked from the end, so removing an emptied stack
                                    // does not shift the entries still to be visited.
                                    if (item.ItemCount > nCount)
                                    {
                                        // A stack larger than the remainder is reduced in place
                                        // and only the removed amount is reported.
                                        newMsg.m_nItemCount = nCount;
                                        vUser.GetPlayer().SendMessage(newMsg);
                                        item.ItemCount = item.ItemCount - nCount;
                                        break;
                                    }
                                    else
                                    {
                                        // Worked example: remaining 30, stack of 20. The stack is
                                        // reported and removed whole, and 10 remain for earlier
                                        // stacks or the warehouse.
                                        nCount = nCount - item.ItemCount;
                                        newMsg.m_nItemCount = item.ItemCount;
                                        vUser.GetPlayer().SendMessage(newMsg);
                                        this.m_Data.m_lstComItemInBag.Remove(item);
                                    }
                                }

                            }
                            //!再从仓库删除
                            if (nCount > 0)
                            {
                                // Whatever the bag could not cover is taken from warehouse stacks
                                // the same way, but no message is sent for these.
                                for (int j = (this.m_Data.m_lstWarehouseComItem.Count - 1); j >= 0; j--)
                                {
                                    if (nCount == 0)
                                        break;
                                    SMDComItem item = this.m_Data.m_lstWarehouseComItem[j];
                                    if (item.ItemId == nItemDataId && item.ItemBind == bItemBind)
                                    {
                                        if (item.ItemCount > nCount)
                                        {
                                            item.ItemCount = item.ItemCount - nCount;
                                            break;
                                        }
                                        else
                                        {
                                            nCount = nCount - item.ItemCount;
                                            this.m_Data.m_lstWarehouseComItem.Remove(item);
                                        }
                                    }

                                }
                            }
                            break;
                        }
                    // Equipment and armour are removed one piece per unit of the requested count,
                    // first from the bag and then from the warehouse.
                    case EItemClass.Equip:
                    case EItemClass.Armor:
                        {
                            //!先从道具背包删除装备
                            for (int j = (this.m_Data.m_lstEquipItemInBag.Count - 1); j >= 0; j-- )
                            {
                                if (nCount == 0)
                                    break;
                                SMDEquipItem equip = this.m_Data.m_lstEquipItemInBag[j];
                                if (equip.ItemId == nItemDataId && equip.ItemBind == bItemBind)
                                {
                                    // Each matching piece accounts for one unit of the count.
                                    nCount--;
                                    this.m_Data.m_lstEquipItemInBag.Remove(equip);
                                }
                                
                            }
                            //!从仓库删除装备
                            if (nCount > 0)
                            {
                                for (int j = (this.m_Data.m_lstWarehouseEquipItem.Count - 1); j >= 0; j-- )
                                {
                                    if (nCount == 0)
                                        break;
                                    SMDEquipItem equip = this.m_Data.m_lstWarehouseEquipItem[j];
                                    if (equip.ItemId == nItemDataId && equip.ItemBind == bItemBind)
                                    {
                                        nCount--;
                                        this.m_Data.m_lstWarehouseEquipItem.Remove(equip);
                                    }
                                    
                                }
                            }
                            break;
                        }
                }
            }
            // Marked once at the end, after all entries are processed.
            MarkDirty();
        }
        #region 仓库栏的处理
        /// <summary>
        /// 加入到物品仓库
        /// </summary>
        /// <param name="vItem"></param>
        public void AddItemToWarehouse(SMDComItem vItem)
        {
            // The stack leaves the bag if it is there, then goes into the warehouse list in either
            // case.
            if (m_Data.m_lstComItemInBag.Contains(vItem))
                m_Data.m_lstComItemInBag.Remove(vItem);

            // Any value of 0 or more places the item in the warehouse set that SortComItem tidies
            // in its warehouse mode.
            vItem.WarehouseIndex = 1;

            m_Data.m_lstWarehouseComItem.Add(vItem);
            MarkDirty();
        }
        /// <summary>
        /// 装备加入到仓库
        /// </summary>
        /// <param name="vEquip"></param>
        public void AddEquipToWarehouse(SMDEquipItem vEquip)
        {
            if (m_Data.m_lstEquipItemInBag.Contains(vEquip))
                m_Data.m_lstEquipItemInBag.Remove(vEquip);

            vEquip.WarehouseIndex = 1;
            m_Data.m_lstWarehouseEquipItem.Add(vEquip);
            MarkDirty();
        }
        /// <summary>
        /// 从仓库删除
        /// </summary>
        /// <param name="vItem"></param>
        public void DeleteWarehouseItem(SMDComItem vItem)
        {
            // WarehouseIndex is reset to -1 only when the stack was actually in the warehouse
            // list.
            if (m_Data.m_lstWarehouseComItem.Contains(vItem))
            {
                m_Data.m_lstWarehouseComItem.Remove(vItem);
                vItem.WarehouseIndex = -1;
            }

            // The stack is added to the bag whenever its count is positive, even if it was not
            // found in the warehouse; an emptied stack is just dropped.
            if (vItem.ItemCount > 0)
            {
                m_Data.m_lstComItemInBag.Add(vItem);//物品优先放到道具背包
            }

            MarkDirty();
        }
        /// <summary>
        /// 从仓库装备删除
        /// </summary>
        /// <param name="vEquip"></param>
        public void DeleteWarehouseEquip(SMDEquipItem vEquip)
        {
            // Same move for equipment, but the piece is added to the bag without any count test.
            if (m_Data.m_lstWarehouseEquipItem.Contains(vEquip))
            {
                m_Data.m_lstWarehouseEquipItem.Remove(vEquip);
                vEquip.WarehouseIndex = -1;
            }

            m_Data.m_lstEquipItemInBag.Add(vEquip);//装备放装备背包
            MarkDirty();
        }
        /// <summary>
        /// 取得仓库格子大小
        /// </summary>
        /// <returns></returns>
        public int GetWarehouseCount()
        {
            // Counts warehouse entries, not quantities, in the same way as GetBagItemAndEquipCount
            // does for the bag.
            return m_Data.m_lstWarehouseComItem.Count + m_Data.m_lstWarehouseEquipItem.Count;
        }
        /// <summary>
        /// 取得仓库物品
        /// </summary>
        /// <returns></returns>
        public List<SMDComItem> GetWarehouseComItem()
        {
            return m_Data.m_lstWarehouseComItem;
        }
        public List<SMDEquipItem> GetWarehouseEquipItem()
        {
            return m_Data.m_lstWarehouseEquipItem;
        }
        /// <summary>
        /// 根据guid获取物品
        /// </summary>
        /// <param name="lGuid"></param>
        /// <returns></returns>
        public SMDComItem GetWarehouseItemByGuid(long lGuid)
        {
            for (int i = 0; i < m_Data.m_lstWarehouseComItem.Count; ++i)
            {
                if (m_Data.m_lstWarehouseComItem[i].ItemGuid == lGuid)
                {
                    return m_Data.m_lstWarehouseComItem[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 根据guid获取装备
        /// </summary>
        /// <param name="lGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetWarehouseEquipByGuid(long lGuid)
        {
            for (int i = 0; i < m_Data.m_lstWarehouseEquipItem.Count; ++i)
            {
                if (m_Data.m_lstWarehouseEquipItem[i].ItemGuid == lGuid)
                {
                    return m_Data.m_lstWarehouseEquipItem[i];
                }
            }
            return null;
        }
        #endregion 

        /// <summary>
        /// Contains no statements, so the constructor's call to it changes nothing.
        /// </summary>
        public void InitEquipDataWithIndex()
        {
        }
        /// <summary>
        /// 取得当前已经装备的指定位置的
        /// </summary>
        /// <param name="eEp"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipedByNewComponentWithIndex(int nIndex, int nComponent)
        {
            // Same ring-by-order resolution as GetEquipedByNewComponent, applied to the set with
            // this index in m_lstEquipItemWithIndex. Null when the set is missing or the slot is
            // empty.
            SMDEquipItem equip = null;
            if (nComponent == (int)EEquipPoint.Ring || nComponent == (int)EEquipPoint.SecondRing)
            {
                List<SMDEquipItem> equipRingList = GetEquipedRingsWithIndex(nIndex);
                if (equipRingList.Count > 0)
                {
                    if (nComponent == (int)EEquipPoint.Ring)
                    {
                        equip = equipRingList[0];
                    }
                    else
                    {
                        if (equipRingList.Count > 1)
                        {
                            equip = equipRingList[1];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // Non-ring slots use a direct component match inside the indexed set.
                equip = GetEquipedByComponentWithIndex(nIndex, nComponent);
            }
            return equip;
        }
        /// <summary>
        /// 拿到当前背包所有装备的右戒指信息
        /// </summary>
        /// <param name="nComponent"></param>
        /// <returns></returns>
        public List<SMDEquipItem> GetEquipedRingsWithIndex(int nIndex)
        {
            // Returns an empty list when no set has this index.
            List<SMDEquipItem> equipList = new List<SMDEquipItem>();

            Tab_EquipAttr equipData = null;
            //! 从特定方案中获取装备信息
            SMDEquipFavUnit unit = GetEquipUnitByIndex(nIndex);
            // Unlike the favourite-set helpers, this loop does not skip null entries in EquipList.
            if (null != unit)
            {
                int nNum = unit.EquipList.Count;
                for (int i = 0; i < nNum; ++i)
                {

                    equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(unit.EquipList[i].ItemId);

                    if (null == equipData)
                    {
                        continue;
                    }

                    // As in GetEquipedRings, only the Ring component is collected.
                    if (equipData.Component == (int)EEquipPoint.Ring)
                    {
                        equipList.Add(unit.EquipList[i]);
                    }
                }
            }

            return equipList;
        }
        /// <summary>
        /// 通过component 获取装备
        /// </summary>
        /// <param name="nComponent"></param>
        /// <returns></returns>
        public SMDEquipItem GetEquipedByComponentWithIndex(int nIndex, int nComponent)
        {
            // First piece in the indexed set whose table Component equals nComponent, or null.
            SMDEquipItem _equip = null;
            Tab_EquipAttr equipData = null;
            //! 从特定方案中获取装备信息
            SMDEquipFavUnit unit = GetEquipUnitByIndex(nIndex);
            if (null != unit)
            {
                int nNum = unit.EquipList.Count;

                for (int i = 0; i < nNum; ++i)
                {
                    _equip = unit.EquipList[i];
                    equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(_equip.ItemId);

                    if (null == equipData)
                    {
                        continue;
                    }

                    if (equipData.Component == nComponent)
                    {
                        return _equip;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取默认的装备页的index
        /// </summary>
        /// <returns></returns>
        public int GetDefaultEquipIndex()
        {
            // 0 is returned both when the list is empty and when its first unit is null.
            int defaultIndex = 0;
            if (m_Data.m_lstEquipItemWithIndex.Count > 0)
            {
                SMDEquipFavUnit unit = m_Data.m_lstEquipItemWithIndex[0];
                if (null != unit)
                {
                    // The default is the Index of the first unit in list order, not the smallest
                    // Index.
                    defaultIndex = m_Data.m_lstEquipItemWithIndex[0].Index;
                }
            }
            return defaultIndex;
        }

        /// <summary>
        /// 根据序号 获取指定装备方案
        /// </summary>
        /// <param name="selfEquipLst"></param>
        public List<SMDEquipItem> GetEquipLstWithIndex(int nIdx)
        {
            //! 从特定方案中获取装备信息
            SMDEquipFavUnit unit = GetEquipUnitByIndex(nIdx);
            // Returns the set's live EquipList, or null when no unit has this index.
            if (null != unit)
            {
                return unit.EquipList;
            }
            return null;
        }

        /// <summary>
        /// 根据装备方案索引  获取指定单元
        /// </summary>
        /// <param name="nIdx"></param>
        /// <returns></returns>
        public SMDEquipFavUnit GetEquipUnitByIndex(int nIdx)
        {
            // Null entries in the unit list are skipped; the first unit whose Index matches is
            // returned.
            SMDEquipFavUnit unit = null;
            for (int i = 0; i < m_Data.m_lstEquipItemWithIndex.Count; ++i)
            {
                SMDEquipFavUnit unitItem = m_Data.m_lstEquipItemWithIndex[i];
                if (null == unitItem)
                {
                    continue;
                }
                if (unitItem.Index == nIdx)
                {
                    unit = unitItem;
                    break;
                }
            }
            return unit;
        }

        /// <summary>
        /// 添加新栏位
        /// </summary>
        /// <param name="vUnit"></param>
        public void AddNewEquipPos(SMDEquipFavUnit vUnit)
        {
            // A null unit is ignored.
            if (null != vUnit)
            {
                for (int i = 0; i < m_Data.m_lstEquipItemWithIndex.Count; ++i)
                {
                    SMDEquipFavUnit unit = m_Data.m_lstEquipItemWithIndex[i];
                    if (null == unit)
                    {
                        continue;
                    }

                    // A unit whose Index already exists is dropped, so each Index appears at most
                    // once in this list.
                    if (unit.Index == vUnit.Index)
                    {
                        return;
                    }
                }

                m_Data.m_lstEquipItemWithIndex.Add(vUnit);
                // Uses MarkImmediateSave instead of MarkDirty.
                MarkImmediateSave();//立即存储
            }
        }

        public Int32 GetEquipIndexByGuid(Int64 lGuid)
        {
            // 0 is returned when no set contains the guid, which is also how a set whose Index is
            // 0 would be reported.
            Int32 nIndex = 0;
            for (int i = 0; i < m_Data.m_lstEquipItemWithIndex.Count; ++i)
            {
                SMDEquipFavUnit unitItem = m_Data.m_lstEquipItemWithIndex[i];
                if (null == unitItem)
                {
                    continue;
                }
                for (int j = 0; j < unitItem.EquipList.Count; ++j)
                {
                    SMDEquipItem equip = unitItem.EquipList[j];
                    if (null == equip)
                    {
                        continue;
                    }
                    if (equip.ItemGuid == lGuid)
                    {
                        nIndex = unitItem.Index;
                        // This break leaves only the inner loop, so the outer loop goes on and a
                        // later set holding the same guid would overwrite nIndex.
                        break;
                    }
                }
            }
            return nIndex;
        }

        //设置背包物品的蛋钻层级
        public void SetDiamondCuiLianLevelInBag(Int64 lGuid, Int32 nLevel)
        {
            // Only bag stacks are searched; an unknown guid changes nothing and does not mark
            // dirty.
            SMDComItem item = null;

            int nNum = m_Data.m_lstComItemInBag.Count;

            for (int i = 0; i < nNum; ++i)
            {
                if (m_Data.m_lstComItemInBag[i].ItemGuid == lGuid)
                {
                    item = m_Data.m_lstComItemInBag[i];
                    item.CuiLianLevel = nLevel;

                    MarkDirty();
                    return;
                }
            }
        }

        #region Fav equip方案

        /// <summary>
        /// Moves a bag piece into the favourite set numbered CurrentFavIndex, using the same
        /// ring-ordering rule as EquipItemInBag.
        /// </summary>
        public void FavEquipFromBag(Int32 CurrentFavIndex, SMDEquipItem vEquip, EEquipPoint vPoint)
        {
            // If the set does not exist, the method returns before touching the bag, so the piece
            // stays where it is.
            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(CurrentFavIndex);
            if (null == unit)
            {
                return;
            }
            // The piece is removed from the bag before the set is changed; Remove does nothing if
            // it was not in the bag.
            m_Data.m_lstEquipItemInBag.Remove(vEquip);

            int iCount = -1;

            // A Ring goes in front of the first ring in the set, so it becomes the set's first
            // ring.
            if (vPoint == EEquipPoint.Ring)
            {
                for (int i = 0; i < unit.EquipList.Count; ++i)
                {
                    Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(unit.EquipList[i].ItemId);

                    if (null != equipAttr)
                    {
                        if (equipAttr.Component == (int)EEquipPoint.Ring || equipAttr.Component == (int)EEquipPoint.SecondRing)
                        {
                            iCount = i;
                            break;
                        }
                    }
                }
            }

            if (iCount >= 0)
            {
                unit.EquipList.Insert(iCount, vEquip);
            }
            else
            {
                unit.EquipList.Add(vEquip);
            }

            // The piece is marked as a favourite of this set and not as equipped; FavIndex records
            // which set holds it.
            vEquip.IsEquiped = -1;
            vEquip.IsCurrentEquip = false;
            vEquip.IsFaved = true;
            vEquip.FavIndex = unit.Index;
            this.MarkDirty();
        }

        //see SHMComItemBag::UnEquipEquipedToBag
        public void UnFavEquipToBag(Int32 CurrentFavIndex, SMDEquipItem vEquip)
        {
            // The piece is put into the bag first, whether or not the set lookup in UnFavEquip
            // succeeds.
            m_Data.m_lstEquipItemInBag.Add(vEquip);
            // Leaves the set unchanged if the set is missing or the piece is not in it.
            this.UnFavEquip(CurrentFavIndex, vEquip);

            vEquip.IsEquiped = -1;
            vEquip.IsFaved = false;
            vEquip.FavIndex = 0;
            vEquip.IsCurrentEquip = false;
            this.MarkDirty();
        }

        /// <summary>
        /// Removes the piece from the favourite set numbered CurrentFavIndex.
        /// </summary>
        private void UnFavEquip(Int32 CurrentFavIndex, SMDEquipItem vEquip)
        {
            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(CurrentFavIndex);
            if (null != unit)
            {
                unit.EquipList.Remove(vEquip);
            }
        }

        /// <summary>
        /// First piece in the favourite set whose table Component equals nComponent; null entries
        /// and pieces with no table row are skipped.
        /// </summary>
        public SMDEquipItem GetFavedEquipByComponent(Int32 CurrentFavIndex, Int32 nComponent)
        {
            SMDEquipItem _equip = null;
            Tab_EquipAttr equipData = null;

            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(CurrentFavIndex);
            if (null != unit)
            {
                int nNum = unit.EquipList.Count;


                for (int i = 0; i < nNum; ++i)
                {
                    _equip = unit.EquipList[i];
                    if (null == _equip)
                    {
                        continue;
                    }

                    equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(_equip.ItemId);

                    if (null == equipData)
                    {
                        continue;
                    }

                    if (equipData.Component == nComponent)
                    {
                        return _equip;
                    }
                }

            }

            return null;
        }

        /// <summary>
        /// 根据序号及组件类型获取收藏装备
        /// 3.2.x 版本增加组件 八、九：戒指类型
        /// </summary>
        /// <param name="nIdx"></param>
        /// <param name="nComponent"></param>
        /// <returns></returns>
        public SMDEquipItem GetFavedEquipByComponentNew(int nIdx, int nComponent)
        {
            // Same ring-by-order rule as GetEquipedByNewComponent, applied to the favourite set
            // nIdx.
            SMDEquipItem equip = null;
            //戒指
            if (nComponent == (Int32)EEquipPoint.Ring || nComponent == (Int32)EEquipPoint.SecondRing)
            {
                List<SMDEquipItem> equipRingList = GetFavedRings(nIdx);
                // An empty ring list leaves equip null, so both ring slots return null.
                if (equipRingList.Count > 0)
                {
                    if (nComponent == (Int32)EEquipPoint.Ring)
                    {
                        equip = equipRingList[0];
                    }
                    else
                    {
                        if (equipRingList.Count > 1)
                        {
                            equip = equipRingList[1];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            else
            {
                // Non-ring slots use the direct component match.
                equip = GetFavedEquipByComponent(nIdx, nComponent);
            }
            return equip;
        }

        /// <summary>
        /// 根据装备GUID获取收藏装备
        /// </summary>
        /// <param name="nIdx"></param>
        /// <param name="nItemGuid"></param>
        /// <returns></returns>
        public SMDEquipItem GetFavedEquipByGuid(Int32 nIdx, Int64 nItemGuid)
        {
            // Null when the set is missing or holds no piece with the guid.
            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(nIdx);
            if (null != unit)
            {
                int nNum = unit.EquipList.Count;
                for (int i = 0; i < nNum; ++i)
                {
                    SMDEquipItem equip = unit.EquipList[i];
                    if (null == equip)
                    {
                        continue;
                    }
                    if (equip.ItemGuid == nItemGuid)
                    {
                        return equip;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 拿到当前背包所有装备的戒指信息
        /// </summary>
        /// <param name="nIdx"></param>
        /// <returns></returns>
        public List<SMDEquipItem> GetFavedRings(Int32 nIdx)
        {
            // Empty when the set does not exist.
            List<SMDEquipItem> equipList = new List<SMDEquipItem>();

            SMDEquipItem equip = null;
            Tab_EquipAttr equipData = null;

            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(nIdx);
            if (null != unit)
            {
                int nNum = unit.EquipList.Count;
                for (int i = 0; i < nNum; ++i)
                {
                    equip = unit.EquipList[i];
                    if (null == equip)
                    {
                        continue;
                    }

                    equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);

                    if (null == equipData)
                    {
                        continue;
                    }

                    // Only the Ring component is collected, as in the other ring lists.
                    if (equipData.Component == (int)EEquipPoint.Ring)
                    {
                        equipList.Add(equip);
                    }
                }

            }

            return equipList;
        }


        /// <summary>
        /// 根据guid获得装备栏位
        /// </summary>
        /// <param name="lGuid"></param>
        /// <returns></returns>
        public EEquipPoint GetFavedEquipPointByGuid(Int32 nIdx, long lGuid)
        {
            // Same position-based slot rule as GetEquipedPoint, applied to the favourite set nIdx.
            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(nIdx);
            if (null != unit)
            {
                // Turns false after the first ring that is not the target, so a later target ring
                // resolves to SecondRing.
                bool isLeftRing = true;
                for (int i = 0; i < unit.EquipList.Count; ++i)
                {
                    Tab_EquipAttr equipAttrTable = DataInstance<Tab_EquipAttr>.Instance.GetDataById(
                        unit.EquipList[i].ItemId);

                    if (null == equipAttrTable)
                    {
                        continue;
                    }

                    if (unit.EquipList[i].ItemGuid == lGuid)
                    {
                        if (equipAttrTable.Component != (int)EEquipPoint.Ring && equipAttrTable.Component != (int)EEquipPoint.SecondRing)
                        {
                            return ((EEquipPoint)equipAttrTable.Component);
                        }
                        else
                        {
                            if (isLeftRing)
                            {
                                return EEquipPoint.Ring;
                            }
                            else
                            {
                                return EEquipPoint.SecondRing;
                            }
                        }
                    }
                    else
                    {
                        if (isLeftRing)
                        {
                            // Both ring components count as the earlier ring.
                            if (equipAttrTable.Component == (int)EEquipPoint.Ring || equipAttrTable.Component == (int)EEquipPoint.SecondRing)
                            {
                                isLeftRing = false;
                            }
                        }
                    }
                }

            }

            // -1 is returned when the set is missing, the guid is absent, or the piece has no
            // table row.
            return (EEquipPoint)(-1);
        }

        /// <summary>
        /// 取得收藏列表
        /// </summary>
        /// <returns></returns>
        public List<SMDEquipFavUnit> GetEquipFavData()
        {
            // Returns the live favourite unit list.
            return m_Data.m_lstEquipItemFaved;
        }

        /// <summary>
        /// 得到指定方案列表 
        /// </summary>
        /// <param name="nIdx"></param>
        public List<SMDEquipItem> GetFavedEquipLst(Int32 nIdx)
        {
            SMDEquipFavUnit unit = this.GetEquipFavUnitByIndex(nIdx);
            if (null != unit)
            {
                return unit.EquipList;
            }

            return null;
        }

        /// <summary>
        /// 根据收藏方案索引  获取指定单元
        /// </summary>
        /// <param name="nIdx"></param>
        /// <returns></returns>
        public SMDEquipFavUnit GetEquipFavUnitByIndex(Int32 nIdx)
        {
            // Null entries are skipped; the first unit whose Index equals nIdx wins.
            SMDEquipFavUnit unit = null;
            for (int i = 0; i < m_Data.m_lstEquipItemFaved.Count; ++i)
            {
                SMDEquipFavUnit unitItem = m_Data.m_lstEquipItemFaved[i];
                if (null == unitItem)
                {
                    continue;
                }
                if (unitItem.Index == nIdx)
                {
                    unit = unitItem;
                    break;
                }
            }
            return unit;
        }

        /// <summary>
        /// 添加新栏位
        /// </summary>
        /// <param name="vUnit"></param>
        public void AddNewEquipFavPos(SMDEquipFavUnit vUnit)
        {
            // A duplicate Index or a null unit is ignored, so each Index appears at most once.
            if (null != vUnit)
            {
                for (int i = 0; i < m_Data.m_lstEquipItemFaved.Count; ++i)
                {
                    SMDEquipFavUnit unit = m_Data.m_lstEquipItemFaved[i];
                    if (null == unit)
                    {
                        continue;
                    }

                    if (unit.Index == vUnit.Index)
                    {
                        return;
                    }
                }

                m_Data.m_lstEquipItemFaved.Add(vUnit);
                // As with AddNewEquipPos, adding a unit calls MarkImmediateSave.
                MarkImmediateSave();//立即存储
            }
        }

        /// <summary>
        /// 获取默认的装备页的index
        /// </summary>
        /// <returns></returns>
        public int GetDefaultEquipFavIndex()
        {
            // 0 when the list is empty or its first unit is null; otherwise the first unit's
            // Index.
            int defaultIndex = 0;
            if (m_Data.m_lstEquipItemFaved.Count > 0)
            {
                SMDEquipFavUnit unit = m_Data.m_lstEquipItemFaved[0];
                if (null != unit)
                {
                    defaultIndex = m_Data.m_lstEquipItemFaved[0].Index;
                }
            }
            return defaultIndex;
        }



        /// <summary>
        /// 初始化收藏方案
        /// </summary>
        public void InitEquipFavData()
        {
            // Existing favourite units are discarded, together with the equipment lists they held.
            m_Data.m_lstEquipItemFaved.Clear();
            // Each table row whose Type equals 2 yields one empty unit, and other rows are
            // ignored.
            foreach (var equipFav in DataInstance<Tab_QuickChangeEquip>.Instance.GetData())
            {
                if (equipFav.Value.Type != 2)
                    continue;
                var unit = new SMDEquipFavUnit();
                // The table key becomes the set's Index, which every favourite lookup above
                // searches by.
                unit.Index = equipFav.Key;
                unit.EquipList.Clear();
                m_Data.m_lstEquipItemFaved.Add(unit);
            }
            
        }      
        #endregion
    }
}
