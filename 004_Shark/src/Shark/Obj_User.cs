/*
 * Implements the player's gem and item-combining actions: combining gems into higher gems, setting
 * gems into equipment slots, removing them, upgrading them in place, and three recipe-driven
 * combines for other items. Each handler first checks the request against rows read through
 * DataInstance<...>.Instance.GetDataById. It then consumes materials or currency through
 * ItemOperator or DelMoney, grants results with ItemOperator.CreateItemToBag, and answers the
 * client with a GC_* message. The shared state is the item bag and the per-equip-point inlay data:
 * each unit's SlotArray holds diamond ids, with a per-slot CuiLian level beside it. Inlay, takeoff
 * and replace read the old CuiLian level before InlayDiamond overwrites the slot. Whether a result
 * is bound depends on whether enough unbound material was available.
 */
using System;
using System.Collections.Generic;


using System.Linq;
using System.Security.Cryptography;
using DotNetty.Common.Utilities;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region Diamond

        /// <summary>
        /// 宝石合成/循环使用所有的宝石
        /// </summary>
        public void Diamond_Compound(int nItemId, bool bIsAllCompound)
        {
            // A full bag stops the combine before any config lookup or item is consumed.
            if (AvailableBagSize <= 0)
            {
                return;
            }

            // nItemId names the target gem; one row gives the recipe and the other confirms the
            // target exists as an item.
            Tab_ItemCompoundBase vComBaseData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nItemId);
            Tab_CommonItem vComTarData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (vComTarData == null || vComBaseData == null)
            {
                return;
            }

            int nSelectItemID = 0;
            int nItemCount = 0;
            // Only the first recipe entry is used: RequireIDList[0] is the source gem and
            // RequireNumList[0] is how many of it one target needs.
            nItemCount = GetItemBag().GetItemCountById(vComBaseData.RequireIDList[0]);
            nSelectItemID = vComBaseData.RequireIDList[0];
            int nNeedItemCount = vComBaseData.RequireNumList[0];
            if (nItemCount < nNeedItemCount)
            {
                SendServerTips("宝石数量不足:" + nSelectItemID + "=" + nItemCount, ETipsType.ETIPS_TYPE_DEFAULT_CENTER);
                return;
            }

            int srcItemID = nSelectItemID;
            
            // Number of targets the stock can pay for, using integer division. With 10 source gems
            // and a requirement of 3, nSrcCount is 3 and nConsumeSrcCount below is 9. A single
            // combine forces nSrcCount to 1, so 3 are consumed.
            int nSrcCount = nItemCount / vComBaseData.RequireNumList[0];
            if (!bIsAllCompound)
            {
                nSrcCount = 1;
            }
            int nConsumeSrcCount = nSrcCount * vComBaseData.RequireNumList[0];

            //获取相同宝石
            List<SMDComItem> lstDiamonds = GetItemComListById(srcItemID);
            // Each SMDComItem is a bag stack of the source gem id with its own count, bind flag
            // and CuiLian level.
            if (lstDiamonds == null || lstDiamonds.Count <= 0) return;

            // Sorts by ascending CuiLian level, and puts bound stacks before unbound ones at equal
            // level. DeleteDiamonds walks the list in this order, so low-level and bound stacks
            // are consumed first.
            lstDiamonds.Sort((a, b) =>
            {
                if (a.CuiLianLevel != b.CuiLianLevel) return a.CuiLianLevel - b.CuiLianLevel;
                if (a.ItemBind != b.ItemBind) return a.ItemBind ? -1 : 1;
                return 0;
            });
            // The final true asks ItemOperator to sync each deletion. A false result means the
            // walked stacks could not supply the full nConsumeSrcCount.
            bool ret = DeleteDiamonds(lstDiamonds, nConsumeSrcCount, EItemDel.Item_Diamond_BiHunHeCheng, true);
            if (!ret)
            {
                SendServerTips("宝石数量不足:" + nSelectItemID + "=" + nConsumeSrcCount, ETipsType.ETIPS_TYPE_DEFAULT_CENTER);
                return;
            }

            //需要判断有没有绑定
            bool bAllUnBind = false;
            // bAllUnBind turns true as soon as any entry in lstDiamonds is bound. It then makes
            // the created gems bound through bBind. The scan covers every stack fetched before
            // deletion, not only the ones consumed.
            for (int i = 0; i < lstDiamonds.Count; i++)
            {
                if (lstDiamonds[i].ItemBind)
                {
                    bAllUnBind = true;
                    break;
                }
            }
                                                                       
            // nSrcCount target gems are created in one call, tagged with the same source enum as
            // the deletion.
            ItemOperator.CreateItemToBag(this, nItemId, nSrcCount, true, EItemSource.Item_Diamond_BiHunHeCheng, bBind: bAllUnBind);

            LogSystem.Diamond.Debug($"all unbind srcCount={nConsumeSrcCount} tgtCount={nSrcCount}");

            // Marks the player for an immediate save right after items were both removed and
            // added.
            this.MarkImmediateSave();

            GC_NewCompound_Ret vMessage = new GC_NewCompound_Ret();
            vMessage.ItemId = nItemId;
            vMessage.IsEquipCompound = false;
            vMessage.Result = true;
            GetPlayer().SendMessage(vMessage);

            // The DiamondBase lookup only feeds the development log and the gem-combine
            // achievement. A target without a DiamondBase row still completes the combine.
            Tab_DiamondBase vDiamondData = DataInstance<Tab_DiamondBase>.Instance.GetDataById(nItemId);
            if (vDiamondData != null)
            {
                LogSystem.PlayerDevelopment.Info("[diamondCompose]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, DiamondType: {4}, DiamondLevel: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vDiamondData.SetType, vDiamondData.DiamondLevel);

                Achievement_OnGemCompound(vDiamondData.DiamondLevel);
            }
        }

        /// <summary>
        /// Adds up ItemCount over all stacks in the list; returns 0 for a null or empty list.
        /// </summary>
        private int CalcDiamondSum(List<SMDComItem> lst)
        {
            if (lst == null || lst.Count == 0) return 0;

            int sum = 0;
            foreach (var v in lst)
            {
                sum += v.ItemCount;
            }
            return sum;
        }


        /// <summary>
        /// Consumes nCount units from the stacks in list order. Each stack gives up either all its
        /// units or just what is still owed. Example: stacks of 2, 4 and 5 with nCount 5 delete 2,
        /// then 3, and then the loop stops. Returns true only when the owed count reaches exactly
        /// 0.
        /// </summary>
        bool DeleteDiamonds(List<SMDComItem> lst, int nCount, EItemDel eItemDel, bool bSync)
        {
            int remainCount = nCount;
            int srcItemCount = 0;

            for (int i = 0; i < lst.Count; ++i)
            {
                SMDComItem suiting = lst[i];
                
                // Caps this stack's deletion at what is still owed, so the last stack touched is
                // only partly consumed.
                if (remainCount < suiting.ItemCount)
                    srcItemCount = remainCount;
                else
                    srcItemCount = suiting.ItemCount;

                // The owed count only drops when the delete succeeds. A failed stack is skipped
                // and the next one is tried.
                if(ItemOperator.DeleteItemByGuid(this, suiting.ItemGuid, eItemDel, srcItemCount, bSync))
                {
                    LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}", suiting.ItemGuid , suiting.ItemBind, suiting.ItemDealCd, suiting.ItemId, srcItemCount);

                    remainCount -= srcItemCount;

                    // Every deleted unit from a stack with CuiLian level above 0 is passed to
                    // DoDiamondChaiJie, along with the gem id, that level and the deleted count.
                    int cuilianLevel = suiting.CuiLianLevel;
                    if (cuilianLevel > 0)
                    {
                        DoDiamondChaiJie(suiting.ItemId, cuilianLevel, srcItemCount);
                    }
                }


                if (remainCount <= 0)
                    break;

            }

            return remainCount == 0;
        }

        /// <summary>
        /// 宝石镶嵌
        /// </summary>
        public void Diamond_Inlay(CG_DiamondInlay_Ask vMsg)
        {
            // Checks the equip point and slot index first; all later indexing into SlotTypeList
            // depends on slotIndex having passed this check.
            if (!CheckInlayCondition(vMsg.equipPoint, vMsg.slotIndex))
                return;

            LogSystem.Diamond.Debug("Diamond_Inlay #1");

            // The player must own at least one gem of the requested id, whichever stack is named
            // by guid.
            if(GetItemBag().GetItemCountById(vMsg.diamondId) <= 0)
            {
                LogSystem.Diamond.Debug("Diamond_Inlay #2 GetItemBag().GetItemCountById(vMsg.diamondId) <= 0");
                return;
            }

            // A replace returns the old gem to the bag, so it needs at least one free bag cell; a
            // plain inlay does not.
            if(vMsg.isReplace)
            {
                if (AvailableBagSize <= 0)
                {
                    LogSystem.Diamond.Debug("Diamond_Inlay #3 the bag is full!");
                    return;
                }
            }

            // Gems can only go into an equip point that currently holds equipment.
            SMDEquipItem vEquipItem = GetItemBag().GetEquipedByNewComponent(vMsg.equipPoint);
            if (vEquipItem == null)
            {
                LogSystem.Diamond.Debug("Diamond_Inlay #4 equipPoint no equip!");
                return;
            }

            // Tab_DiamondSet is keyed by equip point and lists the mount type of each slot; the
            // gem's MountType must equal the slot's type.
            Tab_DiamondSet vDiamondSet = DataInstance<Tab_DiamondSet>.Instance.GetDataById(vMsg.equipPoint);
            Tab_DiamondBase vDiamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(vMsg.diamondId);

            if (vDiamondSet == null || vDiamondBase == null)
            {
                LogSystem.Diamond.Debug("Diamond_Inlay #5 vDiamondSet == null || vDiamondBase == null diamondId={0}", vMsg.diamondId);
                return;
            }

            if (vDiamondSet.SlotTypeList[vMsg.slotIndex] != vDiamondBase.MountType)
            {
                LogSystem.Diamond.Debug("Diamond_Inlay #6 vDiamondSet.SlotTypeList[vMsg.slotIndex] != vDiamondBase.MountType {0} {1}", vDiamondSet.SlotTypeList[vMsg.slotIndex], vDiamondBase.MountType);
                return;
            }

            //是否可以镶嵌
            int ret = GetInlayedDiamondId(vMsg.equipPoint, vMsg.slotIndex);
            if (ret != 0 && vMsg.isReplace == false) // 已经镶嵌了物品，而且不知道是否需要替换
            {
                return;
            }

            bool bOperateRet = false;

            // The CuiLian level travels with the gem: it is read from the bag stack named by the
            // guid, and is 0 when the guid matches nothing.
            SMDComItem item = GetItemBag().GetItemInBagByGuid(vMsg.diamondGuid);
            int nCuiLianLevel = item == null ? 0 : item.CuiLianLevel;

            // A guid of -1 means "any gem of this id", so one unit is deleted by id. Otherwise the
            // named stack is used, but only if its id matches diamondId; a mismatch leaves
            // bOperateRet false.
            if (vMsg.diamondGuid != -1)
            {
                if (item != null && item.ItemId == vMsg.diamondId)
                    bOperateRet = ItemOperator.DeleteItemByGuid(this, vMsg.diamondGuid, EItemDel.Item_Dress_Diamond_Mosaic, 1);
            }
            else
            {
                bOperateRet = ItemOperator.DeleteItemById(this, vMsg.diamondId, EItemDel.Item_Dress_Diamond_Mosaic, 1,true,true,0);
            }

            if (!bOperateRet)
            {
                this.SendServerTips("物品不存在：id:" + vMsg.diamondId + " uid:" + vMsg.diamondGuid,ETipsType.ETIPS_TYPE_DEFAULT_CENTER);
                return;
            }

            // Read before InlayDiamond, which overwrites the slot; reading afterwards would return
            // the new gem's level.
            int old_cuilian_lvl = GetCuiLianLevel(vMsg.equipPoint, vMsg.slotIndex);
            InlayDiamond(vMsg.equipPoint, vMsg.slotIndex, vMsg.diamondId, nCuiLianLevel);

            // 需要替换宝石,需要把原来已经镶嵌的宝石卸下
            if (vMsg.isReplace && ret != 0)
            {
                // A replaced gem with CuiLian level above 0 is recreated with that level. One
                // without a level is recreated as a bound plain gem.
                int replace_lvl = old_cuilian_lvl;
                if(replace_lvl > 0)
                {
                    ItemOperator.CreateItemToBag(this, ret, 1, true, EItemSource.Item_Diamond_BiHun, false, true, false, -1, -1, replace_lvl);

                    // Finds the stack just created through the last-item guid, then resets that
                    // guid to -1 so a later lookup cannot pick up this stack by mistake.
                    long replace_diamondguid = GetLastItemGuid();
                    SetLastItemGuid(-1);

                    var replace_diamond = GetItemBag().GetItemInBagByGuid(replace_diamondguid);
                    if(replace_diamond != null)
                    {
                        // Writes the level onto the bag stack and sends a
                        // GC_DiamondCuiLianLevelSync so the client shows the level on that guid.
                        // If the guid lookup fails, only a debug line is written.
                        GetItemBag().SetDiamondCuiLianLevelInBag(replace_diamondguid,replace_lvl);

                        GC_DiamondCuiLianLevelSync vMessage = new GC_DiamondCuiLianLevelSync();
                        vMessage.DiamondGuid = replace_diamondguid;
                        vMessage.CuiLianLevel = replace_lvl;
                        GetPlayer().SendMessage(vMessage);

                        LogSystem.Diamond.Debug("[Replace_DiamondWithCuiLianLevel] : Replace_DiamondID = {0}, Replace_DiamondGuid = {1}, Replace_DiamondCuiLianLevel = {2}", ret, replace_diamondguid, replace_lvl);
                    }
                    else
                    {
                        LogSystem.Diamond.Debug("Replace_Diamond : GetItemBag().GetItemInBagByGuid(GetLastItemGuid()) == null!!");
                    }
                }
                else
                {
                    ItemOperator.CreateItemToBag(this, ret, 1, true, EItemSource.Item_Diamond_TuXiXiaLai, bBind: true);
                }
            }

            // Attributes, attribute missions and the seven-day gem rank are refreshed after the
            // slot contents change. The rank uses the whole-body level sum from
            // GetDiamondAllLevel.
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Normal);

            Mission_OnAttributeChange(EMALogic.EMALogic_Diamond);

            RankTool.Add7DaysRank(this, ERankId.ERankId_EquipStone, GetDiamondAllLevel());

            LogSystem.Diamond.Debug($"Diamond_Inlay #6 equip success={vMsg.diamondId}");

            // 成功消息
            GC_DiamondInlay_Ret vMsg2 = new GC_DiamondInlay_Ret();
            vMsg2.result = 0;
            vMsg2.equipPoint = vMsg.equipPoint;
            vMsg2.slotIndex = vMsg.slotIndex;
            vMsg2.diamondId = vMsg.diamondId;

            Player vPlayer = GetPlayer();

            LogSystem.PlayerDevelopment.Info("[diamondInlay]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, DiamondType: {4}, DiamondLevel: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vDiamondBase.SetType, vDiamondBase.DiamondLevel);

            // Tells the client the new slot's CuiLian level (nCuiLianLevel, 0 for a gem without
            // one). It is sent before the inlay result.
            GC_DiamondCuiLian_Ret vMsg3 = new GC_DiamondCuiLian_Ret();
            vMsg3.DiamondId = vMsg.diamondId;
            vMsg3.EquipPoint = vMsg.equipPoint;
            vMsg3.SlotIndex = vMsg.slotIndex;
            vMsg3.Level = nCuiLianLevel;

            vPlayer.SendMessage(vMsg3);

            vPlayer.SendMessage(vMsg2);

            // Both helpers rescan all inlay data, so they reflect the slot just filled.
            Achievement();
            Strengthen();
        }

        /// <summary>
        /// Adds DiamondLevel over every slot id above 0 across all equip points and passes the
        /// total to Strengthen_BaoShi. Ids with no DiamondBase row add nothing. Example: slots
        /// holding level-3 and level-5 gems give 8.
        /// </summary>
        private void Strengthen()
        {
            int sumLvl = 0;
            List<SMDEquipInlayUnit> lst = GetEquipInlayData();
            for (int i = 0; i < lst.Count; ++i)
            {
                SMDEquipInlayUnit eq = lst[i];
                List<int> idlst = eq.SlotArray;
                for (int j = 0; j < idlst.Count; ++j)
                {
                    if (idlst[j] > 0)
                    {
                        Tab_DiamondBase diamond = DataInstance<Tab_DiamondBase>.Instance.GetDataById(idlst[j]);
                        if (diamond != null)
                        {
                            sumLvl += diamond.DiamondLevel;
                        }
                    }
                }
            }

            Strengthen_BaoShi(sumLvl);
        }

        /// <summary>
        /// Computes the same level sum as Strengthen. It skips null or empty slot lists and ids
        /// without a DiamondBase row, and reports to the achievement only when the sum is positive.
        /// </summary>
        private void Achievement()
        {
            List<SMDEquipInlayUnit> lst = GetEquipInlayData();
            if (lst == null || lst.Count <= 0)
            {
                return;
            }

            int allDiamondCount = 0;

            for (int i = 0; i < lst.Count; ++i)
            {
                List<int> idlst = lst[i].SlotArray;
                if (idlst == null || idlst.Count <= 0)
                {
                    continue;
                }

                for (int j = 0; j < idlst.Count; ++j)
                {
                    Tab_DiamondBase diamond = DataInstance<Tab_DiamondBase>.Instance.GetDataById(idlst[j]);
                    if (diamond == null)
                    {
                        continue;
                    }

                    allDiamondCount += diamond.DiamondLevel;
                }
            }

            if (allDiamondCount > 0)
            {
                Achievement_GemInlayCount(allDiamondCount);
            }
        }

        /// <summary>
        /// 获取当前全身吧镶嵌宝石等级和
        /// </summary>
        public int GetDiamondAllLevel()
        {
            // Example: two equip points holding gems of level 2, 4 and 6 return 12. Empty slots
            // (id 0) have no DiamondBase row and add nothing. The inlay list itself must not be
            // null.
            int nRet = 0;
            List<SMDEquipInlayUnit> vList = GetEquipInlayData();
            for (int i = 0; i < vList.Count; i++)
            {
                SMDEquipInlayUnit vEquipInlayUnit = vList[i];
                for (int j = 0; j < vEquipInlayUnit.SlotArray.Count; j++)
                {
                    int nInlayId = vEquipInlayUnit.SlotArray[j];
                    Tab_DiamondBase vDiamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(nInlayId);
                    if (vDiamondBase != null)
                    {
                        nRet += vDiamondBase.DiamondLevel;
                    }
                }
            }
            return nRet;
        }

        /// <summary>
        /// Returns true at the first slot id above 0 on any equip point; false when the inlay data
        /// is null or every slot is empty.
        /// </summary>
        public bool IsEquipDiamond()
        {
            List<SMDEquipInlayUnit> vList = GetEquipInlayData();
            if (vList != null)
            {
                for (int i = 0; i < vList.Count; i++)
                {
                    if (vList[i].SlotArray != null && vList[i].SlotArray.Count > 0)
                    {
                        for (int j = 0; j < vList[i].SlotArray.Count; j++)
                        {
                            if (vList[i].SlotArray[j] > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 宝石卸载
        /// </summary>
        public void Diamond_TakeOff(CG_DiamondTakeOff_Ask vMsg)
        {
            // The bag needs a free cell because the removed gem is put back into it.
            if (!CheckInlayCondition(vMsg.equipPoint, vMsg.slotIndex)) return;

            if (AvailableBagSize <= 0)
            {
                return;
            }

            SMDEquipItem vEquipItem;
            vEquipItem = vEquipItem = GetItemBag().GetEquipedByNewComponent(vMsg.equipPoint);
            if (vEquipItem == null)
            {
                return;
            }

            // The request's diamondId must equal what the slot holds. This keeps a stale client
            // view from removing a different gem.
            int nInlayDiamondId = GetInlayedDiamondId(vMsg.equipPoint, vMsg.slotIndex);
            if (nInlayDiamondId <= 0)
            {
                return;
            }

            if (nInlayDiamondId != vMsg.diamondId)
            {
                return;
            }

            // The level is read before the slot is cleared. InlayDiamond with id 0 and the slot's
            // CuiLian reset to 0 empty it, and the gem is then recreated in the bag carrying
            // old_cuilian_lvl.
            int old_cuilian_lvl = GetCuiLianLevel(vMsg.equipPoint, vMsg.slotIndex);
            InlayDiamond(vMsg.equipPoint, vMsg.slotIndex, 0, -1);
            SetCuiLianLevel(vMsg.equipPoint, vMsg.slotIndex, 0);

            ItemOperator.CreateItemToBag(this, nInlayDiamondId, 1, true, EItemSource.Item_Diamond_TuXiXiaLai, false, true, false, -1, -1, old_cuilian_lvl);

            // 重新计算装备属性
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Normal);

            // 成功消息
            GC_DiamondTakeOff_Ret vMsg2 = new GC_DiamondTakeOff_Ret();
            vMsg2.result = 0;
            vMsg2.equipPoint = vMsg.equipPoint;
            vMsg2.slotIndex = vMsg.slotIndex;
            vMsg2.diamondId = vMsg.diamondId;

            GC_DiamondCuiLian_Ret vMsg3 = new GC_DiamondCuiLian_Ret();
            vMsg3.DiamondId = vMsg.diamondId;
            vMsg3.EquipPoint = vMsg.equipPoint;
            vMsg3.SlotIndex = vMsg.slotIndex;
            vMsg3.Level = 0;

            GetPlayer().SendMessage(vMsg2);
        }

        /// <summary>
        /// Slot index 3 is unlocked by the ThirdDiamondSlotOpen privilege or VIP level 5 and above,
        /// and does not look at the equipment. Other slots compare the equipment's JieLvl with a
        /// per-slot threshold. The threshold comes from the ShenZhuang list when the equipment is
        /// flagged IsShenZhuang. Example: a threshold of 4 with JieLvl 5 returns true. A missing
        /// DiamondSet row returns false for every slot.
        /// </summary>
        public bool IsSlotUnLock(SMDEquipItem vEquipItem, int nEquipPoint, int nSlotIndex)
        {
            Tab_DiamondSet vDiamondSet = DataInstance<Tab_DiamondSet>.Instance.GetDataById(nEquipPoint);

            if (vDiamondSet == null)
                return false;

            if (nSlotIndex == 3)
            {
                if (GetPrivilegeFactor(EPrivilegeId.EPrivilegeId_ThirdDiamondSlotOpen) > 0.0 || GetVipLvl() >= 5)
                {
                    return true;
                }
            }
            else
            {

                Tab_EquipAttr vEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquipItem.ItemId);

                if (vEquipAttr == null)
                    return false;

                if (vEquipAttr.IsShenZhuang == false)
                {
                    if (vEquipAttr.JieLvl >= vDiamondSet.UnlockGodWordLevelList[nSlotIndex])
                    {
                        return true;
                    }
                }
                else
                {
                    if (vEquipAttr.JieLvl >= vDiamondSet.ShenZhuangUnLockLevelList[nSlotIndex])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 判断是否是最高级钻石
        /// </summary>
        public bool IsDiamondMaxLevel(Tab_DiamondBase vDiamondBase)
        {
            // Gem ids are treated as consecutive levels: the next level is Id + 1. Example: for Id
            // 1005, a missing or closed row 1006 makes 1005 the top level. A null argument returns
            // false.
            if (vDiamondBase == null)
                return false;

            Tab_DiamondBase vNextDiamondData = DataInstance<Tab_DiamondBase>.Instance.GetDataById(vDiamondBase.Id + 1);

            if (vNextDiamondData == null || vNextDiamondData.IsOpen == false)
                return true;

            return false;
        }

        /// <summary>
        /// 宝石升级
        /// </summary>
        public void Diamond_LevelUp(CG_DiamondLevelUp_Ask vMsg)
        {
            // Unlike inlay and takeoff, upgrade checks only that the slot is unlocked and does not
            // call CheckInlayCondition.
            SMDEquipItem vEquipItem = GetItemBag().GetEquipedByNewComponent(vMsg.equipPoint);
            if (vEquipItem == null)
                return;

            if (!IsSlotUnLock(vEquipItem, vMsg.equipPoint, vMsg.slotIndex))
                return;

            int nInlayDiamondId = GetInlayedDiamondId(vMsg.equipPoint, vMsg.slotIndex);
            // The client's curDiamondId must match the slot, so the cost and the Id + 1 target are
            // based on what is really set there.
            if (nInlayDiamondId <= 0 || nInlayDiamondId != vMsg.curDiamondId)
                return;

            Tab_DiamondBase vDiamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(vMsg.curDiamondId);
            if (vDiamondBase == null)
                return;

            if (IsDiamondMaxLevel(vDiamondBase))
                return;

            Tab_DiamondBase vNextDiamondData = DataInstance<Tab_DiamondBase>.Instance.GetDataById(vMsg.curDiamondId + 1);
            if (vNextDiamondData == null)
                return;

            // The cost is MoneyConsume from the current level's row, paid in YuanBao, and the
            // balance must cover it before anything else is checked.
            if (GetMoneyByType(MONEYTYPE.MONEYTYPE_YUANBAO) < vDiamondBase.MoneyConsume)
                return;

            if ( !CanDelMoneyByPwdStage( MONEYTYPE.MONEYTYPE_YUANBAO , vDiamondBase.MoneyConsume ))
            {
                return;
            }

            if(CanDelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, vDiamondBase.MoneyConsume,false,false))
                DelMoney(MONEYTYPE.MONEYTYPE_YUANBAO, vDiamondBase.MoneyConsume, EMoneySource.Money_HeChengChaiFen);

            // The slot gets the next id directly. No bag item is created or consumed, and -1 is
            // passed as the CuiLian argument.
            InlayDiamond(vMsg.equipPoint, vMsg.slotIndex, vNextDiamondData.Id, -1);

            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Normal);

            RankTool.Add7DaysRank(this, ERankId.ERankId_EquipStone, GetDiamondAllLevel());

            GC_DiamondLevelUp_Ret vMsg2 = new GC_DiamondLevelUp_Ret();
            vMsg2.equipPoint = vMsg.equipPoint;
            vMsg2.slotIndex = vMsg.slotIndex;
            vMsg2.curDiamondId = vNextDiamondData.Id;
            GetPlayer().SendMessage(vMsg2);

            LogSystem.YuanBaoChange.Info("[diamondLvlup]: Account: {0}, Guid: {1}, Level: {2}, VipLvl: {3}, OldId: {4}, NewId: {5}, NeedYuanBao: {6}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vMsg.curDiamondId, vNextDiamondData.Id, vDiamondBase.MoneyConsume);
        }

#endregion        

        #region MenPiao

        /// <summary>
        /// Runs up to 10000 rounds for "all", or 1 otherwise, and stops at the first round that
        /// fails a check. Materials are deleted inside each round. Money and the crafted items are
        /// settled after the loop: nCostSum is charged once, and the results are granted in one
        /// unbound and one bound batch. The exception is the timed-equipment recipe, which grants
        /// each round's result immediately.
        /// </summary>
        public void MenPiao_Compound(int nItemId, bool bIsAllCompound)
        {
            Tab_ItemCompoundBase vComData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nItemId);
            if (vComData == null) return;

            // A LevelVisible of -1 disables the level requirement.
            if (vComData.LevelVisible != -1 && this.Level < vComData.LevelVisible)
            {
                return;
            }

            int nCompoundCount = bIsAllCompound ? 10000 : 1;

            int nBindNum = 0;
            int nUnBindNum = 0;
            long nCostSum = 0;


            int nBindCompoundIndex = 0;
            int nUnBindCompoundIndex = 0;


            // Used for the bag-capacity check on the product in each round.
            Tab_CommonItem mCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.CompoundID);

            if (AvailableBagSize <= 0)
            {
                return;
            }

            for (int i = 0; i < nCompoundCount; ++i)
            {
                // From the second successful round on, checks whether the accumulated product plus
                // one more round's CompoundNum would exceed the bag, and stops when it would.
                if (nBindNum > 0 || nUnBindNum > 0)
                {
                    int amount = vComData.CompoundNum + nBindNum + nUnBindNum;
                    if (ItemOperator.CheckItemBagFullToAddTmpBag(this, vComData.CompoundID, amount,mCommonItem))
                    {
                        break;
                    }
                }

                // The money checks use the running total plus this round's cost, because nothing
                // is deducted until after the loop.
                if (GetMoneyByType((MONEYTYPE)vComData.CostType) < (nCostSum + vComData.CostValue))
                {
                    break;
                }

                

                if (vComData.CostValue > 0 && (!CanDelMoneyByPwdStage((MONEYTYPE)vComData.CostType, nCostSum + vComData.CostValue) || !CanDelMoney((MONEYTYPE)vComData.CostType, nCostSum + vComData.CostValue, false, false)))
                {
                    break;
                }

                //判断消耗材料1是否满足 1、都是未绑定，则合成结果为未绑定，2、存在绑定则合成绑定。
                bool nItem1IsBand = CheckUseUnBindMaterial(vComData.RequireIDList[0], vComData.RequireNumList[0]);
                //判断消耗材料2是否满足 1、都是未绑定，则合成结果为未绑定，2、存在绑定则合成绑定。
                bool nItem2IsBand = CheckUseUnBindMaterial(vComData.RequireIDList[1], vComData.RequireNumList[1]);

				long nSingleEquipGUID = -1;
                long nActiveTime = -1;

                Tab_EquipAttr mEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vComData.RequireIDList[0]);
                // For this component type the first material is a single timed equip. The scan
                // ends on the bag entry with the largest ActiveTime among those with the required
                // id. Example: entries with ActiveTime 500 and 900 end on 900. Its guid, time and
                // inverted bind flag replace the material-1 values.
                if (mEquipData != null && mEquipData.Component == TEN_TIMES_PRATISE_COUNT)
                {
                    for (int j = 0; j < GetItemBag().GetEquipLstInBag().Count; ++j)
                    {
                        if (GetItemBag().GetEquipLstInBag()[j].ItemId == vComData.RequireIDList[0])
                        {
                            if (nActiveTime == -1 && GetItemBag().GetEquipLstInBag()[j].ActiveTime > ServerHelper.GetServerTime())
                            {
                                nSingleEquipGUID = GetItemBag().GetEquipLstInBag()[j].ItemGuid;
                                nActiveTime = GetItemBag().GetEquipLstInBag()[j].ActiveTime;
                                nItem1IsBand = !GetItemBag().GetEquipLstInBag()[j].ItemBind;
                            }
							else if(nActiveTime < GetItemBag().GetEquipLstInBag()[j].ActiveTime){
                                nSingleEquipGUID = GetItemBag().GetEquipLstInBag()[j].ItemGuid;
                                nActiveTime = GetItemBag().GetEquipLstInBag()[j].ActiveTime;
                                nItem1IsBand = !GetItemBag().GetEquipLstInBag()[j].ItemBind;
							}
                        }
                    }

                    // No matching timed equip in the bag ends the whole method here, before the
                    // post-loop charge and grant.
                    if (nActiveTime == -1)
                    {
                        return;
                    }
                }

                int nItem1HaveSum = GetItemBag().GetItemCountById(vComData.RequireIDList[0]);
                int nItem2HaveSum = GetItemBag().GetItemCountById(vComData.RequireIDList[1]);

                // Stock is re-read each round because earlier rounds already deleted material. The
                // added index stays 0 in this method.
                if (nItem1HaveSum < (vComData.RequireNumList[0] + nBindCompoundIndex))
                {
                    break;
                }

                if (nItem2HaveSum < (vComData.RequireNumList[1] + nUnBindCompoundIndex))
                {
                    break;
                }

                //判断合成是否成功
                if (RandomHelper.Instance.Range(0, 10000) > vComData.Rate)//失败
                {
                    SendMenPiaoCompoundResult(vComData, false);
                    break;
                }

                //记录总消耗
                nCostSum += vComData.CostValue;

                //判断消耗1物品类型
                Tab_CommonItem temp = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.RequireIDList[0]);
                if (temp != null)
                {
                    // Equip materials are deleted by the chosen guid when one was found. Otherwise
                    // they are deleted by id, unbound first. Other items use the common-item
                    // delete, also unbound first. Any failed delete ends the loop.
                    if (temp.ClassID == (int)Shark.eItemClassType.Equip)
                    {
                        if (nSingleEquipGUID != -1)
                        {
                            ItemOperator.DeleteItemByGuid(this, nSingleEquipGUID, EItemDel.Item_MenPiao_HeCheng, 1);
                        }
                        else
                        {
                            
                            bool ret2 = ItemOperator.DeleteEquipByIdAndUnBindEquipFirst(this, vComData.RequireIDList[0], EItemDel.Item_MenPiao_HeCheng, vComData.RequireNumList[0]);

                            if (!ret2)
                            {
                                break;
                            }
                        }
                    }
                    else //其他类型
                    {
                        if (!ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vComData.RequireIDList[0], EItemDel.Item_MenPiao_HeCheng, vComData.RequireNumList[0]))
                        {
                            break;
                        }
                    }
                }
                //判断消耗2物品类型
                temp = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.RequireIDList[1]);
                if (temp != null)
                {
                    if (temp.ClassID == (int)Shark.eItemClassType.Equip)
                    {
                        bool ret2 = ItemOperator.DeleteEquipByIdAndUnBindEquipFirst(this, vComData.RequireIDList[1], EItemDel.Item_MenPiao_HeCheng, vComData.RequireNumList[1]);
                        if (!ret2)
                        {
                            break;
                        }
                    }
                    else //其他类型
                    {
                        if (!ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vComData.RequireIDList[1], EItemDel.Item_MenPiao_HeCheng, vComData.RequireNumList[1]))
                        {
                            break;
                        }
                    }
                }

                // The timed-equip product is created now, carrying the consumed equip's
                // ActiveTime, and is bound unless both materials counted as unbound. Other recipes
                // only add to the bind or unbind batch.
                if (mEquipData != null && mEquipData.Component == TEN_TIMES_PRATISE_COUNT)
                {
                    ItemOperator.CreateItemToBag(this, vComData.CompoundID, vComData.CompoundNum, true, EItemSource.Item_MenPiao_HeCheng,bBind: !(nItem1IsBand && nItem2IsBand), ActiveTime: nActiveTime);
                }
                else
                {
                    if (nItem1IsBand && nItem2IsBand)
                    {
                        nUnBindNum += vComData.CompoundNum;
                    }
                    else
                    {
                        nBindNum += vComData.CompoundNum;
                    }
                }
                
                // For this one compound id, each successful round also updates an eternal-treasure
                // marker and sets mission 1311 to can-submit.
                if (nItemId == 102500054)
                {
                    SetEternalTreasureMd(9, 1);
                    SetMissionState(1311, EMission_State.eMSS_CanSubmit, 1);
                }

                LogSystem.PlayerDevelopment.Info("[itemCompose]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ComposeId: {4},IsOk: true", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vComData.CompoundID);
            }

            // Money is charged once for all successful rounds. If either money check fails here,
            // the method returns before granting the batched products or sending the result.
            if (nCostSum > 0)
            {
                if (!CanDelMoneyByPwdStage((MONEYTYPE)vComData.CostType, nCostSum))
                {
                    return;
                }

                if (CanDelMoney((MONEYTYPE)vComData.CostType, nCostSum, false, false))
                    this.DelMoney((MONEYTYPE)vComData.CostType, nCostSum, EMoneySource.MenPiaoCompound);
                else
                    return;
            }

            // The unbound and bound products are created in separate calls so each batch keeps its
            // own bind state.
            if (nUnBindNum > 0)
            {

                ItemOperator.CreateItemToBag(this, vComData.CompoundID, nUnBindNum, true, EItemSource.Item_MenPiao_HeCheng);
            }

            if(nBindNum > 0)
            {
                ItemOperator.CreateItemToBag(this, vComData.CompoundID, nBindNum, true, EItemSource.Item_MenPiao_HeCheng, bBind: true);
            }

            SendMenPiaoCompoundResult(vComData, true);
        }

        /// <summary>
        /// Returns true when unbound copies alone cover nNeedCount. Callers use true to mean the
        /// product can be unbound.
        /// </summary>
        private bool CheckUseUnBindMaterial(int nItemId,int nNeedCount)
        {
            int nCount = GetItemBag().GetUnBindItemCountByDataId(nItemId);

            if (nCount >= nNeedCount)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Combines one accessory from a primary material, with a substitute item filling any
        /// shortfall. The substitute id is Param of a Tab_ClientConfig row chosen from the recipe
        /// type: Type / 100 gives an index, and the row is 2801 + index - 1. Example: Type 305
        /// gives index 3 and row 2803.
        /// </summary>
        public void PeiShi_Compound(int nItemId)
        {
            if (AvailableBagSize <= 0)
                return;

            Tab_PeiShiCompoundBase vData = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nItemId);
            if (vData == null)
                return;

            int nTypeIndex = vData.Type / 100;

            Tab_ClientConfig vClientConfigData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2801 + nTypeIndex - 1);
            if (vClientConfigData == null)
                return;

            int nBindHasNum = GetItemBag().GetBindItemCountByDataId(vData.RequireIDList[0]);
            int nUnBindHasNum = GetItemBag().GetUnBindItemCountByDataId(vData.RequireIDList[0]);

            int nBindHasNumII = GetItemBag().GetBindItemCountByDataId(vClientConfigData.Param);
            int nUnBindHasNumII = GetItemBag().GetUnBindItemCountByDataId(vClientConfigData.Param);

            int nIHasSum = nBindHasNum + nUnBindHasNum;
            int nNeedSum = vData.RequireNumList[0];

            int nIIHasSum = nBindHasNumII + nUnBindHasNumII;

            // The primary and substitute stocks together must reach RequireNumList[0], or nothing
            // happens.
            if (nIIHasSum + nIHasSum < nNeedSum)
                return;
            bool bIsBindItem = false;

            // When the primary alone suffices, it is consumed unbound first. The product is bound
            // only if unbound primary copies fall short of the need.
            if (nIHasSum >= nNeedSum)
            {
                if (nUnBindHasNum < nNeedSum)
                {
                    bIsBindItem = true;
                }

                ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vData.RequireIDList[0], EItemDel.Item_PeiShi_HeCheng, nNeedSum);
            }
            else
            {
                // Otherwise every primary copy is consumed, bound first, and the deficit comes
                // from the substitute, unbound first. Example: need 5 with 1 bound and 2 unbound
                // primary gives a deficit of 2. The product is bound here because a bound primary
                // copy was used. With no bound primary, it is bound only when unbound substitutes
                // are fewer than the deficit.
                int nNeedCosSum = nNeedSum - nIHasSum;

                if (nBindHasNum > 0 || nUnBindHasNumII < nNeedCosSum)
                {
                    bIsBindItem = true;
                }

                ItemOperator.DeleteCommonItemByIdAndBindItemFirst(this, vData.RequireIDList[0], EItemDel.Item_PeiShi_HeCheng, nIHasSum);
                ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vClientConfigData.Param, EItemDel.Item_PeiShi_HeCheng, nNeedCosSum);

            }
            
            ItemOperator.CreateItemToBag(this, nItemId, 1, true, EItemSource.Item_PeiShi_HeCheng, bBind: bIsBindItem);

            GC_NewCompound_Ret vMessage = new GC_NewCompound_Ret();
            vMessage.ItemId = nItemId;
            vMessage.IsPeiShiCompound = true;
            vMessage.IsEquipCompound = false;
            vMessage.Result = true;
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// Shared by the MenPiao and SoulPower combines. The message carries the recipe row's ID,
        /// not the product id.
        /// </summary>
        private void SendMenPiaoCompoundResult(Tab_ItemCompoundBase vItemCompoundBase, bool bSuccess)
        {
            GC_NewCompound_Ret vMsg = new GC_NewCompound_Ret();
            vMsg.ItemId = vItemCompoundBase.ID;
            vMsg.Result = bSuccess;
            vMsg.IsEquipCompound = false;
            GetPlayer().SendMessage(vMsg);
        }

        #endregion

        #region soulPower
        /// <summary>
        /// Follows the same round loop as MenPiao_Compound but with three materials. Each round
        /// checks the bag, money and all three stocks, rolls against Rate, and deletes the three
        /// materials. Money and products are settled after the loop, with the product unbound only
        /// when all three materials were covered by unbound stock.
        /// </summary>
        public void SoulPower_Compound(int nItemId, bool bIsAllCompound)
        {
            Tab_ItemCompoundBase vComData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nItemId);
            if (vComData == null) return;

            if (vComData.LevelVisible != -1 && this.Level < vComData.LevelVisible)
            {
                return;
            }

            int nCompoundCount = bIsAllCompound ? 10000 : 1;

            int nBindNum = 0;
            int nUnBindNum = 0;
            long nCostSum = 0;

            // These offsets stay 0, so each round's stock check compares against the plain
            // requirement; earlier rounds' deletions already show in the fresh counts.
            int combindNum = 0;
            int combUnBindNum = 0;
            int combThirdNum = 0;


            Tab_CommonItem mCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.CompoundID);

            if (AvailableBagSize <= 0)
            {
                return;
            }

            for (int i = 0; i < nCompoundCount; ++i)
            {
                if (nBindNum > 0 || nUnBindNum > 0)
                {
                    int amount = vComData.CompoundNum + nBindNum + nUnBindNum;
                    if (ItemOperator.CheckItemBagFullToAddTmpBag(this, vComData.CompoundID, amount, mCommonItem))
                    {
                        break;
                    }
                }

                if (GetMoneyByType((MONEYTYPE)vComData.CostType) < (nCostSum + vComData.CostValue))
                {
                    break;
                }

                if (vComData.CostValue > 0 && (!CanDelMoneyByPwdStage((MONEYTYPE)vComData.CostType, nCostSum + vComData.CostValue) || !CanDelMoney((MONEYTYPE)vComData.CostType, nCostSum + vComData.CostValue, false, false)))
                {
                    break;
                }

                bool nItem1IsBand = CheckUseUnBindMaterial(vComData.RequireIDList[0], vComData.RequireNumList[0]);
                bool nItem2IsBand = CheckUseUnBindMaterial(vComData.RequireIDList[1], vComData.RequireNumList[1]);
                bool nItem3IsBand = CheckUseUnBindMaterial(vComData.RequireIDList[2], vComData.RequireNumList[2]);

                long nSingleEquipGUID = -1;
                long nActiveTime = -1;

                Tab_EquipAttr mEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vComData.RequireIDList[0]);

                int nItem1HaveSum = GetItemBag().GetItemCountById(vComData.RequireIDList[0]);
                int nItem2HaveSum = GetItemBag().GetItemCountById(vComData.RequireIDList[1]);
                int nItem3HaveSum = GetItemBag().GetItemCountById(vComData.RequireIDList[2]);

                if (nItem1HaveSum < (vComData.RequireNumList[0] + combindNum))
                {
                    break;
                }

                if (nItem2HaveSum < (vComData.RequireNumList[1] + combUnBindNum))
                {
                    break;
                }

                if (nItem3HaveSum < (vComData.RequireNumList[2] + combThirdNum))
                {
                    break;
                }

                // Same roll as MenPiao: a roll above Rate ends the loop with a failure message.
                // Rounds that already succeeded are still settled after the loop.
                if (RandomHelper.Instance.Range(0, 10000) > vComData.Rate)//失败
                {
                    SendMenPiaoCompoundResult(vComData, false);
                    break;
                }

                nCostSum += vComData.CostValue;

                Tab_CommonItem temp = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.RequireIDList[0]);
                if (temp != null)
                {
                    if (temp.ClassID == (int)Shark.eItemClassType.Equip)
                    {
                        if (nSingleEquipGUID != -1)
                        {
                            ItemOperator.DeleteItemByGuid(this, nSingleEquipGUID, EItemDel.Item_Soulpower_HeCheng, 1);
                        }
                        else
                        {

                            bool ret2 = ItemOperator.DeleteEquipByIdAndUnBindEquipFirst(this, vComData.RequireIDList[0], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[0]);

                            if (!ret2)
                            {
                                break;
                            }
                        }
                    }
                    else //其他类型
                    {
                        if (!ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vComData.RequireIDList[0], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[0]))
                        {
                            break;
                        }
                    }
                }

                temp = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.RequireIDList[1]);
                if (temp != null)
                {
                    if (temp.ClassID == (int)Shark.eItemClassType.Equip)
                    {
                        bool ret2 = ItemOperator.DeleteEquipByIdAndUnBindEquipFirst(this, vComData.RequireIDList[1], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[1]);
                        if (!ret2)
                        {
                            break;
                        }
                    }
                    else //其他类型
                    {
                        if (!ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vComData.RequireIDList[1], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[1]))
                        {
                            break;
                        }
                    }
                }

                temp = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComData.RequireIDList[2]);
                if (temp != null)
                {
                    if (temp.ClassID == (int)Shark.eItemClassType.Equip)
                    {
                        bool ret2 = ItemOperator.DeleteEquipByIdAndUnBindEquipFirst(this, vComData.RequireIDList[2], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[2]);
                        if (!ret2)
                        {
                            break;
                        }
                    }
                    else //其他类型
                    {
                        if (!ItemOperator.DeleteCommonItemByIdAndUnBindItemFirst(this, vComData.RequireIDList[2], EItemDel.Item_Soulpower_HeCheng, vComData.RequireNumList[2]))
                        {
                            break;
                        }
                    }
                }

                    // The round counts toward the unbound batch only when unbound stock covered
                    // all three materials at the start of the round.
                    if (nItem1IsBand && nItem2IsBand && nItem3IsBand)
                    {
                        nUnBindNum += vComData.CompoundNum;
                    }
                    else
                    {
                        nBindNum += vComData.CompoundNum;
                    }

            }

            // The money source logged is the MenPiao one, even for this recipe. If the charge
            // cannot be made, the method returns before granting anything.
            if (nCostSum > 0)
            {
                if (!CanDelMoneyByPwdStage((MONEYTYPE)vComData.CostType, nCostSum))
                {
                    return;
                }

                if (CanDelMoney((MONEYTYPE)vComData.CostType, nCostSum, false, false))
                    this.DelMoney((MONEYTYPE)vComData.CostType, nCostSum, EMoneySource.MenPiaoCompound);
                else
                    return;
            }

            if (nUnBindNum > 0)
            {

                ItemOperator.CreateItemToBag(this, vComData.CompoundID, nUnBindNum, true, EItemSource.Item_Soulpower_HeCheng);
            }

            if (nBindNum > 0)
            {
                ItemOperator.CreateItemToBag(this, vComData.CompoundID, nBindNum, true, EItemSource.Item_Soulpower_HeCheng, bBind: true);
            }

            SendMenPiaoCompoundResult(vComData, true);
        }

        #endregion
    }
}
