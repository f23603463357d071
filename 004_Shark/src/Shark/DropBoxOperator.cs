/*
 * Turns drop-box table records into lists of SimpleItem entries, and hands those lists to scenes,
 * bags or copy-scene tallies. Every roll starts at GetSimpleItemLstFromDropBox, which picks an
 * independent-chance or a weighted draw by table type and then recurses through GetItemList into
 * nested drop boxes, random tables, pseudo-random tables and per-MenPai tables. The bind flag is
 * passed down through that recursion. Pseudo-random tables keep a per-user draw counter and lock
 * flag in mission data between calls. A second group of methods builds drop notices and system
 * shouts, and another rolls the special drop boxes keyed by monster level.
 */
using NLog;
using System;
using System.Collections.Generic;
using CoreLib;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Holds no fields; every member is static, so the only state kept between calls is the
    /// per-user mission data written by the pseudo-random path.
    /// </summary>
    public class DropBoxOperator
    {
        /// <summary>
        /// Rolls the box once for vUser, or twice when isDouble is set. It replaces the three kinds
        /// of box items with their contents, records the result in a copy scene, appends bind-money
        /// piles and spawns the drop in the scene. It then adds coin and fragment values to the
        /// copy scene's money total. It does nothing without a scene. A missing Tab_DropBox row
        /// means no coin piles and no drop spawned, though the copy scene still receives the rolled
        /// items.
        /// </summary>
        public static void CaculateDropBox(Obj_User vUser, int nIdDropBox, Vector3 vPos, string monsterName,int MonObjId, bool isDouble = false)
        {
            Scene vScene = vUser.GetScene();
            if (vScene == null)
            {
                return;
            }

            // The double roll is two independent draws whose results are concatenated, not one
            // draw with doubled counts.
            List<SimpleItem> lst = GetSimpleItemLstFromDropBox(vUser, nIdDropBox);
            if (isDouble)
            {
                lst.AddRange(GetSimpleItemLstFromDropBox(vUser, nIdDropBox));
            }
            // The expansions run in a fixed order. Items produced by an earlier expansion can be
            // expanded by a later one, but never by an earlier one. For example, a UseLogicId 98
            // item that comes out of a 35 expansion is still opened.
            CalculateJuHunBox(vUser, lst);
            CalculateJieYuanBox(vUser, lst);
            CalculateOldGodItemBox(vUser, lst);
            // The row is looked up again here, after rolling, because visibility and coin settings
            // come from it. GetSimpleItemLstFromDropBox only returns the item list.
            Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(nIdDropBox);
            CopyScene copySceneInfo = vScene as CopyScene;
            if(copySceneInfo != null)
            {
                // This is called before AddDropBindMoney appends its coin piles, so at the moment
                // of the call the list holds only rolled and expanded items.
                copySceneInfo.AddCopySceneItem(lst);
            }
            if (info != null)
            {
                AddDropBindMoney(info, lst);

                //是否可被拾取(掉落类型，是否单人掉落)
                if (lst.Count > 0)
                {
                    // SeeByAll equal to 1 makes the drop visible to everyone. Any other value
                    // passes false, which ties the drop to vUser.
                    vScene.CreateDropBox(lst, info.SeeByAll == 1, vUser, vPos, monsterName,MonObjId);
                    // This pass walks the final list, coin piles included. Every entry with id
                    // 150000010, the same id AddDropBindMoney uses for its piles, adds its Count
                    // to the copy scene's money.
                    for(int index = 0; index < lst.Count; index++)
                    {
                        if (lst[index].ItemId == 150000010)
                        {
                            if(copySceneInfo != null)
                            {
                                int money = copySceneInfo.GetCopySceneBindMoneyNum();
                                money += lst[index].Count;
                                copySceneInfo.SetMoneyNum(money);
                            }
                            
                        }

                        if(copySceneInfo != null)
                        {
                            int fragmentMoney = 0;
                            // In scene class 1400, each unit of the three listed items is worth 5,
                            // 10 or 20. For example, 3 of item 107000081 add 3 × 10 = 30. Other
                            // items give 0, so they still trigger the Get and Set but add nothing.
                            if (copySceneInfo.SceneClassId == 1400)
                            {
                                if (lst[index].ItemId == 107000080)
                                {
                                    fragmentMoney = 5;
                                }
                                else if (lst[index].ItemId == 107000081)
                                {
                                    fragmentMoney = 10;
                                }
                                else if (lst[index].ItemId == 107000083)
                                {
                                    fragmentMoney = 20;
                                }
                                // The value is re-read from the copy scene after the coin update
                                // above, so both additions in one iteration accumulate rather than
                                // overwrite each other.
                                int fragmentMoney1 = copySceneInfo.GetCopySceneBindMoneyNum();
                                fragmentMoney1 += lst[index].Count * fragmentMoney;
                                copySceneInfo.SetMoneyNum(fragmentMoney1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps each item whose common-item row has UseLogicId 35 for fresh draws from
        /// ItemOperator.GetJuHunListByWightBox, one draw per unit of its Count. For example, a
        /// stack of Count 2 is removed and two draws are appended.
        /// </summary>
        private static void CalculateJuHunBox(Obj_User vUser, List<SimpleItem> list)
        {
            // The list is walked backwards so that RemoveAt does not shift entries still to be
            // visited. Draws appended at the end sit beyond the start index, so they are not
            // expanded again in this pass.
            for (int index = list.Count - 1; index >= 0; --index)
            {
                int ncount = list[index].Count;
                Tab_CommonItem refItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[index].ItemId);
                if (refItem != null && refItem.UseLogicId == 35)
                {
                    // ncount is read before the removal because the entry is gone afterwards.
                    list.RemoveAt(index);
                    for (int i = 0; i < ncount; ++i)
                    {
                        list.AddRange(ItemOperator.GetJuHunListByWightBox(vUser, refItem.UseParamSec, refItem.UseParam));
                    }
                }
            }
        }

        /// <summary>
        /// Works like CalculateJuHunBox, but for UseLogicId 51 and
        /// ItemOperator.GetJieYuanListByWightBox. It uses the same backward walk, so draws appended
        /// here are not re-expanded.
        /// </summary>
        private static void CalculateJieYuanBox(Obj_User vUser, List<SimpleItem> list)
        {
            for (int index = list.Count - 1; index >= 0; --index)
            {
                int ncount = list[index].Count;
                Tab_CommonItem refItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[index].ItemId);
                if (refItem != null && refItem.UseLogicId == 51)
                {
                    list.RemoveAt(index);
                    for (int i = 0; i < ncount; ++i)
                    {
                        list.AddRange(ItemOperator.GetJieYuanListByWightBox(vUser, refItem.UseParamSec, refItem.UseParam));
                    }
                }
            }
        }

        /// <summary>
        /// Works like the other two expansions, but for UseLogicId 98 and
        /// ItemOperator.GetOldGodItemListByWightBox, with one draw per unit of Count.
        /// </summary>
        private static void CalculateOldGodItemBox(Obj_User vUser, List<SimpleItem> list)
        {
            for (int index = list.Count - 1; index >= 0; --index)
            {
                int ncount = list[index].Count;
                Tab_CommonItem refItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[index].ItemId);
                if (refItem != null && refItem.UseLogicId == 98)
                {
                    list.RemoveAt(index);
                    for (int i = 0; i < ncount; ++i)
                    {
                        list.AddRange(ItemOperator.GetOldGodItemListByWightBox(vUser, refItem.UseParamSec, refItem.UseParam));
                    }
                }
            }
        }

        /// <summary>
        /// This is the multi-player variant. One owner is chosen at random from vUserList and the
        /// box is rolled only for that owner. It performs none of the JuHun, JieYuan or old-god
        /// expansions and none of the copy-scene bookkeeping that CaculateDropBox does.
        /// </summary>
        public static void CalculateDropBox(Scene vScene, List<Obj_User> vUserList, int nIdDropBox, Vector3 vPos, string monsterName,int objId, bool isDouble = false)
        {
            if (vScene == null) return;
            if (vUserList == null || vUserList.Count == 0) return;
            // Range(0, Count) is used as an index, so it has to yield values below Count for the
            // lookup to stay in bounds.
            Obj_User vUser = vUserList[RandomHelper.Instance.Range(0, vUserList.Count)];
            List<SimpleItem> list = GetSimpleItemLstFromDropBox(vUser, nIdDropBox);
            if (isDouble)
            {
                list.AddRange(GetSimpleItemLstFromDropBox(vUser, nIdDropBox));
            }
            Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(nIdDropBox);
            if (info != null)
            {
                AddDropBindMoney(info, list);
                if (list.Count > 0)
                {
                    vScene.CreateDropBox(list, info.SeeByAll == 1, vUser, vPos, monsterName,objId);
                }
            }
        }

        /// <summary>
        /// Rolls whether the box drops bind money, with CoinRate read per million. On success it
        /// picks a total between CoinLow and CoinHigh and splits it into CoinShare piles of item
        /// 150000010.
        /// </summary>
        private static void AddDropBindMoney(Tab_DropBox vInfo, List<SimpleItem> list)
        {
            // A CoinRate of 250000 gives about a 25% chance. A rate of 0 or less never passes.
            if (RandomHelper.Instance.Range(0, 1000000) < vInfo.CoinRate)
            {
                int nMoney = RandomHelper.Instance.Range(vInfo.CoinLow, vInfo.CoinHigh); //绑定货币产出
                // A CoinShare of 0 or less is treated as one pile, which also keeps the division
                // below from dividing by zero.
                int nShare = vInfo.CoinShare > 0 ? vInfo.CoinShare : 1;     //绑定货币堆数
                // Integer division. For example, 1000 split into 3 piles gives an average of 333,
                // and the random piles fall between 333*90/100 = 299 and 333*110/100 = 366.
                int nAverage = nMoney / nShare;     //平均比例
                for (int i = 0; i < nShare; ++i)
                {
                    int nCount;
                    // Each pile except the last subtracts itself from nMoney, so the last pile
                    // receives whatever remains. For example, with piles of 310 and 350 out of
                    // 1000, the last pile is 340.
                    if (i == nShare - 1)
                        nCount = nMoney;     //最后一次把剩余的全给了
                    else
                        nCount = RandomHelper.Instance.Range((nAverage * 90 / 100), nAverage * 110 / 100);
                    // A pile of zero or less is neither added nor subtracted. This can happen with
                    // a small total or when earlier piles used up the remainder.
                    if (nCount > 0)
                    {
                        list.Add(new SimpleItem(150000010, nCount, false, -1));
                        nMoney -= nCount;
                    }
                }
            }
        }

        /// <summary>
        /// Always returns a list, never null. It is empty when the id has no row or the row's Type
        /// is neither 1 nor 2.
        /// </summary>
        public static List<SimpleItem> GetSimpleItemLstFromDropBox(Obj_User vUser, int nIdDropBox)
        {
            List<SimpleItem> lstRet = new List<SimpleItem>();
            Tab_DropBox vInfo = DataInstance<Tab_DropBox>.Instance.GetDataById(nIdDropBox);
            GetSimpleItemLstFromDropBox(vUser, lstRet, vInfo);

            return lstRet;
        }
        /// <summary>
        /// This is the recursive entry point. It appends to lstRet and leaves existing entries in
        /// place, so callers can accumulate several rolls in one list.
        /// </summary>
        public static void GetSimpleItemLstFromDropBox(Obj_User vUser, List<SimpleItem> lstRet, Tab_DropBox vInfo, bool isBind = false)
        {
            if (vInfo != null)
            {
                // Type 1 rolls each entry independently. Type 2 picks a single entry by weight.
                // Other values add nothing.
                if (vInfo.Type == 1)
                {
                    GetSimpleItemLstByIndependence(vUser, lstRet, vInfo, isBind);
                }
                else if (vInfo.Type == 2)
                {
                    GetSimpleItemLstByWeight(vUser, lstRet, vInfo, isBind);
                }
            }
        }

        /// <summary>
        /// The luck entries are tried first. The first luck entry that yields any items adds them
        /// and returns at once, so the normal entries are skipped entirely. Only when no luck entry
        /// yields anything does every normal entry get its own independent rolls.
        /// </summary>
        public static void GetSimpleItemLstByIndependence(Obj_User vUser, List<SimpleItem> lstRet, Tab_DropBox vInfo, bool isBind)
        {
            // An id of -1 marks an unused slot. Unlike the weighted method, this loop skips such
            // slots and keeps going rather than stopping.
            for (int i = 0; i < vInfo.LuckItemID_List.Count; ++i)
            {
                int nItemId = vInfo.LuckItemID_List[i];
                if (nItemId != -1)
                {
                    int nCount = 0;
                    for (int j = 0; j < vInfo.LuckCount_List[i]; ++j)
                    {
                        // Luck entries read their rate from LuckItemDropRate_List at index i.
                        if ((RandomHelper.Instance.NextInt() % 1000000) < vInfo.LuckItemDropRate_List[i])
                        {
                            nCount++;
                        }
                    }
                    // nCount counts successful tries out of Count_List[i]. For example, 3 tries at
                    // a rate of 500000 give anywhere from 0 to 3 units.
                    if (nCount > 0)
                    {
                        int nDropType = vInfo.LuckDropType_List[i];
                        List<SimpleItem> tempList = new List<SimpleItem>();
                        GetItemList(vUser, tempList, (EDropBoxType)nDropType, nItemId, nCount, vInfo, isBind);
                        if (tempList.Count > 0)
                        {
                            lstRet.AddRange(tempList);
                            // The result goes to a temporary list first, so that a luck hit which
                            // produces nothing, such as an empty nested table, falls through to
                            // the next luck entry instead of ending the roll.
                            return;
                        }
                    }
                }
            }

            // Each normal entry rolls on its own, so one box can yield several different items at
            // once.
            for (int i = 0; i < vInfo.ItemID_List.Count; ++i)
            {
                int nItemId = vInfo.ItemID_List[i];
                if (nItemId != -1)
                {
                    int nCount = 0;
                    for (int j = 0; j < vInfo.Count_List[i]; ++j)
                    {
                        if ((RandomHelper.Instance.NextInt() % 1000000) < vInfo.ItemDropRate_List[i])
                        {
                            nCount++;
                        }
                    }
                    if (nCount > 0)
                    {
                        int nDropType = vInfo.DropType_List[i];
                        GetItemList(vUser, lstRet, (EDropBoxType)nDropType, nItemId, nCount, vInfo, isBind);
                    }
                }
            }
        }

        /// <summary>
        /// Turns one chosen entry into items by its drop type. Fixed items become a single stack of
        /// nCount. Every table type is rolled nCount times. A drop type matching none of these
        /// branches adds nothing.
        /// </summary>
        static void GetItemList(Obj_User vUser, List<SimpleItem> lstRet, EDropBoxType dropType, int itemId, int nCount, Tab_DropBox vInfo, bool isBind)
        {
            if (dropType == EDropBoxType.Item)
            {
                // The stack is bound if the caller asked for binding or this box is marked IsBind.
                // Its last argument records the box's Id.
                lstRet.Add(new SimpleItem(itemId, nCount, (isBind || vInfo.IsBind), vInfo.Id));   //固定物品
            }
            else if (dropType == EDropBoxType.DropTable)
            {
                // A nested drop-box id with no table row adds nothing. The binding decided at this
                // level is passed down to the nested box.
                Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(itemId);
                if (info != null)
                {
                    for (int k = 0; k < nCount; ++k)
                        GetSimpleItemLstFromDropBox(vUser, lstRet, info, isBind || vInfo.IsBind);
                }
            }
            else if (dropType == EDropBoxType.RandomTable)
            {
                for (int k = 0; k < nCount; ++k)
                    GetSimpleItemLstByRandomTable(vUser, lstRet, itemId, isBind || vInfo.IsBind);
            }
            else if (dropType == EDropBoxType.PseudoRandomTable)
            {
                for (int k = 0; k < nCount; ++k)
                    GetSimpleItemLstByPseudoRandomTable(vUser, lstRet, itemId, isBind || vInfo.IsBind);
            }
            else if (dropType == EDropBoxType.MenPaiDropTable)
            {
                for (int k = 0; k < nCount; ++k)
                    GetSimpleItemLstByMenPaiDropTable(vUser, lstRet, itemId, isBind || vInfo.IsBind);
            }

        }


        /// <summary>
        /// First makes one weighted pick among the luck entries. If that pick yields items, they
        /// are the whole result. Otherwise it makes one weighted pick among the normal entries.
        /// </summary>
        public static void GetSimpleItemLstByWeight(Obj_User vUser, List<SimpleItem> lstRet, Tab_DropBox vInfo, bool isBind)
        {
            // The total weight stops summing at the first -1 id, so slots after a gap carry no
            // weight and can never be picked.
            int nWeightMax = 0;
            for (int i = 0; i < vInfo.LuckItemID_List.Count; i++)
            {
                if (vInfo.LuckItemID_List[i] != -1)
                {
                    nWeightMax += vInfo.LuckItemDropRate_List[i];
                }
                else
                {
                    break;
                }
            }

            if (nWeightMax > 0)
            {
                // For example, luck weights of 100 and 300 give a total of 400. A roll of 250
                // passes 100 without a hit and lands on the second entry when the running sum
                // reaches 400.
                int nRand = RandomHelper.Instance.NextInt() % nWeightMax;
                int nSum = 0;
                for (int i = 0; i < vInfo.LuckItemID_List.Count; i++)
                {
                    int nItemId = vInfo.LuckItemID_List[i];
                    if (nItemId != -1)
                    {
                        nSum += vInfo.LuckItemDropRate_List[i];
                        if (nRand < nSum)
                        {
                            int nDropType = vInfo.LuckDropType_List[i];
                            List<SimpleItem> listTemp = new List<SimpleItem>();
                            GetItemList(vUser, listTemp, (EDropBoxType)nDropType, nItemId, vInfo.LuckCount_List[i], vInfo, isBind);
                            // Only a non-empty luck result ends the method. An empty one breaks
                            // out and falls through to the normal weighted pick below.
                            if (listTemp.Count > 0)
                            {
                                lstRet.AddRange(listTemp);
                                return;
                            }
                            else
                            {
                                // The luck stage gets only one pick. A miss here is not retried on
                                // other luck entries.
                                break;
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The weights are recomputed over the normal entries, again stopping at the first -1
            // id. If the total is zero or less, the box yields nothing beyond the luck stage.
            nWeightMax = 0;
            for (int i = 0; i < vInfo.ItemID_List.Count; i++)
            {
                if (vInfo.ItemID_List[i] != -1)
                {
                    nWeightMax += vInfo.ItemDropRate_List[i];
                }
                else
                {
                    break;
                }
            }
            if (nWeightMax <= 0)
            {
                return;
            }
            // The chosen normal entry gets its full Count_List[i] as the count passed to
            // GetItemList.
            int index = RandomHelper.Instance.NextInt() % nWeightMax;
            int temp = 0;
            for (int i = 0; i < vInfo.ItemID_List.Count; i++)
            {
                int nItemId = vInfo.ItemID_List[i];
                if (nItemId != -1)
                {
                    temp += vInfo.ItemDropRate_List[i];
                    if (index < temp)
                    {
                        int nDropType = vInfo.DropType_List[i];
                        GetItemList(vUser, lstRet, (EDropBoxType)nDropType, nItemId, vInfo.Count_List[i], vInfo, isBind);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Makes one weighted pick from a DropTableManager random table. The picked row's class
        /// decides whether it adds a fixed stack or rolls another table ItemNumList times. Classes
        /// without a case in the switch add nothing.
        /// </summary>
        private static void GetSimpleItemLstByRandomTable(Obj_User vUser, List<SimpleItem> lstRet, int tableId, bool isBind)
        {
            DropBoxRandomData data = DropTableManager.Instance.GetDropBoxRandomData(tableId);
            if (data == null) return;

            // A missing table or a zero total weight returns quietly without adding items.
            int weight = 0;
            int resultIndex = -1;
            for (int i = 0; i < data.ItemProbabilityList.Count; ++i)
            {
                weight += data.ItemProbabilityList[i];
            }
            if (weight == 0)
                return;

            // Same cumulative-sum pick as the weighted drop box. For example, probabilities of 20,
            // 30 and 50 with a roll of 45 land on index 1, because the running sum reaches 50.
            int randValue = RandomHelper.Instance.NextInt() % weight;
            int test = 0;
            for (int i = 0; i < data.ItemProbabilityList.Count; ++i)
            {
                test += data.ItemProbabilityList[i];
                if (randValue < test)
                {
                    resultIndex = i;
                    break;
                }
            }

            // The pick fails only if no running sum exceeds the roll. That case is logged with the
            // table id and yields nothing.
            if (resultIndex == -1)
            {
                LogSystem.Default.Error("GetSimpleItemLstByRandomTable Error,id:{0},index=-1", tableId);
                return;
            }

            // ClassList, ItemList and ItemNumList are read at the same index, so they are expected
            // to be parallel lists of equal length.
            EDropBoxType type = (EDropBoxType)data.ClassList[resultIndex];
            switch (type)
            {
                case EDropBoxType.Item:
                    {
                        // Items from random tables carry -1 as their source id instead of a
                        // drop-box id.
                        lstRet.Add(new SimpleItem(data.ItemList[resultIndex], data.ItemNumList[resultIndex], isBind, -1));   //固定物品
                        break;
                    }
                case EDropBoxType.RandomTable:
                    {
                        for (int k = 0; k < data.ItemNumList[resultIndex]; ++k)
                            GetSimpleItemLstByRandomTable(vUser, lstRet, data.ItemList[resultIndex], isBind);
                        break;
                    }
                case EDropBoxType.PseudoRandomTable:
                    {
                        for (int k = 0; k < data.ItemNumList[resultIndex]; ++k)
                            GetSimpleItemLstByPseudoRandomTable(vUser, lstRet, data.ItemList[resultIndex], isBind);
                        break;
                    }
                case EDropBoxType.MenPaiDropTable:
                    {
                        for (int k = 0; k < data.ItemNumList[resultIndex]; ++k)
                            GetSimpleItemLstByMenPaiDropTable(vUser, lstRet, data.ItemList[resultIndex], isBind);
                        break;
                    }
            }
        }

        /// <summary>
        /// Gives one item from a per-MenPai list. With an OwnProrobability chance per 10000, it is
        /// the entry for the user's own MenPai. Otherwise it is a uniformly chosen entry belonging
        /// to any other MenPai.
        /// </summary>
        private static void GetSimpleItemLstByMenPaiDropTable(Obj_User vUser, List<SimpleItem> lstRet, int tableId, bool isBind)
        {
            if (vUser == null) return;

            Tab_EquipExhibition data = DataInstance<Tab_EquipExhibition>.Instance.GetDataById(tableId);
            if (data == null) return;

            // The MenPai value is mapped to a zero-based slot by tens. For example, MenPai 23
            // gives 23/10 - 1 = 1. Values outside the list return without adding anything.
            int type = vUser.MenPai / 10 - 1;
            if (type < 0 || type >= data.MenPaiList.Count)
                return;

            // An OwnProrobability of 7000 gives about a 70% chance of the user's own slot.
            if (data.OwnProrobability > RandomHelper.Instance.Range(0, 10000))
            {
                lstRet.Add(new SimpleItem(data.MenPaiList[type], 1, isBind, -1));
            }
            else
            {
                //这个门派对应装备概率太小，从其他门派挑选1个
                List<int> tempList = new List<int>();
                // An index list is built and the user's own slot is removed, so the fallback pick
                // can never land on that slot.
                for (int i = 0; i < data.MenPaiList.Count; ++i)
                {
                    tempList.Add(i);
                }
                tempList.RemoveAt(type);
                type = RandomHelper.Instance.Range(0, tempList.Count);
                lstRet.Add(new SimpleItem(data.MenPaiList[tempList[type]], 1, isBind, -1));
            }
        }

        /// <summary>
        /// Draws from a pseudo-random table whose odds depend on how many draws the user has made
        /// in the current time cycle. The stored mission value is decoded, the counter is reset
        /// when the cycle has changed, the draw's weight row is looked up, the reset policy is
        /// checked, the Prop chance is rolled and the updated counter is written back.
        /// </summary>
        private static void GetSimpleItemLstByPseudoRandomTable(Obj_User vUser, List<SimpleItem> lstRet, int tableId, bool isBind)
        {
            if (vUser == null) return;

            DropBoxRandomPseudoData data = DropTableManager.Instance.GetDropBoxRandomPseudoData(tableId);
            if (data == null) return;

            // The mission-data id also serves as the offset into the RandomDropTableRecord flags,
            // so only ids 2210 to 2260, flag offsets 0 to 50, are accepted.
            int mdId = data.MdId;
            if (mdId < 2210 || mdId > 2260)
            {
                return;
            }

            // The mission value packs a cycle key times 10000 plus a draw count. For example,
            // 3050003 decodes to key 305 with 3 draws already made.
            int nLastRefreshTime = vUser.GetMissionMD((EMissionDataId)mdId) / 10000;
            int checkTime = DropBoxOperator.CheckRefreshTime(nLastRefreshTime, data.TimeCycle);

            int mdCount;
            // When the current cycle key differs from the stored one, the count restarts at 1 and
            // the lock flag is cleared, so a new day, week or month unlocks the table again.
            if (checkTime != nLastRefreshTime)
            {
                mdCount = 1;
                int index = data.MdId - 2210;
                vUser.SetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index), false);
            }
            else
            {
                // Within the same cycle, the stored count plus one is the number of this draw. For
                // example, 3050003 gives mdCount 4.
                mdCount = (int)(vUser.GetMissionMD((EMissionDataId)mdId) % 10000) + 1;
            }
            // The count occupies the low four decimal digits of the packed value, so 10000 or more
            // could not be stored. Such a draw is logged and skipped without saving anything.
            if (mdCount >= 10000)
            {
                LogSystem.Default.Error("GetSimpleItemLstByPseudoRandomTable mdCount>10000,tableId{0}", tableId);
                return;
            }

            // The weight row, which supplies Prop and the table to roll, is chosen by the draw
            // number, so the odds can change as the count grows.
            DropBoxRandomPseudoWeight weightData = DropTableManager.Instance.GetRandomPseudoWeight(data, mdCount);
            if (weightData == null) return;

            //随机库抽奖条件，决定是否能继续下一步抽奖
            bool checkCondition = CheckRandomPseudoCondition(vUser, data, mdCount);
            if (!checkCondition)
            {
                return;
            }

            bool isGet = false;
            // Prop is read per 10000. On success, exactly one of the table kinds is rolled once.
            // Unlike GetItemList, there is no case that rolls another pseudo-random table.
            if (weightData.Prop > RandomHelper.Instance.Range(0, 10000))
            {
                switch (weightData.TableType)
                {
                    case EDropBoxType.Item:
                        lstRet.Add(new SimpleItem(weightData.TableId, 1, isBind, -1));   //固定物品
                        break;
                    case EDropBoxType.DropTable:
                        Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(weightData.TableId);
                        if (info != null)
                        {
                            GetSimpleItemLstFromDropBox(vUser, lstRet, info, isBind);
                        }
                        break;
                    case EDropBoxType.RandomTable:
                        GetSimpleItemLstByRandomTable(vUser, lstRet, weightData.TableId, isBind);
                        break;
                    case EDropBoxType.MenPaiDropTable:
                        GetSimpleItemLstByMenPaiDropTable(vUser, lstRet, weightData.TableId, isBind);
                        break;
                    default:
                        LogSystem.Default.Error("GetSimpleItemLstByPseudoRandomTable TableType not Exist!,tableId:{0}", tableId);
                        break;
                }
                // isGet is set even when the rolled table adds nothing or the type is unknown, so
                // the reset policy treats that draw as rewarded.
                isGet = true;
            }

            //数据保存
            SetRandomPseudoExDataId(vUser, data, checkTime, mdCount, isGet);
        }

        /// <summary>
        /// Returns the key for the current period of eType. Months are 1 to 12, days are month*100
        /// + day, and weeks come from TimeCheck.CalcWeekData. The daily and the 5-hour weekly keys
        /// shift the clock back five hours. An unknown type is logged and returns the input
        /// unchanged, which makes the caller treat the cycle as unchanged.
        /// </summary>
        public static int CheckRefreshTime(int nLastRefreshTime, ERefreshType eType)
        {
            switch (eType)
            {
                case ERefreshType.EveryMonth:
                    int month = DateTime.Now.Month;
                    if (month != nLastRefreshTime)
                    {
                        nLastRefreshTime = month;
                    }
                    break;
                case ERefreshType.EveryDay:
                    // The day rolls over at 05:00 rather than at midnight. For example, 03:00 on
                    // March 6 still gives key 305.
                    DateTime dayTime = DateTime.Now.AddHours(-5);
                    int day = dayTime.Month * 100 + dayTime.Day;
                    if (day != nLastRefreshTime)
                    {
                        nLastRefreshTime = day;
                    }
                    break;
                case ERefreshType.EveryWeek:
                    int week = TimeCheck.CalcWeekData(DateTime.Now);
                    if (week != nLastRefreshTime)
                    {
                        nLastRefreshTime = week;
                    }
                    break;
                case ERefreshType.EveryWeekUse5Hour:
                    int weekTime = TimeCheck.CalcWeekData(DateTime.Now.AddHours(-5));
                    if (weekTime != nLastRefreshTime)
                    {
                        nLastRefreshTime = weekTime;
                    }
                    break;
                // The key is compared against the value decoded from mission data, so each key
                // must stay below about 214748 for key*10000 + count to fit in an int.
                default:
                    LogSystem.Default.Error("DropBoxOperator Error,ERefreshType:{0}", eType);
                    break;
            }

            return nLastRefreshTime;
        }

        /// <summary>
        /// Writes the draw result back as cycleKey*10000 + count and sets or clears the lock flag
        /// according to the table's ResetType. Because it runs after every draw that passed the
        /// condition check, the count always advances unless a reset policy zeroes it.
        /// </summary>
        private static void SetRandomPseudoExDataId(Obj_User vUser, DropBoxRandomPseudoData data, int checkTime, int mdCount, bool isGet)
        {
            // Same flag offset as in CheckRandomPseudoCondition. The two must agree, or the lock
            // written here would not be the one checked there.
            int index = data.MdId - 2210;
            DropBoxRandomPseudoWeight weightData = DropTableManager.Instance.GetMaxRandomPseudoWeight(data);
            if (weightData == null) return;
            // Max comes from the largest weight row. A table with no weight rows saves nothing at
            // all, so its counter never advances.
            switch (data.ResetType)
            {
                case EPseudoResetType.NoResetAfterReward:   //获取一次后，永久锁定，不重置
                    if (isGet)
                    {
                        vUser.SetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index), true);
                    }
                    // The count keeps growing after a reward, but the flag set here makes
                    // CheckRandomPseudoCondition refuse every later draw until the cycle key
                    // changes.
                    vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000 + mdCount);
                    break;
                case EPseudoResetType.NoResetAfterExDataLimit://抽到最大值后，永久锁定，不重置
                    if (mdCount >= weightData.Max)
                    {
                        vUser.SetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index), true);
                    }
                    vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000 + mdCount);
                    break;
                case EPseudoResetType.ResetAfterReward: //获得奖励后，mf，md均重置
                    if (isGet)
                    {
                        vUser.SetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index), false);
                        // Storing only the key makes the next draw decode a count of 0 and use
                        // draw number 1. For example, with key 305 the value 3050000 restarts the
                        // table after a reward.
                        vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000);
                    }
                    else
                    {
                        vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000 + mdCount);
                    }
                    break;
                case EPseudoResetType.ResetAfterExDataLimit:    //抽到最大值后，mf，md均重置
                    if (mdCount >= weightData.Max)
                    {
                        vUser.SetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index), false);
                        vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000);
                    }
                    else
                    {
                        vUser.SetMissionMD((EMissionDataId)data.MdId, checkTime * 10000 + mdCount);
                    }
                    break;
            }
        }

        /// <summary>
        /// Decides whether a draw may proceed under the table's ResetType. The reward-based
        /// policies block the draw while the lock flag is set. The limit-based policies block it
        /// once the draw number exceeds the largest weight row's Max. Unknown policies always
        /// block.
        /// </summary>
        private static bool CheckRandomPseudoCondition(Obj_User vUser, DropBoxRandomPseudoData data, int mdCount)
        {
            int index = data.MdId - 2210;
            //获取MF，是否已锁定
            bool isMf = vUser.GetMissionMF((EMissionFlagId)(EMissionFlagId.RandomDropTableRecord + index));
            //获取权重对应最大值，判断
            DropBoxRandomPseudoWeight weightData = DropTableManager.Instance.GetMaxRandomPseudoWeight(data);
            switch (data.ResetType)
            {
                //lock(mf） NoResetAfterReward:   //获取一次后，永久锁定，不重置  ResetAfterReward: //获得奖励后，mf，md均重置
                case EPseudoResetType.NoResetAfterReward:
                case EPseudoResetType.ResetAfterReward:
                    if (isMf)
                        return false;
                    break;
                //md大于最大值  NoResetAfterExDataLimit://抽到最大值后，永久锁定，不重置  ResetAfterExDataLimit:    //抽到最大值后，mf，md均重置
                case EPseudoResetType.NoResetAfterExDataLimit:
                case EPseudoResetType.ResetAfterExDataLimit:
                    if (weightData == null)
                        return false;
                    // The comparison is strictly greater. With Max 5, draw 5 is still allowed, and
                    // SetRandomPseudoExDataId then locks or resets at that same count.
                    if (mdCount > weightData.Max)
                        return false;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rolls only the coin part of a box and uses the row's CoinType. It is not split into
        /// piles and adds no items. If the row is missing or the CoinRate roll fails, the outputs
        /// are type -1 and amount 0.
        /// </summary>
        public static void GetBindMoneyFromDropBox(int nId, out MONEYTYPE nType, out int nMoney)
        {
            nType = (MONEYTYPE)(-1);
            nMoney = 0;
            Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(nId);
            if (info == null)
                return;
            if (RandomHelper.Instance.Range(0, 1000000) < info.CoinRate)
            {
                int money = RandomHelper.Instance.Range(info.CoinLow, info.CoinHigh); //绑定货币产出
                nType = (MONEYTYPE)info.CoinType;
                nMoney = money;
            }
        }

        /// <summary>
        /// Merges entries that share ItemId and IsBind, adding the counts into the earliest match.
        /// For example, [A×5, B×2, A×3] becomes [A×8, B×2]. The outer loop runs backwards so
        /// RemoveAt(i) never shifts an index still to be visited.
        /// </summary>
        public static void SortSimpleItemLst(List<SimpleItem> lstSimpleItem)
        {
            for (int i = lstSimpleItem.Count - 1; i >= 0; --i)
            {
                for (int j = 0; j < i; j++)
                {
                    // The summed entry is written back into slot j explicitly rather than changed
                    // in place through the indexer.
                    if (lstSimpleItem[i].ItemId == lstSimpleItem[j].ItemId && lstSimpleItem[i].IsBind == lstSimpleItem[j].IsBind)
                    {
                        SimpleItem merged = lstSimpleItem[j];
                        merged.Count += lstSimpleItem[i].Count;
                        lstSimpleItem[j] = merged;
                        lstSimpleItem.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rolls the box and puts every resulting stack straight into the user's bag with
        /// EItemSource.System, using each stack's own bind flag. Stacks are not merged first, and
        /// the rolled list is returned.
        /// </summary>
        public static List<SimpleItem> CreateItemToUserByDropBox(Obj_User vUser, int nDropBoxId, bool IsNoTips = false)
        {
            List<SimpleItem> lstSimpleItem = GetSimpleItemLstFromDropBox(vUser, nDropBoxId);
            if (lstSimpleItem != null)
            {
                for (int i = 0; i < lstSimpleItem.Count; ++i)
                {
                    ItemOperator.CreateItemToBag(vUser, lstSimpleItem[i].ItemId, lstSimpleItem[i].Count, true, EItemSource.System, IsNoTips, lstSimpleItem[i].IsBind);
                }
            }
            return lstSimpleItem;
        }

        /// <summary>
        /// Builds and sends the announcement for a rare drop. The item id is looked up in several
        /// tables in turn. Each table that has a row overwrites the remind id, quality, name and
        /// chat link, and any failing guard returns with nothing sent. The remind id then selects a
        /// Tab_ItemGetPath row whose second DictIDList entry is the message. A drop notice goes to
        /// the scene or world manager, followed by a system shout.
        /// </summary>
        public static void OnDropBoxAddItemSuccess(int itemId, int itemCount, int sceneClassId, string monsterName,
            Obj_User user, SMDEquipItem vEquip = null, SMDShenShouItem vShenShouItem = null ,SMDShenWangEquip vZhanJiaItem = null, SMDWarPetEquipData vWarPetItem = null,SMDOldGodItemUnit vOldGodItem = null,SMDOldGodDiamondUnit vOldGodDiamond = null)
        {
            bool isTop = false;
            int systemRemind = -1;
            ChatShowEquip chatEquip = null;
            List<UrlData> urlDataList = new List<UrlData>();
            int itemQuality = -1;
            string itemName = null;

            //基础道具表
            Tab_CommonItem itemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
            // The common-item table is checked first. A negative SystemRemind there ends the
            // method even if a later table would also have a row for the same id.
            if (itemInfo != null)
            {
                // The common-item row can be followed by rows in the tables below. Each later
                // match appends another link to urlDataList, except the war-pet branch, which
                // clears the list.
                if (itemInfo.SystemRemind < 0)
                {
                    return;
                }

                systemRemind = itemInfo.SystemRemind;
                itemQuality = itemInfo.Quality;
                itemName = itemInfo.Name;

                if (vEquip != null)
                {
                    Tab_EquipAttr attr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                    if (attr != null)
                    {
                        chatEquip = ChatOperator.CreateChatShowEquip(vEquip, true, 0, null, 0, 0, user.GetVipLvl(), null, null, attr.Component, 
                            vEquip.ActiveTime, user.GetLevel(), null, 0, 0, -1, -1, null);
                    }
                }

                if (chatEquip != null)
                {
                    urlDataList.Add(ChatOperator.CreateUrlData(itemInfo.Name, EChatUrlType.Item, chatEquip, itemInfo.Id.ToString()));
                }
                else
                {
                    urlDataList.Add(ChatOperator.CreateUrlData(itemInfo.Name, EChatUrlType.Normal, null, itemInfo.Id.ToString()));
                }
            }

            //通天剑表  =>神兽蛋表
            Tab_ShenShouEquipBase equipInfo = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(itemId);
            if (equipInfo != null)
            {
                if (vShenShouItem == null)
                {
                    return;
                }
                isTop = true;
                systemRemind = equipInfo.SystemRemind;
                itemQuality = equipInfo.Quality;
                itemName = equipInfo.Name;
                chatEquip = ChatOperator.CreateShenShouItem(vShenShouItem);

                urlDataList.Add(ChatOperator.CreateUrlData(equipInfo.Name, EChatUrlType.ShenShouItem, chatEquip, equipInfo.ID.ToString()));
            }
            //流仙道具表
            Tab_JieYuanBase jieYuanInfo = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(itemId);
            if (jieYuanInfo != null)
            {
                // For this table, quality below 4 is never announced, and quality 5 or higher is
                // shown as top.
                if (jieYuanInfo.Quality < 4)
                {
                    return;
                }

                systemRemind = jieYuanInfo.SystemRemind;
                itemQuality = jieYuanInfo.Quality;
                itemName = jieYuanInfo.Name;
                isTop = jieYuanInfo.Quality >= 5;

                urlDataList.Add(ChatOperator.CreateUrlData(jieYuanInfo.Name, EChatUrlType.Normal, null, jieYuanInfo.ID.ToString()));
            }

            //神王战甲表
            Tab_ShenWangZhanJiaEquip zhanJiaInfo = DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(itemId);
            if (zhanJiaInfo != null)
            {
                if (vZhanJiaItem == null)
                {
                    return;
                }
                isTop = true;
                systemRemind = zhanJiaInfo.SystemRemind;
                itemQuality = zhanJiaInfo.Quality;
                itemName = zhanJiaInfo.Name;
                chatEquip = ChatOperator.CreateZhanJiaItem(vZhanJiaItem);

                urlDataList.Add(ChatOperator.CreateUrlData(zhanJiaInfo.Name, EChatUrlType.ZhanJiaItem, chatEquip, zhanJiaInfo.ID.ToString()));
            }
            //战宠装备 => warpetequip
            Tab_WarPetEquip petInfo = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(itemId);
            if (petInfo != null)
            {
                if (vWarPetItem == null)
                {
                    return;
                }
                isTop = true;
                systemRemind = petInfo.SystemRemind;
                itemQuality = petInfo.Quality;
                itemName = petInfo.Name;
                chatEquip = ChatOperator.CreateWarPetItem(vWarPetItem);
                // The war-pet branch clears earlier links, so its notice carries only the war-pet
                // link.
                urlDataList.Clear();
                urlDataList.Add(ChatOperator.CreateUrlData(petInfo.Name, EChatUrlType.WarPetItem, chatEquip, petInfo.ID.ToString()));
            }
            //神佑装备 => OldGodItemBase
            Tab_OldGodItemBase oldGodInfo = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(itemId);
            if(oldGodInfo != null)
            {
                if(vOldGodItem == null)
                {
                    return;
                }
                // Old-god items and diamonds force isTop off here, but the Tab_ItemGetPath row can
                // still turn it back on below.
                isTop = false;
                systemRemind = oldGodInfo.SystemRemind;
                itemQuality = oldGodInfo.Quality;
                itemName = oldGodInfo.Name;
                chatEquip = ChatOperator.CreateOldGodItem(vOldGodItem);

                urlDataList.Add(ChatOperator.CreateUrlData(oldGodInfo.Name, EChatUrlType.OldGodItem, chatEquip, oldGodInfo.Id.ToString()));
            }
            //神佑钻石 => OldGodDiamondBase
            Tab_OldGodDiamondBase oldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(itemId);
            if(oldGodDiamond != null)
            {
                // Diamonds are announced only from step 5 upward, and never when Type is 0.
                if(oldGodDiamond.Step < 5 || oldGodDiamond.Type == 0)
                {
                    return;
                }
                isTop = false;
                systemRemind = oldGodDiamond.SystemRemind;
                itemQuality = oldGodDiamond.Quality;
                itemName = oldGodDiamond.Name;
                urlDataList.Add(ChatOperator.CreateUrlData(oldGodDiamond.Name, EChatUrlType.Normal, null, oldGodDiamond.ID.ToString()));
            }

            // systemRemind stays -1 when no table had a row for the id, so unknown items are not
            // announced.
            if (systemRemind < 0)
            {
                return;
            }

            Tab_ItemGetPath vInfo = DataInstance<Tab_ItemGetPath>.Instance.GetDataById(systemRemind);
            if (vInfo == null)
            {
                return;
            }
            // isTop can only be raised here, never lowered. A branch that already set it keeps it.
            if (!isTop)
            {
                isTop = vInfo.IsTop;
            }

            // The fixed index 1 selects the second dictionary entry. It is also sent as the first
            // shout parameter below.
            int index = 1;
            if (index >= vInfo.DictIDList.Count)
            {
                return;
            }

            int messageId = vInfo.DictIDList[index];
            if (messageId < 0)
            {
                return;
            }
            
            Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById(sceneClassId);
            if (sceneInfo == null)
            {
                return;
            }

            // Scene types 7 and 9 send the notice to the world manager and mark the shout as
            // other-world. All other scene types go to the scene manager.
            bool isOtherWorld = (sceneInfo.Type == 7 || sceneInfo.Type == 9);

            if (!isOtherWorld)
            {
                SendOurWorldDropNotice(user.GetGuid().m_lGuid, user.GetName(), sceneClassId, monsterName, isTop, itemCount, itemId, chatEquip);
            }
            else
            {
                SendOtherWorldDropNotice(user.GetGuid().m_lGuid, user.GetName(), sceneClassId, monsterName, isTop, itemCount, itemId, chatEquip);
            }
            //发送系统广播
            ChatOperator.SendSystemShoutChat(messageId, ESystemMessageType.KillMonster, isOtherWorld, false, user.UserName, user.GetGuid().m_lGuid, urlDataList,
            new string[] { index.ToString(), itemQuality.ToString(), itemName, itemCount.ToString(), sceneInfo.Name, monsterName });
        }

        /// <summary>
        /// Packs the drop into a DropNoticeTask for the scene manager. NoticeType is 1 for a
        /// regular equip, 2 for a ShenShou item and 5 for an old-god item, and 0 with no Equip when
        /// there is no chat equip at all.
        /// </summary>
        private static void SendOurWorldDropNotice(long lUserGuid, string strUserName, int nSceneId, string strMonsterName, bool bIsTop, int nItemCount, int nItemId, ChatShowEquip vShowEquip)
        {
            DropNoticeTask vTask = new DropNoticeTask();
            vTask.UserGuid = lUserGuid;
            vTask.UserName = strUserName;
            vTask.SceneId = nSceneId;
            vTask.MonsterName = strMonsterName;
            vTask.IsTop = bIsTop;
            vTask.ItemCount = nItemCount;
            vTask.ItemId = nItemId;
            // When vShowEquip is set but has none of the three fields, NoticeType and Equip are
            // left at the task's defaults.
            if (vShowEquip != null)
            {
                if (vShowEquip.Equip != null)
                {
                    vTask.NoticeType = 1;
                    vTask.Equip = vShowEquip;
                }
                else if (vShowEquip.ShenShouItem != null)
                {
                    vTask.NoticeType = 2;
                    vTask.Equip = vShowEquip;
                }
                else if(vShowEquip.OldGodItem != null)
                {
                    vTask.NoticeType = 5;
                    vTask.Equip = vShowEquip;
                }
            }
            else
            {
                vTask.NoticeType = 0;
                vTask.Equip = null;
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.SCENMANAGER, vTask);
        }

        /// <summary>
        /// Same packing as SendOurWorldDropNotice, but into an AddWorldDropNoticeTask for the world
        /// manager, with the target world-server type resolved from the scene id.
        /// </summary>
        private static void SendOtherWorldDropNotice(long lUserGuid, string strUserName, int nSceneId, string strMonsterName, bool bIsTop, int nItemCount, int nItemId, ChatShowEquip vShowEquip)
        {
            AddWorldDropNoticeTask vTask = new AddWorldDropNoticeTask();
            vTask.UserGuid = lUserGuid;
            vTask.UserName = strUserName;
            vTask.SceneId = nSceneId;
            vTask.MonsterName = strMonsterName;
            vTask.IsTop = bIsTop;
            vTask.ItemCount = nItemCount;
            vTask.ItemId = nItemId;
            // A lookup result of -1 leaves WorldServerType at the task's default rather than
            // setting it.
            int worldServerType = WorldServerTool.GetWorldServerBySceneId(nSceneId);
            if (worldServerType != -1)
            {
                vTask.WorldServerType = worldServerType;
            }

            // The checks run in the same order as the scene-manager version, so an object with
            // several fields set gets the first matching type.
            if (vShowEquip == null)
            {
                vTask.NoticeType = 0;
                vTask.Equip = null;
            }
            else if (vShowEquip.Equip != null)
            {
                vTask.NoticeType = 1;
                vTask.Equip = vShowEquip;
            }
            else if (vShowEquip.ShenShouItem != null)
            {
                vTask.NoticeType = 2;
                vTask.Equip = vShowEquip;
            }
            else if(vShowEquip.OldGodItem != null)
            {
                vTask.NoticeType = 5;
                vTask.Equip = vShowEquip;
            }
             

            ServiceManager.Instance.ReceiveTask(ServiceType.WORLDMANAGER, vTask);
        }
        /// <summary>
        /// Special boxes are keyed by monster level. The common box is rolled nCount times for
        /// everyone. The job-change box is rolled nCount times only when it is configured, the
        /// user's level reaches ZhuanZhiLvl and ChangeJobLevel is below 5. Bad input or a missing
        /// row returns null rather than an empty list.
        /// </summary>
        public static List<SimpleItem> GetSimpleItemLstFromSpecialDropBox(Obj_User vUser, int nMonsterLvl, int nCount = 1)
        {
            if (nMonsterLvl < 1 || vUser == null)
            {
                return null;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return null;
            }
            List<SimpleItem> simpleList = new List<SimpleItem>();
            //通用特殊掉落
            if (specialBoxInfo.CommonDropBoxId != -1)
            {
                // A CommonDropBoxId of -1 means the row has no common box.
                for (int i = 0; i < nCount; i++)
                {
                    simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.CommonDropBoxId));
                }
            }
            //如果是转职角色，掉落额外特殊掉落
            if (specialBoxInfo.ZhuanZhiDropBox != -1 && specialBoxInfo.ZhuanZhiLvl <= vUser.Level && vUser.ChangeJobLevel < 5)
            {
                for (int i = 0; i < nCount; i++)
                {
                    simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.ZhuanZhiDropBox));
                }
            }
            return simpleList;
        }

        /// <summary>
        /// Rolls the collect drop nCount times, but only while IsOpenKaiFuJiZi holds. Otherwise it
        /// returns null, which callers must handle along with the null from bad input.
        /// </summary>
        public static List<SimpleItem> GetSimpleItemLstFromCollectDropBox(Obj_User vUser, int nMonsterLvl, int nCount = 1)
        {
            if (nMonsterLvl < 1 || vUser == null)
            {
                return null;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return null;
            }

            // The activity check comes after the row lookup, so a closed activity and a missing
            // row both give null.
            if (!vUser.IsOpenKaiFuJiZi())
            {
                return null;
            }

            List<SimpleItem> simpleList = new List<SimpleItem>();
            //开服集字掉落
            for (int i = 0; i < nCount; i++)
            {
                simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.CollectDropId));
            }
            return simpleList;
        }

        /// <summary>
        /// Rolls WuZhuanDrop nCount times, only for users whose ChangeJobLevel is 5 or more. This
        /// is the reverse of the job-change condition in GetSimpleItemLstFromSpecialDropBox. It
        /// returns null otherwise.
        /// </summary>
        public static List<SimpleItem> GetSimpleItemLstFromWuZhuanDropBox(Obj_User vUser, int nMonsterLvl, int nCount = 1)
        {
            if (nMonsterLvl < 1 || vUser == null)
            {
                return null;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return null;
            }

            // Users below ChangeJobLevel 5 get null, not an empty list.
            if (vUser.ChangeJobLevel < 5)
            {
                return null;
            }

            List<SimpleItem> simpleList = new List<SimpleItem>();
            //吾爱悟转之石掉落
            for (int i = 0; i < nCount; i++)
            {
                simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.WuZhuanDrop));
            }
            return simpleList;
        }

        //端午活动多倍掉落
        public static List<SimpleItem> GetDragonBoatFestivalDropBox(Obj_User vUser, int nMonsterLvl, int nCount = 1,int IsBossDrop = -1)
        {
            // Collects every active event drop into one list. Activities 42 and 45, the marry
            // rank, activity 7 and WanGu can each add their own rolls. IsBossDrop of 0 or less
            // means a normal monster. A positive value indexes a boss list whose entry 0 is never
            // used.
            if (nMonsterLvl < 1 || vUser == null)
            {
                return null;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return null;
            }

            List<SimpleItem> simpleList = new List<SimpleItem>();
            // The Two and Three helpers re-check their own activity flags, so these outer checks
            // only avoid the extra work.
            if(vUser.IsXianYuActTime(42))
            {
                GetDragonBoatFestivalDropBoxTwo(vUser, simpleList,nMonsterLvl,nCount,IsBossDrop);
            }
            if(vUser.IsXianYuActTime(45))
            {
                GetDragonBoatFestivalDropBoxThree(vUser, simpleList, nMonsterLvl, nCount, IsBossDrop);
            }
            if(vUser.IsMarryRankOpen())
            {
                // When the marry activity type is 2, boss kind 1 is remapped to boss entry 2 of
                // the FestivalDropBossFourList.
                if(IsBossDrop == 1 && ServerConfig.Instance.MarryActivityType == 2)
                {
                    //刷新boss,掉落活动四编号数据
                    GetDragonBoatFestivalDropBoxFour(vUser, simpleList, nMonsterLvl, nCount, 2);
                }
                else
                {
                    GetDragonBoatFestivalDropBoxFour(vUser, simpleList, nMonsterLvl, nCount, IsBossDrop);
                }
            }
            if (vUser.IsXianYuActTime(7))
            {
                //小怪
                if (IsBossDrop <= 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDrop)); 
                    }
                }
                //boss
                else
                {
                    //订制Boss类型映射内部掉落类型
                    if (IsBossDrop > 0 && IsBossDrop < specialBoxInfo.FestivalDropBossList.Count)
                    {
                        // A boss kind at or beyond the list length adds nothing for this activity.
                        for (int i = 0; i < nCount; i++)
                        {
                            simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropBossList[IsBossDrop])); 
                        }
                    }
                }
            }
            //万古boss
            if (vUser.IsWanGuActivityTime())
            {
                // GetWanGuActDropBox itself indexes its lists only with 0 or 1.
                GetWanGuActDropBox(vUser, simpleList, nMonsterLvl, nCount,IsBossDrop);
            }

            return simpleList;
        }
        //端午掉落增加贪婪真言
        public static void GetDragonBoatFestivalDropBoxTwo(Obj_User vUser,  List<SimpleItem> lst, int nMonsterLvl, int nCount = 1,int IsBossDrop = -1)
        {
            // Adds FestivalDropTwo for normal monsters, or FestivalDropBossTwoList[IsBossDrop] for
            // bosses, nCount times, while activity 42 is running. It appends to lst and leaves
            // earlier entries in place.
            if (nMonsterLvl < 1 || vUser == null)
            {
                return;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return;
            }

            if (!vUser.IsXianYuActTime(42))
            {
                return;
            }
            //小怪
            if (IsBossDrop <= 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropTwo));
                }
            }
            //boss
            else
            {
                //订制Boss类型映射内部掉落类型
                if (IsBossDrop > 0 && IsBossDrop < specialBoxInfo.FestivalDropBossTwoList.Count)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropBossTwoList[IsBossDrop]));
                    }
                }
            }
        }

        //端午掉落增加特殊活期徽章
        public static void GetDragonBoatFestivalDropBoxThree(Obj_User vUser, List<SimpleItem> lst , int nMonsterLvl, int nCount = 1,int IsBossDrop = -1)
        {
            // Same structure as the Two variant, but using the FestivalDropThree fields and gated
            // on activity 45.
            if (nMonsterLvl < 1 || vUser == null)
            {
                return;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return;
            }

            if (!vUser.IsXianYuActTime(45))
            {
                return;
            }
            //小怪
            if (IsBossDrop <= 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropThree));
                }
            }
            //boss
            else
            {
                //订制Boss类型映射内部掉落类型
                if (IsBossDrop > 0 && IsBossDrop < specialBoxInfo.FestivalDropBossThreeList.Count)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropBossThreeList[IsBossDrop]));
                    }
                }
            }
        }

        //端午掉增加宠物蛋
        public static void GetDragonBoatFestivalDropBoxFour(Obj_User vUser, List<SimpleItem> lst, int nMonsterLvl, int nCount = 1,int IsBossDrop = -1)
        {
            // Same structure again with the Four fields. It has no activity check of its own, so
            // the caller must ensure the marry rank is open.
            if (nMonsterLvl < 1 || vUser == null)
            {
                return;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return;
            }

            //小怪
            if (IsBossDrop <= 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropFour));
                }
            }
            //boss
            else
            {
                //订制Boss类型映射内部掉落类型
                if (IsBossDrop > 0 && IsBossDrop < specialBoxInfo.FestivalDropBossFourList.Count)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.FestivalDropBossFourList[IsBossDrop]));
                    }
                }
            }
        }

        /// <summary>
        /// Rolls the user's destiny box for nItemID nCount times and merges duplicate stacks. An id
        /// with no box row gives an empty list.
        /// </summary>
        public static List<SimpleItem> GetArtifactDropBox(Obj_User vUser, int nCount, int nItemID)
        {
            List<SimpleItem> lst = new List<SimpleItem>();
            // The box id comes from the user, so two users can get different boxes for the same
            // nItemID.
            int nDropID = vUser.GetDestinyDropId(nItemID);
            Tab_DropBox info = DataInstance<Tab_DropBox>.Instance.GetDataById(nDropID);
            if (info != null)
            {
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, nDropID));
                }
            }

            // Merging here means callers receive one entry per ItemId and bind state.
            SortSimpleItemLst(lst);
            return lst;
        }

        /// <summary>
        /// Like GetSimpleItemLstFromCollectDropBox, but rolls BossCollectDropId. It is gated on the
        /// same IsOpenKaiFuJiZi check and returns null in the same cases.
        /// </summary>
        public static List<SimpleItem> GetSimpleItemLstFromWorldBossDropBox(Obj_User vUser, int nMonsterLvl, int nCount = 1)
        {
            if (nMonsterLvl < 1 || vUser == null)
            {
                return null;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return null;
            }

            if (!vUser.IsOpenKaiFuJiZi())
            {
                return null;
            }

            List<SimpleItem> simpleList = new List<SimpleItem>();
            //开服集字掉落
            for (int i = 0; i < nCount; i++)
            {
                simpleList.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.BossCollectDropId));
            }
            return simpleList;
        }

        /// <summary>
        /// 万古活动掉落经验药水
        /// </summary>
        /// <param name="nCount"></param>
        public static void GetWanGuActDropBox(Obj_User vUser, List<SimpleItem> lst, int nMonsterLvl, int nCount = 1, int IsBossDrop = -1)
        {
            // Appends WanGu drops nCount times. Normal monsters use WanGuMonsterDropIdList and
            // boss kind 1 uses WanGuBossDropIdList. Other positive boss kinds add nothing.
            if (nMonsterLvl < 1 || vUser == null)
            {
                return;
            }
            Tab_DropBoxSpecial specialBoxInfo = DataInstance<Tab_DropBoxSpecial>.Instance.GetDataById(nMonsterLvl);
            if (specialBoxInfo == null)
            {
                return;
            }
            // Slot 0 is used while IsWanGuServerOpenAct holds and slot 1 otherwise, so both lists
            // need at least two entries.
            int index = 0;
            if (!vUser.IsWanGuServerOpenAct())
            {
                index = 1;
            }
            if (IsBossDrop <= 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.WanGuMonsterDropIdList[index]));
                }
            }
            else if(IsBossDrop == 1)
            {
                // Only boss kind 1 is handled here. Other positive values add nothing, unlike the
                // festival lists, which accept any in-range index.
                for (int i = 0; i < nCount; i++)
                {
                    lst.AddRange(GetSimpleItemLstFromDropBox(vUser, specialBoxInfo.WanGuBossDropIdList[index]));
                }
            }
        }
    }
}
