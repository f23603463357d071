/*
 * Grants, uses, moves and deletes a player's items on the server. It works on the Obj_User bag,
 * tmp bags, warehouse and several side lists, and rolls random star counts and attribute words for
 * equipment and equipment-like kinds. CreateItemToBag is the main grant entry: it picks a creator
 * by item class, and the common-item and equipment creators first fill existing stacks, then build
 * new stacks, then overflow into the tmp bag before syncing the client. Random attributes are
 * packed into one int as attribute id plus value times 10000 (or 1000 for some kinds), and
 * GetCombatValue and the recalculation methods take them apart with % and /. The only shared state
 * is the static daily-limit table, which InitData must fill from config before
 * GetItemLimitTodayCount returns anything but -1. The GM delete methods edit online bags or
 * offline SMDFullUserData directly, without the usual change hooks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ProtoBuf;
using System.Linq;

namespace Shark
{
    public class ItemOperator
    {
        /// <summary>
        /// This constant has four separate uses. It is the lowest item id CreateItemToBag accepts,
        /// and it caps the stack-filling and stack-deleting loops at 100 attempts. It is also the
        /// multiplier that combines quality with JieLvl, Step or GodId into table row ids: quality
        /// 4 with JieLvl 7 gives 407. Finally, GMDeleteOfflineItemByGuid treats it as the bagType
        /// code for a currency deduction. Changing the value changes all four behaviours at once.
        /// </summary>
        public const int ID_RANDOM_ATTR = 100;
        /// <summary>
        /// Maps an item id (int) to a daily limit count (int). InitData fills it and
        /// GetItemLimitTodayCount reads it. It is static and shared by every user, and nothing here
        /// clears it. A repeated InitData overwrites ids present in the new config, but ids removed
        /// from the config keep their old count.
        /// </summary>
        public static Hashtable hashTableItemTodayLimitConfig = new Hashtable();

        //_1 物品ID _2 数量
        //例子         2_99#3_999
        public static void InitData()
        {
            // Reads client config row 4001, whose StringParam holds '#'-separated "id_count"
            // pairs. StringSplitOptions.None keeps empty pieces from doubled or trailing
            // separators, which is why the loop skips empty entries.
            Tab_ClientConfig tableItemTodayUseLimitConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(4001);
            string[] arr = tableItemTodayUseLimitConfig.StringParam.Split(new string[] { "#" }, StringSplitOptions.None);
            LogSystem.Config.Debug("ItemOperator tables InitData " + tableItemTodayUseLimitConfig.StringParam);
            for (int i = 0; i < arr.Length; i++)
            {
                // Empty pieces and pieces without '_' are skipped without error. For example,
                // "5_10##7" stores only 5 -> 10; the empty middle piece and the bare "7" are
                // ignored.
                if (string.IsNullOrEmpty(arr[i])) continue;
                if (arr[i].IndexOf("_") < 0) continue;
                string[] item = arr[i].Split(new string[] { "_" }, StringSplitOptions.None);
                // Only the first two '_'-separated parts are read, so "5_10_3" stores 5 -> 10.
                // int.Parse throws on a non-numeric part, which ends InitData before the remaining
                // entries and the row-2720 read. A repeated id keeps the count from its last
                // occurrence.
                hashTableItemTodayLimitConfig[int.Parse(item[0])] = int.Parse(item[1]);
            }
            int nTestLimitCount = GetItemLimitTodayCount(103055001);
            LogSystem.Config.Debug("ItemOperator tables InitData Complete!");

            // Copies config row 2720's Param into GameDefineActivity.DailyRechargeMinLimit. This
            // runs after the limit table, so a parse exception above leaves that static at its
            // previous value.
            GameDefineActivity.DailyRechargeMinLimit = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2720).Param;
        }

        static public int GetItemLimitTodayCount(int id)
        {
            // The Hashtable indexer yields null for a missing key, which is the -1 case below. A
            // stored count comes back boxed and is unboxed by the cast.
            object itemNum = hashTableItemTodayLimitConfig[id];
            if (itemNum != null)
            {
                return (int)itemNum;
            }
            return -1;
        }

        static public int CheckItemLimitCount(Obj_User vUser, int id, int num)
        {
            return num;
        }
        /// <summary>
        /// 创建物品到背包
        /// </summary>
        /// <returns></returns>
        public static bool CreateItemToBag(Obj_User vUser, int nItemId, int nCount, bool bSync = true, EItemSource eSource = EItemSource.EItemSource_Null, bool IsNoTip = false, bool bBind = false, bool IsToTreasureWarehouse = false, long ActiveTime = -1, int SourceItemId = -1, int levelCuiLian = 0, bool isQuality = false)
        {
            // Grants nCount of nItemId according to its item class and reports whether anything
            // was granted. The bookkeeping after the switch runs only on success. Common items
            // already record a monitor entry per stack inside CreateComItemToBag, and equipment
            // logs itself in AddEquipToUser. Those classes are therefore kept out of the matching
            // steps below, so the same grant is not counted twice.
            bool bRet = false;

            // Ids 0 through 99 are refused before any table lookup or creator call, so those ids
            // never reach a class creator.
            if (nItemId < ID_RANDOM_ATTR)
            {
                //至少大于99
                return false;
            }

            // GetItemClass decides the creator from the id alone. A class not listed in the switch
            // leaves bRet false, so the method returns false and runs none of the follow-up hooks.
            EItemClass ec = ItemTool.GetItemClass(nItemId);
            switch (ec)
            {
                //普通物品
                case EItemClass.EIC_COMMON:
                    // levelCuiLian and IsToTreasureWarehouse are passed only here; every other
                    // class ignores them.
                    bRet = CreateComItemToBag(vUser, nItemId, nCount, bSync, eSource, IsNoTip, bBind, IsToTreasureWarehouse, levelCuiLian);
                    break;
                //装备//神装
                case EItemClass.EIC_EQUIP:
                case EItemClass.EIC_SHENZHUANG:
                    // Equipment is created with star count -1, which CreateEquip reads as "take
                    // the table value, roll if that is negative". The nCount items are created one
                    // at a time, so each gets its own stars and attributes.
                    bRet = CreateEquipToBag(vUser, nItemId, nCount, bSync, eSource, IsNoTip, bBind, -1, ActiveTime, SourceItemId);
                    break;
                case EItemClass.EIC_CARD:
                    // isQuality is only forwarded to the card sync message; it does not change the
                    // stored count.
                    bRet = CreateCardToUser(vUser, nItemId, nCount, bSync, IsNoTip, isQuality);
                    break;
                //称号
                case EItemClass.EIC_TITLE:
                    bRet = CreateTitleToUser(vUser, nItemId, nCount, bSync);
                    break;
                //动作表情
                case EItemClass.EIC_POSE:
                    // Poses ignore nCount and bSync, so a pose is unlocked once however many were
                    // requested.
                    bRet = CreatePoseToUser(vUser, nItemId);
                    break;
                case EItemClass.EIC_RUNE:
                    bRet = CreateRuneToUser(vUser, nItemId, nCount, bSync, IsNoTip);
                    break;
                case EItemClass.EIC_JUHUN:
                case EItemClass.EIC_JUHUNITEM:
                    bRet = CreateJuHunToUser(vUser, nItemId, nCount, bSync);
                    break;
                //神兽
                case EItemClass.EIC_SHENSHOU:
                    // New shenshou items start with 0 experience.
                    bRet = CreateShenShouToUser(vUser, nItemId, nCount, 0, eSource, bSync);
                    break;
                //本源
                case EItemClass.EIC_BENYUAN:
                    bRet = CreateBenYuanItem(vUser, nItemId, nCount, eSource, bSync, bBind);
                    break;
                case EItemClass.EIC_JIEYUAN:
                    bRet = CreateJieYuanItem(vUser, nItemId, nCount, eSource, bSync, bBind);
                    break;
                case EItemClass.EIC_XINGHUN:
                    bRet = CreateXingHunItem(vUser, nItemId, nCount, eSource, bSync, bBind);
                    break;
                case EItemClass.EIC_SHENWANG:
                    bRet = CreateShenWangZhanJieToUser(vUser, nItemId, nCount, eSource, bSync);
                    break;
                case EItemClass.EIC_WARPET:
                    bRet = CreateWarPetToUser(vUser, nItemId, nCount, eSource, bSync);
                    break;
                case EItemClass.EIC_JILING:
                    bRet = CreateJiLingToUser(vUser, nItemId, nCount, eSource, bSync);
                    break;
                case EItemClass.EIC_OLDGOD:
                    bRet = CreateOldGodItem(vUser, nItemId, nCount, eSource, bSync);
                    break;
                case EItemClass.EIC_OLDGOD_DIAMOND:
                    bRet = CreateOldGodDiamond(vUser, nItemId, nCount, eSource, bSync, bBind);
                    break;
            }
            #region MyRegion
            if (bRet)
            {

                // Equipment skips this whole block because AddEquipToUser already wrote its own
                // log and MTA event. Common items skip only the monitor call, because
                // CreateComItemToBag monitors each stack with its real size.
                if (ec != EItemClass.EIC_EQUIP && ec != EItemClass.EIC_SHENZHUANG)
                {
                    if (ec != EItemClass.EIC_COMMON)
                    {
                        MonitorTool.AddItemMonitor(vUser, nItemId, nCount, eSource);
                    }
                    Tab_CommonItem com = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                    // nowCount is read after the grant, so the log shows the total now held, new
                    // units included. GetItemCount reads juhun, rune and card counts from their
                    // own counters, not from the bag.
                    int nowCount = GetItemCount(vUser, nItemId);
                    // The item-money log and the MTA event are written only for items whose table
                    // LogType is 1; other items are granted without these records.
                    if (com != null && com.LogType == 1)
                    {
                        //在德语服区分打印出所有的物品数值
                        LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nCount, nowCount, com.ClassID, com.Name, eSource, vUser.Level, nItemId, com.Quality);
                        MTAManager.Mta_GamePropertyChangedEvent(vUser, eSource.ToString(), com.Id, com.Name, nCount, nowCount, false);
                    }
                }
                // These hooks run in this order on every successful grant of any class, including
                // titles, poses and cards. OnAddItem calls AutoTunShi_OnLine.
                vUser.OnItemChange();

                OnAddItem(vUser);

                vUser.CheckBaiWanJiJieItem(nItemId);
                vUser.CheckBaiWanJiJieItem2(nItemId);

                vUser.UseItemGetMission(nItemId);


                //vip好礼主线任务之活的尊严，使用物品获得“鲜花”xx次
                vUser.UpdateVipHaoliMission(EVipHaoliTaskType.EVHT_USEITEM, nItemId);
            }
            #endregion
            return bRet;
        }
        /// <summary>
        /// Places nCount of a common item in five stages. It tops up existing stacks, then builds
        /// new stacks of at most MaxStackSize, sending a stack to the tmp bag when the bag lacks
        /// grids. After that it applies use-on-get and the CuiLian level, syncs the client and
        /// sends the system shout. It returns true if any unit reached the bag or the tmp bag.
        /// </summary>
        static bool CreateComItemToBag(Obj_User vUser, int nItemId, int nCount = 1, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN, bool IsNoTip = false, bool bBind = false, bool IsToTreasureWarehouse = false, int levelCuiLian = 0)
        {
            //普通物品
            bool bRet = false;
            // nLeftCount is the amount still to place. Every successful placement subtracts from
            // it, and both placement loops stop as soon as it reaches 0 or below.
            int nLeftCount = nCount;
            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (comItemInfo == null)
            {
                return false;
            }

            //更新物品的生产限制次数
            int currCanCreateNum = vUser.UpdateItemCreatLimitNums(nItemId, nCount);
            // UpdateItemCreatLimitNums both checks and records the creation limit. Only the sign
            // of its result matters here: 0 or less refuses the grant before anything is placed.
            if (currCanCreateNum <= 0)
            {
                return false;
            }

            // A user with the item-bind function forbidden always gets bound items, whatever bBind
            // the caller passed.
            if (!bBind && vUser.IsFuncForbid(EFuncForbid.EFunc_ItemBind))
                bBind = true;

            // For a user flagged IsDropLimit, the listed ids are created bound. So is every id
            // from 103000800 to 103000899, because integer division by 100 maps that whole range
            // to 1030008. Other ids keep the caller's choice.
            if (!bBind && vUser.IsDropLimit)
                switch (nItemId)
                {
                    case 105101009:
                    case 105101008:
                    case 105101006:
                    case 103000099:
                    case 103000088:
                    case 103000089:
                        bBind = true;
                        break;
                    default:
                        if (nItemId / 100 == 1030008)
                            bBind = true;
                        break;
                }

            // AutoSale runs before any space is measured, so grids it clears count as free space
            // for this grant.
            vUser.AutoSale();

            //stack任然利用能利用的stack （且必须能到达stack size)
            List<Int64> lstNewGuid = new List<Int64>();
            // Unstackable items and treasure-warehouse grants skip the top-up and go straight to
            // the new-stack loop.
            if (comItemInfo.MaxStackSize > 1 && !IsToTreasureWarehouse)
            {
                Int64 nNewGuid = -1;
                // ID_RANDOM_ATTR serves here only as a cap of 100 top-up attempts.
                for (int i = 0; i < ItemOperator.ID_RANDOM_ATTR; i++)
                {
                    if (nLeftCount <= 0)
                    {
                        break;
                    }

                    // TryIncItemStackCount returns how many units it added and reports the touched
                    // stack's guid, or -1 when no mergeable stack has room; -1 ends the top-up.
                    // The bind flag is part of the match, so bound and unbound units never share a
                    // stack. Example: with MaxStackSize 99, 250 requested and one stack of 90, it
                    // adds 9, leaving 241, and the next attempt finds nothing.
                    int nCheckCount = vUser.GetItemBag().TryIncItemStackCount(nItemId, bBind || ItemTool.GetBindOnCreate(comItemInfo.BindType), nLeftCount, comItemInfo.MaxStackSize, out nNewGuid, levelCuiLian);
                    if (nNewGuid == -1)
                    {
                        break;
                    }

                    // Topped-up stacks are recorded in lstNewGuid, so use-on-get, the CuiLian
                    // level and the sync message below also cover them.
                    lstNewGuid.Add(nNewGuid);
                    nLeftCount -= nCheckCount;
                    bRet = true;

                    // Each top-up is monitored with the amount actually merged, not the requested
                    // count.
                    MonitorTool.AddItemMonitor(vUser, nItemId, nCheckCount, eSource);
                }
            }

            // 剩余部分占用新的stack
            for (int c = 0; c < 1000; c++)
            {
                // The new-stack loop is capped at 1000 iterations. Continuing the top-up example,
                // the 241 units left become new stacks of 99, 99 and 43.
                if (nLeftCount <= 0)
                {
                    break;
                }

                // Each new stack holds min(nLeftCount, MaxStackSize). An item with MaxStackSize 1
                // therefore yields one stack per unit.
                int nSingleCount = Math.Min(nLeftCount, comItemInfo.MaxStackSize);

                //创建一个物品
                SMDComItem item = new SMDComItem();
                item.ItemId = nItemId;
                // Uses the same bind rule as the top-up: the forced or caller bind, or the table's
                // bind-on-create BindType.
                item.ItemBind = bBind || ItemTool.GetBindOnCreate(comItemInfo.BindType);
                // ExistTime -1 means the item never expires (DeletTime -1). A non-negative
                // ExistTime is multiplied by 1000 and added to the server time to get DeletTime;
                // other negative values also give -1.
                if (comItemInfo.ExistTime != -1)
                {
                    if (comItemInfo.ExistTime < 0 && comItemInfo.ExistTime != 1)
                    {
                        item.DeletTime = -1;
                    }
                    else
                    {
                        item.DeletTime = ServerHelper.GetServerTime() + (comItemInfo.ExistTime * 1000);
                    }
                }
                else
                {
                    item.DeletTime = -1;
                }
                item.ItemCount = nSingleCount;
                // Every new stack gets a fresh guid from SerialManager. ItemData -1 marks it as
                // outside the tmp bag, because CreateItemToComTmpBag stores the tmp-bag expiry in
                // that field.
                item.ItemGuid = SerialManager.Instance.AllocateItemguid();
                item.ItemDealCd = 0;
                item.ItemData = -1;
                item.ItemAttr = 0;
                item.WarehouseIndex = -1;
                item.CuiLianLevel = levelCuiLian;
                // For the Wenhao subclass, ItemAttr holds the season id at creation. UseItem later
                // refuses use-logic 85 when this stamp no longer matches the current season.
                if (comItemInfo.SubClassID == (int)EItemSubClass.EISC_Wenhao)
                {
                    item.ItemAttr = (long)vUser.GetCurrSeasonId();
                }
                //如果强制进入仓库
                if (IsToTreasureWarehouse == true)
                {
                    // The treasure-warehouse path hands over the first stack built, runs the item
                    // checks and leaves the method at once. No further stacks are built, and
                    // use-on-get, the CuiLian pass, the sync and the shout never run on this path.
                    vUser.AddTreasureWarehouseItem(item);
                    vUser.CheckBaiWanJiJieItem(nItemId);
                    vUser.CheckBaiWanJiJieItem2(nItemId);
                    //vip好礼主线任务之活的尊严，使用物品获得“鲜花”xx次
                    vUser.UpdateVipHaoliMission(EVipHaoliTaskType.EVHT_USEITEM, nItemId);
                    return false;
                }

                // The fullness test counts only empty grids for this one stack; existing partial
                // stacks were already filled by the top-up.
                if (CheckItemBagFullToAddTmpBag(vUser, nItemId, item.ItemCount, comItemInfo))
                {
                    // Units being received from the tmp bag (source ES_TMPBAG_RECEIVE) are never
                    // sent back into it. Grants from any other source may overflow there.
                    if (CanAddToTmpBag(eSource))
                    {
                        // A full tmp bag stops placement. Units not yet placed are not granted,
                        // and bRet keeps whatever earlier stacks already set.
                        if (!CanCreateItemToComTmpBag(vUser, nItemId))
                        {
                            break;
                        }

                        // Tmp-bag stacks never enter lstNewGuid, so use-on-get, the CuiLian pass
                        // and the GC_Add_ITEM sync skip them. CreateItemToComTmpBag sends its own
                        // GC_AddTmpItem instead.
                        if (CreateItemToComTmpBag(vUser, item, true, IsNoTip))
                        {
                            bRet = true;
                            nLeftCount -= nSingleCount;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    // In the normal case the stack goes into the bag, is remembered for the later
                    // stages, and is monitored with its own size.
                    nLeftCount -= item.ItemCount;
                    vUser.GetItemBag().AddItemToBag(item);
                    lstNewGuid.Add(item.ItemGuid);
                    bRet = true;
                    MonitorTool.AddItemMonitor(vUser, nItemId, item.ItemCount, eSource);
                }
            }
            //是否使用就获得
            if (comItemInfo.IsUseOnGet == true)
            {
                // Use-on-get items are used at once, stack by stack, with each stack's current
                // count. After this loop such stacks are usually gone from the bag.
                for (int i = 0; i < lstNewGuid.Count; i++)
                {
                    int nCount1 = vUser.GetItemBag().GetItemCountByGuid(lstNewGuid[i]);
                    UseItem(vUser, lstNewGuid[i], nCount1, true);
                }
            }

            //设置灌注等级
            if (levelCuiLian > 0 && lstNewGuid.Count > 0)
            {
                // Sets the CuiLian level on every touched stack still in the bag, topped-up ones
                // included. MarkImmediateSave is called only when a level was applied and at least
                // one stack was touched.
                for (int i = 0; i < lstNewGuid.Count; i++)
                {
                    SMDComItem comItem = vUser.GetItemBag().GetItemInBagByGuid(lstNewGuid[i]);
                    if (comItem != null)
                    {
                        comItem.CuiLianLevel = levelCuiLian;
                    }
                }

                vUser.MarkImmediateSave();
            }

            if (bSync)
            {
                // One GC_Add_ITEM is built from the stacks still in the bag. Stacks consumed by
                // use-on-get are skipped because the guid lookup returns null, and nothing is sent
                // when the list ends up empty.
                GC_Add_ITEM MsgAdd = new GC_Add_ITEM();
                for (int n = 0; n < lstNewGuid.Count; n++)
                {
                    SMDComItem comItemInBag = vUser.GetItemBag().GetItemInBagByGuid(lstNewGuid[n]);
                    if (comItemInBag != null)
                    {
                        MsgAdd.m_lstComItem.Add(comItemInBag);
                    }
                }

                if (MsgAdd.m_lstComItem.Count > 0)
                {
                    if (IsNoTip)
                    {
                        MsgAdd.IsNoTip = true;
                    }
                    vUser.GetPlayer().SendMessage(MsgAdd);
                }
            }

            // The shout reports the requested nCount, not the number actually placed.
            if (!IsNoTip && eSource != EItemSource.ES_CHATLINKGET) // 聊天link点击info，不在发聊天
            {
                vUser.SendSystemShoutMessage(comItemInfo, eSource, nCount);
            }

            return bRet;
        }
        /// <summary>
        /// Puts an existing SMDComItem object into the bag; ReceiveComTmpBagItemToBag uses it for
        /// tmp-bag items. It merges units into matching stacks, lowering nItem.ItemCount as it
        /// goes, then inserts the object itself as a new stack or sends it to the tmp bag. When
        /// nothing was placed it returns false and sends OR_BAG_NOT_ENOUGH.
        /// </summary>
        public static bool AddComItemToBag(Obj_User vUser, SMDComItem nItem, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN, int levelCuiLian = 0)
        {
            bool bRet = false;
            if (nItem == null)
            {
                return false;
            }
            // A single message collects both the merged stacks and, if inserted, the object
            // itself.
            GC_Add_ITEM MsgAdd = new GC_Add_ITEM();
            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItem.ItemId);
            if (comItemInfo == null)
            {
                return false;
            }
            int nLeftCount = nItem.ItemCount;
            Int64 nNewGuid = 0;
            //stack任然利用能利用的stack （且必须能到达stack size)
            if (comItemInfo.MaxStackSize > 1)
            {
                for (int i = 0; i < ItemOperator.ID_RANDOM_ATTR; i++)
                {
                    if (nLeftCount <= 0)
                    {
                        break;
                    }

                    // The object's own bind flag is used, so a bound item merges only with bound
                    // stacks. Because nItem.ItemCount is reset to the remainder after each merge,
                    // the next attempt asks only for what is still left.
                    int nCheckCount = vUser.GetItemBag().TryIncItemStackCount(nItem.ItemId, nItem.ItemBind, nItem.ItemCount, comItemInfo.MaxStackSize, out nNewGuid, levelCuiLian);
                    if (nNewGuid == -1)
                    {
                        break;
                    }

                    SMDComItem getitem = vUser.GetItemBag().GetItemInBagByGuid(nNewGuid);
                    if (getitem != null)
                    {
                        MsgAdd.m_lstComItem.Add(getitem);
                    }

                    nLeftCount -= nCheckCount;
                    // This keeps nItem.ItemCount equal to the unmerged remainder, so an object
                    // inserted below carries exactly those units. Example: 120 units, MaxStackSize
                    // 99 and one stack of 60 gives 39 merged; the object keeps 81 and becomes a
                    // new stack.
                    nItem.ItemCount = nLeftCount;
                    bRet = true;

                    MonitorTool.AddItemMonitor(vUser, nItem.ItemId, nCheckCount, eSource);
                }
            }
            // When the merge absorbed every unit, this step is skipped and the object itself goes
            // into no bag.
            if (nLeftCount > 0)
            {
                //add item to bag
                if (CheckItemBagFullToAddTmpBag(vUser, nItem.ItemId, nItem.ItemCount, comItemInfo))
                {
                    // Tmp-bag overflow is refused for ES_TMPBAG_RECEIVE, so an item being received
                    // from the tmp bag lands in the main bag or not at all.
                    if (CanAddToTmpBag(eSource))
                    {
                        if (CanCreateItemToComTmpBag(vUser, nItem.ItemId))
                        {
                            if (CreateItemToComTmpBag(vUser, nItem))
                            {
                                bRet = true;
                            }
                        }
                    }
                }
                else
                {
                    // Resetting ItemData to -1 clears any tmp-bag expiry stamp the object carried
                    // from CreateItemToComTmpBag.
                    vUser.GetItemBag().AddItemToBag(nItem);
                    nItem.ItemData = -1;
                    MsgAdd.m_lstComItem.Add(nItem);
                    bRet = true;
                    MonitorTool.AddItemMonitor(vUser, nItem.ItemId, nItem.ItemCount, eSource);
                }
            }

            if (bSync)
            {
                if (MsgAdd.m_lstComItem.Count > 0)
                {
                    vUser.GetPlayer().SendMessage(MsgAdd);
                }
            }

            //是否使用就获得
            if (comItemInfo.IsUseOnGet == true)
            {
                // Uses up to 10 stacks of this id, each found by id rather than guid. Unlike
                // CreateComItemToBag, this can also consume stacks of the same id that were
                // already in the bag.
                for (int i = 0; i < 10; i++)
                {
                    nNewGuid = vUser.GetItemBag().GetItemGuidByDataId(nItem.ItemId);
                    if (nNewGuid < 0)
                    {
                        break;
                    }

                    int nCount = vUser.GetItemBag().GetItemCountByGuid(nNewGuid);
                    UseItem(vUser, nNewGuid, nCount, true);
                }
            }

            // OnItemChange runs only when something was placed; the bag-full result is sent only
            // when nothing was.
            if (bRet == false)
            {
                vUser.SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
            }
            else
            {
                vUser.OnItemChange();
            }
            return bRet;
        }
        /// <summary>
        /// Creates nCount separate equipment items from the common and equipment tables and places
        /// each through AddEquipToUser. It stops at the first item that cannot be placed and
        /// returns true if at least one was placed.
        /// </summary>
        static public bool CreateEquipToBag(Obj_User vUser, int nItemId, int nCount = 1, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN, bool IsNoTip = false, bool bBind = false, int nStarCount = -1, long nActiveTime = -1, int SourceItemId = -1)
        {
            // EIC_EQUIP
            bool bRet = false;
            Tab_CommonItem vInfoComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            Tab_EquipAttr vInfoEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId);
            // Both table rows are required; a missing equipment-attribute row refuses the grant
            // even when the common row exists.
            if (vInfoComItem == null)
            {
                return false;
            }

            if (vInfoEquip == null)
            {
                return false;
            }

            // Forced binding applies here as well, before any item is built.
            if (!bBind && vUser.IsFuncForbid(EFuncForbid.EFunc_ItemBind))
                bBind = true;

            for (int i = nCount; i > 0; i--)
            {
                // Each iteration rolls its own stars and attributes, so three copies of the same
                // id can differ.
                SMDEquipItem kNextEquipItem = CreateEquip(vUser, vInfoComItem, vInfoEquip, bBind, nStarCount, nActiveTime);
                //将这个装备放入背包
                if (!AddEquipToUser(vUser, kNextEquipItem, IsNoTip, bSync, eSource, SourceItemId))
                {
                    // AddEquipToUser already sends OR_BAG_NOT_ENOUGH on failure, and stopping here
                    // keeps the remaining copies from repeating it.
                    break;
                }
                bRet = true;
            }

            return bRet;
        }
        /// <summary>
        /// Builds one new SMDEquipItem without placing it anywhere. It sets the bind flag, a fresh
        /// guid (also stored through SetLastItemGuid), the unequipped state, the star count, the
        /// random attributes and the active time.
        /// </summary>
        static public SMDEquipItem CreateEquip(Obj_User vUser, Tab_CommonItem vInfoComItem, Tab_EquipAttr vInfoEquip, bool bBind = false, int nStarCount = -1, long nActiveTime = -1)
        {
            // The bind-forbid check is repeated because CreateEquip is public and can be reached
            // without CreateEquipToBag.
            if (vUser.IsFuncForbid(EFuncForbid.EFunc_ItemBind))
                bBind = true;

            SMDEquipItem equipItem = new SMDEquipItem();
            equipItem.ItemId = vInfoComItem.Id;
            equipItem.ItemData = -1;

            if (bBind)
                equipItem.ItemBind = true;
            else
                equipItem.ItemBind = ItemTool.GetBindOnCreate(vInfoComItem.BindType);

            equipItem.ItemGuid = SerialManager.Instance.AllocateItemguid();
            vUser.SetLastItemGuid(equipItem.ItemGuid);
            // IsEquiped set to EEP_INVALID marks the item as not worn; DressEquipToUser later
            // stores the slot here.
            equipItem.IsEquiped = (int)EEquipPoint.EEP_INVALID;
            equipItem.IsCurrentEquip = false;
            equipItem.EquipSuitIndex = 0;

            // nStarCount -1 means "take the table StarCount". A negative table value then means
            // "roll one". Any value of 0 or more is used as given.
            if (nStarCount == -1)
            {
                nStarCount = vInfoEquip.StarCount;
            }

            if (nStarCount < 0)
            {
                //添加星级
                if (ItemTool.IsShenZhuang(vInfoComItem.Id))
                {
                    // Stars are rolled from Tab_EquipStar row quality*100+JieLvl, plus 5000 for
                    // shenzhuang, as the two Random...Star methods show.
                    RandomShenZhuangStar(equipItem, (EEquipQuality)vInfoComItem.Quality, vInfoEquip.JieLvl);
                }
                else
                {
                    RandomEquipStar(equipItem, (EEquipQuality)vInfoComItem.Quality, vInfoEquip.JieLvl);
                }
            }
            else
            {
                equipItem.StarCount = nStarCount;
            }

            equipItem.ShenBingLevel = 0;
            equipItem.BaoShiLevel = 0;
            //添加属性
            if (ItemTool.IsShenZhuang(vInfoEquip.Id))
            {
                // Stars are set before attributes because both attribute rollers branch on
                // StarCount.
                RandomShenZhuangAttr(vInfoEquip, equipItem, (EEquipQuality)vInfoComItem.Quality, vInfoEquip.Component, vInfoEquip.JieLvl);
            }
            else
            {
                RandomEquipAttr(equipItem, (EEquipQuality)vInfoComItem.Quality, vInfoEquip.Component, vInfoEquip.JieLvl);
            }

            //装备限时判断
            if (nActiveTime != -1)
            {
                // An explicit nActiveTime is used as given. Otherwise ExistTime -1 means no time
                // limit (ActiveTime -1), and any other ExistTime is multiplied by 1000 and added
                // to the server time.
                equipItem.ActiveTime = nActiveTime;
            }
            else
            {
                if (vInfoComItem.ExistTime != -1)
                {
                    equipItem.ActiveTime = ServerHelper.GetServerTime() + vInfoComItem.ExistTime * 1000;
                }
                else
                {
                    equipItem.ActiveTime = -1;
                }
            }
            equipItem.WarehouseIndex = -1;

            return equipItem;
        }
        /// <summary>
        /// Places one equipment item in the bag, or in the equipment tmp bag when no grid is free
        /// and the source allows it. It then shouts, logs and optionally syncs. OnItemChange and
        /// OnAddItem run whether or not the item was placed.
        /// </summary>
        static public bool AddEquipToUser(Obj_User vUser, SMDEquipItem vEquip, bool IsNoTip = false, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN, int SourceItemId = -1)
        {
            GC_Add_ITEM MsgAdd = new GC_Add_ITEM();
            if (IsNoTip)
            {
                MsgAdd.IsNoTip = true;
            }

            // AutoSale runs first, so any grid it frees can take this item.
            vUser.AutoSale();

            bool bRet = false;
            // An equipment item always needs exactly one free grid.
            if (vUser.AvailableBagSize < 1)
            {
                if (CanAddToTmpBag(eSource))
                {
                    if (CanCreateItemToComTmpBag(vUser, vEquip.ItemId))
                    {
                        if (CreateItemToEquipTmpBag(vUser, vEquip))
                        {
                            bRet = true;
                        }
                    }
                }
            }
            else
            {
                vUser.GetItemBag().AddEquipToBag(vEquip);
                // Setting ItemData to -1 clears the tmp-bag expiry, which matters when the item
                // arrives through ReceiveEquipTmpBagItemToBag.
                vEquip.ItemData = -1;
                MsgAdd.m_lstEquip.Add(vEquip);
                bRet = true;
                Tab_CommonItem comItemInfo2 = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                Tab_EquipAttr equipInfo2 = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (comItemInfo2 != null && equipInfo2 != null)
                {
                    MonitorTool.AddEquipMonitor(vUser, equipInfo2.JieLvl, comItemInfo2.Quality, vEquip.StarCount, eSource);
                }
            }
            if (bRet)
            {
                // The shout and the MTA event cover both the bag and the tmp-bag paths; the
                // item-money log is written only for LogType 1.
                vUser.SendSystemShoutMessage(DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId), eSource, 1, vEquip, -1, null, false, SourceItemId);
                Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                if (comItemInfo != null && comItemInfo.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 1, comItemInfo.ClassID, comItemInfo.Name, eSource, vUser.Level, comItemInfo.Id, vEquip.StarCount, comItemInfo.Quality);
                }
                MTAManager.Mta_GamePropertyChangedEvent(vUser, eSource.ToString(), comItemInfo.Id, comItemInfo.Name, 1, 1, false);
            }
            else
            {
                vUser.SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
            }

            vUser.OnItemChange();
            if (bSync)
            {
                // The add message is filled only on the bag path. Tmp-bag placement is reported by
                // CreateItemToEquipTmpBag's own GC_AddTmpItem.
                if (MsgAdd.m_lstEquip.Count > 0)
                {
                    vUser.GetPlayer().SendMessage(MsgAdd);
                }
            }

            OnAddItem(vUser);

            return bRet;
        }
        //add singlebenyuan item to user
        static public bool AddBenYuanItemToUser(Obj_User vUser, SMDBenYuanItemUnit vItem, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN)
        {
            // Adds one unit to BenYuanBagList when IsBenYuanBagFull(1) reports room for one more.
            // The log and the MTA event need the base table row; without it the unit is still
            // added.
            bool bRet = false;

            if (!vUser.IsBenYuanBagFull(1))
            {
                vUser.BenYuanBagList.Add(vItem);
                bRet = true;
            }

            if (bRet)
            {
                Tab_BenYuanItemBase info = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vItem.Id);
                if (info != null)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, Name: {6}, Source: {7}, Level: {8}, ItemId: {9}, Star: {10}, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 1, info.Name, eSource, vUser.Level, info.Id, vItem.StarCount, info.Quality);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eSource.ToString(), vItem.Id, info.Name, 1, 1, false);
                }
            }
            // GC_AddBenYuanItem is built whenever bSync is set.
            if (bSync)
            {
                GC_AddBenYuanItem Msg = new GC_AddBenYuanItem();
                Msg.EquipList.Add(vItem);
                vUser.GetPlayer().SendMessage(Msg);
            }
            return bRet;
        }
        //add single jieyuan item to user
        static public bool AddJieYuanItemToUser(Obj_User vUser, SMDJieYuanItemUnit vItem, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN)
        {
            // Same scheme for JieYuan units. The log writes class EIC_NOCLASS because JieYuan
            // units carry no common item class.
            bool bRet = false;

            if (!vUser.IsJieYuanBagFull(1))
            {
                vUser.JieYuanBagList.Add(vItem);
                bRet = true;
            }

            if (bRet)
            {
                Tab_JieYuanBase info = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(vItem.Id);
                if (info != null)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 0, 1, (int)EItemClass.EIC_NOCLASS, info.Name, eSource, vUser.Level, vItem.Id, info.Quality);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eSource.ToString(), vItem.Id, info.Name, 1, 1, false);
                }
            }
            if (bSync)
            {
                GC_AddJieYuanItem Msg = new GC_AddJieYuanItem();
                Msg.ItemList.Add(vItem);
                vUser.GetPlayer().SendMessage(Msg);
            }
            return bRet;
        }
        //ADD SINGLE OLDGOD ITEM TO USER
        static public bool AddOldGodDiamondToUser(Obj_User vUser, SMDOldGodDiamondUnit vItem, bool bSync = true, EItemSource eSource = EItemSource.ES_BEGIN)
        {
            try
            {
                bool bRet = false;
                // Adds one diamond when there is room for one. Here the log, MTA event and client
                // message all run only when the add happened.
                if (!vUser.IsOldGodDiamondFull(1))
                {
                    vUser.OldGodDiamondList.Add(vItem);
                    bRet = true;
                }

                if (bRet)
                {
                    Tab_OldGodDiamondBase info = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vItem.Id);
                    if (info != null)
                    {
                        LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 0, 1, (int)EItemClass.EIC_OLDGOD_DIAMOND, info.Name, eSource, vUser.Level, vItem.Id, info.Quality);
                        MTAManager.Mta_GamePropertyChangedEvent(vUser, eSource.ToString(), vItem.Id, info.Name, 1, 1, false);
                    }
                    if (bSync)
                    {
                        GC_AddOldGodDiamond Msg = new GC_AddOldGodDiamond();
                        Msg.ItemList.Add(vItem);
                        vUser.GetPlayer().SendMessage(Msg);
                    }
                }
                return bRet;
            }
            catch
            {
                return true;
            }

        }
        /// <summary>
        /// ES_TMPBAG_RECEIVE is the source passed while a tmp-bag item is being received. Refusing
        /// the tmp bag for it means such an item ends up in the main bag or stays where it was.
        /// </summary>
        public static bool CanAddToTmpBag(EItemSource eSource)
        {
            return eSource != EItemSource.ES_TMPBAG_RECEIVE;
        }
        /// <summary>
        /// Rolls the random attribute words of normal equipment into AttrAndValue1..4, each packed
        /// as attrId + value*10000. Quality and StarCount decide how many slots are filled and from
        /// which pool. Blue-pool ids fill the base slots, purple-pool ids the starred ones, and
        /// fixed lists the top cases. White, green and lime keep all four at 0.
        /// </summary>
        static public void RandomEquipAttr(SMDEquipItem vEquip, EEquipQuality eQuality, int nEquipPoint, int nJieLvl)
        {
            vEquip.AttrAndValue1 = 0;
            vEquip.AttrAndValue2 = 0;
            vEquip.AttrAndValue3 = 0;
            vEquip.AttrAndValue4 = 0;

            // nEquipPoint is the equipment component and selects the rate row holding the id pools
            // and weights. quality*100+JieLvl selects the value-range row: quality 4 with JieLvl 7
            // reads row 407. A missing row leaves every slot 0.
            Tab_EquipAttrRate vInfo = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(nEquipPoint);
            if (vInfo == null) return;
            Tab_EquipAttrValue vInfoAttrValue = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById((int)eQuality * ID_RANDOM_ATTR + nJieLvl);
            if (vInfoAttrValue == null) return;
            switch (eQuality)
            {
                case EEquipQuality.EEQ_WHITE:
                case EEquipQuality.EEQ_GREEN:
                case EEquipQuality.EEQ_LIME:
                    break;
                // Blue quality gets a single attribute: from the blue pool at 0 stars, otherwise
                // from the purple pool.
                case EEquipQuality.EEQ_BLUE:
                    if (vEquip.StarCount == 0)
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo));
                    }
                    else
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipPurpleAttr(vInfo));
                    }
                    break;
                case EEquipQuality.EEQ_PURPLE:
                    if (vEquip.StarCount == 0)
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo));
                        // AttrAndValue1 % 10000 strips the value and leaves the id, which the
                        // second roll then excludes, so the two slots never carry the same
                        // attribute.
                        vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000));
                    }
                    else
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipPurpleAttr(vInfo));
                        // At 1 star only the first slot comes from the purple pool; at 2 or more
                        // stars both do.
                        if (vEquip.StarCount == 1)
                        {
                            vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000));
                        }
                        else
                        {
                            vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipPurpleAttr(vInfo, vEquip.AttrAndValue1 % 10000));
                        }
                    }
                    break;
                // For orange, the star count decides how many of the three slots come from the
                // purple pool. It runs from 0 stars (all blue) to 3 stars (the first three purple
                // ids in list order).
                case EEquipQuality.EEQ_ORANGE:
                    if (vEquip.StarCount == 0)
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo));
                        vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000));
                        vEquip.AttrAndValue3 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000, vEquip.AttrAndValue2 % 10000));
                    }
                    else if (vEquip.StarCount == 1)
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipPurpleAttr(vInfo));
                        vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000));
                        if (eQuality == EEquipQuality.EEQ_ORANGE)
                            vEquip.AttrAndValue3 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000, vEquip.AttrAndValue2 % 10000));
                    }
                    else if (vEquip.StarCount == 2)
                    {
                        // l1 collects the positions of purple ids above 0. Two random positions
                        // are drawn and sorted ascending, so slot 1 takes the lower one. If the
                        // draw does not return two positions, slots 1 and 2 stay 0.
                        List<int> l1 = new List<int>();
                        for (int i = 0; i < vInfo.PurpleAttrIdList.Count; i++)
                            if (vInfo.PurpleAttrIdList[i] > 0)
                                l1.Add(i);
                        List<int> ll2 = RandomHelper.Instance.RandomArray(0, l1.Count - 1, 2).ToList();
                        ll2.Sort((a, b) => { return a - b; });
                        if (ll2.Count == 2)
                        {
                            vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[ll2[0]]);
                            vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[ll2[1]]);
                        }

                        if (eQuality == EEquipQuality.EEQ_ORANGE)
                            vEquip.AttrAndValue3 = GetEquipAttrAndValue(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % 10000, vEquip.AttrAndValue2 % 10000));
                    }
                    else if (vEquip.StarCount == 3)
                    {
                        // At 3 stars the ids are fixed to the first three purple entries; only
                        // their values are rolled.
                        vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                        vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                        vEquip.AttrAndValue3 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                    }
                    break;
                case EEquipQuality.EEQ_GOLDEN:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_1:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_2:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_3:

                    // The golden family fills all four slots: GoldenAttrId plus the first three
                    // purple ids, with rolled values.
                    vEquip.AttrAndValue1 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.GoldenAttrId);
                    vEquip.AttrAndValue2 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                    vEquip.AttrAndValue3 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                    vEquip.AttrAndValue4 = GetEquipAttrAndValue(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                    break;
            }
        }
        /// <summary>
        /// Packs nAttrId with a value rolled between the row's AttrValueList and MaxAttrValueList
        /// entries, as nAttrId + value*10000. Example: id 12 with value 350 gives 3500012, which
        /// GetCombatValue reads back with % 10000 and / 10000. The result is 0 when the id is not
        /// in the row, including the -1 from a failed roll. There is no break, so an id listed
        /// twice in the row uses its last entry.
        /// </summary>
        static public int GetEquipAttrAndValue(Tab_EquipAttrValue vInfo, int nAttrId)
        {
            int nValue = 0;
            for (int i = 0; i < vInfo.AttrIdList.Count; ++i)
            {
                if (nAttrId == vInfo.AttrIdList[i])
                {
                    nValue = nAttrId + RandomHelper.Instance.Range(vInfo.AttrValueList[i], vInfo.MaxAttrValueList[i]) * 10000;
                }
            }
            return nValue;
        }
        /// <summary>
        /// Weighted pick from the blue pool. A RangeMillion draw walks the rate list, subtracting
        /// each weight until the remainder falls under one. Example: with rates 300000 and 700000
        /// and a draw of 450000, the first step leaves 150000, which is under 700000, so the second
        /// id wins. It redraws up to 10000 times until the id is found and differs from both
        /// exclusions. After that it returns the last pick even if excluded, or -1 if no draw ever
        /// landed.
        /// </summary>
        static public int RandomEquipBlueAttr(Tab_EquipAttrRate vInfo, int nAttrExclude1 = -1, int nAttrExclude2 = -1)
        {
            int nAttr = -1;
            int maxRanCount = 10000;
            for (int i = 0; i < maxRanCount; ++i)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int j = 0; j < vInfo.BlueAttrIdList.Count; ++j)
                {
                    if (nRandom < vInfo.BlueAttrRateList[j])
                    {
                        nAttr = vInfo.BlueAttrIdList[j];
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.BlueAttrRateList[j];
                    }
                }
                if ((nAttr != -1) && nAttr != nAttrExclude1 && nAttr != nAttrExclude2)
                {
                    break;
                }
            }
            return nAttr;
        }
        /// <summary>
        /// Same walk and retry rule over PurpleAttrIdList and PurpleAttrRateList. The exclusion
        /// arguments let callers keep purple slots distinct.
        /// </summary>
        static public int RandomEquipPurpleAttr(Tab_EquipAttrRate vInfo, int nAttrExclude1 = -1, int nAttrExclude2 = -1)
        {
            int nAttr = -1;
            int maxRanCount = 10000;
            for (int i = 0; i < maxRanCount; ++i)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int j = 0; j < vInfo.PurpleAttrIdList.Count; ++j)
                {
                    if (nRandom < vInfo.PurpleAttrRateList[j])
                    {
                        nAttr = vInfo.PurpleAttrIdList[j];
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.PurpleAttrRateList[j];
                    }
                }
                if (nAttr != -1 && nAttr != nAttrExclude1 && nAttr != nAttrExclude2)
                {
                    break;
                }
            }
            return nAttr;
        }
        /// <summary>
        /// The star count is the index of the rate entry that the RangeMillion draw lands in, found
        /// with the same subtract-and-compare walk. Example: rates 600000, 300000 and 100000 with a
        /// draw of 950000 leave 350000, then 50000, which lands at index 2, so the item gets 2
        /// stars. A missing row, or a draw beyond the summed rates, gives 0 stars.
        /// </summary>
        static public void RandomEquipStar(SMDEquipItem vEquip, EEquipQuality eQuality, int nJieLvl)
        {
            int nId = (int)eQuality * ID_RANDOM_ATTR + nJieLvl;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }
            vEquip.StarCount = nRank;
        }
        /// <summary>
        /// Same roll with 5000 added to the row id, so shenzhuang rows sit apart from normal ones:
        /// quality 4 with JieLvl 7 reads row 5407.
        /// </summary>
        static public void RandomShenZhuangStar(SMDEquipItem vEquip, EEquipQuality eQuality, int nJieLvl)
        {
            int nId = (int)eQuality * ID_RANDOM_ATTR + nJieLvl + 5000;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }
            vEquip.StarCount = nRank;
        }
        //物品是否放满
        static public bool CheckItemBagFullToAddTmpBag(Obj_User vUser, int nItemId, int nCount, Tab_CommonItem nInfo)
        {
            // Treats the whole count as needing new grids and ignores room in existing stacks:
            // ceil(nCount / MaxStackSize) is compared with AvailableBagSize. For example, 250
            // units at 99 per stack need 3 grids. A missing row or a MaxStackSize of 0 or less
            // reports not full, and nItemId is not read.
            if (nInfo == null)
            {
                return false;
            }
            if (nInfo.MaxStackSize > 0)
            {
                int nNewNeedGrids = (int)Math.Ceiling((double)nCount / (double)nInfo.MaxStackSize);
                if (nNewNeedGrids > vUser.AvailableBagSize)
                {
                    return true;
                }
            }

            return false;
        }
        static public bool CheckItemBagFull(Obj_User vUser, int nItemId, int nCount, Tab_CommonItem nInfo, bool bBind = false)
        {
            // Like CheckItemBagFullToAddTmpBag, but first subtracts the free room in mergeable
            // stacks. Example: 250 units at MaxStackSize 99, with mergeable stacks of 90 and 50,
            // have 9 + 49 = 58 room, so ceil(192 / 99) = 2 new grids are needed. The merge test
            // uses bBind or the table's bind-on-create, the same rule creation applies.
            if (nInfo == null)
            {
                return false;
            }
            if (nInfo.MaxStackSize > 0)
            {
                //现存stack剩余数量
                int nCountOfStackExisting = 0;
                //仅有单个ITEM的堆叠大于0的情况下检查剩余量的能力
                if (nInfo.MaxStackSize > 1)
                {
                    // Only stackable items can merge. For MaxStackSize 1 the existing room stays 0
                    // and every unit needs a grid.
                    for (int i = 0; i < vUser.GetItemBag().GetComItemLst().Count; i++)
                    {
                        SMDComItem item = vUser.GetItemBag().GetComItemLst()[i];
                        if (ItemTool.CanMergeItem(item, nItemId, bBind || ItemTool.GetBindOnCreate(nInfo.BindType)))
                        {
                            nCountOfStackExisting += nInfo.MaxStackSize - item.ItemCount;
                        }
                    }
                }

                // When existing room covers the whole count, the numerator is 0 or negative, so
                // the result is at most 0 and the check reports not full.
                int nNewNeedGrids = (int)Math.Ceiling((double)(nCount - nCountOfStackExisting) / (double)nInfo.MaxStackSize);
                if (nNewNeedGrids > vUser.AvailableBagSize)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Adds up the grids a list of grants would need as brand-new stacks and compares the total
        /// with AvailableBagSize; existing stacks are not considered. Entries with no table row, or
        /// with MaxStackSize 0 or less, add nothing.
        /// </summary>
        static public bool CheckBagFull(Obj_User vUser, List<SimpleItem> lstSimpleItem)
        {
            bool bRet = false;
            int nAvailableBagSize = vUser.AvailableBagSize;
            int nNeedGrids = 0;
            // MergeItemList works in place, so the caller's list also ends up with one entry per
            // item id.
            lstSimpleItem = MergeItemList(lstSimpleItem);
            for (int i = 0; i < lstSimpleItem.Count; i++)
            {
                Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstSimpleItem[i].ItemId);
                if (comItemInfo == null)
                {
                    continue;
                }

                if (comItemInfo.MaxStackSize <= 0)
                {
                    continue;
                }

                nNeedGrids += (int)Math.Ceiling((double)lstSimpleItem[i].Count / (double)comItemInfo.MaxStackSize);
            }
            if (nNeedGrids > nAvailableBagSize)
            {
                bRet = true;
            }
            return bRet;
        }
        /// <summary>
        /// Combines entries with the same ItemId into the earliest one and removes the later ones,
        /// in place, returning the same list. Walking i from the end means a removal never shifts
        /// an entry the loop still has to visit. Example: [A×2, B×1, A×3] becomes [A×5, B×1] at
        /// i=2, j=0. Combined entries are rebuilt with new SimpleItem(id, count).
        /// </summary>
        static public List<SimpleItem> MergeItemList(List<SimpleItem> lstSimpleItem)
        {
            for (int i = lstSimpleItem.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (lstSimpleItem[i].ItemId == lstSimpleItem[j].ItemId)
                    {
                        SimpleItem temp = new SimpleItem(lstSimpleItem[i].ItemId, lstSimpleItem[j].Count + lstSimpleItem[i].Count);
                        lstSimpleItem[j] = temp;
                        lstSimpleItem.RemoveAt(i);
                        break;
                    }
                }
            }
            return lstSimpleItem;
        }
        /// <summary>
        /// The four listed title ids go through RequestCreateGuildBattleTitle; every other id is
        /// granted directly with Title_Grant. The method always returns true, and nCount and bSync
        /// are not read.
        /// </summary>
        static public bool CreateTitleToUser(Obj_User vUser, int nTitleId, int nCount = 1, bool bSync = true)
        {
            switch (nTitleId)
            {
                case 130000014:
                case 130000013:
                case 130000015:
                case 130000006:
                    vUser.RequestCreateGuildBattleTitle(nTitleId);
                    break;
                default:
                    vUser.Title_Grant(nTitleId);
                    break;
            }
            return true;
        }
        static public bool CreatePoseToUser(Obj_User vUser, int nPoseId)
        {
            // Always reports success; whether the pose was already unlocked is left to UnLockPose.
            vUser.UnLockPose(nPoseId);
            return true;
        }
        static public bool CreateRuneToUser(Obj_User vUser, int nId, int nCount = 1, bool bSync = true, bool IsNoTip = false)
        {
            // Always reports success; count and sync handling belong to CreateRuneUnit.
            vUser.CreateRuneUnit(nId, nCount, bSync, IsNoTip);
            return true;
        }
        static public bool CreateJuHunToUser(Obj_User vUser, int nId, int nCount = 1, bool bSync = true)
        {
            vUser.AddJuHunUnit(nId, nCount, bSync);
            return true;
        }
        static public bool CreateShenShouToUser(Obj_User vUser, int nId, int nCount = 1, int nExp = 0, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, List<Int64> lstGuid = null)
        {
            // This wrapper and the ones after it forward to Obj_User creators and return their
            // result, so the class-specific rules live there.
            return vUser.CreateShenShouItem(nId, nCount, nExp, eSource, bSync, lstGuid);
        }
        static public bool CreateBenYuanItem(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, bool isBind = false, List<Int64> lstGuid = null)
        {
            return vUser.CreateBenYuanItem(nId, nCount, eSource, bSync, isBind, lstGuid);
        }
        static public bool CreateJieYuanItem(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, bool isBind = false, List<Int64> lstGuid = null)
        {
            return vUser.CreateJieYuanItem(nId, nCount, eSource, bSync, isBind, lstGuid);
        }
        static public bool CreateXingHunItem(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, bool isBind = false)
        {
            return vUser.CreateXingHunTeZhiItem(nId, nCount, eSource, isBind, bSync);
        }
        static public bool CreateShenWangZhanJieToUser(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, List<Int64> lstGuid = null)
        {
            return vUser.CreateShenWangZhanJingItem(nId, nCount, eSource, bSync, lstGuid);
        }
        static public bool CreateWarPetToUser(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, List<Int64> lstGuid = null,
            int nStarLevel = 0, int nStrengthenLevel = 0, int nSkilledExp = 0)
        {
            return vUser.CreateWarPetItem(nId, nCount, eSource, bSync, lstGuid, nStarLevel, nStrengthenLevel, nSkilledExp);
        }
        static public bool CreateJiLingToUser(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true)
        {
            // Only id, count and source are forwarded; bSync is not passed on.
            return vUser.CreateJiLingItem(nId, nCount, eSource);
        }
        static public bool CreateCardToUser(Obj_User vUser, int nCardId, int nCount, bool bSync, bool IsNoTip, bool isQuality = false)
        {
            // Cards are counters, not bag items: the new total is the current count plus nCount.
            // SetCardCount may hand back a compensation amount, which is paid in
            // MONEY_EVIL_CRYSTAL with source ES_CARD_LEVELUP. The method returns false only when
            // the card table has no row.
            bool bRet = false;
            Tab_CardBase nCardBase = DataInstance<Tab_CardBase>.Instance.GetDataById(nCardId);
            if (nCardBase != null)
            {
                int nCount2 = nCount + vUser.GetCardCount(nCardId);

                int compensate;
                vUser.SetCardCount(nCardId, nCount2, out compensate);

                if (compensate != 0)
                    vUser.AddMoney(MONEYTYPE.MONEY_EVIL_CRYSTAL, compensate, EMoneySource.ES_CARD_LEVELUP, bSync, false);
                vUser.Achievement_OnGetCard(nCount);

                if (bSync)
                {
                    List<int> CardIdList = new List<int>();
                    CardIdList.Add(nCardId);
                    vUser.CG_UpdateCardData(false, false, CardIdList, compensate, IsNoTip, false, isQuality);
                }

                bRet = true;
                // When the automatic-card mission flag is set and this card is now at max level,
                // CardAutomatic handles it immediately.
                if (vUser.GetMissionMF(EMissionFlagId.EMissionFlag_Card_Automatic))
                {
                    if (vUser.IsCardMaxLevel(nCardId))
                    {
                        List<int> l = new List<int>();
                        l.Add(nCardId);
                        vUser.CardAutomatic(l);
                    }
                }
            }
            return bRet;
        }
        static public int GetItemCount(Obj_User vUser, int nItemId)
        {
            // Counts are read where each class is stored: juhun, rune and card counts on the user,
            // everything else by id across the common bag.
            EItemClass ec = ItemTool.GetItemClass(nItemId);
            if (ec == EItemClass.EIC_JUHUN || ec == EItemClass.EIC_JUHUNITEM)
            {
                return vUser.GetJuHunCount(nItemId);
            }
            else if (ec == EItemClass.EIC_RUNE)
            {
                return vUser.GetRuneCount(nItemId);
            }
            else if (ec == EItemClass.EIC_CARD)
            {
                return vUser.GetCardCount(nItemId);
            }

            return vUser.GetItemBag().GetItemCountById(nItemId);
        }
        public static OperateResult DressEquipToUser(Obj_User vUser, Int64 guid, Int64 swapGuid, out Int64 equipedGuid)
        {
            // Equips bag item guid, optionally replacing the worn item swapGuid, and returns an
            // OperateResult; equipedGuid receives the guid of any item taken off, else -1. Checks
            // run in this order: item exists and is unexpired, table rows, swap target, sect,
            // realm level, user level, yuanshen level. Only some failures also send a result or
            // tip to the client.
            OperateResult or = OperateResult.OR_PARAM_ERROR;
            equipedGuid = -1;
            SHMComItemBag bag = vUser.GetItemBag();
            SMDEquipItem vEquip = bag.GetEquipInBagByGuid(guid);
            SMDEquipItem vEquip2 = null;
            if (vEquip == null)
            {
                return or;
            }

            // An ActiveTime of 0 or below means no expiry. A positive time already in the past
            // refuses the dress.
            if (vEquip.ActiveTime > 0 && vEquip.ActiveTime < ServerHelper.GetServerTime())
            {
                return or;
            }

            Tab_EquipAttr vInfoEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            Tab_CommonItem vInfoComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (vInfoEquip == null || vInfoComItem == null)
            {
                return or;
            }

            //看是否有替换
            int SourceEquipUnitIndex = -1;
            // With a swap guid, the worn item must exist, and its IsEquiped value becomes the slot
            // index the new item takes.
            if (swapGuid > 0)
            {
                vEquip2 = bag.GetEquipedByEquipedGuidId(swapGuid);
                if (vEquip2 == null)
                {
                    LogSystem.Default.Error("DressEquipToUser failed Account ={0}, Guid = {1}, EquipGuid ={2}, EquipSwapGuid = {3}, Component = {4}, ItemId = ", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, guid, swapGuid, vEquip.ItemId);
                    return or;
                }
                SourceEquipUnitIndex = vEquip2.IsEquiped;
            }

            // The Extra_Thin privilege relaxes two requirements. For sect, MenPaiRequire 23 is
            // checked as max(22, 20) = 22, while 20 is checked as max(19, 20) = 20, so the
            // relaxation never crosses a multiple of ten.
            bool bInPrivileged = vUser.GetPrivilegeFactor(EPrivilegeId.Extra_Thin) > 0;
            if (vInfoComItem.MenPaiRequire > 0)
            {
                int nMenPai = vInfoComItem.MenPaiRequire;
                if (bInPrivileged)
                    nMenPai = Math.Max(vInfoComItem.MenPaiRequire - 1, vInfoComItem.MenPaiRequire / 10 * 10);

                if (!vUser.IsFitMenPai(nMenPai))
                {
                    vUser.SendOperateResult(OperateResult.OR_MENPAI_DIDNOTFIT);
                    return or;
                }
            }

            int nRealmLevel = vUser.Realm_GetLvl();
            if (nRealmLevel < vInfoComItem.MinAdvRequire)
            {
                vUser.SendOperateResult(OperateResult.OR_REALM_LEVEL_NOTREACH);
                return or;
            }

            int nUserLevel = vUser.Level;
            // With the privilege, the level is treated as level+50 capped at MaxLevelRequire:
            // level 60 with a maximum of 100 counts as 100. The cap keeps the bonus from tripping
            // the upper bound.
            if (bInPrivileged)
                nUserLevel = Math.Min(vUser.Level + 50, vInfoComItem.MaxLevelRequire);
            if (nUserLevel < vInfoComItem.MinLevelRequire || nUserLevel > vInfoComItem.MaxLevelRequire)
            {
                // This failure returns the result without sending it to the client, unlike the
                // realm check above.
                return OperateResult.OR_REALM_LEVEL_NOTREACH;
            }

            if (vUser.YuanShenLevel < vInfoComItem.MinYuanShenLevel)
            {
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{650009}", vInfoComItem.MinYuanShenLevel.ToString()), ETipsType.TIPS_SYSTEM, -1);
                return or;
            }

            // Without a swap target, the slot comes from the component; rings, which have two
            // slots, are handled separately.
            if (vEquip2 == null)
            {
                if (vInfoEquip.Component != (int)EEquipPoint.EEP_SHOUZHI && vInfoEquip.Component != (int)EEquipPoint.EEP_SHOUZHIXINGRENG)
                {
                    vEquip2 = bag.GetEquipedByNewComponent(vInfoEquip.Component);
                    SourceEquipUnitIndex = vInfoEquip.Component;
                }
                else
                {
                    // With no ring worn, the target is EEP_SHOUZHI. With one ring worn it is
                    // EEP_SHOUZHIXINGRENG. With two, the ring at index 1 is replaced in its own
                    // slot.
                    List<SMDEquipItem> vEquipHL = bag.GetEquipedRings();
                    SourceEquipUnitIndex = vEquipHL.Count >= 1 ? (int)EEquipPoint.EEP_SHOUZHIXINGRENG : (int)EEquipPoint.EEP_SHOUZHI;
                    //取左边戒指 
                    if (vEquipHL.Count >= 2)
                    {
                        vEquip2 = vEquipHL[1];
                        SourceEquipUnitIndex = vEquipHL[1].IsEquiped;
                    }
                }
            }

            // A free slot is equipped straight from the bag. Otherwise the worn item is taken off
            // first, and the new one goes into the point it occupied.
            if (vEquip2 == null)
            {
                //直接装备
                bag.EquipItemInBag(vEquip, EEquipPoint.EEP_INVALID, SourceEquipUnitIndex);
                or = OperateResult.OR_EQUIP_DRESS_SUCCESS;
            }
            else
            {
                //原有的卸载，现有的装备
                EEquipPoint newPoint = bag.GetEquipedPoint(vEquip2.ItemGuid);
                // The point is read before undressing, because afterwards the old item is no
                // longer equipped and has no point.
                if (newPoint == EEquipPoint.EEP_INVALID)
                {
                    return or;
                }

                equipedGuid = vEquip2.ItemGuid;

                if (!UnDressEquipToUser(vUser, equipedGuid))
                {
                    vUser.SendOperateResult(OperateResult.OR_EQUIP_UNDRESS_FAILED);
                    return or;
                }

                bag.EquipItemInBag(vEquip, newPoint, SourceEquipUnitIndex);
                or = OperateResult.OR_EQUIP_REPLACE_SUCCESS;
            }

            // Both paths then refresh, in this order: appearance, equipment collection,
            // properties, item change, the dress hook and the star achievement.
            vUser.ChangeEquip(vInfoEquip.Component, false);
            vUser.CheckEquipCollection(vInfoEquip, vInfoComItem);
            vUser.ReCalculateProperty(ERefeshAttrType.ALL);
            vUser.OnItemChange();

            vUser.OnEquipDress(vEquip);

            vUser.Achievement_EquipStar(vUser.GetEquipSunStar());

            return or;
        }
        public static bool UnDressEquipToUser(Obj_User vUser, int nComponent)
        {
            // Takes off whatever is worn in component nComponent and returns it to the bag;
            // returns false when the slot is empty. Bag space is not checked here.
            SHMComItemBag bag = vUser.GetItemBag();
            SMDEquipItem vEquip = bag.GetEquipedByComponent(nComponent);
            if (vEquip == null)
            {
                LogSystem.Default.Error("ItemOperator.UnDressEquipToUser : Break in vEquip == null .");
                return false;
            }
            //脱下装备
            bag.UnEquipEquipedToBag(vEquip);
            LogSystem.Default.Debug("ItemOperator.UnDressEquipToUser : UnDressEquip is Success .");
            //刷新数据
            vUser.OnItemChange();

            vUser.OnEquipUnDress(vEquip);

            return true;
        }
        public static bool UnDressEquipToUser(Obj_User vUser, long guidEquip)
        {
            // Same as the component version but by guid; DressEquipToUser uses it for swaps. It
            // returns false silently when no worn item has that guid.
            bool retSuc = false;

            SHMComItemBag bag = vUser.GetItemBag();
            SMDEquipItem vEquip = bag.GetEquipedByEquipedGuidId(guidEquip);
            if (vEquip != null)
            {
                bag.UnEquipEquipedToBag(vEquip);
                retSuc = true;

                vUser.OnItemChange();

                vUser.OnEquipUnDress(vEquip);
            }

            return retSuc;
        }
        /// <summary>
        /// 使用物品(根据配置useLogicId进行分发 ，可在EUseLogicId枚举中查看)
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        public static bool DirectUseItem(Obj_User vUser, int nItemId, int nCount = 1)
        {
            // Runs an item's use logic by item id, without a guid and without any ConsumeItem
            // step, so nothing is taken from the bag here. Item ids with EUILI_NOUSE, or without a
            // registered logic, are refused.
            Tab_CommonItem vInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (vInfo == null)
            {
                return false;
            }

            if (vInfo.UseLogicId == (int)EItemUseLogicId.EUILI_NOUSE)
            {
                vUser.SendOperateResult(OperateResult.OR_ITEM_SCRIPT_NOT_EXIST);
                return false;
            }

            ItemLogic vLogic = ItemLogicManager.Instance.TryGetLogic((EItemUseLogicId)vInfo.UseLogicId);
            if (vLogic == null)
            {
                return false;
            }

            // CheckCount may lower nCount; the adjusted value is what CanUseItem and OnUseItem
            // see. OnUseItem receives true as its bind argument.
            nCount = vLogic.CheckCount(vUser, nCount, vInfo);
            //是否可以使用
            if (vLogic.CanUseItem(vUser, vInfo, nCount) == false)
            {
                return false;
            }
            //使用
            vLogic.OnUseItem(vUser, vInfo, nCount, true);

            vUser.OnUseItem(vInfo.Id);

            return true;
        }
        /// <summary>
        /// 使用物品(根据配置_6选项useLogicId进行分发 ，可在EUseLogicId枚举中查看)
        /// </summary>
        public static bool UseItem(Obj_User vUser, Int64 nItemGuid, int nCount = 1, bool bSync = true)
        {
            // Uses nCount of stack nItemGuid through the item's use logic, which removes units
            // through its own ConsumeItem. Zero or negative counts are refused before any lookup.
            if (nCount <= 0)
            {
                return false;
            }

            SMDComItem vItem = vUser.GetItemBag().GetItemInBagByGuid(nItemGuid);
            if (vItem == null)
            {
                return false;
            }

            int nItemId = vUser.GetItemBag().GetItemIdByGuid(nItemGuid);

            Tab_CommonItem vInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (vInfo == null)
            {
                return false;
            }

            // For use-logic 25 the count is checked against all stacks of the id. For every other
            // logic, the chosen stack alone must hold nCount.
            if (vInfo.UseLogicId == 25)
            {
                if (vUser.GetItemBag().GetItemCountById(nItemId) < nCount)
                {
                    return false;
                }
            }
            else
            {
                if (vItem.ItemCount < nCount)
                {
                    return false;
                }
            }

            if (vInfo.UseLogicId == (int)EItemUseLogicId.EUILI_NOUSE)
            {
                vUser.SendOperateResult(OperateResult.OR_ITEM_SCRIPT_NOT_EXIST);
                return false;
            }

            // Logic-85 items carry the season id stamped into ItemAttr at creation and are refused
            // with a tip in any other season.
            if (vInfo.UseLogicId == 85)
            {
                if (vItem.ItemAttr != vUser.GetCurrSeasonId())
                {
                    vUser.SendServerTips("#{1150073}", ETipsType.TIPS_SYSTEM, -1);
                    return false;
                }
            }

            ItemLogic vLogic = ItemLogicManager.Instance.TryGetLogic((EItemUseLogicId)vInfo.UseLogicId);
            if (vLogic == null)
            {
                return false;
            }

            // CheckCount may lower nCount before the use loop starts.
            nCount = vLogic.CheckCount(vUser, nCount, vInfo);

            int oneCount = nCount;
            bool isMultiUse = false;
            // Drop-box and logic-32 items run the loop nCount times with one unit each; every
            // other logic runs once with the whole count. In the repeated case, a later failure
            // returns false after earlier units were already consumed and used.
            if (vInfo.UseLogicId == (int)EItemUseLogicId.EUILI_DROP_BOX || vInfo.UseLogicId == 32)
            {
                oneCount = 1;
                isMultiUse = true;
            }


            for (int cnt = 0; cnt < (isMultiUse ? nCount : 1); cnt++)
            {
                //是否可以使用
                if (vLogic.CanUseItem(vUser, vInfo, oneCount) == false)
                {
                    return false;
                }

                // Each repeated unit requires an entirely empty tmp bag (available space equal to
                // total size); otherwise OR_BAG_NOT_ENOUGH ends the loop.
                if (vInfo.UseLogicId != 25 && isMultiUse && vUser.AvailabelTmpBagSize < vUser.TmpBagSize)
                {
                    vUser.SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
                    return false;
                }

                // 使用次数的限定
                if (vInfo.UseLimitNumTotal > 0)
                {
                    // The per-item use limit is checked before the item is consumed.
                    if (vItem.ItemAttr >= vInfo.UseLimitNumTotal)
                    {
                        vUser.SendServerTips("#{11667}", ETipsType.TIPS_SYSTEM, -1);
                        return false;
                    }
                }

                //消耗物品
                if (vLogic.ConsumeItem(vUser, nItemGuid, oneCount, vInfo, bSync) == false)
                {
                    // ConsumeItem runs before OnUseItem, so a failed consume never triggers the
                    // item's effect.
                    vUser.SendOperateResult(OperateResult.OR_ITEM_SCRIPT_NOT_EXIST);
                    return false;
                }

                //使用
                vLogic.OnUseItem(vUser, vInfo, oneCount, vItem.ItemBind);

                vUser.OnUseItem(vInfo.Id);

                // 使用次数的限定
                if (vInfo.UseLimitNumTotal > 0)
                {
                    // For limited items, ItemAttr counts uses of this stack, and the client gets
                    // the new number. Example with a limit of 3: at ItemAttr 2 a use passes the
                    // check above, and the counter becomes 3. The next call is refused with a tip.
                    vItem.ItemAttr++;

                    GC_UpdateItemUseCount_Ret Msg = new GC_UpdateItemUseCount_Ret();
                    Msg.ItemGuid = vItem.ItemGuid;
                    Msg.ItemUseCount = (int)vItem.ItemAttr;
                    vUser.GetPlayer().SendMessage(Msg);
                }


            }

            return true;
        }
        public static bool DeleteItemByGuid(Obj_User vUser, Int64 nItemGuid, EItemDel eItemDel, int nCount = 1, bool bSync = true)
        {
            // GetItemIdByGuid returning -1 means the guid is not in the bag, and nothing is
            // deleted.
            int itemId = vUser.GetItemBag().GetItemIdByGuid(nItemGuid);
            if (itemId == -1)
                return false;

            if (nCount <= 0)
            {
                LogSystem.Default.Error<int, Int64, string>("DeleteItemByGuid  nCount <= 0 nCount={0}, nItemGuid={1},vUserName={2}", nCount, nItemGuid, vUser.UserName);
                return false;
            }

            // The bag call decides whether the stack holds enough; only its result drives the
            // sync, refresh, logs and monitor below. The logs record the remaining total by id,
            // read after the delete.
            bool bRet = vUser.GetItemBag().DeleteItemByGuid(nItemGuid, nCount);

            if (bRet)
            {
                if (bSync)
                {
                    GC_Delet_ITEM Ret = new GC_Delet_ITEM();
                    Ret.m_nItemGuid = nItemGuid;
                    Ret.m_nItemCount = nCount;
                    vUser.GetPlayer().SendMessage(Ret);
                }

                vUser.OnItemChange();
                //Log
                Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                int nNowCount = vUser.GetItemBag().GetItemCountById(itemId);

                if (nInfo != null)
                {
                    //在德语服区分打印出所有的物品数值
                    if (nInfo.LogType == 1)
                    {
                        LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nCount, nNowCount, nInfo.ClassID, nInfo.Name, eItemDel, vUser.Level, nInfo.Id);
                    }
                    MonitorTool.AddDelItemMonitor(vUser, nInfo.Id, nCount);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eItemDel.ToString(), itemId, nInfo.Name, nCount, nNowCount, true);
                }
            }
            return bRet;
        }
        public static bool DeleteItemById(Obj_User vUser, int nItemId, EItemDel eItemDel, int nCount = 1, bool bSync = true, bool isFirstBind = true, int levelCuiLian = 0)
        {
            // Deletes nCount of an id across stacks, at most 100 stacks, using ID_RANDOM_ATTR as
            // the cap. Each bag call empties or reduces one stack, reports its guid (-1 when none
            // is left) and returns how many units it took. Example: 150 from two stacks of 99
            // takes 99, then 51.
            long removedGuid = -1;
            if (nCount <= 0)
            {
                LogSystem.Default.Error<int, int, string>("DeleteItemById  nCount <= 0 nCount={0}, nItemId={1},vUserName={2}", nCount, nItemId, vUser.UserName);
                return false;
            }
            for (int i = 0; i < ID_RANDOM_ATTR; i++)
            {
                if (nCount <= 0)
                {
                    break;
                }

                // isFirstBind is passed to the bag and decides which stacks are drained first.
                int nDelCount = vUser.GetItemBag().DeleteItemById(nItemId, out removedGuid, nCount, isFirstBind);
                if (removedGuid == -1)
                {
                    break;
                }

                nCount -= nDelCount;

                // One delete message is sent per touched stack, each with that stack's guid and
                // amount.
                if (bSync)
                {
                    GC_Delet_ITEM Ret = new GC_Delet_ITEM();
                    Ret.m_nItemGuid = removedGuid;
                    Ret.m_nItemCount = nDelCount;
                    vUser.GetPlayer().SendMessage(Ret);
                }

                //Log
                Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (nInfo != null)
                {
                    int nRemainCount = vUser.GetItemBag().GetItemCountById(nItemId);
                    //在德语服区分打印出所有的物品数值
                    if (nInfo.LogType == 1)
                    {
                        LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nDelCount, nRemainCount, nInfo.ClassID, nInfo.Name, eItemDel, vUser.Level, nItemId);
                    }
                    MonitorTool.AddDelItemMonitor(vUser, nInfo.Id, nDelCount);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eItemDel.ToString(), nItemId, nInfo.Name, nDelCount, nRemainCount, true);
                }

                vUser.OnItemChange();
            }

            // Returns true only when exactly nCount were removed. A short bag still loses what it
            // had, and the method then returns false.
            return (nCount == 0);
        }
        public static bool DeleteBenYuanByGuid(Obj_User vUser, Int64 nItemGuid, EItemDel eItemDel, bool bSync = true)
        {
            // Removes one BenYuan unit by guid. The log and MTA event need the base row, and the
            // delete message is sent only on removal with bSync set.
            SMDBenYuanItemUnit vItem = vUser.GetBenYuanItemByGuidInBagList(nItemGuid);
            if (vItem == null)
            {
                return false;
            }

            bool bRet = vUser.BenYuanBagList.Remove(vItem);
            if (bRet)
            {
                //Log
                Tab_BenYuanItemBase nInfo = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vItem.Id);
                if (nInfo != null)
                {
                    LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Name: {4}, Soure: {5}, Level: {6}, ItemId: {7}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nInfo.Name, eItemDel, vUser.Level, nInfo.Id);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eItemDel.ToString(), vItem.Id, nInfo.Name, 1, 0, true);
                }

                if (bSync)
                {
                    GC_DeleteBenYuanItem Ret = new GC_DeleteBenYuanItem();
                    Ret.ItemGuid.Add(nItemGuid);
                    vUser.GetPlayer().SendMessage(Ret);
                }
            }
            return bRet;
        }
        public static bool DeleteJieYuanByGuid(Obj_User vUser, Int64 nItemGuid, EItemDel eItemDel, bool bSync = true)
        {
            // JieYuan counterpart; the log uses EIC_NOCLASS and reports count 1, remaining 0.
            SMDJieYuanItemUnit vItem = vUser.GetJieYuanItemByGuidInBagList(nItemGuid);
            if (vItem == null)
            {
                return false;
            }

            bool bRet = vUser.JieYuanBagList.Remove(vItem);
            if (bRet)
            {
                //Log
                Tab_JieYuanBase nInfo = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(vItem.Id);
                if (nInfo != null)
                {
                    LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 0, (int)EItemClass.EIC_NOCLASS, nInfo.Name, eItemDel, vUser.Level, nInfo.ID);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eItemDel.ToString(), vItem.Id, nInfo.Name, 1, 0, true);
                }

                if (bSync)
                {
                    GC_DeleteJieYuanItem Ret = new GC_DeleteJieYuanItem();
                    Ret.ItemGuid.Add(nItemGuid);
                    vUser.GetPlayer().SendMessage(Ret);
                }
            }
            return bRet;
        }
        public static bool DeleteOldGodDiamondByGuid(Obj_User vUser, Int64 nItemGuid, EItemDel eItemDel, bool bSync = true)
        {
            // Old-god diamond counterpart; its log writes EIC_OLDGOD_DIAMOND as the class.
            SMDOldGodDiamondUnit vItem = vUser.GetOldGodDiamondByGuidInDiamondList(nItemGuid);
            if (vItem == null)
            {
                return false;
            }
            bool bRet = vUser.OldGodDiamondList.Remove(vItem);
            if (bRet)
            {
                Tab_OldGodDiamondBase nInfo = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vItem.Id);
                if (nInfo != null)
                {
                    LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 0, (int)EItemClass.EIC_OLDGOD_DIAMOND, nInfo.Name, eItemDel, vUser.Level, nInfo.ID);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, eItemDel.ToString(), vItem.Id, nInfo.Name, 1, 0, true);
                }
                if (bSync)
                {
                    GC_DeleteOldGodDiamond Ret = new GC_DeleteOldGodDiamond();
                    Ret.ItemGuid.Add(nItemGuid);
                    vUser.GetPlayer().SendMessage(Ret);
                }
            }
            return bRet;
        }
        public static bool DeleteItemByIdAndCD(Obj_User vUser, int nItemId, EItemDel eItemDel, int nCount = 1, bool bSync = true)
        {
            // Deletes nCount of a common item across stacks in a set order. Bound stacks go first,
            // then unbound stacks with ItemDealCd -1, then unbound stacks with ItemDealCd 0 or
            // more, highest cooldown first. Unbound stacks with other negative cooldowns are never
            // used. Returns true only when all nCount were removed.
            List<SMDComItem> list = vUser.GetItemBag().GetComItemLst();
            List<SMDComItem> lst = new List<SMDComItem>();
            for (int i = 0; i < list.Count; i++)
            {
                SMDComItem item = list[i];
                if (item.ItemId == nItemId)
                {
                    lst.Add(item);
                }
            }

            List<SMDComItem> orderlist = new List<SMDComItem>();
            List<SMDComItem> templist = lst.OrderByDescending(item => item.ItemBind).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (templist[i].ItemBind)
                    orderlist.Add(templist[i]);
            }
            // templist is sorted by ascending ItemDealCd, so the reverse walk below runs from the
            // highest cooldown to the lowest.
            templist = lst.OrderBy(item => item.ItemDealCd).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd == -1)
                    orderlist.Add(templist[i]);
            }
            for (int i = templist.Count - 1; i >= 0; i--)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd >= 0)
                    orderlist.Add(templist[i]);
            }

            // The chosen order is written to the debug log before anything is deleted.
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                LogSystem.Default.Debug("guid={0} itemBind={1} itemCd={2} itemId={3}",
                    item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId);
            }

            int nLastCount = nCount;
            int nTempCount = 0;
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                // Each stack loses min(remaining, stack size). Example: 150 wanted with ordered
                // stacks of 99 and 99 deletes 99, then 51 from the second stack.
                if (nLastCount < item.ItemCount)
                    nTempCount = nLastCount;
                else
                    nTempCount = item.ItemCount;

                // A failed delete leaves nLastCount unchanged, and the loop moves on to the next
                // stack.
                if (ItemOperator.DeleteItemByGuid(vUser, item.ItemGuid, eItemDel, nTempCount, bSync))
                {
                    LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}",
                        item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId, nTempCount);
                    nLastCount -= nTempCount;
                }

                if (nLastCount <= 0)
                {
                    break;
                }
            }

            return (nLastCount == 0);
        }
        public static bool DeleteCommonItemByIdAndUnBindItemFirst(Obj_User vUser, int nItemId, EItemDel eItemDel, int nCount = 1, bool bSync = true)
        {
            // Deletes with unbound stacks first. Unbound stacks with ItemDealCd 0 go first, then
            // unbound stacks with a positive cooldown, highest first. Last come all bound stacks
            // and all stacks with ItemDealCd -1, lowest cooldown first. Unbound stacks with
            // cooldowns below -1 are not used.
            List<SMDComItem> list = vUser.GetItemBag().GetComItemLst();
            List<SMDComItem> lst = new List<SMDComItem>();
            for (int i = 0; i < list.Count; i++)
            {
                SMDComItem item = list[i];
                if (item.ItemId == nItemId)
                {
                    lst.Add(item);
                }
            }

            List<SMDComItem> orderlist = new List<SMDComItem>();
            List<SMDComItem> templist = lst.OrderBy(item => item.ItemBind).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd == 0)
                    orderlist.Add(templist[i]);
            }
            templist = lst.OrderByDescending(item => item.ItemDealCd).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd > 0)
                    orderlist.Add(templist[i]);
            }
            // templist is sorted by descending cooldown here, so walking it backwards visits the
            // lowest cooldown first.
            for (int i = templist.Count - 1; i >= 0; i--)
            {
                if (templist[i].ItemBind || templist[i].ItemDealCd == -1)
                    orderlist.Add(templist[i]);
            }

            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                LogSystem.Default.Debug("guid={0} itemBind={1} itemCd={2} itemId={3}",
                    item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId);
            }

            int nLastCount = nCount;
            int nTempCount = 0;
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                if (nLastCount < item.ItemCount)
                    nTempCount = nLastCount;
                else
                    nTempCount = item.ItemCount;

                if (ItemOperator.DeleteItemByGuid(vUser, item.ItemGuid, eItemDel, nTempCount, bSync))
                {
                    LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}",
                        item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId, nTempCount);
                    nLastCount -= nTempCount;
                }

                if (nLastCount <= 0)
                {
                    break;
                }
            }

            return (nLastCount == 0);
        }

        public static bool DeleteCommonItemByIdAndBindItemFirst(Obj_User vUser, int nItemId, EItemDel eItemDel, int nCount = 1, bool bSync = true)
        {
            // Deletes with bound stacks first. OrderBy places unbound before bound, so the first
            // reverse walk takes bound stacks, starting from the last one in bag order. Then come
            // stacks with ItemDealCd -1, positive cooldowns, any unbound stacks left, and cooldown
            // 0. Contains keeps a stack from being listed twice.
            List<SMDComItem> list = vUser.GetItemBag().GetComItemLst();
            List<SMDComItem> lst = new List<SMDComItem>();
            for (int i = 0; i < list.Count; i++)
            {
                SMDComItem item = list[i];
                if (item.ItemId == nItemId)
                {
                    lst.Add(item);
                }
            }

            List<SMDComItem> orderlist = new List<SMDComItem>();
            List<SMDComItem> templist = lst.OrderBy(item => item.ItemBind).ToList();

            for (int i = templist.Count - 1; i >= 0; i--)
            {
                if (templist[i].ItemBind)
                {
                    orderlist.Add(templist[i]);
                }
            }
            for (int i = templist.Count - 1; i >= 0; i--)
            {
                if (templist[i].ItemDealCd == -1)
                {
                    if (!orderlist.Contains(templist[i]))
                    {
                        orderlist.Add(templist[i]);
                    }
                }
            }
            for (int i = 0; i < templist.Count; i++)
            {
                if (templist[i].ItemDealCd > 0)
                {
                    if (!orderlist.Contains(templist[i]))
                    {
                        orderlist.Add(templist[i]);
                    }
                }
            }
            for (int i = 0; i < templist.Count; i++)
            {

                if (templist[i].ItemBind == false)
                {
                    if (!orderlist.Contains(templist[i]))
                    {
                        orderlist.Add(templist[i]);
                    }
                }
            }
            for (int i = 0; i < templist.Count; i++)
            {
                if (templist[i].ItemDealCd == 0)
                {
                    if (!orderlist.Contains(templist[i]))
                    {
                        orderlist.Add(templist[i]);
                    }
                }
            }
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                LogSystem.Default.Debug("guid={0} itemBind={1} itemCd={2} itemId={3}",
                    item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId);
            }

            int nLastCount = nCount;
            int nTempCount = 0;
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDComItem item = orderlist[i];
                if (nLastCount < item.ItemCount)
                    nTempCount = nLastCount;
                else
                    nTempCount = item.ItemCount;

                if (ItemOperator.DeleteItemByGuid(vUser, item.ItemGuid, eItemDel, nTempCount, bSync))
                {
                    LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}",
                        item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId, nTempCount);
                    nLastCount -= nTempCount;
                }

                if (nLastCount <= 0)
                {
                    break;
                }
            }

            return (nLastCount == 0);
        }
        public static bool DeleteEquipByIdAndUnBindEquipFirst(Obj_User vUser, int nItemId, EItemDel eItemDel, int nCount = 1, bool bSync = true)
        {
            // Equipment counterpart of DeleteCommonItemByIdAndUnBindItemFirst, with the same
            // order. Each equipment item counts as one and is deleted whole.
            List<SMDEquipItem> list = vUser.GetItemBag().GetEquipLstInBag();
            List<SMDEquipItem> lst = new List<SMDEquipItem>();
            for (int i = 0; i < list.Count; i++)
            {
                SMDEquipItem item = list[i];
                if (item.ItemId == nItemId)
                {
                    lst.Add(item);
                }
            }

            List<SMDEquipItem> orderlist = new List<SMDEquipItem>();
            List<SMDEquipItem> templist = lst.OrderBy(item => item.ItemBind).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd == 0)
                    orderlist.Add(templist[i]);
            }
            templist = lst.OrderByDescending(item => item.ItemDealCd).ToList();
            for (int i = 0; i < templist.Count; i++)
            {
                if (!templist[i].ItemBind && templist[i].ItemDealCd > 0)
                    orderlist.Add(templist[i]);
            }
            for (int i = templist.Count - 1; i >= 0; i--)
            {
                if (templist[i].ItemBind || templist[i].ItemDealCd == -1)
                    orderlist.Add(templist[i]);
            }

            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDEquipItem item = orderlist[i];
                LogSystem.Default.Debug("guid={0} itemBind={1} itemCd={2} itemId={3}",
                    item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId);
            }

            int nLastCount = nCount;
            int nTempCount = 0;
            for (int i = 0; i < orderlist.Count; i++)
            {
                SMDEquipItem item = orderlist[i];
                nTempCount = 1; // 装备逐个删除
                if (ItemOperator.DeleteItemByGuid(vUser, item.ItemGuid, eItemDel, nTempCount, bSync))
                {
                    LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}",
                        item.ItemGuid, item.ItemBind, item.ItemDealCd, item.ItemId, nTempCount);
                    nLastCount -= nTempCount;
                }

                if (nLastCount <= 0)
                {
                    break;
                }
            }

            return (nLastCount == 0);
        }
        public static void AddBackPackCapacity(int add_count, Obj_User vUser, bool isWarehouse)
        {
            // Unlocks add_count more bag or warehouse grids. It pays with the unlock item and
            // covers any shortfall with money. Nothing happens for add_count of 0 or less, when
            // the total would pass the cap, when no unlock row exists, or when a money check
            // fails.
            if (add_count <= 0)
            {
                return;
            }

            int unlocked = isWarehouse ? vUser.WarehouseSizeUnlocked : vUser.BagSizeYBUnlocked;
            int leftCount = add_count + unlocked;
            // 280 is the default extra size when config row 40000 is missing. The bag cap is the
            // server's default bag size plus this extra, and the warehouse cap is fixed at 110.
            int extSize = 280;
            Tab_ClientConfig config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(40000);
            if (config != null)
            {
                extSize = (int)config.Param;
            }
            int nMaxCount = isWarehouse ? 110 : ServerConfig.Instance.GetBagSizeDefault() + extSize;
            // leftCount is the unlocked total after the purchase. Example: a warehouse with 108
            // unlocked plus 3 more gives 111, which is over 110, so the purchase is refused.
            if (leftCount > nMaxCount)
            {
                return;
            }
            Tab_PackageUnlock packageUnlockInfo = null;
            int nNeedItemCount = 0, i;
            // One unlock row is read per new slot. Bag slots unlocked+1 through unlocked+add_count
            // use the slot number as row id; warehouse slots add 1000. Example: 10 unlocked, add 3
            // reads rows 11, 12 and 13, or 1011 to 1013. ItemNum is summed over the rows found,
            // and missing rows are skipped.
            for (i = unlocked + 1; i < unlocked + (add_count + 1); i++)
            {
                int nUnlockID = isWarehouse ? 1000 + i : i;
                Tab_PackageUnlock tempPackageUnlockInfo = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(nUnlockID);
                if (tempPackageUnlockInfo == null)
                {
                    continue;
                }

                nNeedItemCount += tempPackageUnlockInfo.ItemNum;

                if (packageUnlockInfo == null)
                {
                    // The first row found sets the unlock item, money type and per-item price for
                    // the whole purchase.
                    packageUnlockInfo = tempPackageUnlockInfo;
                }
            }

            if (packageUnlockInfo == null)
            {
                return;
            }

            MONEYTYPE eMoneyType = (MONEYTYPE)packageUnlockInfo.RequireType;
            long nGoldCount = vUser.GetMoneyByType(eMoneyType);
            int nItemCount = vUser.GetItemBag().GetItemCountById(packageUnlockInfo.ItemID);

            //成功消耗道具同时的扣除货币数量统计
            int nTotalDiamond = 0;
            //道具不足
            if (nItemCount < nNeedItemCount)
            {
                //按消耗货币方式 补全缺少道具
                int nNoneExist = nNeedItemCount - nItemCount;
                // Shortfall pricing: needing 6 items and holding 4 costs 2 × RequireValue money.
                // Three checks must pass first: enough money, the password-stage rule and
                // CanDelMoney. Then the 4 held items are deleted and the money is taken.
                nTotalDiamond = nNoneExist * packageUnlockInfo.RequireValue;
                if (nGoldCount < nTotalDiamond)
                {
                    return;
                }
                if (!vUser.CanDelMoneyByPwdStage(eMoneyType, nTotalDiamond))
                {
                    return;
                }
                if (!vUser.CanDelMoney(eMoneyType, nTotalDiamond))
                {
                    return;
                }

                //将背包物品消耗完
                if (nItemCount > 0)
                {
                    DeleteItemById(vUser, packageUnlockInfo.ItemID, EItemDel.IL_ADD_BACKPACK_CAPACITY, nItemCount);
                }
                //扣货币
                vUser.DelMoney(eMoneyType, nTotalDiamond, EMoneySource.ES_OPEN_BAGPACKS_LATTICE);
            }
            else
            {
                // When enough items are held, exactly nNeedItemCount of them are deleted and no
                // money is taken.
                DeleteItemById(vUser, packageUnlockInfo.ItemID, EItemDel.IL_ADD_BACKPACK_CAPACITY, nNeedItemCount);
            }

            //增加背包解锁
            if (isWarehouse)
            {
                // The unlocked size rises only after payment, and the client is sent the new
                // unlocked count for the side that changed.
                vUser.SetWarehouseSizeUnlocked(vUser.WarehouseSizeUnlocked + add_count);   //仓库增加格子数量
                vUser.Achievement_WarehouseSize(add_count);
            }
            else
            {
                vUser.SetBagSizeYBUnlocked(vUser.BagSizeYBUnlocked + add_count);   //背包增加格子数量
                vUser.Achievement_BagSize(add_count);
            }

            GC_Add_BackPack_Capacity_Ret retMsg = new GC_Add_BackPack_Capacity_Ret();
            if (isWarehouse)
            {
                retMsg.WarehouseSizeUnlocked = vUser.WarehouseSizeUnlocked;
            }
            else
            {
                retMsg.YBUnlocked = vUser.BagSizeYBUnlocked;
            }
            vUser.GetPlayer().SendMessage(retMsg);
        }
        //推入临时背包
        static public bool CreateItemToComTmpBag(Obj_User vUser, SMDComItem nItem, bool bSync = true, bool IsNoTip = false)
        {
            // Puts a common item into the common tmp bag. It rechecks capacity and stamps ItemData
            // with the server time plus a fixed offset; that stamp is the expiry
            // CheckTmpBagItemTimeOut compares against. DeletTime is recalculated from ExistTime
            // with the same rule as creation. OR_SAVE_TO_TMP_BAG is always sent, the add message
            // only with bSync.
            if (!CanCreateItemToComTmpBag(vUser, nItem.ItemId))
            {
                return false;
            }

            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItem.ItemId);
            if (comItemInfo == null)
            {
                return false;
            }

            GC_AddTmpItem MsgAdd = new GC_AddTmpItem();
            // In the tmp bag, ItemData holds this expiry; the bag paths reset it to -1 when the
            // item moves on.
            nItem.ItemData = ServerHelper.GetServerTime() + 21600000;
            if (comItemInfo.ExistTime != -1)
            {
                if (comItemInfo.ExistTime < 0 && comItemInfo.ExistTime != 1)
                {
                    nItem.DeletTime = -1;
                }
                else
                {
                    nItem.DeletTime = ServerHelper.GetServerTime() + (comItemInfo.ExistTime * 1000);
                }
            }
            else
            {
                nItem.DeletTime = -1;
            }

            vUser.GetItemBag().AddItemToComTmpBag(nItem);

            MsgAdd.ComTmpBagItemList.Add(nItem);

            vUser.SendOperateResult(OperateResult.OR_SAVE_TO_TMP_BAG);

            if (bSync)
            {
                if (IsNoTip)
                {
                    MsgAdd.IsNoTip = true;
                }
                vUser.GetPlayer().SendMessage(MsgAdd);
            }

            return true;
        }
        static public bool CanCreateItemToComTmpBag(Obj_User vUser, int nItemId)
        {
            // Expired tmp entries are purged first, so they free room before AvailabelTmpBagSize
            // is read. nItemId only needs a table row. OR_TEMP_BAG_NOT_ENOUGH is sent when there
            // is no room.
            CheckTmpBagItemTimeOut(vUser);
            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (comItemInfo == null)
            {
                return false;
            }

            if (vUser.AvailabelTmpBagSize <= 0)
            {
                vUser.SendOperateResult(OperateResult.OR_TEMP_BAG_NOT_ENOUGH);
                return false;
            }

            return true;
        }
        static public bool CreateItemToEquipTmpBag(Obj_User vUser, SMDEquipItem nItem, bool bSync = true, bool IsNoTip = false)
        {
            // Equipment counterpart with the same capacity check and expiry stamp. DeletTime is
            // not recalculated, so the ActiveTime set by CreateEquip is kept.
            if (!CanCreateItemToComTmpBag(vUser, nItem.ItemId))
            {
                return false;
            }

            GC_AddTmpItem MsgAdd = new GC_AddTmpItem();
            nItem.ItemData = ServerHelper.GetServerTime() + 21600000;

            vUser.GetItemBag().AddItemToEquipTmpBag(nItem);
            MsgAdd.EquipTmpBagItemList.Add(nItem);
            vUser.SendOperateResult(OperateResult.OR_SAVE_TO_TMP_BAG);

            if (bSync)
            {
                if (IsNoTip)
                {
                    MsgAdd.IsNoTip = true;
                }
                vUser.GetPlayer().SendMessage(MsgAdd);
            }

            return true;
        }
        //此时玩家在线，推入背包
        static public bool ReceiveTmpBagItemToBag(Obj_User vUser, Int64 nGuid)
        {
            // The guid is looked up in the common tmp bag first. If it is absent there, it is
            // treated as equipment, which returns false when it is not found either.
            SMDComItem vUnit = vUser.GetItemBag().GetComTmpBagItemByGuid(nGuid);
            if (vUnit == null)
            {
                return ReceiveEquipTmpBagItemToBag(vUser, nGuid);
            }

            return ReceiveComTmpBagItemToBag(vUser, nGuid);
        }
        static private bool ReceiveComTmpBagItemToBag(Obj_User vUser, Int64 nGuid)
        {
            // The steps run in order: capacity check, then AddComItemToBag with ES_TMPBAG_RECEIVE,
            // which blocks overflow back into the tmp bag. Only after a successful add is the tmp
            // entry deleted and the client told, so a failed add leaves the item in the tmp bag.
            SMDComItem vItem = vUser.GetItemBag().GetComTmpBagItemByGuid(nGuid);
            if (vItem == null)
            {
                return false;
            }
            if (!CanReceiveComItemToBag(vUser, vItem))
            {
                return false;
            }
            if (!AddComItemToBag(vUser, vItem, true, EItemSource.ES_TMPBAG_RECEIVE))
            {
                return false;
            }
            vUser.GetItemBag().DeleteItemInComTmpBagByGuid(vItem.ItemGuid);
            GC_DeleteTmpItem Ret = new GC_DeleteTmpItem();
            Ret.ItemGuid = nGuid;
            Ret.ItemId = vItem.ItemId;
            vUser.GetPlayer().SendMessage(Ret);

            return true;
        }
        static private bool ReceiveEquipTmpBagItemToBag(Obj_User vUser, Int64 nGuid)
        {
            // Same sequence for equipment, through AddEquipToUser.
            SMDEquipItem vItem = vUser.GetItemBag().GetEquipTmpBagItemByGuid(nGuid);
            if (vItem == null)
            {
                return false;
            }
            if (!CanReceiveEquipItemToBag(vUser, vItem))
            {
                return false;
            }

            if (!AddEquipToUser(vUser, vItem, false, true, EItemSource.ES_TMPBAG_RECEIVE))
            {
                return false;
            }
            vUser.GetItemBag().DeleteItemInEquipTmpBagByGuid(vItem.ItemGuid);
            GC_DeleteTmpItem Ret = new GC_DeleteTmpItem();
            Ret.ItemGuid = nGuid;
            Ret.ItemId = vItem.ItemId;
            vUser.GetPlayer().SendMessage(Ret);

            return true;
        }
        static private bool CanReceiveComItemToBag(Obj_User vUser, SMDComItem vItem)
        {
            bool bRet = true;
            // Fast pass when the units fit in empty grids alone: ceil(count / MaxStackSize) ≤
            // AvailableBagSize. Otherwise it adds the room in mergeable stacks to one full stack
            // per empty grid. Example: 150 units at 99 per stack with 1 empty grid and a stack of
            // 60 fails the fast pass; 39 + 99 = 138 < 150, so the item is refused.
            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (comItemInfo == null)
            {
                return false;
            }

            int nNewNeedGrids = (int)Math.Ceiling((double)vItem.ItemCount / (double)comItemInfo.MaxStackSize);
            if (nNewNeedGrids <= vUser.AvailableBagSize)
            {
                return true;
            }

            int nCanAddNum = 0;
            for (int i = 0; i < vUser.GetItemBag().GetComItemLst().Count; i++)
            {
                SMDComItem item = vUser.GetItemBag().GetComItemLst()[i];
                if (ItemTool.CanMergeItem(item, vItem, null))
                {
                    nCanAddNum += comItemInfo.MaxStackSize - item.ItemCount;
                }
            }
            for (int i = 0; i < vUser.AvailableBagSize; i++)
            {
                nCanAddNum += comItemInfo.MaxStackSize;
            }

            if (nCanAddNum < vItem.ItemCount)
            {
                bRet = false;
            }

            return bRet;
        }
        static private bool CanReceiveEquipItemToBag(Obj_User vUser, SMDEquipItem vItem)
        {
            bool bRet = false;
            // Equipment needs only one free grid.
            Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (comItemInfo == null)
            {
                return false;
            }

            int nNewNeedGrids = 1;
            if (nNewNeedGrids <= vUser.AvailableBagSize)
            {
                bRet = true;
            }

            return bRet;
        }
        static public void CheckTmpBagItemTimeOut(Obj_User vUser)
        {
            // Removes entries whose ItemData stamp is older than the server time. Walking from the
            // end keeps index-based deletes from skipping entries, and no client message is sent
            // here.
            List<SMDComItem> comTmpBagItemList = vUser.GetItemBag().GetComTmpBagItemList();
            for (int i = comTmpBagItemList.Count - 1; i >= 0; i--)
            {
                if (comTmpBagItemList[i].ItemData < ServerHelper.GetServerTime())
                {
                    vUser.GetItemBag().DeleteItemInComTmpBagByIndex(i);
                }
            }

            List<SMDEquipItem> equipTmpBagItemList = vUser.GetItemBag().GetEquipTmpBagItemList();
            for (int i = equipTmpBagItemList.Count - 1; i >= 0; i--)
            {
                if (equipTmpBagItemList[i].ItemData < ServerHelper.GetServerTime())
                {
                    vUser.GetItemBag().DeleteItemInEquipTmpBagByIndex(i);
                }
            }
        }

        static public bool CheckTmpBagItemByIdAndGuid(Obj_User vUser, int nItemId, Int64 nGuid)
        {
            // True only when the guid exists in one of the tmp bags after expired entries are
            // purged, and its item id equals nItemId.
            CheckTmpBagItemTimeOut(vUser);
            SMDComItem vComItem = vUser.GetItemBag().GetComTmpBagItemByGuid(nGuid);
            SMDEquipItem vEquipItem = null;
            if (vComItem == null)
            {
                vEquipItem = vUser.GetItemBag().GetEquipTmpBagItemByGuid(nGuid);
                if (vEquipItem == null)
                {
                    return false;
                }
            }

            if (vComItem != null)
            {
                if (vComItem.ItemId != nItemId)
                {
                    return false;
                }
            }
            else
            {
                if (vEquipItem.ItemId != nItemId)
                {
                    return false;
                }
            }
            return true;
        }

        static bool CanDecomposeItem(Obj_User vUser, Tab_CommonItem nComItem, Int64 nItemGuid)
        {
            // Decomposition needs a table row, level 20 or more, DecomposeId ≥ 0 and at least one
            // unit. It is refused for space only when the bag has no free grid and the tmp bag has
            // 5 or fewer.
            if (nComItem == null)
            {
                return false;
            }
            if (vUser.Level < 20)
            {
                return false;
            }
            if (nComItem.DecomposeId < 0)
            {
                return false;
            }
            int nCount = vUser.GetItemBag().GetItemCountByGuid(nItemGuid);
            if (nCount <= 0)
            {
                return false;
            }

            if (vUser.AvailableBagSize <= 0 && vUser.AvailabelTmpBagSize <= 5)
            {
                return false;
            }

            return true;
        }
        static public bool DecomposeItem(Obj_User vUser, Int64 nItemGuid, int nCount)
        {
            // Decomposes up to nCount units one at a time; each unit rolls the DecomposeId drop
            // box and grants its results. A unit is deleted once at least one result was granted.
            // If any grant fails, the method stops and returns false, possibly after deleting that
            // unit.
            CheckTmpBagItemTimeOut(vUser);
            int nItemId = vUser.GetItemBag().GetItemIdByGuid(nItemGuid);
            Tab_CommonItem nComItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (nComItem == null)
            {
                return false;
            }

            if (!CanDecomposeItem(vUser, nComItem, nItemGuid))
            {
                return false;
            }
            //判断下个数吧
            int nItemNum = vUser.GetItemBag().GetItemCountByGuid(nItemGuid);
            // Example: nCount 3 on a stack of 2 decomposes 2 units.
            nItemNum = Math.Min(nItemNum, nCount);
            for (int i = 0; i < nItemNum; i++)
            {
                List<SimpleItem> items = new List<SimpleItem>();
                items.Clear();
                items.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, nComItem.DecomposeId));
                DropBoxOperator.SortSimpleItemLst(items);
                bool bRet = false;
                bool bDelete = false;
                for (int j = 0; j < items.Count; j++)
                {
                    // Results are granted through CreateItemToBag with source ES_ITEM_DECOMPOSE
                    // and each result's own IsBind.
                    if (!CreateItemToBag(vUser, items[j].ItemId, items[j].Count, true, EItemSource.ES_ITEM_DECOMPOSE, false, items[j].IsBind))
                    {
                        bRet = true;
                        break;
                    }
                    bDelete = true;
                }

                if (bDelete)
                {
                    DeleteItemByGuid(vUser, nItemGuid, EItemDel.IL_ITEM_DECOMPOSE);
                }

                if (bRet)
                {
                    return false;
                }
            }
            return true;
        }

        public static void DecomposeStarSoulItem(Obj_User vUser, List<Int64> list)
        {
            // For each guid it skips missing stacks, negative ids, items
            // CanItemDecomposeByStarSoul refuses, missing rows and failed deletes. Otherwise it
            // deletes the whole stack and adds UseParam × stack size to totalPoints. Example: two
            // stacks of 5 with UseParam 10 give 100.
            Tab_StarSoulUnitBase starsoulInfo = DataInstance<Tab_StarSoulUnitBase>.Instance.GetData().First().Value;
            if (starsoulInfo == null)
            {
                return;
            }

            int totalPoints = 0;
            int count = 0;
            while (count < list.Count)
            {
                SMDComItem vItem = vUser.GetItemBag().GetItemInBagByGuid(list[count]);
                if (vItem == null)
                {
                    count++;
                    continue;
                }

                int nItemId = vItem.ItemId;
                if (nItemId < 0)
                {
                    count++;
                    continue;
                }

                if (!CanItemDecomposeByStarSoul(vUser, nItemId))
                {
                    count++;
                    continue;
                }

                Tab_CommonItem comItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (comItemInfo == null)
                {
                    count++;
                    continue;
                }

                int stackCount = vItem.ItemCount;
                if (stackCount < 0)
                {
                    count++;
                    continue;
                }

                if (!DeleteItemByGuid(vUser, list[count], EItemDel.IL_ITEM_DECOMPOSE, stackCount))
                {
                    count++;
                    continue;
                }

                totalPoints += (comItemInfo.UseParam * stackCount);
                count++;
            }

            // Money is added only when CanAddMoney allows it, but SetEternalTreasureMd receives
            // totalPoints either way.
            if (vUser.CanAddMoney(MONEYTYPE.MONEY_MONERY, totalPoints))
            {
                vUser.AddMoney(MONEYTYPE.MONEY_MONERY, totalPoints, EMoneySource.ES_TARGET_TASK_GET);
            }

            //重生星魂积分增加
            vUser.SetEternalTreasureMd(24, totalPoints);
        }

        public static bool CanItemDecomposeByStarSoul(Obj_User vUser, int nItemId)
        {
            // An id is allowed if the first table entry's ItemIdList contains it. It is also
            // allowed if it equals the first unlock param of a row with UnLockType 2 and
            // CanDecompose whose star-soul unit the user has above level 0.
            Tab_StarSoulUnitBase starsoulInfo = DataInstance<Tab_StarSoulUnitBase>.Instance.GetData().First().Value;
            if (starsoulInfo == null)
            {
                return false;
            }

            if (starsoulInfo.ItemIdList.Contains(nItemId))
            {
                return true;
            }

            foreach (var data in DataInstance<Tab_StarSoulUnitBase>.Instance.GetData())
            {
                if (data.Value.UnLockType == 2 && data.Value.CanDecompose && vUser.GetStarSoulUnitLevel(data.Key) > 0)
                {
                    if (nItemId == data.Value.UnLockParamList[0])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static int GetCombatValue(SMDEquipItem vEquipItem)
        {
            // Sums Ratio × value over the row's four fixed attributes (ids ≥ 0) and the item's
            // packed random words: four for normal equipment, six for shenzhuang. A packed word
            // splits into id = word % 10000 and value = word / 10000. Example: ratio 1.5 with word
            // 3500012 adds 1.5 × 350 = 525. An empty word adds 0, and the float total is truncated
            // to int.
            float nValue = 0;
            Tab_EquipAttr vInfoEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquipItem.ItemId);
            if (vInfoEquip == null)
            {
                return 0;
            }
            if (vInfoEquip.Attribute0ID >= 0)
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vInfoEquip.Attribute0ID);
                if (nT != null)
                    nValue += (nT.Ratio * vInfoEquip.Attribute0Value);
            }
            if (vInfoEquip.Attribute1ID >= 0)
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vInfoEquip.Attribute1ID);
                if (nT != null)
                    nValue += (nT.Ratio * vInfoEquip.Attribute1Value);
            }
            if (vInfoEquip.Attribute2ID >= 0)
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vInfoEquip.Attribute2ID);
                if (nT != null)
                    nValue += (nT.Ratio * vInfoEquip.Attribute2Value);
            }
            if (vInfoEquip.Attribute3ID >= 0)
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vInfoEquip.Attribute3ID);
                if (nT != null)
                    nValue += (nT.Ratio * vInfoEquip.Attribute3Value);
            }
            if (!vInfoEquip.IsShenZhuang)
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue1 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue1 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue2 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue2 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue3 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue3 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue4 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue4 / 10000);
            }
            else
            {
                Tab_AttrPowerBase nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue1 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue1 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue2 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue2 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue3 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue3 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue4 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue4 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue5 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue5 / 10000);
                nT = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(vEquipItem.AttrAndValue6 % 10000);
                if (nT != null)
                    nValue += nT.Ratio * (vEquipItem.AttrAndValue6 / 10000);
            }

            return (int)nValue;
        }
        //physical data move
        public static void AddWarehouseItem(Obj_User vUser, Int64 lGuid)
        {
            // Moves a bag stack or bag equipment into the warehouse, trying the guid as a common
            // item first, then as equipment. The move is logged as a deletion with
            // IL_ADD_WAREHOUSE.
            SMDComItem kItem = vUser.GetItemBag().GetItemInBagByGuid(lGuid);
            if (kItem != null)
            {
                // 背包-》仓库迁移打印base日志
                int nMoveCount = kItem.ItemCount;
                AddWarehouseComItem(vUser, kItem);

                // remain is read after the move, so the log records what is still in the bag.
                int remain = GetItemCount(vUser, kItem.ItemId);
                Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(kItem.ItemId);
                if (nInfo != null)
                {
                    //在德语服区分打印出所有的物品数值
                    LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nMoveCount, remain, nInfo.ClassID, nInfo.Name, EItemDel.IL_ADD_WAREHOUSE, vUser.Level, kItem.ItemId);
                    MonitorTool.AddDelItemMonitor(vUser, nInfo.Id, nMoveCount);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, EItemDel.IL_ADD_WAREHOUSE.ToString(), kItem.ItemId, nInfo.Name, nMoveCount, remain, true);
                }
            }
            else
            {
                SMDEquipItem kEquip = vUser.GetItemBag().GetEquipInBagByGuid(lGuid);
                if (kEquip != null)
                {
                    AddWarehouseEquip(vUser, kEquip);
                    Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(kEquip.ItemId);
                    if (nInfo != null)
                    {
                        LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 0, nInfo.ClassID, nInfo.Name, EItemDel.IL_ADD_WAREHOUSE, vUser.Level, kEquip.ItemId);
                        MTAManager.Mta_GamePropertyChangedEvent(vUser, EItemDel.IL_ADD_WAREHOUSE.ToString(), kEquip.ItemId, nInfo.Name, 1, 0, true);
                    }
                }
            }
        }
        private static void AddWarehouseComItem(Obj_User vUser, SMDComItem vItem)
        {
            // Requires a table row and CanWarehouse. It first measures whether the stack fits
            // entirely into matching warehouse stacks; if not, a free warehouse grid is also
            // required. Example: 150 units at 99 per stack with warehouse stacks of 80 and 90 have
            // 19 + 9 = 28 room, so a free grid is needed.
            Tab_CommonItem nComInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (nComInfo == null)
            {
                return;
            }

            if (!nComInfo.CanWarehouse)
            {
                return;
            }

            //判断仓库是否已满
            bool bCanMerge = false;
            int nLeftCount = vItem.ItemCount;
            List<SMDComItem> vCanMergeItem = new List<SMDComItem>();
            List<SMDComItem> vWarehouseItem = vUser.GetItemBag().GetWarehouseComItem();
            for (int i = 0; i < vWarehouseItem.Count; i++)
            {
                SMDComItem vItemTmp = vWarehouseItem[i];
                if (!ItemTool.CanMergeItem(vItemTmp, vItem, null))
                {
                    continue;
                }
                vCanMergeItem.Add(vItemTmp);
                nLeftCount -= nComInfo.MaxStackSize - vItemTmp.ItemCount;
                if (nLeftCount <= 0)
                {
                    bCanMerge = true;
                    break;
                }
            }

            if (!bCanMerge)
            {
                if (vUser.AvailabelWarehouseSize <= 0)
                {
                    return;
                }
            }

            //添加
            GC_AddWarehouseItem Msg = new GC_AddWarehouseItem();
            Msg.DeleteItemGuid = vItem.ItemGuid;
            for (int i = 0; i < vCanMergeItem.Count; i++)
            {
                if (ItemTool.CanMergeItem(vCanMergeItem[i], vItem, null))
                {
                    // MergeTwoItem moves as many units as fit into the warehouse stack, lowering
                    // vItem.ItemCount; the loop stops once it reaches 0.
                    if (vUser.GetItemBag().MergeTwoItem(vCanMergeItem[i], vItem, false))
                    {
                        Msg.AddItemList.Add(vCanMergeItem[i]);
                        // For ClassID 3 items the loot mission refresh is called, with 2 for
                        // bag-to-warehouse moves and 1 for the reverse direction.
                        if (nComInfo.ClassID == 3)
                            vUser.RefLootMission(2, vItem.ItemId);
                    }
                }
                if (vItem.ItemCount <= 0)
                {
                    break;
                }
            }

            // Whatever is left goes in as its own warehouse entry. The message carries the bag
            // guid to delete plus every warehouse stack that changed.
            if (vItem.ItemCount > 0)
            {
                vUser.GetItemBag().AddItemToWarehouse(vItem);
                Msg.AddItemList.Add(vItem);

                if (nComInfo.ClassID == 3)
                    vUser.RefLootMission(2, vItem.ItemId);
            }

            vUser.GetPlayer().SendMessage(Msg);
        }
        private static void AddWarehouseEquip(Obj_User vUser, SMDEquipItem vEquip)
        {
            // Equipment needs a free warehouse grid and CanWarehouse, and it is sent to the client
            // as added with its guid marked for deletion from the bag.
            Tab_CommonItem nComInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (nComInfo == null)
            {
                return;
            }

            if (!nComInfo.CanWarehouse)
            {
                return;
            }

            //判断仓库是否已满
            int nLeftCount = vUser.AvailabelWarehouseSize;
            if (nLeftCount <= 0)
            {
                return;
            }

            //添加
            vUser.GetItemBag().AddEquipToWarehouse(vEquip);
            GC_AddWarehouseItem Msg = new GC_AddWarehouseItem();
            Msg.AddEquipList.Add(vEquip);
            Msg.DeleteItemGuid = vEquip.ItemGuid;
            vUser.GetPlayer().SendMessage(Msg);
        }
        public static void RemoveWarehouseItem(Obj_User vUser, Int64 lGuid)
        {
            // Reverse move, warehouse to bag; both kinds are logged as grants with
            // ES_REMOVE_WAREHOUSE.
            SMDComItem kItem = vUser.GetItemBag().GetWarehouseItemByGuid(lGuid);
            if (kItem != null)
            {
                // 仓库-》背包迁移打印base日志
                int nMoveCount = kItem.ItemCount;
                RemoveWarehouseComItem(vUser, kItem);

                int remain = GetItemCount(vUser, kItem.ItemId);
                Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(kItem.ItemId);
                if (nInfo != null)
                {
                    //在德语服区分打印出所有的物品数值
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, nMoveCount, remain, nInfo.ClassID, nInfo.Name, EItemSource.ES_REMOVE_WAREHOUSE, vUser.Level, kItem.ItemId, nInfo.Quality);
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, EItemSource.ES_REMOVE_WAREHOUSE.ToString(), kItem.ItemId, nInfo.Name, nMoveCount, remain, false);
                }
            }
            else
            {
                SMDEquipItem kEquip = vUser.GetItemBag().GetWarehouseEquipByGuid(lGuid);
                if (kEquip != null)
                {
                    RemoveWarehouseEquipItem(vUser, kEquip);
                    // 仓库-》背包迁移打印base日志
                    Tab_CommonItem nInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(kEquip.ItemId);
                    if (nInfo != null)
                    {
                        //在德语服区分打印出所有的物品数值
                        LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, 1, 0, nInfo.ClassID, nInfo.Name, EItemSource.ES_REMOVE_WAREHOUSE, vUser.Level, kEquip.ItemId, nInfo.Quality);
                        MTAManager.Mta_GamePropertyChangedEvent(vUser, EItemSource.ES_REMOVE_WAREHOUSE.ToString(), kEquip.ItemId, nInfo.Name, 1, 0, false);
                    }
                }
            }
        }
        private static void RemoveWarehouseComItem(Obj_User vUser, SMDComItem vItem)
        {
            // Same merge-then-insert scheme into the bag, needing a free bag grid unless matching
            // bag stacks absorb everything. The remainder is passed to DeleteWarehouseItem and
            // listed as added.
            Tab_CommonItem nComInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (nComInfo == null)
            {
                return;
            }

            //判断背包是否已满
            bool bCanMerge = false;
            int nLeftCount = vItem.ItemCount;
            List<SMDComItem> vCanMergeItem = new List<SMDComItem>();
            List<SMDComItem> vInBagItem = vUser.GetItemBag().GetComItemLst();
            for (int i = 0; i < vInBagItem.Count; i++)
            {
                SMDComItem vItemTmp = vInBagItem[i];
                if (!ItemTool.CanMergeItem(vItemTmp, vItem, null))
                {
                    continue;
                }
                vCanMergeItem.Add(vItemTmp);
                nLeftCount -= nComInfo.MaxStackSize - vItemTmp.ItemCount;
                if (nLeftCount <= 0)
                {
                    bCanMerge = true;
                    break;
                }
            }

            if (!bCanMerge)
            {
                if (vUser.AvailableBagSize <= 0)
                {
                    return;
                }
            }

            //添加
            GC_DeleteWarehouseItem Msg = new GC_DeleteWarehouseItem();
            Msg.DeleteItemGuid = vItem.ItemGuid;
            for (int i = 0; i < vCanMergeItem.Count; i++)
            {
                if (ItemTool.CanMergeItem(vCanMergeItem[i], vItem, null))
                {
                    if (vUser.GetItemBag().MergeTwoItem(vCanMergeItem[i], vItem, false))
                    {
                        Msg.AddItemList.Add(vCanMergeItem[i]);
                        if (nComInfo.ClassID == 3)
                            vUser.RefLootMission(1, vItem.ItemId);

                    }
                }
                if (vItem.ItemCount <= 0)
                {
                    break;
                }
            }

            if (vItem.ItemCount > 0)
            {
                vUser.GetItemBag().DeleteWarehouseItem(vItem);
                Msg.AddItemList.Add(vItem);

                if (nComInfo.ClassID == 3)
                    vUser.RefLootMission(1, vItem.ItemId);
            }

            vUser.GetPlayer().SendMessage(Msg);
        }
        private static void RemoveWarehouseEquipItem(Obj_User vUser, SMDEquipItem vEquip)
        {
            //判断背包是否已满
            int nLeftCount = vUser.AvailableBagSize;
            // Warehouse equipment needs one free bag grid before DeleteWarehouseEquip is called.
            if (nLeftCount <= 0)
            {
                return;
            }
            //添加
            vUser.GetItemBag().DeleteWarehouseEquip(vEquip);
            GC_DeleteWarehouseItem Msg = new GC_DeleteWarehouseItem();
            Msg.DeleteItemGuid = vEquip.ItemGuid;
            Msg.AddEquipList.Add(vEquip);
            vUser.GetPlayer().SendMessage(Msg);
        }
        private static void OnAddItem(Obj_User vUser)
        {
            vUser.AutoTunShi_OnLine();
        }
        public static void SplitItem(Obj_User vUser, Int64 lGuid, int nCount)
        {
            // Splits nCount off a stackable bag stack into a new stack. It needs a free grid and 1
            // ≤ nCount < stack size, so neither stack ends empty. Example: splitting 3 from 10
            // leaves 7 under the old guid and puts 3 under a new guid.
            if (vUser.AvailableBagSize <= 0)
            {
                return;
            }
            if (nCount <= 0)
            {
                return;
            }
            SMDComItem vItem = vUser.GetItemBag().GetItemInBagByGuid(lGuid);
            if (vItem == null)
            {
                return;
            }
            if (vItem.ItemCount <= 1)
            {
                return;
            }
            Tab_CommonItem nComItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (nComItemInfo == null)
            {
                return;
            }
            if (nComItemInfo.MaxStackSize <= 1)
            {
                return;
            }
            if (nCount >= vItem.ItemCount)
            {
                return;
            }

            vItem.ItemCount -= nCount;
            SMDComItem vNewItem = CloneComItem(vItem, nCount);
            vUser.GetItemBag().AddItemToBag(vNewItem);

            //在德语服区分打印出所有的物品数值
            if (nComItemInfo.LogType == 1)
            {
                LogSystem.ItemMoney.Info("[splitItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, OldItemCount: {4}, NewItemCount: {5}, Name: {6}, Source: {7}, Level: {8}, ItemId: {9}, Quality: {10}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, vItem.ItemCount, vNewItem.ItemCount, nComItemInfo.Name, EItemSource.ES_SPLIT_ITEM, vUser.Level, nComItemInfo.Id, nComItemInfo.Quality);
            }

            GC_SplitItem_Ret msg = new GC_SplitItem_Ret();
            msg.OriginItemGuid = vItem.ItemGuid;
            msg.OriginItemCount = vItem.ItemCount;
            msg.NewItem = vNewItem;
            vUser.GetPlayer().SendMessage(msg);
        }
        public static SMDComItem CloneComItem(SMDComItem vItem, int nCount)
        {
            // Copies the listed fields onto a new object with a fresh guid and the given count;
            // the source's count is left unchanged.
            SMDComItem kItem = new SMDComItem();
            kItem.ItemId = vItem.ItemId;
            kItem.ItemCount = nCount;
            kItem.ItemData = vItem.ItemData;
            kItem.ItemBind = vItem.ItemBind;
            kItem.DeletTime = vItem.DeletTime;
            kItem.WarehouseIndex = vItem.WarehouseIndex;
            kItem.ItemAttr = vItem.ItemAttr;
            kItem.ItemGuid = SerialManager.Instance.AllocateItemguid();
            kItem.CuiLianLevel = vItem.CuiLianLevel;
            return kItem;
        }
        public static List<SimpleItem> GetJuHunListByWightBox(Obj_User vUser, int nCount, int nWeightIndex)
        {
            // Builds juhun results for nCount weighted draws, using weight column nWeightIndex.
            // Rows are visited in dictionary order, and the walk stops at the first row whose
            // weight list is too short, ignoring all later rows. The two listed ids are always
            // added with their weight as the count, outside the draw. Other rows join the pool
            // only once unlocked by level.
            List<SimpleItem> list = new List<SimpleItem>();
            if (nWeightIndex < 0)
            {
                return list;
            }

            Dictionary<int, Tab_JuhunBoxWeight>.Enumerator it = DataInstance<Tab_JuhunBoxWeight>.Instance.GetData().GetEnumerator();
            List<Tab_JuhunBoxWeight> lst = new List<Tab_JuhunBoxWeight>();
            int nWeightAll = 0;
            while (it.MoveNext())
            {
                if (it.Current.Value.WeightList.Count <= nWeightIndex)
                {
                    break;
                }
                //特殊处理物品
                if (it.Current.Key == 103000701 || it.Current.Key == 103000702)
                {
                    if (it.Current.Value.WeightList[nWeightIndex] > 0)
                    {
                        list.Add(new SimpleItem(it.Current.Key, it.Current.Value.WeightList[nWeightIndex]));
                    }
                    continue;
                }

                if (it.Current.Value.UnLockLevel <= vUser.Level)
                {
                    lst.Add(it.Current.Value);
                    nWeightAll += it.Current.Value.WeightList[nWeightIndex];
                }
            }

            for (int i = 0; i < nCount; i++)
            {
                // Cumulative pick: with pool weights 10 and 30 (total 40), a draw of 25 passes the
                // first entry (10 ≤ 25) and picks the second (40 > 25).
                int rand = RandomHelper.Instance.Range(0, nWeightAll);
                int weight = 0;
                for (int j = 0; j < lst.Count; j++)
                {
                    weight += lst[j].WeightList[nWeightIndex];
                    if (weight > rand)
                    {
                        SimpleItem item = default(SimpleItem);
                        item.ItemId = lst[j].ID;
                        item.Count = 1;
                        list.Add(item);
                        break;
                    }
                }
            }

            DropBoxOperator.SortSimpleItemLst(list);
            return list;
        }
        public static List<SimpleItem> GetJieYuanListByWightBox(Obj_User vUser, int nCount, int nWeightIndex)
        {
            // Each draw walks the table with a fresh roll in 0..1000000 per row and takes the
            // first row whose weight beats its roll. A draw can yield nothing, and earlier rows
            // are favoured because the walk stops at the first hit.
            List<SimpleItem> list = new List<SimpleItem>();
            if (nWeightIndex < 0)
            {
                return list;
            }

            for (int i = 0; i < nCount; i++)
            {
                Dictionary<int, Tab_JieyuanBoxWeight>.Enumerator it = DataInstance<Tab_JieyuanBoxWeight>.Instance.GetData().GetEnumerator();
                while (it.MoveNext())
                {
                    if (it.Current.Value.WeightList.Count <= nWeightIndex)
                    {
                        break;
                    }
                    int rand = RandomHelper.Instance.Range(0, 1000000);
                    if (rand < it.Current.Value.WeightList[nWeightIndex])
                    {
                        SimpleItem item = default(SimpleItem);
                        item.ItemId = it.Current.Key;
                        item.Count = 1;
                        list.Add(item);
                        break;
                    }
                }
            }

            DropBoxOperator.SortSimpleItemLst(list);
            return list;
        }
        public static void RandomShenShouItemStarCount(SMDShenShouItem vItem, int nQuality)
        {
            // Shenshou stars come from Tab_EquipStar row 1000 + quality, using the same walk as
            // RandomEquipStar.
            int nId = 1000 + nQuality;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }

            vItem.StarCount = nRank;
        }
        public static void CalculateShenShouItemAttrAndValue(SMDShenShouItem vItem, int nQuality, int nComponent)
        {
            // Builds three packed attributes. The first StarCount slots come from the purple pool
            // and the rest from the blue pool, each excluding ids already chosen from the same
            // pool. The rate row is 10 + component and the value row 1000 + quality. Example with
            // StarCount 1: one purple, then two different blues. Results are appended, so a filled
            // list grows by three.
            if (nComponent < 0)
            {
                return;
            }

            Tab_EquipAttrRate vInfoRate = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(10 + nComponent);
            if (vInfoRate == null)
            {
                return;
            }

            Tab_EquipAttrValue vInfo = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(1000 + nQuality);
            if (vInfo == null)
            {
                return;
            }

            int nIndex = 0;
            List<int> lstB = new List<int>();
            List<int> lstP = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                int nTemp = 0;
                if (nIndex < vItem.StarCount)
                {
                    if (lstP.Count < 1)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate));
                    }
                    else if (lstP.Count < 2)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0]));
                    }
                    else if (lstP.Count < 3)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0], lstP[1]));
                    }
                    // % 10000 strips the value, so only the id is kept for exclusion.
                    lstP.Add(nTemp % 10000);
                }
                else
                {
                    if (lstB.Count < 1)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate));
                    }
                    else if (lstB.Count < 2)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0]));
                    }
                    else if (lstB.Count < 3)
                    {
                        nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0], lstB[1]));
                    }
                    lstB.Add(nTemp % 10000);
                }
                vItem.AttrAndValue.Add(nTemp);

                nIndex++;
            }
        }
        //本源
        public static void RandomBenYuanItemStarCount(SMDBenYuanItemUnit vItem, int nQuality)
        {
            // BenYuan stars need component 1..7 and read row 2000 + quality*100 + Step; quality 4
            // with step 5 reads 2405.
            Tab_BenYuanItemBase vInfoBase = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 8)
            {
                //本源的位置
                return;
            }

            int nId = 2000 + nQuality * ID_RANDOM_ATTR + vInfoBase.Step;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }

            vItem.StarCount = nRank;
        }
        public static void CalculateBenYuanItemAttrAndValue(SMDBenYuanItemUnit vItem)
        {
            // Works in two modes. A non-empty list, as loaded from storage, keeps each attribute
            // id and rerolls its value from the current row. An empty list rolls three new
            // attributes the way the shenshou method does. The rate row is 20 + component and the
            // value row 10000 + component*1000 + quality*100 + Step; component 3, quality 4, step
            // 5 gives 13405.
            Tab_BenYuanItemBase vInfoBase = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 8)
            {
                //本源的位置
                return;
            }

            //计算出品质和属性点

            Tab_EquipAttrRate vInfoRate = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(20 + vInfoBase.Component);
            if (vInfoRate == null)
            {
                return;
            }

            Tab_EquipAttrValue vInfo = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(10000 + vInfoBase.Component * 1000 + vInfoBase.Quality * ID_RANDOM_ATTR + vInfoBase.Step);
            if (vInfo == null)
            {
                return;
            }

            if (vItem.AttrAndValue.Count > 0)  //表示从数据库中读取，亲需要更新数值
            {
                for (int i = 0; i < vItem.AttrAndValue.Count; i++)
                {
                    //rAndAccess attr num  keep the num,and add the num  of step
                    int attr = vItem.AttrAndValue[i] % 10000;
                    // GetEquipAttrAndValue rolls within the range again, so values change on every
                    // recalculation even though ids are kept.
                    vItem.AttrAndValue[i] = GetEquipAttrAndValue(vInfo, attr);
                }
            }
            else
            {
                int nIndex = 0;
                List<int> lstB = new List<int>();
                List<int> lstP = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    int nTemp = 0;
                    if (nIndex < vItem.StarCount)
                    {
                        if (lstP.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate));
                        }
                        else if (lstP.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0]));
                        }
                        else if (lstP.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0], lstP[1]));
                        }
                        lstP.Add(nTemp % 10000);
                    }
                    else
                    {
                        if (lstB.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate));
                        }
                        else if (lstB.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0]));
                        }
                        else if (lstB.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValue(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0], lstB[1]));
                        }
                        lstB.Add(nTemp % 10000);
                    }
                    vItem.AttrAndValue.Add(nTemp);

                    nIndex++;
                }
                // ICC_SLIVER items get the golden attribute inserted at index 0, giving four
                // entries; this happens only when the list was empty.
                if (vInfoBase.Quality == (int)EItemColorCommon.ICC_SLIVER)
                {
                    //邪神系列
                    vItem.AttrAndValue.Insert(0, GetEquipAttrAndValue(vInfo, vInfoRate.GoldenAttrId));
                }
            }
        }
        public static void EquipZhuHun(Obj_User vUser, Int64 lGuid, int nType, bool bUseMoney)
        {
            // Raises a level on a worn item: ShenBingLevel for the ShenBing and ShenJia types,
            // BaoShiLevel for the two ShuXing types. It needs a shenzhuang item or JieLvl 7 or
            // more, and rings are excluded.
            SMDEquipItem vEquipItem = vUser.GetItemBag().GetEquipedByEquipedGuidId(lGuid);
            if (vEquipItem == null)
            {
                return;
            }

            Tab_EquipAttr vEquipAttrIfno = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquipItem.ItemId);
            if (vEquipAttrIfno == null)
            {
                return;
            }

            if (!vEquipAttrIfno.IsShenZhuang)
            {
                if (vEquipAttrIfno.JieLvl < 7)
                {
                    return;
                }
            }

            if (vEquipAttrIfno.Component == (int)EEquipPoint.EEP_SHOUZHI || vEquipAttrIfno.Component == (int)EEquipPoint.EEP_SHOUZHIXINGRENG)
            {
                //戒指,不予以兼容
                return;
            }

            int nLevel = -1;
            int nId = -1;
            EZhuHunType eType = (EZhuHunType)nType;
            // Components fall into two families, and a type from the other family leaves nId at
            // -1. The level reads 0 when the protobuf ...Specified flag is false. The row id is a
            // base plus the level: 1000 ShenBing, 3000 ShenBingShuXing, 2000 ShenJia, 4000
            // ShenJiaShuXing. ShenBing level 4 reads row 1004.
            switch ((EEquipPoint)vEquipAttrIfno.Component)
            {
                case EEquipPoint.EEP_ARMOR_W:
                case EEquipPoint.EEP_HAND:
                case EEquipPoint.EEP_HEAD:
                    {
                        if (eType == EZhuHunType.EZT_ShenBing || eType == EZhuHunType.EZT_ShenBingShuXing)
                        {
                            nLevel = eType == EZhuHunType.EZT_ShenBing ? (vEquipItem.ShenBingLevelSpecified ? vEquipItem.ShenBingLevel : 0) : (vEquipItem.BaoShiLevelSpecified ? vEquipItem.BaoShiLevel : 0);
                            nId = (eType == EZhuHunType.EZT_ShenBing ? 1000 : 3000) + nLevel;
                        }
                    }
                    break;
                case EEquipPoint.EEP_ARMOR_H:
                case EEquipPoint.EEP_SHOUZHU:
                case EEquipPoint.EEP_BOWL:
                case EEquipPoint.EEP_FOOT:
                case EEquipPoint.EEP_CHEST:
                    {
                        if (eType == EZhuHunType.EZT_ShenJia || eType == EZhuHunType.EZT_ShenJiaShuXing)
                        {
                            nLevel = eType == EZhuHunType.EZT_ShenJia ? (vEquipItem.ShenBingLevelSpecified ? vEquipItem.ShenBingLevel : 0) : (vEquipItem.BaoShiLevelSpecified ? vEquipItem.BaoShiLevel : 0);
                            nId = (eType == EZhuHunType.EZT_ShenJia ? 2000 : 4000) + nLevel;
                        }
                    }
                    break;
                default:
                    {
                        // wrong type.....
                        return;
                    }
            }

            Tab_EquipZhuHun vInfo = DataInstance<Tab_EquipZhuHun>.Instance.GetDataById(nId);
            if (vInfo == null)
            {
                return;
            }

            // The next row must exist, so the last configured level cannot be passed: with rows up
            // to 1010, level 10 would need row 1011 and stops here.
            Tab_EquipZhuHun vInfoNext = DataInstance<Tab_EquipZhuHun>.Instance.GetDataById(nId + 1);
            if (vInfoNext == null)
            {
                return;
            }

            // Items are checked, then money when bUseMoney, and only then are the items deleted
            // before the money is taken. A failed delete ends the method before any money is
            // taken.
            int nCount = vUser.GetItemBag().GetItemCountById(vInfo.ItemId);
            if (nCount < vInfo.ItemCount)
            {
                return;
            }

            if (bUseMoney)
            {
                if (!vUser.CanDelMoneyByPwdStage((MONEYTYPE)vInfo.MoneyType, vInfo.MoneyCost))
                {
                    return;
                }
                if (!vUser.CanDelMoney((MONEYTYPE)vInfo.MoneyType, vInfo.MoneyCost))
                {
                    return;
                }
            }

            //扣物品
            if (!DeleteItemById(vUser, vInfo.ItemId, EItemDel.IL_ADD_EQUIPLEVEL, vInfo.ItemCount))
            {
                return;
            }

            bool bUp = false;
            //扣钱
            if (bUseMoney)
            {
                // Paying money guarantees the level-up. Without money, success is a Range(0,
                // 10000) draw below LevelUpRate.
                vUser.DelMoney((MONEYTYPE)vInfo.MoneyType, vInfo.MoneyCost, EMoneySource.ES_EQUIP_ZHUHUN);
                bUp = true;
            }
            else
            {
                int nRandom = RandomHelper.Instance.Range(0, 10000);
                if (nRandom < vInfo.LevelUpRate)
                {
                    bUp = true;
                }
            }

            int nFunc = -1;
            switch (eType)
            {
                case EZhuHunType.EZT_ShenBing:
                case EZhuHunType.EZT_ShenJia:
                    {
                        // Failure sets the level to the row's FailLevel.
                        vEquipItem.ShenBingLevel = bUp ? nLevel + 1 : vInfo.FailLevel;
                        nFunc = 1;
                        vUser.Achievement_OnShenBingZhuHun();
                    }
                    break;
                case EZhuHunType.EZT_ShenBingShuXing:
                case EZhuHunType.EZT_ShenJiaShuXing:
                    {
                        vEquipItem.BaoShiLevel = bUp ? nLevel + 1 : vInfo.FailLevel;
                        nFunc = 2;
                        vUser.achievement_OnBaoShiZhuHun();
                    }
                    break;
            }

            if (bUp)
            {
                vUser.OnFunctionLevelUp(EFunctionOpenID.ZhuHun, nFunc, vEquipAttrIfno.Component);
            }

            vUser.ReCalculateProperty(ERefeshAttrType.ALL);

            GC_EquipZhuHun_Ret Msg = new GC_EquipZhuHun_Ret();
            Msg.EquipItem = vEquipItem;
            vUser.GetPlayer().SendMessage(Msg);
        }
        public static void RandomHunJiangItemStarCount(SMDHunJiangItemUnit vItem, int nQuality)
        {
            // HunJiang stars need component 1..7 and read row 3000 + quality.
            if (vItem == null)
            {
                return;
            }

            Tab_HunJiangItemBase vInfoBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 8)
            {
                return;
            }

            int nId = 3000 + nQuality;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }

            vItem.StarCount = nRank;
        }
        public static void CalculateHunJiangItemAttrAndValue(SMDHunJiangItemUnit vItem)
        {
            // Same two modes as BenYuan, but words are packed with 1000 instead of 10000 and use
            // fixed values from AttrValueList, with no range roll. Example: id 7 with value 25
            // gives 25007. The rate row is 30 + component and the value row 20000 + quality.
            // Stored words are split with % 1000, so ids must stay below 1000.
            if (vItem == null)
            {
                return;
            }

            Tab_HunJiangItemBase vInfoBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 8)
            {
                return;
            }

            //计算出品质和属性点

            Tab_EquipAttrRate vInfoRate = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(30 + vInfoBase.Component);
            if (vInfoRate == null)
            {
                return;
            }

            Tab_EquipAttrValue vInfo = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(20000 + vInfoBase.Quality);
            if (vInfo == null)
            {
                return;
            }

            if (vItem.AttrAndValue.Count > 0)  //表示从数据库中读取，亲需要更新数值
            {
                for (int i = 0; i < vItem.AttrAndValue.Count; i++)
                {
                    //rAndAccess attr num  keep the num,and add the num  of step
                    int attr = vItem.AttrAndValue[i] % 1000;
                    vItem.AttrAndValue[i] = GetEquipAttrAndValueBigAttrId(vInfo, attr);
                }
            }
            else
            {
                int nIndex = 0;
                List<int> lstB = new List<int>();
                List<int> lstP = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    int nTemp = 0;
                    if (nIndex < vItem.StarCount)
                    {
                        if (lstP.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate));
                        }
                        else if (lstP.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0]));
                        }
                        else if (lstP.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0], lstP[1]));
                        }
                        lstP.Add(nTemp % 1000);
                    }
                    else
                    {
                        if (lstB.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate));
                        }
                        else if (lstB.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0]));
                        }
                        else if (lstB.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0], lstB[1]));
                        }
                        lstB.Add(nTemp % 1000);
                    }
                    vItem.AttrAndValue.Add(nTemp);

                    nIndex++;
                }
                //前面放邪神属性
                if (vInfoBase.Quality == (int)EItemColorCommon.ICC_SLIVER)
                {
                    vItem.AttrAndValue.Insert(0, GetEquipAttrAndValueBigAttrId(vInfo, vInfoRate.GoldenAttrId));  //邪神系列
                }
            }
        }
        public static int GetEquipAttrAndValueBigAttrId(Tab_EquipAttrValue vInfo, int nAttrId)
        {
            // Packs id + AttrValueList[i] × 1000 for the first matching entry, or 0 when the id is
            // absent.
            int nValue = 0;
            for (int i = 0; i < vInfo.AttrIdList.Count; ++i)
            {
                if (nAttrId == vInfo.AttrIdList[i])
                {
                    nValue = nAttrId + vInfo.AttrValueList[i] * 1000;
                    break;
                }
            }
            return nValue;
        }
        public static int GetEquipAttrAndValueBigAttrId2(Tab_EquipAttrValue vInfo, int nAttrId)
        {
            // Same as GetEquipAttrAndValueBigAttrId with × 10000; these are the shenzhuang words
            // GetCombatValue splits with % 10000.
            int nValue = 0;
            for (int i = 0; i < vInfo.AttrIdList.Count; ++i)
            {
                if (nAttrId == vInfo.AttrIdList[i])
                {
                    nValue = nAttrId + vInfo.AttrValueList[i] * 10000;
                    break;
                }
            }
            return nValue;
        }
        public static bool CreateHunJiangItem(Obj_User vUser, int nId, int nCount = 1, int nExp = 0, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, List<Int64> lstGuid = null)
        {
            return vUser.CreateHunJiangItem(nId, nCount, nExp, eSource, bSync, lstGuid);
        }

        public static void RandomShenZhuangAttr(Tab_EquipAttr vAttr, SMDEquipItem vEquip, EEquipQuality eQuality, int nEquipPoint, int nJieLvl)
        {
            // Clears all six shenzhuang words, then fills them by HongMeng or normal rules.
            // Qualities other than orange and the golden family, or orange star counts outside
            // 1..5, leave all six at 0.
            vEquip.AttrAndValue1 = 0;
            vEquip.AttrAndValue2 = 0;
            vEquip.AttrAndValue3 = 0;
            vEquip.AttrAndValue4 = 0;
            vEquip.AttrAndValue5 = 0;
            vEquip.AttrAndValue6 = 0;

            bool isHongMeng = ItemTool.IsHongMengWeapon(vAttr);
            if (isHongMeng)
            {
                RandomHongMengAttr(vEquip, eQuality, nEquipPoint, nJieLvl);
            }
            else
            {
                RandomNormalShenZhuangAttr(vEquip, eQuality, nEquipPoint, nJieLvl);
            }
        }

        private static void RandomNormalShenZhuangAttr(SMDEquipItem vEquip, EEquipQuality eQuality, int nEquipPoint, int nJieLvl)
        {
            // The rate row is component + 40; the value row is JieLvl + quality*100 + 30000, so
            // JieLvl 7 with quality 4 reads 30407.
            int attrEquipPoint = nEquipPoint + 40;
            int attrValuePoint = nJieLvl + (int)eQuality * ID_RANDOM_ATTR + 30000;

            Tab_EquipAttrRate vInfo = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(attrEquipPoint);
            if (vInfo == null) return;
            Tab_EquipAttrValue vInfoAttrValue = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(attrValuePoint);
            if (vInfoAttrValue == null) return;

            int NormalAttrBigNum = 10000;
            switch (eQuality)
            {
                case EEquipQuality.EEQ_ORANGE:
                    {
                        switch (vEquip.StarCount)
                        {
                            case 1:
                                {
                                    // Orange at 1 star: four fixed blue ids around one rolled
                                    // purple id in slot 3.
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[0]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[1]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, RandomEquipPurpleAttr(vInfo));
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[2]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[3]);
                                }
                                break;
                            case 2:
                                {
                                    List<int> purpleAttrList = new List<int>();

                                    // Integer division turns the draw into a list position, and
                                    // the purple id there is dropped; the first two remaining fill
                                    // slots 3 and 4. The blue list drops one position the same
                                    // way, and its first three remaining fill slots 1, 2 and 5.
                                    // These slots stay 0 when a list did not shrink by exactly
                                    // one.
                                    int purpleRatio = RandomHelper.Instance.Range(0, 30000) / 10000;
                                    for (int i = 0; i < vInfo.PurpleAttrIdList.Count; ++i)
                                    {
                                        if (i == purpleRatio)
                                            continue;
                                        else
                                            purpleAttrList.Add(vInfo.PurpleAttrIdList[i]);
                                    }

                                    List<int> blueAttrList = new List<int>();

                                    int blueRatio = RandomHelper.Instance.Range(0, 40000) / 10000;
                                    for (int i = 0; i < vInfo.BlueAttrIdList.Count; ++i)
                                    {
                                        if (i == blueRatio)
                                            continue;
                                        else
                                            blueAttrList.Add(vInfo.BlueAttrIdList[i]);
                                    }

                                    if (purpleAttrList.Count == vInfo.PurpleAttrIdList.Count - 1)
                                    {
                                        vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, purpleAttrList[0]);
                                        vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, purpleAttrList[1]);
                                    }

                                    if (blueAttrList.Count == vInfo.BlueAttrIdList.Count - 1)
                                    {
                                        vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, blueAttrList[0]);
                                        vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, blueAttrList[1]);
                                        vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, blueAttrList[2]);
                                    }
                                }
                                break;
                            case 3:
                                {
                                    // At 3 stars: two distinct blue rolls, then the first three
                                    // purple ids.
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, RandomEquipBlueAttr(vInfo));
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, RandomEquipBlueAttr(vInfo, vEquip.AttrAndValue1 % NormalAttrBigNum));
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                            case 4:
                                {
                                    // At 4 stars: one of the first two shenzhuang ids by draw, a
                                    // blue roll, and three purple ids.
                                    int ratio = RandomHelper.Instance.Range(0, 20000) / 10000;

                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.ShenZhuangAttrIdList[ratio]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, RandomEquipBlueAttr(vInfo));
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                            case 5:
                                {
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.ShenZhuangAttrIdList[0]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.ShenZhuangAttrIdList[1]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                        }
                    }
                    break;
                case EEquipQuality.EEQ_GOLDEN:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_1:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_2:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_3:
                    {
                        // The golden family fills all six: golden, two shenzhuang and three purple
                        // ids, with no random id choice.
                        vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.GoldenAttrId);
                        vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.ShenZhuangAttrIdList[0]);
                        vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.ShenZhuangAttrIdList[1]);
                        vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[0]);
                        vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[1]);
                        vEquip.AttrAndValue6 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.PurpleAttrIdList[2]);
                    }
                    break;
            }
        }

        private static void RandomHongMengAttr(SMDEquipItem vEquip, EEquipQuality eQuality, int nEquipPoint, int nJieLvl)
        {
            // HongMeng items read the rate row component + 200. Blue ids take values from row
            // +31000, while purple, shenzhuang and golden ids take them from row +30000, so the
            // same id can pack differently. Every id choice is fixed by the star count.
            int attrEquipPoint = nEquipPoint + 200;
            int attrValuePoint = nJieLvl + (int)eQuality * ID_RANDOM_ATTR + 31000;
            int attrValuePoint2 = nJieLvl + (int)eQuality * ID_RANDOM_ATTR + 30000;

            Tab_EquipAttrRate vInfo = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(attrEquipPoint);
            if (vInfo == null) return;
            Tab_EquipAttrValue vInfoAttrValue = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(attrValuePoint);
            if (vInfoAttrValue == null) return;
            Tab_EquipAttrValue vInfoAttrValue2 = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(attrValuePoint2);
            if (vInfoAttrValue2 == null) return;

            switch (eQuality)
            {
                case EEquipQuality.EEQ_ORANGE:
                    {
                        switch (vEquip.StarCount)
                        {
                            case 1:
                                {
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[0]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[1]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[2]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[3]);
                                }
                                break;
                            case 2:
                                {
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[1]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[2]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[3]);
                                }
                                break;
                            case 3:
                                {
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[2]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[3]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                            case 4:
                                {
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.ShenZhuangAttrIdList[0]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue, vInfo.BlueAttrIdList[3]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                            case 5:
                                {
                                    vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.ShenZhuangAttrIdList[0]);
                                    vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.ShenZhuangAttrIdList[1]);
                                    vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                                    vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[1]);
                                    vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[2]);
                                }
                                break;
                        }
                    }
                    break;
                case EEquipQuality.EEQ_GOLDEN:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_1:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_2:
                case EEquipQuality.EEQ_ENHENCED_GOLDEN_3:
                    {
                        vEquip.AttrAndValue1 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.GoldenAttrId);
                        vEquip.AttrAndValue2 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.ShenZhuangAttrIdList[0]);
                        vEquip.AttrAndValue3 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.ShenZhuangAttrIdList[1]);
                        vEquip.AttrAndValue4 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[0]);
                        vEquip.AttrAndValue5 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[1]);
                        vEquip.AttrAndValue6 = GetEquipAttrAndValueBigAttrId2(vInfoAttrValue2, vInfo.PurpleAttrIdList[2]);
                    }
                    break;
            }
        }
        public static void UpdateItemNums(List<int> ItemIDList, List<int> ItemNumList, int id, int num)
        {
            // Adds num to id's entry in the parallel lists, or appends a new pair; a num of 0 or
            // less is ignored.
            if (num <= 0)
            {
                return;
            }

            for (int i = 0; i < ItemIDList.Count; i++)
            {
                if (ItemIDList[i] == id)
                {
                    ItemNumList[i] = ItemNumList[i] + num;
                    return;
                }
            }

            ItemIDList.Add(id);
            ItemNumList.Add(num);
        }

        public static void ItemListMix(List<int> ItemIDList, List<int> ItemNumList)
        {
            // Rebuilds the parallel lists with one entry per id in first-seen order, dropping
            // non-positive counts. Example: ids [5, 7, 5] with nums [2, 1, 3] become [5, 7] with
            // [5, 1].
            List<int> cpy_ItemIDList = new List<int>();
            List<int> cpy_ItemNumList = new List<int>();
            for (int i = 0; i < ItemIDList.Count; i++)
            {
                cpy_ItemIDList.Add(ItemIDList[i]);
                cpy_ItemNumList.Add(ItemNumList[i]);
            }

            ItemIDList.Clear();
            ItemNumList.Clear();

            for (int i = 0; i < cpy_ItemIDList.Count; i++)
            {
                ItemOperator.UpdateItemNums(ItemIDList, ItemNumList, cpy_ItemIDList[i], cpy_ItemNumList[i]);
            }
        }
        public static void CopyItemListIdNum(List<int> ItemIDList, List<int> ItemNumList, List<int> ItemIDListSrc, List<int> ItemNumListSrc)
        {
            // Appends the source pairs in order; ItemNumListSrc must have at least as many entries
            // as ItemIDListSrc.
            for (int i = 0; i < ItemIDListSrc.Count; i++)
            {
                ItemIDList.Add(ItemIDListSrc[i]);
                ItemNumList.Add(ItemNumListSrc[i]);
            }
        }

        public static bool CreateOldGodItem(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, List<Int64> lstGuid = null)
        {
            return vUser.CreateOldGodItem(nId, nCount, eSource, bSync, lstGuid);
        } 

        public static bool CreateOldGodDiamond(Obj_User vUser, int nId, int nCount = 1, EItemSource eSource = EItemSource.ES_BEGIN, bool bSync = true, bool isBind = false, List<Int64> lstGuid = null)
        {
            return vUser.CreateOldGodDiamond(nId, nCount, eSource, bSync, isBind, lstGuid);
        }
        public static void RandomOldGodItemStarCount(SMDOldGodItemUnit vItem, int nGodId, int nQuality)
        {
            // Old-god stars need component 1..6 and read row 8000 + godId*100 + quality; god 2
            // with quality 5 reads 8205.
            if (vItem == null)
            {
                return;
            }

            Tab_OldGodItemBase vInfoBase = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 7)
            {
                //曾神的位置
                return;
            }

            int nId = 8000 + nGodId * ID_RANDOM_ATTR + nQuality;
            Tab_EquipStar vInfo = DataInstance<Tab_EquipStar>.Instance.GetDataById(nId);
            int nRank = 0;
            if (vInfo != null)
            {
                int nRandom = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < vInfo.RateList.Count; ++i)
                {
                    if (nRandom < vInfo.RateList[i])
                    {
                        nRank = i;
                        break;
                    }
                    else
                    {
                        nRandom -= vInfo.RateList[i];
                    }
                }
            }

            vItem.StarCount = nRank;
        }
        public static void CalculateOldGodItemAttrAndValue(SMDOldGodItemUnit vItem)
        {
            if (vItem == null)
            {
                return;
            }

            Tab_OldGodItemBase vInfoBase = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(vItem.Id);
            if (vInfoBase == null)
            {
                return;
            }

            if (vInfoBase.Component < 1 || vInfoBase.Component >= 7)
            {
                //曾神的位置
                return;
            }
            //计算出品质和属性点
            int rateBaseindex = 0;
            // GodId 1, 2 and 3 map to rate bases 70, 80 and 90, and any other god uses 0. The
            // value row is 60000 + GodId*1000 + component*100 + quality; god 2, component 3,
            // quality 5 gives 62305 with rate row 83.
            switch (vInfoBase.GodId)
            {
                case 1:
                    rateBaseindex = 70;
                    break;
                case 2:
                    rateBaseindex = 80;
                    break;
                case 3:
                    rateBaseindex = 90;
                    break;
            }
            Tab_EquipAttrRate vInfoRate = DataInstance<Tab_EquipAttrRate>.Instance.GetDataById(rateBaseindex + vInfoBase.Component);
            if (vInfoRate == null)
            {
                return;
            }

            Tab_EquipAttrValue vInfo = DataInstance<Tab_EquipAttrValue>.Instance.GetDataById(60000 + vInfoBase.GodId * 1000 + vInfoBase.Component * ID_RANDOM_ATTR + vInfoBase.Quality);
            if (vInfo == null)
            {
                return;
            }

            if (vItem.AttrAndValue.Count > 0)  //表示从数据库中读取，亲需要更新数值
            {
                for (int i = 0; i < vItem.AttrAndValue.Count; i++)
                {
                    //rAndAccess attr num  keep the num,and add the num  of step
                    int attr = vItem.AttrAndValue[i] % 1000;
                    // Stored words keep their id (% 1000) and are repacked with the row's fixed
                    // value.
                    vItem.AttrAndValue[i] = GetEquipAttrAndValueBigAttrId(vInfo, attr);
                }
            }
            else
            {
                int nIndex = 0;
                List<int> lstB = new List<int>();
                List<int> lstP = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    int nTemp = 0;
                    if (nIndex < vItem.StarCount)
                    {
                        if (lstP.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate));
                        }
                        else if (lstP.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0]));
                        }
                        else if (lstP.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipPurpleAttr(vInfoRate, lstP[0], lstP[1]));
                        }
                        lstP.Add(nTemp % 1000);
                    }
                    else
                    {
                        if (lstB.Count < 1)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate));
                        }
                        else if (lstB.Count < 2)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0]));
                        }
                        else if (lstB.Count < 3)
                        {
                            nTemp = GetEquipAttrAndValueBigAttrId(vInfo, RandomEquipBlueAttr(vInfoRate, lstB[0], lstB[1]));
                        }
                        lstB.Add(nTemp % 1000);
                    }
                    vItem.AttrAndValue.Add(nTemp);

                    nIndex++;
                }
                if (vInfoBase.Quality == (int)EItemColorCommon.ICC_SLIVER)
                {
                    vItem.AttrAndValue.Insert(0, GetEquipAttrAndValueBigAttrId(vInfo, vInfoRate.GoldenAttrId));  //邪神系列
                }
            }
        }
        public static List<SimpleItem> GetOldGodItemListByWightBox(Obj_User vUser, int nCount, int nWeightIndex)
        {
            List<SimpleItem> list = new List<SimpleItem>();
            if (nWeightIndex < 0)
            {
                return list;
            }

            for (int i = 0; i < nCount; i++)
            {
                Dictionary<int, Tab_OldGodItemWeight>.Enumerator it = DataInstance<Tab_OldGodItemWeight>.Instance.GetData().GetEnumerator();
                while (it.MoveNext())
                {
                    if (it.Current.Value.WeightList.Count <= nWeightIndex)
                    {
                        break;
                    }
                    int rand = RandomHelper.Instance.Range(0, 1000000);
                    if (rand < it.Current.Value.WeightList[nWeightIndex])
                    {
                        SimpleItem item = default(SimpleItem);
                        item.ItemId = it.Current.Key;
                        item.Count = 1;
                        list.Add(item);
                    }
                }
            }

            DropBoxOperator.SortSimpleItemLst(list);
            return list;
        }


        //物品的删除不使用任何和别的模块依赖的方法。
        static private void GMDeleteCommonItemByGuid(Obj_User vUser, SHMComItemBag itemBag, List<SMDComItem> comItems, Int64 itemGuid, int itemId)
        {
            // Removes the whole stack with this guid from the given list and marks the bag dirty.
            // It notifies and logs only when the removed stack had units. No OnItemChange, monitor
            // or MTA event runs, and itemId is used only in the log.
            int remain = 0;
            int cnt = comItems.Count;
            for (int i = 0; i < cnt; i++)
            {
                SMDComItem vItem = comItems[i];
                if (vItem.ItemGuid == itemGuid)
                {
                    remain = vItem.ItemCount;
                    // The break right after RemoveAt stops the loop from reading past the
                    // shortened list.
                    comItems.RemoveAt(i);
                    itemBag.MarkDirty();
                    break;
                }
            }

            if (remain > 0)
            {
                GC_Delet_ITEM Ret = new GC_Delet_ITEM();
                Ret.m_nItemGuid = itemGuid;
                Ret.m_nItemCount = remain;
                vUser.GetPlayer().SendMessage(Ret);
                LogSystem.Default.Info("[GMDeleteComItemByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemId: {4}, Count: {5}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, itemId, remain);
            }
        }

        static private void GMDeleteEquipItemByGuid(Obj_User vUser, SHMComItemBag itemBag, List<SMDEquipItem> comItems, Int64 itemGuid, int itemId)
        {
            // Equipment version; a removed item always counts as 1.
            int remain = 0;
            int cnt = comItems.Count;
            for (int i = 0; i < cnt; i++)
            {
                SMDEquipItem vItem = comItems[i];
                if (vItem.ItemGuid == itemGuid)
                {
                    remain = 1;
                    comItems.RemoveAt(i);
                    itemBag.MarkDirty();
                    break;
                }
            }

            if (remain > 0)
            {
                GC_Delet_ITEM Ret = new GC_Delet_ITEM();
                Ret.m_nItemGuid = itemGuid;
                Ret.m_nItemCount = 1;
                vUser.GetPlayer().SendMessage(Ret);
                LogSystem.Default.Info("[GMDeleteEquipItemByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemId: {4}, Count: {5}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, itemId, 1);
            }
        }

        static public int GMDeleteItemByGuid(Obj_User vUser, Int64 itemGuid, int bagType, int itemId)
        {
            // Deletes one entry by guid from the online bag chosen by bagType. It returns 0 when
            // it finishes, including when nothing matched or bagType is unknown, and 1 only after
            // logging a caught exception.
            try
            {
                SHMComItemBag itemBag = vUser.GetItemBag();
                //是通用的
                if (bagType == (int)EBagType.EBAG_TYPE_COMONITEM)
                {
                    GMDeleteCommonItemByGuid(vUser, itemBag, itemBag.GetComItemLst(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_CMTMPITEM)
                {
                    GMDeleteCommonItemByGuid(vUser, itemBag, itemBag.GetComTmpBagItemList(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_COMWAREHOUSEITEM)
                {
                    GMDeleteCommonItemByGuid(vUser, itemBag, itemBag.GetWarehouseComItem(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPINBAG)
                {
                    GMDeleteEquipItemByGuid(vUser, itemBag, itemBag.GetEquipLstInBag(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPTMPINBAG)
                {
                    GMDeleteEquipItemByGuid(vUser, itemBag, itemBag.GetEquipTmpBagItemList(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPWAREHOUSEINBAG)
                {
                    GMDeleteEquipItemByGuid(vUser, itemBag, itemBag.GetWarehouseEquipItem(), itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_JIEYUANINBAG)
                {
                    DeleteJieYuanByGuid(vUser, itemGuid, EItemDel.IL_GMOPERATE);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_SHENSHOUINBAG)
                {
                    vUser.RemoveShenShouItemByGuid(itemGuid);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_WARPETINBAG)
                {
                    SMDWarPetEquipData warPetEquip = vUser.GetSMDWarPetEquipData(itemGuid);
                    if (warPetEquip != null)
                    {
                        vUser.DelWarPetEquipData(warPetEquip);
                    }
                }
            }
            catch (Exception e)
            {
                //日志,并且WEBGM返回失败
                LogSystem.GMOrderLogger.Error("WebGMOperate get exception: {0}", e.ToString());
                return 1;
            }
            return 0;
        }
        static private bool GMDeleteOfflineCommonItemByGuid(string Account, string Name, Int64 RoleGuid, List<SMDComItem> comItems, Int64 itemGuid, int itemId)
        {
            // The offline variants edit SMDFullUserData lists directly and return whether an entry
            // was removed. No client message is sent and no dirty flag is set.
            bool bDel = false;
            int remain = 0;
            int cnt = comItems.Count;
            for (int i = 0; i < cnt; i++)
            {
                SMDComItem vItem = comItems[i];
                if (vItem.ItemGuid == itemGuid)
                {
                    remain = vItem.ItemCount;
                    comItems.RemoveAt(i);
                    bDel = true;
                    break;
                }
            }

            if (remain > 0)
            {
                LogSystem.Default.Info("[GMDeleteOfflineCommonItemByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemId: {4}, Count: {5}", Account, RoleGuid, Name, DBConfig.WorldId, itemId, remain);
            }

            return bDel;
        }

        static private bool GMDeleteOfflineEquipItemByGuid(string Account, string Name, Int64 RoleGuid, List<SMDEquipItem> comItems, Int64 itemGuid, int itemId)
        {
            bool bDel = false;
            int remain = 0;
            int cnt = comItems.Count;
            for (int i = 0; i < cnt; i++)
            {
                SMDEquipItem vItem = comItems[i];
                if (vItem.ItemGuid == itemGuid)
                {
                    remain = 1;
                    comItems.RemoveAt(i);
                    bDel = true;
                    break;
                }
            }

            if (remain > 0)
            {
                LogSystem.Default.Info("[GMDeleteOfflineEquipItemByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemId: {4}, Count: {5}", Account, RoleGuid, Name, DBConfig.WorldId, itemId, remain);
            }

            return bDel;
        }

        static private bool GMDeleteOfflineJieYuanByGuid(string Account, string Name, Int64 RoleGuid, List<SMDJieYuanItemUnit> JieYuanBagList, Int64 nItemGuid, int itemId, EItemDel eItemDel)
        {
            bool bRet = false;
            // The log needs the JieYuan row for itemId, but the entry is removed whether or not
            // that row exists.
            for (int i = 0; i < JieYuanBagList.Count; i++)
            {
                if (JieYuanBagList[i].Guid == nItemGuid)
                {
                    Tab_JieYuanBase nInfo = (Tab_JieYuanBase)DataInstance<Tab_JieYuanBase>.Instance.GetDataById(itemId);
                    if (nInfo != null)
                    {
                        LogSystem.Default.Info("[DeleteOfflineJieYuanByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", Account, RoleGuid, Name, DBConfig.WorldId, 1, 0, (int)EItemClass.EIC_NOCLASS, nInfo.Name, eItemDel, 0, nInfo.ID);
                    }

                    JieYuanBagList.RemoveAt(i);
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        static private bool GMDeleteOfflineShenShouItemByGuid(string Account, string Name, Int64 RoleGuid, List<SMDShenShouItem> ShenShouBagList, Int64 nItemGuid, int itemId, EItemDel eItemDel)
        {
            bool bRet = false;
            // Shenshou version of the same offline removal.
            for (int i = 0; i < ShenShouBagList.Count; i++)
            {
                if (ShenShouBagList[i].Guid == nItemGuid)
                {
                    Tab_ShenShouEquipBase nInfo = (Tab_ShenShouEquipBase)DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(itemId);
                    if (nInfo != null)
                    {
                        LogSystem.Default.Info("[GMDeleteOfflineShenShouItemByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", Account, RoleGuid, Name, DBConfig.WorldId, 1, 0, (int)EItemClass.EIC_NOCLASS, nInfo.Name, eItemDel, 0, nInfo.ID);
                    }

                    ShenShouBagList.RemoveAt(i);
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        static private bool GMDeleteOfflineWarPetEquipByGuid(string Account, string Name, Int64 RoleGuid, List<SMDWarPetEquipData> WarPetBagList, Int64 nItemGuid, int itemId, EItemDel eItemDel)
        {
            bool bRet = false;
            // War-pet equipment version of the same offline removal.
            for (int i = 0; i < WarPetBagList.Count; i++)
            {
                if (WarPetBagList[i].Guid == nItemGuid)
                {
                    Tab_WarPetEquip nInfo = (Tab_WarPetEquip)DataInstance<Tab_WarPetEquip>.Instance.GetDataById(itemId);
                    if (nInfo != null)
                    {
                        LogSystem.Default.Info("[GMDeleteOfflineWarPetEquipByGuid]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", Account, RoleGuid, Name, DBConfig.WorldId, 1, 0, (int)EItemClass.EIC_NOCLASS, nInfo.Name, eItemDel, 0, nInfo.ID);
                    }

                    WarPetBagList.RemoveAt(i);
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        static public bool GMDeleteOfflineItemByGuid(SMDFullUserData FullUserData, Int64 RoleGuid, Int64 itemGuid, int bagType, int itemId)
        {
            // Dispatches on bagType over offline data and returns false for unknown bag types or
            // after a caught exception.
            bool bRet = false;
            try
            {
                //是通用的
                if (bagType == (int)EBagType.EBAG_TYPE_COMONITEM)
                {
                    bRet = GMDeleteOfflineCommonItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstComItemInBag, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_CMTMPITEM)
                {
                    bRet = GMDeleteOfflineCommonItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstComItemInTmpBag, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_COMWAREHOUSEITEM)
                {
                    bRet = GMDeleteOfflineCommonItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstWarehouseComItem, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPINBAG)
                {
                    bRet = GMDeleteOfflineEquipItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstEquipItemInBag, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPTMPINBAG)
                {
                    bRet = GMDeleteOfflineEquipItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstEquipItemInTmpBag, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_EQUIPWAREHOUSEINBAG)
                {
                    bRet = GMDeleteOfflineEquipItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.bag.m_lstWarehouseEquipItem, itemGuid, itemId);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_JIEYUANINBAG)
                {
                    bRet = GMDeleteOfflineJieYuanByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.binarydata.JieYuanData.BagList, itemGuid, itemId, EItemDel.IL_GMOPERATE);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_SHENSHOUINBAG)
                {
                    bRet = GMDeleteOfflineShenShouItemByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.binarydata.ShenShouData.BagList, itemGuid, itemId, EItemDel.IL_GMOPERATE);
                }
                else if (bagType == (int)EBagType.EBAG_TYPE_WARPETINBAG)
                {
                    bRet = GMDeleteOfflineWarPetEquipByGuid(FullUserData.basedata.Account, FullUserData.basedata.Name, RoleGuid, FullUserData.binarydata.WarPetBaseData.BagList, itemGuid, itemId, EItemDel.IL_GMOPERATE);
                }
                else if (bagType == ID_RANDOM_ATTR)
                {
                    // bagType ID_RANDOM_ATTR (100) means a currency deduction: itemGuid carries
                    // the amount (cast to int) and itemId the money type. Balances fall but never
                    // below 0, so a balance of 30 minus 50 becomes 0. Other money types change
                    // nothing but still return true.
                    if (itemId == (int)MONEYTYPE.MONEY_DIAMOND)
                    {
                        if (FullUserData.basedata.YuanBao >= ((int)itemGuid))
                        {
                            FullUserData.basedata.YuanBao -= ((int)itemGuid);
                        }
                        else
                        {
                            FullUserData.basedata.YuanBao = 0;
                        }
                    }
                    else if (itemId == (int)MONEYTYPE.MONEY_BINDDIAMOND)
                    {
                        if (FullUserData.basedata.BindYuanBao >= ((int)itemGuid))
                        {
                            FullUserData.basedata.BindYuanBao -= ((int)itemGuid);
                        }
                        else
                        {
                            FullUserData.basedata.BindYuanBao = 0;
                        }
                    }

                    bRet = true;
                }
            }
            catch (Exception e)
            {
                //日志,并且WEBGM返回失败
                LogSystem.GMOrderLogger.Error("WebGMOperate get exception: {0}", e.ToString());
            }
            return bRet;
        }
    }
}
