/*
 * Runs a player's HunJiang operations on the server. These are levelling an item by feeding it
 * other bag items, smelting common items into drop-box rewards, composing a higher-star item from
 * three materials, selling items for bound money, teaching skills to a HunJiang unit, raising
 * JieSoul stone levels and creating JieYuan items. Each public entry point checks its inputs
 * against static rows fetched with DataInstance<T>.Instance.GetDataById. It then changes the
 * player's bags and answers the client through GetPlayer().SendMessage. Level rows are shared by
 * levelling and exp valuation through the key Component*1000+Level. Random outcomes roll
 * RandomHelper.Instance.Range(0, 10000) against a table rate.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    /// <summary>
    /// 玩家角色
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        #region 英魂强化
        /// <summary>
        /// Looks for the target by guid in the bag first, then among the equipped items for slot
        /// nIdx. It feeds the bag items listed in list into it. Consumed items turn into exp, and
        /// the exp is spent on as many levels as the level table allows.
        /// </summary>
        public void HunJiangItemLevelUp(int nIdx, long lGuid, List<long> list)
        {
            #region 合法性效验

            // A null or empty feed list returns without sending any reply, so the client gets no
            // GC_HunJiangItemLevelUp_Ret.
            if (list == null || list.Count <= 0)
            {
                return;
            }

            // 查找强化目标物品，检查是否满级
            SMDHunJiangItemUnit vItem = GetHunJiangItemUnitInBagByGuid(lGuid);
            if (null == vItem)
            {
                vItem = GetHunJiangItemUnitInShangZhenEquipByGuid(nIdx, lGuid);
                if (null == vItem)
                {
                    return;
                }
            }

            Tab_HunJiangItemBase tItemBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
            if (null == tItemBase)
            {
                return;
            }

            // The level row key joins component and level. For example, Component 3 at Level 7
            // reads row 3007, and the next level is row 3008.
            Tab_HunJiangItemLevelUp tLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level);
            if (null == tLevel)
            {
                return;
            }

            // A level row whose Quality is above the item's base Quality marks the cap for that
            // item, so nothing is consumed.
            if (tLevel.Quality > tItemBase.Quality)
            {
                return;
            }

            // With no row for Level+1 the item is already at its last level, so the method returns
            // before any item is taken.
            Tab_HunJiangItemLevelUp nxtLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level + 1);
            if (null == nxtLevel)
            {
                return;
            }

            // 导出消耗物品列表
            List<SMDHunJiangItemUnit> listConsume = new List<SMDHunJiangItemUnit>();
            // Consumables are looked up only in the bag, and the target itself is skipped so it
            // cannot feed itself. If a guid is listed twice, the same unit is added twice. The
            // second HunJiangBagList.Remove then returns false, so its exp is not counted again.
            for (int nLoop = 0; nLoop < list.Count; ++nLoop)
            {
                SMDHunJiangItemUnit vConsumeItem = GetHunJiangItemUnitInBagByGuid(list[nLoop]);
                if (null == vConsumeItem || vConsumeItem == vItem)
                {
                    continue;
                }
                listConsume.Add(vConsumeItem);
            }

            #endregion

            GC_HunJiangItemLevelUp_Ret ret = new GC_HunJiangItemLevelUp_Ret();
            // The cap checks are repeated for each consumable because earlier ones may already
            // have raised the level. Once capped, break leaves the remaining consumables in the
            // bag, and they are neither removed nor reported.
            for (int nLoop = 0; nLoop < listConsume.Count; ++nLoop)
            {
                SMDHunJiangItemUnit vConsumeItem = listConsume[nLoop];
                if (null == vConsumeItem)
                {
                    continue;
                }

                Tab_HunJiangItemBase tConsumeItemBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vConsumeItem.Id);
                if (null == tConsumeItemBase)
                {
                    continue;
                }

                // 检查强化级数
                tLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level);
                if (null == tLevel)
                {
                    break;
                }

                nxtLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level + 1);
                if (null == nxtLevel)
                {
                    break;
                }

                if (tLevel.Quality > tItemBase.Quality)
                {
                    break;
                }

                // The exp value is read before the unit is removed, so the removed item's level,
                // base exp and leftover exp all count.
                int nConsumeExp = GetHunJiangItemDecomposeExp(vConsumeItem);

                // Only a unit that was really removed from the bag gives exp and shows up in
                // DeleteList.
                if (HunJiangBagList.Remove(vConsumeItem))
                {
                    LogSystem.PlayerDevelopment.Info("[HunJiangItemDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemId: {4}, ItemGuid: {5} DeleteItemId: {6}, DeleteItemGuid: {7}， DeleteStarCount : {8}, DeleteItemLevel: {9}"
                                                                                , GetPlayer().GetObjLogin().Account
                                                                                , GetGuid().m_lGuid
                                                                                , Level
                                                                                , GetVipLvl()
                                                                                , vItem.Id
                                                                                , vItem.Guid
                                                                                , vConsumeItem.Id
                                                                                , vConsumeItem.Guid
                                                                                , vConsumeItem.StarCount
                                                                                , vConsumeItem.Level);

                    ret.DeleteList.Add(vConsumeItem.Guid);

                    // Leftover exp carries over. For example, with Exp 150, a current row Exp of
                    // 100 and a next row Exp of 120, one pass gives Exp 50 and Level+1. The next
                    // pass stops because 50 < 120.
                    vItem.Exp += nConsumeExp;
                    // The loop is bounded to 1000 level-ups per consumable. It also stops at a
                    // missing row, at the quality cap, or when the exp is short of the current
                    // row's Exp.
                    for (int i = 0; i < 1000; ++i)
                    {
                        tLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level);
                        if (null == tLevel)
                        {
                            break;
                        }

                        nxtLevel = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItemBase.Component * 1000 + vItem.Level + 1);
                        if (null == nxtLevel)
                        {
                            break;
                        }

                        if (tLevel.Quality > tItemBase.Quality)
                        {
                            break;
                        }

                        if (vItem.Exp < tLevel.Exp)
                        {
                            break;
                        }
                        vItem.Exp -= tLevel.Exp;
                        vItem.Level++;
                    }
                }
            }
            // Properties are recalculated and the reply is sent even when nothing was consumed. In
            // that case ret.Item carries the unchanged item and DeleteList is empty.
            ReCalculateProperty(ERefeshAttrType.Equip);
            ret.Item = vItem;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Gives the feeding value of an item, which is its accumulated level exp plus base exp
        /// from GetHunJiangItemExp plus the exp it holds toward its next level. An unknown item id
        /// yields 0.
        /// </summary>
        private int GetHunJiangItemDecomposeExp(SMDHunJiangItemUnit vItem)
        {
            Tab_HunJiangItemBase tItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
            if (null == tItem)
            {
                return 0;
            }

            // vItem.Exp is added here because GetHunJiangItemExp counts only completed levels and
            // the base value.
            return GetHunJiangItemExp(vItem) + vItem.Exp;
        }

        /// <summary>
        /// Adds the Exp of every level row the item has passed, plus the item's own base Exp.
        /// Leftover exp toward the next level is not counted.
        /// </summary>
        private int GetHunJiangItemExp(SMDHunJiangItemUnit vUnit)
        {
            Tab_HunJiangItemBase tItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vUnit.Id);
            if (null == tItem)
            {
                return 0;
            }

            int nTotalExp = 0;
            Tab_HunJiangItemLevelUp tConsume = null;
            // For example, Level 3 with Component 2 reads rows 2002, 2001 and 2000. Level 0 runs
            // no iterations and returns only tItem.Exp. A missing row is skipped and adds nothing.
            for (int i = 0; i < vUnit.Level; ++i)
            {
                tConsume = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(tItem.Component * 1000 + vUnit.Level - 1 - i);
                if (null == tConsume)
                {
                    continue;
                }

                nTotalExp += tConsume.Exp;
            }

            // The composers use this sum as the exp handed to the newly created item.
            return nTotalExp + tItem.Exp;
        }
        #endregion

        #region 英魂融炼
        /// <summary>
        /// nType selects the smelting recipe, which gives the required quality, the item count per
        /// roll and the drop box. Non-patch mode takes one list entry per consumed item and rolls
        /// the drop box once. Patch mode takes a single item id with a count and rolls once per
        /// full recipe count.
        /// </summary>
        public void HunJiangRongLian(int nType, List<int> lstItemId, List<int> lstItemCount, bool bIsPatch)
        {
            Tab_HunJiangRongLian tRongLian = DataInstance<Tab_HunJiangRongLian>.Instance.GetDataById(nType);
            if (null == tRongLian)
            {
                return;
            }

            // The two branches are guarded by !bIsPatch and bIsPatch, so exactly one of them runs
            // per call. In this branch lstItemCount is not read.
            if (!bIsPatch)
            {
                int nQuality = tRongLian.Quality;
                int nRequireCount = tRongLian.ItemCount;
                int nDropBoxId = tRongLian.DroBoxId;

                // 检查提交需求
                if (lstItemId.Count != nRequireCount)
                {
                    return;
                }

                // Tallies how many of each id were submitted. For example, [a, a, b] gives {a: 2,
                // b: 1}, so the holdings check below covers repeated ids.
                Dictionary<int, int> dicItemCount = new Dictionary<int, int>();
                for (int nLoop = 0; nLoop < lstItemId.Count; ++nLoop)
                {
                    int nItemId = lstItemId[nLoop];
                    if (!dicItemCount.ContainsKey(nItemId))
                    {
                        dicItemCount.Add(nItemId, 1);
                    }
                    else
                    {
                        dicItemCount[nItemId]++;
                    }
                }

                // Any id the player holds too few of, that lacks a table row, or that has the
                // wrong class or quality aborts the whole request before anything is deleted.
                foreach (var item in dicItemCount)
                {
                    int nHasCount = GetItemBag().GetItemCountById(item.Key);
                    int nUseCount = item.Value;
                    if (nHasCount < nUseCount)
                    {
                        return;
                    }

                    Tab_CommonItem tItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(item.Key);
                    if (null == tItemBase)
                    {
                        return;
                    }

                    // Only items of ClassID 17 can be smelted, and the same class filter is
                    // applied to rewards below.
                    if (tItemBase.ClassID != 17)
                    {
                        return;
                    }

                    if (tItemBase.Quality != nQuality)
                    {
                        return;
                    }
                }
                
                List<SimpleItem> listToCreate = new List<SimpleItem>();//掉落物品
                // The drop is rolled before deletion so the bag-full check can run against the
                // actual rewards. A full bag sends tip 11624 and leaves every submitted item in
                // place.
                listToCreate.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, nDropBoxId));
                DropBoxOperator.SortSimpleItemLst(listToCreate);
                if (ItemOperator.CheckBagFull(this, listToCreate))
                {
                    SendServerTips("#{11624}", ETipsType.Normal, -1);
                    return;
                }
                #region 删除道具

                // Deletes one unit per list entry. The first failed deletion returns without
                // granting any reward or sending a reply.
                for (int nLoop = 0; nLoop < lstItemId.Count; ++nLoop)
                {
                    if (!ItemOperator.DeleteItemById(this,
                                                     lstItemId[nLoop],
                                                     EItemDel.em_HunJiangRongLian_Delete,
                                                     1,
                                                     true,
                                                     true,
                                                     0))
                    {
                        return;
                    }
                }

                #endregion

                GC_HunJiangRongLian_Ret ret = new GC_HunJiangRongLian_Ret();
                #region 获得掉落
                // Drops that are missing from Tab_CommonItem or not of ClassID 17 are skipped.
                // They are neither created nor listed in the reply.
                for (int i = 0; i < listToCreate.Count; ++i)
                {
                    Tab_CommonItem tItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(listToCreate[i].ItemId);
                    if (null == tItemBase)
                    {
                        continue;
                    }

                    if (tItemBase.ClassID != 17)
                    {
                        continue;
                    }

                    ItemOperator.CreateItemToBag(this,
                                                 listToCreate[i].ItemId,
                                                 listToCreate[i].Count,
                                                 true,
                                                 EItemSource.em_HunJiangRongLian,
                                                 false,
                                                 listToCreate[i].IsBind);

                    // The reply repeats the item id once per unit. For example, a drop of Count 3
                    // adds three entries to ItemIdList.
                    for (int j = 0; j < listToCreate[i].Count; ++j)
                    {
                        ret.ItemIdList.Add(listToCreate[i].ItemId);
                    }
                }

                #endregion

                GetPlayer().SendMessage(ret);
            }
            // Patch mode accepts exactly one item id paired with exactly one count. Any other list
            // sizes return silently.
            if (bIsPatch)
            {
                #region 检查提交需求
                if (lstItemId.Count > 1 || lstItemCount.Count > 1)
                {
                    return;
                }
                if (lstItemId.Count < 1 || lstItemCount.Count < 1)
                {
                    return;
                }
                int nQuality = tRongLian.Quality;
                int nRequireCount = tRongLian.ItemCount;
                int nDropBoxId = tRongLian.DroBoxId;
                // nCount is the amount the client asks to smelt. It must reach at least one full
                // recipe and the player must own that many, so at least one roll always happens.
                int nTargetId = lstItemId[0];
                int nCount = lstItemCount[0];
                if (nCount < nRequireCount)
                {
                    return;
                }
                Tab_CommonItem tItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetId);
                if (null == tItemBase)
                {
                    return;
                }
                if (tItemBase.ClassID != 17)
                {
                    return;
                }
                if (tItemBase.Quality != nQuality)
                {
                    return;
                }
                // The holdings check uses the requested nCount, even though only whole multiples
                // of the recipe count are consumed below.
                int nHasCount = GetItemBag().GetItemCountById(nTargetId);
                if (nHasCount < nCount)
                {
                    return;
                }

                //创建物品
                int nNeedTimes = nCount / nRequireCount;
                // Integer division sets the number of rolls. For example, a count of 10 with a
                // recipe of 3 rolls the drop box 3 times, deletes 9 and leaves 1 in the bag. All
                // roll results are merged into one list before the bag-full check.
                List<SimpleItem> listToCreate = new List<SimpleItem>();//掉落物品
                for (int i = 0; i < nNeedTimes; ++i)
                {
                    listToCreate.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, nDropBoxId));
                }
                DropBoxOperator.SortSimpleItemLst(listToCreate);
                if (ItemOperator.CheckBagFull(this, listToCreate))
                {
                    SendServerTips("#{11624}", ETipsType.Normal, -1);
                    return;
                }
                #endregion

                #region 删除道具
                // Deletes nNeedTimes * nRequireCount in one call. If that call fails, no rewards
                // are granted and no reply is sent.
                if (!ItemOperator.DeleteItemById(this,
                                                     nTargetId,
                                                     EItemDel.em_HunJiangRongLian_Delete,
                                                     nNeedTimes * nRequireCount,
                                                     true,
                                                     true,
                                                     0))
                {
                    return;
                }
                GC_HunJiangRongLian_Ret ret = new GC_HunJiangRongLian_Ret();
               

                #endregion

                #region 获得掉落
                // Reward creation follows the same ClassID 17 filter and per-unit reply listing as
                // the non-patch branch.
                for (int i = 0; i < listToCreate.Count; ++i)
                {
                    Tab_CommonItem tCreateItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(listToCreate[i].ItemId);
                    if (null == tCreateItemBase)
                    {
                        continue;
                    }

                    if (tCreateItemBase.ClassID != 17)
                    {
                        continue;
                    }

                    ItemOperator.CreateItemToBag(this,
                                                 listToCreate[i].ItemId,
                                                 listToCreate[i].Count,
                                                 true,
                                                 EItemSource.em_HunJiangRongLian,
                                                 false,
                                                 listToCreate[i].IsBind);
                    for (int j = 0; j < listToCreate[i].Count; ++j)
                    {
                        ret.ItemIdList.Add(listToCreate[i].ItemId);
                    }
                }

                #endregion
                GetPlayer().SendMessage(ret);
            }
        }
        #endregion

        #region 英魂合成
        /// <summary>
        /// nTargetId keys Tab_ItemCompoundBase, and its CompoundID is the HunJiang item to be
        /// created. Only three recipe shapes are accepted: quality 4 or 5 with 2 stars, and quality
        /// 5 or higher with 3 stars.
        /// </summary>
        public void ComposeHunJiangEquipItem(int nTargetId, List<long> list)
        {
            Tab_ItemCompoundBase tCompound = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (null == tCompound)
            {
                return;
            }

            Tab_HunJiangItemBase tData = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(tCompound.CompoundID);
            if (null == tData)
            {
                return;
            }

            // Rejects a target with a negative Component.
            if (tData.Component < 0)
            {
                return;
            }

            // 检查目前支持合成类型
            bool bSupportCompose = (tData.Quality == 4 && tData.StarCount == 2) ||
                                   (tData.Quality == 5 && tData.StarCount == 2) ||
                                   (tData.Quality >= 5 && tData.StarCount == 3);
            // Any other quality and star pair returns without sending a reply.
            if (!bSupportCompose)
            {
                return;
            }

            // One free HunJiang bag slot must exist before materials are touched. Otherwise tip
            // 5702 is sent.
            if (IsHunJiangBagFull(1))
            {
                SendServerTips("#{5702}", ETipsType.Normal, -1);
                return;
            }

            // Both helpers delete the materials once validation passes. The normal path deletes
            // before its rate roll, so a failed roll still uses up the three items and reports
            // retResult false.
            bool retResult = false;
            int nExp = 0;
            if ((tData.Quality == 4 && tData.StarCount == 2) ||
                (tData.Quality == 5 && tData.StarCount == 2))
            {
                retResult = ComposeHunJiangEquipNormal(tData.Quality, tCompound.Rate, list, out nExp);
            }
            else if (tData.Quality >= 5 && tData.StarCount == 3)
            {
                retResult = ComposeHunJiangEquipWithMaterial(nTargetId, list, out nExp);
            }

            if (retResult)
            {
                // The new item gets the summed exp of the consumed materials, so levels invested
                // in materials carry into the result.
                ItemOperator.CreateHunJiangItem(this,
                                        tCompound.CompoundID,
                                        1,
                                        nExp,
                                        EItemSource.em_HunJiangCompose,
                                        true);
            }

            // The compound result is sent in both the success case and the failure case.
            GC_NewCompound_Ret retCommand = new GC_NewCompound_Ret();
            retCommand.Result = retResult;
            retCommand.ItemId = nTargetId;
            retCommand.IsEquipCompound = false;
            GetPlayer().SendMessage(retCommand);

            if (retResult)
            {
                // 合成成功全服广播
                BroadcastHunJiangComposeSucc(tData);
            }
        }

        // 白银合成金魂或者珍珠合成水晶
        private bool ComposeHunJiangEquipNormal(int nTargetQuality, int nRate, List<long> list, out int exp)
        {
            // Needs exactly three distinct guids, all in the bag, and each must have base quality
            // one below the target with StarCount 2. For example, a quality-5 target needs three
            // quality-4 two-star items.
            exp = 0;
            if (list.Count != 3)
            {
                return false;
            }
            // Duplicate guids are rejected. For example, [g1, g1, g2] gives a set of size 2, which
            // is not 3.
            if (new HashSet<long>(list).Count != list.Count)
            {
                return false;
            }
            // 材料检测
            for (int i = 0; i < list.Count; ++i)
            {
                SMDHunJiangItemUnit vItem = GetHunJiangItemUnitInBagByGuid(list[i]);
                if (null == vItem)
                {
                    return false;
                }

                Tab_HunJiangItemBase tItemBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
                if (null == tItemBase)
                {
                    return false;
                }

                // 检查材料是否符合配方
                bool bIsValid = tItemBase.Quality == nTargetQuality - 1 && vItem.StarCount == 2;
                if (!bIsValid)
                {
                    return false;
                }

                exp += GetHunJiangItemExp(vItem);
            }

            // The deletion reply is sent before the success roll, so the client drops the
            // materials whatever the outcome.
            GC_DeleteHunJiangItem_Ret ret = new GC_DeleteHunJiangItem_Ret();

            // 删除所有材料
            for (int i = 0; i < list.Count; ++i)
            {
                RemoveHunJiangItemUnitInBagByGuid(list[i]);
                ret.ItemGuid.Add(list[i]);
                SMDHunJiangItemUnit vItem = GetHunJiangItemUnitInBagByGuid(list[i]);
                if (null != vItem)
                {
                    LogSystem.PlayerDevelopment.Info("[HunJiangItemCompoundDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, DeleteItemId: {4}, DeleteItemGuid: {5}, DeleteStarCount: {6}, DeleteItemLevel: {7}"
                                                                , GetPlayer().GetObjLogin().Account
                                                                , GetGuid().m_lGuid
                                                                , Level
                                                                , GetVipLvl()
                                                                , vItem.Id
                                                                , vItem.Guid
                                                                , vItem.StarCount
                                                                , vItem.Level);
                }
            }

            GetPlayer().SendMessage(ret);

            // Success needs a roll below nRate. For example, a Rate of 3000 succeeds on rolls 0
            // through 2999 and fails on everything else.
            int nTemp = RandomHelper.Instance.Range(0, 10000);
            if (nTemp >= nRate)
            {
                return false;
            }

            return true;
        }

        // 带有特殊材料的金魂或者水晶合成
        private bool ComposeHunJiangEquipWithMaterial(int nTargetId, List<long> list, out int exp)
        {
            // Needs exactly three distinct bag guids, each with quality 5 and 2 or 3 stars. It
            // also needs the compound row's first required common item in its required amount.
            // There is no random roll, so passing validation means success.
            exp = 0;
            if (list.Count != 3)
            {
                return false;
            }
            if (new HashSet<long>(list).Count != list.Count)
            {
                return false;
            }
            Tab_ItemCompoundBase tCompound = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (null == tCompound)
            {
                return false;
            }

            // Only the first entry of RequireIDList and RequireNumList is read as the extra
            // material.
            int nMatId = tCompound.RequireIDList[0];
            int nMatCount = GetItemBag().GetItemCountById(nMatId);
            if (nMatCount < tCompound.RequireNumList[0])
            {
                return false;
            }

            // 材料检测
            for (int i = 0; i < list.Count; ++i)
            {
                SMDHunJiangItemUnit vItem = GetHunJiangItemUnitInBagByGuid(list[i]);
                if (null == vItem)
                {
                    return false;
                }

                Tab_HunJiangItemBase tItemBase = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
                if (null == tItemBase)
                {
                    return false;
                }

                // 检查材料是否符合配方
                bool bIsValid = tItemBase.Quality == 5 && (vItem.StarCount == 2 || vItem.StarCount == 3);
                if (!bIsValid)
                {
                    return false;
                }

                exp += GetHunJiangItemExp(vItem);
            }

            // The common material is deleted first. If that deletion fails, the method returns
            // false before any HunJiang material is removed.
            if (!ItemOperator.DeleteItemById(this, nMatId, EItemDel.em_HunJiangCompose, tCompound.RequireNumList[0], true, true))
            {
                return false;
            }

            GC_DeleteHunJiangItem_Ret ret = new GC_DeleteHunJiangItem_Ret();

            // 删除所有材料
            for (int i = 0; i < list.Count; ++i)
            {
                RemoveHunJiangItemUnitInBagByGuid(list[i]);
                ret.ItemGuid.Add(list[i]);
                SMDHunJiangItemUnit vItem = GetHunJiangItemUnitInBagByGuid(list[i]);
                if (null != vItem)
                {
                    LogSystem.PlayerDevelopment.Info("[HunJiangItemCompoundDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, DeleteItemId: {4}, DeleteItemGuid: {5}, DeleteStarCount: {6}, DeleteItemLevel: {7}"
                                                                , GetPlayer().GetObjLogin().Account
                                                                , GetGuid().m_lGuid
                                                                , Level
                                                                , GetVipLvl()
                                                                , vItem.Id
                                                                , vItem.Guid
                                                                , vItem.StarCount
                                                                , vItem.Level);
                }
            }

            GetPlayer().SendMessage(ret);

            // A true result lets the caller create the new item and broadcast it.
            return true;
        }

        // 合成成功全服广播
        private void BroadcastHunJiangComposeSucc(Tab_HunJiangItemBase data)
        {
            // 展示面板会通过接口自动请求，这里不必下发数据
            SMDHunJiangItemUnit temp = new SMDHunJiangItemUnit() { Id = data.Id, StarCount = data.StarCount };
            // The chat item is built from a temporary unit carrying only the table Id and
            // StarCount. If conversion returns null, no broadcast is sent.
            var dataEquip = ChatOperator.CreateHunJiangEquipItem(temp);
            if (dataEquip == null)
                return;

            List<UrlData> listData = new List<UrlData>();
            // The first link points at the player, with the guid passed as a string. The second
            // link shows the composed item.
            listData.Add(ChatOperator.CreateUrlData(UserName, EChatUrlType.em_MyHouseId, null, GetGuid().m_lGuid + ""));
            listData.Add(ChatOperator.CreateUrlData(data.Name, EChatUrlType.HunJiangItem, dataEquip));

            // Parameter order for message 3202 is player name, star count, item name and quality.
            string[] strParam = new string[] { UserName, data.StarCount + "", data.Name, data.Quality + "" };
            ChatOperator.SendSystemBroadCast(3202, ESystemMessageType.em_GodItemGetNotice, false, false, Name, -1, listData, strParam);
        }
        #endregion

        #region 英魂出售
        /// <summary>
        /// Removes each listed bag item that passes the checks and pays the summed SellPrice as
        /// bound money in one credit. It then always replies with the guids actually removed.
        /// </summary>
        public void HunJiangSell(List<long> nSellList)
        {
            if (null == nSellList || !(nSellList.Count > 0))
            {
                return;
            }

            int nExceptSellPrice = 0;
            GC_DeleteHunJiangItem_Ret ret = new GC_DeleteHunJiangItem_Ret();

            for (int i = 0; i < nSellList.Count; ++i)
            {
                long lGuid = nSellList[i];
                // Negative guids, guids not in the bag, unknown item ids, components outside 0 to
                // 6 and negative prices are skipped one by one. The remaining entries still sell.
                if (lGuid < 0)
                {
                    continue;
                }

                SMDHunJiangItemUnit vUnit = GetHunJiangItemUnitInBagByGuid(lGuid);
                if (null == vUnit)
                {
                    continue;
                }

                Tab_HunJiangItemBase tItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vUnit.Id);
                if (null == tItem)
                {
                    continue;
                }

                int nComponentId = tItem.Component;
                if (nComponentId < 0 || nComponentId >= 7)
                {
                    continue;
                }

                if (tItem.SellPrice < 0)
                {
                    continue;
                }

                // The price total is an int and the item is removed in the same step. A SellPrice
                // of 0 removes the item without adding to the total.
                nExceptSellPrice += tItem.SellPrice;
                ret.ItemGuid.Add(lGuid);
                HunJiangBagList.Remove(vUnit);
                LogSystem.PlayerDevelopment.Info("[HunJiangSellDelete]" +
                                        " : Account = {0}, Guid = {1}, PlayerLevel = {2}, VipLvl = {3}, ItemGuid = {4}, ItemId = {5}, StarCount = {6}, Level = {7}"
                                        , GetPlayer().GetObjLogin().Account
                                        , GetGuid().m_lGuid
                                        , Level
                                        , GetVipLvl()
                                        , lGuid
                                        , vUnit.Id
                                        , vUnit.StarCount
                                        , vUnit.Level);
            }

            // Money is added only when the total is positive and CanAddMoney accepts the whole
            // amount.
            if (nExceptSellPrice > 0)
            {
                if (CanAddMoney(MONEYTYPE.MoneyType_Binding, nExceptSellPrice))
                {
                    AddMoney(MONEYTYPE.MoneyType_Binding, nExceptSellPrice, EMoneySource.em_CommonSell);
                }
            }

            GetPlayer().SendMessage(ret);
        }
        #endregion

        #region 英魂技能系统
        /// <summary>
        /// Teaches a HunJiang unit the skill from a skill-book item, then refreshes properties and
        /// sends the unit's skill list. The skill id is SkillBaseId plus the unit id. For example,
        /// a base of 50000 and unit 12 give skill 50012, which must have a value row and a passive
        /// skill row.
        /// </summary>
        public void HunJiangLearnSkill(int nHunJiangId, int nItemId)
        {
            #region 合法性检查
            SMDStarSoulDataUnit vUnit = GetHunJiangUnitById(nHunJiangId);
            if (null == vUnit)
            {
                return;
            }

            Tab_StarSoulUnitBase tHunJiangBase = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(vUnit.Id);
            if (null == tHunJiangBase)
            {
                return;
            }

            // 技能书存在
            Tab_CommonItem tItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (null == tItemBase)
            {
                return;
            }


            Tab_HunJiangSkillBase tSkillBase = DataInstance<Tab_HunJiangSkillBase>.Instance.GetDataById(nItemId);
            if (null == tSkillBase)
            {
                return;
            }

            // The value row for this skill id is used for the quality, race and rate checks.
            int nSkillId = tSkillBase.SkillBaseId + nHunJiangId;
            Tab_HunJiangSkillValue tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(nSkillId);
            if (null == tSkillValue)
            {
                return;
            }

            // 找被动技能
            Tab_PassiveSkillBase tPassiveSkill = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(tSkillValue.PassiveSkillId);
            if (null == tPassiveSkill)
            {
                return;
            }

            // 检查品质
            if (tSkillValue.Quality > tHunJiangBase.Quality)
            {
                // A skill whose quality is above the unit's quality is refused with tip 5792.
                SendServerTips("#{5792}", ETipsType.Normal, -1);
                return;
            }

            // 检查种族
            bool bValidSkillRace = CheckHunJiangSkillRace(tSkillValue.RaceRequired, tHunJiangBase.Race);
            if (!bValidSkillRace)
            {
                SendServerTips("#{5790}", ETipsType.Normal, -1);
                return;
            }

            // 已经学习过该技能
            bool bAlreadyLearn = CheckHunJiangSkillLearnState(vUnit, nSkillId);
            // A skill the unit already has is refused with tip 5787, before any item is taken.
            if (bAlreadyLearn)
            {
                SendServerTips("#{5787}", ETipsType.Normal, -1);
                return;
            }

            // 有学习道具
            int nHasCount = GetItemBag().GetItemCountById(nItemId);
            if (nHasCount < 1)
            {
                return;
            }

            // 扣道具
            if (!ItemOperator.DeleteItemById(this,
                                             nItemId,
                                             EItemDel.em_HunJiangDel,
                                             1,
                                             true,
                                             true))
            {
                return;
            }
            #endregion

            // The book is consumed before this branch. The unit's current skill count picks the
            // learning rule: 0 adds, 1 may replace or add, and 2 replaces one of the two. With any
            // other count no case matches and the skill list is unchanged.
            int nSkillCount = vUnit.SkillList.Count;
            switch (nSkillCount)
            {
                case 0:
                    LearnHunJiangSkillByAddNew(vUnit, nSkillId);
                    break;
                case 1:
                    LearnHunJiangSkillByRateOne(tSkillValue.RateOne, vUnit, nSkillId);
                    break;
                case 2:
                    LearnHunJiangSkillByRateTwo(tSkillValue.RateTwo, vUnit, nSkillId);
                    break;
            }

            ReCalculateProperty(ERefeshAttrType.Equip);

            // 发送技能列表
            GC_HunJiangLearnSkill_Ret ret = new GC_HunJiangLearnSkill_Ret();
            ret.HunJiangId = nHunJiangId;
            ret.SkillList.AddRange(vUnit.SkillList);
            GetPlayer().SendMessage(ret);
        }

        // 添加新技能
        private void LearnHunJiangSkillByAddNew(SMDStarSoulDataUnit vUnit, int nSkillId)
        {
            // Adds the skill to the unit identified by vUnit.Id and activates its passive skill. A
            // null unit or a missing value row does nothing.
            if (null == vUnit)
            {
                return;
            }

            Tab_HunJiangSkillValue tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(nSkillId);
            if (null == tSkillValue)
            {
                return;
            }

            // The skill is recorded on the unit before its passive skill is added.
            AddNewHunJiangSkill(vUnit.Id, nSkillId);
            AddNewPassiveSkill(tSkillValue.PassiveSkillId, true);
        }

        // 对指定技能进行替换
        private void LearnHunJiangSkillByReplace(SMDStarSoulDataUnit vUnit, int nIdx, int nSkillId)
        {
            // Swaps the skill at slot nIdx for nSkillId. The old passive is removed before the new
            // skill is written and its passive added.
            if (null == vUnit)
            {
                return;
            }

            // A negative id from the lookup means the slot has no skill, so nothing is changed.
            int nOldSkillId = GetHunJiangSkillIdByIndex(vUnit.Id, nIdx);
            if (nOldSkillId < 0)
            {
                return;
            }

            // 移除旧技能
            Tab_HunJiangSkillValue tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(nOldSkillId);
            if (null == tSkillValue)
            {
                return;
            }
            RemovePassiveSkill(tSkillValue.PassiveSkillId, false);

            // 添加新技能
            tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(nSkillId);
            if (null == tSkillValue)
            {
                return;
            }
            SetHunJiangSkillIdByIndex(vUnit.Id, nIdx, nSkillId);
            AddNewPassiveSkill(tSkillValue.PassiveSkillId, true);
        }

        /// <summary>
        /// With one existing skill, a roll below nRate replaces slot 0 and any other roll adds a
        /// second skill. For example, a RateOne of 2000 replaces on 2000 of the 10000 roll values.
        /// </summary>
        private void LearnHunJiangSkillByRateOne(int nRate, SMDStarSoulDataUnit vUnit, int nSkillId)
        {
            int nTemp = RandomHelper.Instance.Range(0, 10000);
            if (nTemp < nRate)
            {
                LearnHunJiangSkillByReplace(vUnit, 0, nSkillId);
            }
            else
            {
                LearnHunJiangSkillByAddNew(vUnit, nSkillId);
            }
        }

        /// <summary>
        /// Needs exactly two existing skills. When both have the same quality, slot 0 or slot 1 is
        /// replaced on an even split of the roll, below 5000 or not.
        /// </summary>
        private void LearnHunJiangSkillByRateTwo(int nRate, SMDStarSoulDataUnit vUnit, int nSkillId)
        {
            if (null == vUnit)
            {
                return;
            }

            List<int> list = vUnit.SkillList;
            if (null == list || list.Count != 2)
            {
                return;
            }

            Tab_HunJiangSkillValue tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(list[0]);
            if (null == tSkillValue)
            {
                return;
            }
            int nFirstQuality = tSkillValue.Quality;

            tSkillValue = DataInstance<Tab_HunJiangSkillValue>.Instance.GetDataById(list[1]);
            if (null == tSkillValue)
            {
                return;
            }
            int nSecondQuality = tSkillValue.Quality;

            int nTemp = RandomHelper.Instance.Range(0, 10000);

            if (nFirstQuality == nSecondQuality)
            {
                // 相等随机替换
                LearnHunJiangSkillByReplace(vUnit, nTemp < 5000 ? 0 : 1, nSkillId);
                return;
            }
            else 
            {
                // nMax is the index of the lower-quality skill. For example, qualities 2 and 4
                // give nMax 0 and nMin 1. A roll below nRate replaces the lower-quality slot, and
                // any other roll replaces the higher-quality one.
                int nMax = nFirstQuality < nSecondQuality ? 0 : 1;
                int nMin = nMax == 0 ? 1 : 0;
                LearnHunJiangSkillByReplace(vUnit, nTemp < nRate ? nMax : nMin, nSkillId);
            }
        }

        private bool CheckHunJiangSkillLearnState(SMDStarSoulDataUnit vUnit, int nSkillId)
        {
            // A null unit, a null list or an empty list counts as not learned.
            bool bAlreadyGot = false;
            if (null != vUnit)
            {
                List<int> list = vUnit.SkillList;
                if (null != list && list.Count > 0)
                {
                    for (int nLoopSkill = 0; nLoopSkill < list.Count; ++nLoopSkill)
                    {
                        if (list[nLoopSkill] == nSkillId)
                        {
                            bAlreadyGot = true;
                            break;
                        }
                    }
                }
            }

            return bAlreadyGot;
        }

        /// <summary>
        /// nRequired works as a bit mask over races, with 1 for race 0, 2 for race 1 and 4 for race
        /// 2. For example, 5 (1 plus 4) allows races 0 and 2, and 7 allows all three. The value 0
        /// and any value outside 1 to 7 give false.
        /// </summary>
        private bool CheckHunJiangSkillRace(int nRequired, int nRace)
        {
            int nRequiredRace = nRequired;
            int nHunJiangRace = nRace;
            bool bIsValid = false;
            switch (nRequiredRace)
            {
                case 1:
                    bIsValid = nHunJiangRace == 0;
                    break;
                case 2:
                    bIsValid = nHunJiangRace == 1;
                    break;
                case 3:
                    bIsValid = nHunJiangRace == 0 || nHunJiangRace == 1;
                    break;
                case 4:
                    bIsValid = nHunJiangRace == 2;
                    break;
                case 5:
                    bIsValid = nHunJiangRace == 0 || nHunJiangRace == 2;
                    break;
                case 6:
                    bIsValid = nHunJiangRace == 1 || nHunJiangRace == 2;
                    break;
                case 7:
                    bIsValid = nHunJiangRace == 0 || nHunJiangRace == 1 || nHunJiangRace == 2;
                    break;
            }
            return bIsValid;
        }
        #endregion
        #region 英魂解魂石

        /// <summary>
        /// Consumes stone items and calls SetJieSoulStone once per item, then refreshes properties.
        /// The result is sent and logged only when a unit exists afterwards.
        /// </summary>
        public void AddJieSoulStone(int nId, bool isUseAll)
        {
            if (!CanAddJieSoulStone(nId))
            {
                return;
            }

            Tab_JieSoulStone tStone = DataInstance<Tab_JieSoulStone>.Instance.GetDataById(nId);
            if (null == tStone)
            {
                return;
            }
            int itemCount = ItemOperator.GetItemCount(this, tStone.ItemID);

            SMDJieSoulStoneUnit unit = GetJieSoulStoneUnit(nId);
            // A player with no unit yet counts as level 0. The table Level is the stone's cap.
            int playerJieSoulLevel = unit == null ? 0 : unit.Level;
            int itemCanAddLevel = tStone.Level - playerJieSoulLevel;
            int tryToEatNum = 1;
            if (isUseAll)
            {
                // Use-all eats as many items as the gap to the cap allows. For example, a cap of
                // 10, a current level of 7 and 5 items owned give 3. The floor of 1 covers a zero
                // or negative result, since CanAddJieSoulStone has already confirmed an item and
                // room below the cap.
                tryToEatNum = Math.Min(itemCount, itemCanAddLevel);
                if (tryToEatNum <= 1)
                    tryToEatNum = 1;
            }


            if (!ItemOperator.DeleteItemById(this,
                tStone.ItemID,
                EItemDel.em_UseItem,
                tryToEatNum,
                true,
                true))
            {
                return;
            }

            // These calls run only after the items were deleted successfully, and there is one
            // call per consumed item.
            for (int i = 0; i < tryToEatNum; i++)
            {
                SetJieSoulStone(nId);
            }

            ReCalculateProperty(ERefeshAttrType.Equip);

            // The unit is fetched again because it may not have existed before the first
            // SetJieSoulStone call.
            unit = GetJieSoulStoneUnit(nId);
            if (unit != null)
            {
                GC_AddJieSoulStone_Ret ret = new GC_AddJieSoulStone_Ret();
                ret.Id = unit.Id;
                ret.Level = unit.Level;
                GetPlayer().SendMessage(ret);
                LogSystem.PlayerDevelopment.Info("[JieSoul]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, JieSoulId: {4},JieSoulLevel: {5}",
                      GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), unit.Id, unit.Level);
            }
        }

        /// <summary>
        /// Returns false when the stone row is missing, the player's stone is already at or above
        /// the table Level, no stone item is owned, the item row is missing, or the player's level
        /// is below MinLevelRequire. A player with no stone unit passes the cap check.
        /// </summary>
        private bool CanAddJieSoulStone(int nId)
        {
            Tab_JieSoulStone tStone = DataInstance<Tab_JieSoulStone>.Instance.GetDataById(nId);
            if (null == tStone)
            {
                return false;
            }

            SMDJieSoulStoneUnit playerJieSoulData = GetJieSoulStoneUnit(nId);
            if (playerJieSoulData != null && playerJieSoulData.Level >= tStone.Level)
            {
                return false;
            }

            int itemCount = GetItemBag().GetItemCountById(tStone.ItemID);
            if (itemCount <= 0)
            {
                return false;
            }

            Tab_CommonItem tItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(tStone.ItemID);
            if (null == tItemBase)
            {
                return false;
            }

            int nMinLevel = tItemBase.MinLevelRequire;
            if (Level < nMinLevel)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 英魂解缘道具
        // 获得解缘道具
        public bool CreateJieYuanItem(int nItemId, int nCount, EItemSource eSource, bool bSync, bool isBind, List<long> lstGuid = null)
        {
            // An unknown JieYuan id returns false before auto-decompose or any other change.
            Tab_JieYuanBase tItem = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nItemId);
            if (null == tItem)
            {
                return false;
            }

            // 自动分解 
            AutoDecomposeJieYuan(nCount);

            // Capacity is checked after AutoDecomposeJieYuan has run with nCount. If the bag is
            // still too full, tip 25618 is sent and nothing is created.
            if (IsJieYuanBagFull(nCount))
            {
                SendServerTips("#{25618}", ETipsType.Normal, -1);
                return false;
            }

            GC_AddJieYuanItem GCMSg = new GC_AddJieYuanItem();

            // Each unit gets its own guid from SerialManager and IsNew set to true, and goes into
            // both the bag and the sync message. Logging and the analytics event are done once per
            // unit with a count of 1.
            for (int i = 0; i < nCount; ++i)
            {
                SMDJieYuanItemUnit unit = new SMDJieYuanItemUnit();
                unit.Id = nItemId;
                unit.Guid = SerialManager.Instance.AllocateItemguid();
                unit.IsNew = true;

                JieYuanBagList.Add(unit);
                GCMSg.ItemList.Add(unit);

                // When a lstGuid list is supplied, it receives each new guid in creation order.
                if (null != lstGuid)
                {
                    lstGuid.Add(unit.Guid);
                }
                LogSystem.PlayerDevelopment.Info("[JieYuanItemAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, " +
                                                            "ItemGuid: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10},Quality: {11}"
                                                    , GetPlayer().GetObjLogin().Account
                                                    , GetGuid().m_lGuid
                                                    , GetName()
                                                    , DBConfig.WorldId
                                                    , 1
                                                    , 1
                                                    , unit.Guid
                                                    , tItem.Name
                                                    , eSource
                                                    , Level
                                                    , unit.Id
                                                    , tItem.Quality);
                LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}"
                                                    , GetPlayer().GetObjLogin().Account
                                                    , GetGuid().m_lGuid
                                                    , GetName()
                                                    , DBConfig.WorldId
                                                    , 0
                                                    , 1
                                                    , -1
                                                    , tItem.Name
                                                    , eSource
                                                    , Level
                                                    , nItemId
                                                    , tItem.Quality);

                // One property-change event is reported per created unit, tagged with the source
                // name.
                MTAManager.Mta_GamePropertyChangedEvent(this,
                                            eSource.ToString(),
                                            tItem.ID,
                                            tItem.Name,
                                            1,
                                            1,
                                            false);
            }

            // Units are added to the bag whether or not bSync is set. Only the client message
            // depends on it.
            if (bSync)
            {
                GetPlayer().SendMessage(GCMSg);
            }

            return true;
        }

        // 是否有足够的装备背包空间
        public bool IsJieYuanBagFull(int nCount)
        {
            // The bag holds up to 240 units. For example, 237 + 3 = 240 still fits, while 238 + 3
            // = 241 counts as full.
            return JieYuanBagList.Count + nCount > 240 ? true : false;
        }
        #endregion

        #region 解缘套装
        /// <summary>
        /// Returns the backing dictionary itself, so callers can change its contents but cannot
        /// replace the field.
        /// </summary>
        public Dictionary<int, List<SMDJieYuanItemUnit>> JieYuanSuitDict { get { return m_JieYuanSuitDict; } }
        #endregion
    }
}
