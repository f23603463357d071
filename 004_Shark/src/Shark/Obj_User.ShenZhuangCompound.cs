/*
 * Server-side player handlers for red divine-equipment crafting, decomposition, favourite-loadout
 * switching, ring crafting costs, a special weapon rollback and cross-sect equipment exchange.
 * Each public entry validates the request against table data through DataInstance, consumes bag
 * items or money through ItemOperator, and then creates or rewrites equipment before telling the
 * client. The private compound and step-up helpers return two flags: the return value says whether
 * materials were consumed and the attempt ran, and bSucc says whether a new piece was actually
 * added. The favourite-loadout methods share CurrentFavIndex and the per-index unit and
 * active-unit records, and passive skills follow whichever loadout is current.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //单纯的红神装合成红神装
        private bool RedShenZhuangEquipCompound(Tab_EquipAttr vTargetEquip, List<long> lstMaterial, out bool bSucc)
        {
            // bProcess tells the caller whether materials were spent and a result message is due,
            // while bSucc separately reports whether the crafted piece was granted.
            var bProcess = false;
            bSucc = false;
            // The target must have at least two stars, because each material must sit exactly one
            // star below it.
            if (null == vTargetEquip || vTargetEquip.StarCount <= 1)
            {
                return bProcess;
            }

            //检查材料
            if (lstMaterial.Count >= 3)
            {
                var bCheck = true;
                // All materials are validated before any is deleted, so a single bad guid leaves
                // the whole bag untouched.
                for (var i = 0; i < lstMaterial.Count; ++i)
                {
                    var vMatEquip = GetItemBag().GetEquipInBagByGuid(lstMaterial[i]);
                    if (null == vMatEquip)
                    {
                        bCheck = false;
                        break;
                    }

                    var vMatItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vMatEquip.ItemId);
                    var vMatEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vMatEquip.ItemId);
                    // Each material must be red quality, share the target's JieLvl and have
                    // exactly one star fewer. For example, a 4-star target at JieLvl 6 needs
                    // 3-star red JieLvl-6 pieces.
                    if (null == vMatItem || null == vMatEquipAttr || vMatItem.Quality != (int) EEquipQuality.Red || vMatEquipAttr.JieLvl != vTargetEquip.JieLvl ||
                        vMatEquip.StarCount != vTargetEquip.StarCount - 1)
                    {
                        bCheck = false;
                        break;
                    }
                    // HongMeng weapons are rejected as inputs even when they match on quality,
                    // tier and stars.
                    if (ItemTool.IsHongMengWeapon(vMatEquip.ItemId))
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                //删除材料
                for (var i = 0; i < lstMaterial.Count; ++i)
                {
                    // Materials are removed before the success roll, so they are lost even when
                    // the roll fails. If a deletion fails partway, the pieces already deleted stay
                    // gone and the method returns false.
                    if (!ItemOperator.DeleteItemByGuid(this, lstMaterial[i], EItemDel.ShenZhuangCompoundShenZhuang, 1, true))
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                //合成概率;
                int nProbility;
                // Five materials give 1000000, four give 850000, and any other count gives 700000.
                // The roll from RangeMillion must fall below this value for the craft to succeed.
                if(lstMaterial.Count == 5)
                    nProbility = 1000000;
                else if(lstMaterial.Count == 4)
                    nProbility = 850000;
                else
                    nProbility = 700000;

                if (RandomHelper.Instance.RangeMillion() < nProbility)
                {
                    // The crafted piece is created unbound (bBind false). bSucc also becomes false
                    // if creation or insertion fails after the roll succeeded.
                    bSucc = AddShenZhuangEquipToUserAndSendMsg(vTargetEquip.Id, false, 3301);
                }
                else
                {
                    bSucc = false;
                }

                // This is set even on a failed roll, because materials were consumed and the
                // client still needs a result.
                bProcess = true;
            }

            return bProcess;
        }

        //红神装祝福合成红神装
        private bool RougeRedShenZhuangEquipCompound(Tab_EquipAttr vTargetEquip, List<long> lstMatEquip, out bool bSucc)
        {
            var bProcess = false;
            bSucc = false;
            if (null == vTargetEquip)
            {
                return bProcess;
            }

            // The blessed variant accepts exactly three materials, unlike the plain compound,
            // which accepts three or more.
            if (lstMatEquip.Count == 3)
            {
                var bCheck = true;
                for (var i = 0; i < lstMatEquip.Count; ++i)
                {
                    var vMatEquip = GetItemBag().GetEquipInBagByGuid(lstMatEquip[i]);
                    // Materials must be 5-star. There is no star relation to the target here, only
                    // the same JieLvl and red quality.
                    if (null == vMatEquip || vMatEquip.StarCount != 5)
                    {
                        bCheck = false;
                        break;
                    }

                    var vMatItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vMatEquip.ItemId);
                    var vMatEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vMatEquip.ItemId);
                    if (null == vMatItem || null == vMatEquipAttr || vMatItem.Quality != (int) EEquipQuality.Red || vMatEquipAttr.JieLvl != vTargetEquip.JieLvl)
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                //检查祝福石
                var nCount = GetShenZhuangRougeRedMatCount(vTargetEquip.JieLvl);
                if (nCount < 1)
                {
                    return bProcess;
                }

                // bUnBind is passed to the creation call as its bind argument. It stays true when
                // stones are taken through the by-id path, and it becomes false when only unbound
                // stones are spent.
                var bUnBind = true;
                var nConfigId = DataInstance<Tab_ClientConfig>.Instance.GetDataById(40002).Param;
                // When unbound stones alone cannot cover the cost, DeleteItemById removes nCount
                // stones by item id without selecting unbound stacks first.
                if (GetItemBag().GetUnBindItemCountByDataId(nConfigId) < nCount)
                {
                    if (!ItemOperator.DeleteItemById(this, nConfigId, EItemDel.ShenZhuangCompoundShenZhuang, nCount))
                    {
                        return bProcess;
                    }
                }
                else
                {
                    // This spends unbound stacks one by one, taking the smaller of the remaining
                    // need and the stack size. For example, needing 5 with stacks of 3 and 4
                    // removes 3 and then 2.
                    var lstComItem = GetItemBag().GetUnBindItemsByDataId(nConfigId);
                    var nNeedCount = nCount;
                    for (var i = 0; i < lstComItem.Count; ++i)
                    {
                        var nDelCount = nNeedCount > lstComItem[i].ItemCount ? lstComItem[i].ItemCount : nNeedCount;
                        if (!ItemOperator.DeleteItemByGuid(this, lstComItem[i].ItemGuid, EItemDel.ShenZhuangCompoundShenZhuang, nDelCount))
                        {
                            break;
                        }

                        nNeedCount -= nDelCount;
                        if (nNeedCount == 0)
                        {
                            break;
                        }
                    }

                    // A shortfall here means a stack deletion failed midway. Stones already
                    // removed are not restored, and the error is logged with the requested and
                    // missing counts.
                    if (nNeedCount > 0)
                    {
                        LogSystem.Default.Error("RougeRedShenZhuangEquipCompound  guid = {0}, countneed = {1},counterror ={2}", GetGuid().m_lGuid, nCount, nNeedCount);
                        return bProcess;
                    }

                    bUnBind = false;
                }

                //删除材料
                for (var i = 0; i < lstMatEquip.Count; ++i)
                {
                    // Equipment materials are deleted only after the stones are paid, so a stone
                    // shortage never costs equipment.
                    if (!ItemOperator.DeleteItemByGuid(this, lstMatEquip[i], EItemDel.ShenZhuangCompoundShenZhuang, 1, true))
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                // There is no random roll in this path: once the stones and materials are paid,
                // success depends only on whether the piece can be created and added.
                var bRet = AddShenZhuangEquipToUserAndSendMsg(vTargetEquip.Id, bUnBind, 3301);
                if (!bRet)
                {
                    // bProcess stays false when the add fails, even though stones and materials
                    // were already removed.
                    return bProcess;
                }

                bSucc = true;
                bProcess = true;
            }
            return bProcess;
        }

        /// <summary>
        /// 获取红神装祝福石消耗数量
        /// </summary>
        private int GetShenZhuangRougeRedMatCount(int nJieLvl)
        {
            // -1 is the failure value that callers test with nCount < 1.
            var nNeedCount = -1;

            //下标从0开始
            var nDataId = nJieLvl - 1;
            // Both the blessed compound and decomposition read stone counts from this parameter
            // row, so one table change affects both.
            var vData = DataInstance<Tab_ParamCollectionPublic>.Instance.GetDataById(2);
            if (vData != null && nDataId >= 0 && nDataId < vData.ParamList.Count)
            {
                nNeedCount = (int) vData.ParamList[nDataId];
            }

            return nNeedCount;
        }

        //创建装备到玩家身上
        private bool AddShenZhuangEquipToUserAndSendMsg(int nTargetId, bool bBind = false, int nShoutId = -1)
        {
            // Both the common-item row and the equipment-attribute row for the target id must
            // exist, since CreateEquip needs both.
            var vComItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetId);
            var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetId);
            if (null == vComItemData || null == vEquipData)
            {
                return false;
            }

            var vEquipItem = ItemOperator.CreateEquip(this, vComItemData, vEquipData, bBind);
            if (vEquipItem == null)
            {
                return false;
            }

            // If insertion fails, the created equip object is simply dropped and false is
            // returned. The broadcast below runs only after a successful add.
            if(!ItemOperator.AddEquipToUser(this, vEquipItem, false, true, EItemSource.EquipCompound_ShenZhuang))
            {
                return false;
            }

            // nShoutId selects the compose announcement: compound callers pass 3301 and step-up
            // passes 3302.
            SendComposeShortMsg(vComItemData, vEquipItem, vEquipData, nShoutId);

            return true;
        }

        //直接提一阶合成
        public void ShenZhuangEquipStepUp(int nFormulaId, List<long> lMatList)
        {
            // The formula's CompoundID names the result equipment, whose attribute and common-item
            // rows drive every check below.
            var vFormulaData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nFormulaId);
            if (null == vFormulaData)
            {
                return;
            }

            var nTargetEquipId = vFormulaData.CompoundID;
            var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetEquipId);
            var vCommonData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetEquipId);
            if (null == vEquipData || null == vCommonData)
            {
                return;
            }

            //检查是否有重复的装备
            var vCheckMatDic = new List<long>();
            for (var i = 0; i < lMatList.Count; ++i)
            {
                if (vCheckMatDic.Contains(lMatList[i]))
                {
                    return;
                }

                vCheckMatDic.Add(lMatList[i]);
            }

            var nTragetQulaity = vCommonData.Quality;
            var nComponent = vEquipData.Component;

            // Only red targets that are not Shoes or Weapon pass this gate. Any other quality
            // fails the check at the next branch.
            var bNeedDouble = true;
            switch (nTragetQulaity)
            {
                case (int) EEquipQuality.Red:
                {
                    if (nComponent == (int) EEquipComponent.Shoes || nComponent == (int) EEquipComponent.Weapon)
                    {
                        bNeedDouble = false;
                    }
                }
                    break;
                default:
                    break;
            }

            if(!bNeedDouble)
                return;

            bool bHandle;
            bool bSucc;
            if (nTragetQulaity == (int) EEquipQuality.Red)
            {
                // This is the only step-up path here. bHandle is false when validation fails
                // before anything is consumed.
                bHandle = RedShenZhuangEquipStepUp(vEquipData, lMatList, out bSucc);
            }
            else
            {
                return;
            }

            // A result is sent only when materials were consumed. Result carries bSucc, so a
            // failed roll reaches the client as false.
            if (bHandle)
            {
                var vSync = new GC_NewCompound_Ret();
                vSync.ItemId = nFormulaId;
                vSync.Result = bSucc;
                vSync.IsEquipCompound = true;
                GetPlayer().SendMessage(vSync);
            }
        }

        //单纯的红神装升阶
        private bool RedShenZhuangEquipStepUp(Tab_EquipAttr vTargetEquip, List<long> lstMaterial, out bool bSucc)
        {
            var bProcess = false;
            bSucc = false;
            // Step-up only produces 5-star targets.
            if (null == vTargetEquip || vTargetEquip.StarCount != 5)
            {
                return bProcess;
            }

            // A JieLvl 1 target has no lower tier whose pieces could be used as materials.
            if (vTargetEquip.JieLvl == 1)
            {
                return bProcess;
            }

            //检查材料
            if (lstMaterial.Count >= 2 && lstMaterial.Count <= 3)
            {
                var bCheck = true;
                for (var i = 0; i < lstMaterial.Count; ++i)
                {
                    var vMatEquip = GetItemBag().GetEquipInBagByGuid(lstMaterial[i]);
                    if (null == vMatEquip)
                    {
                        bCheck = false;
                        break;
                    }

                    var vMatItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vMatEquip.ItemId);
                    var vMatEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vMatEquip.ItemId);
                    // Each material must be a red 5-star piece exactly one JieLvl below the
                    // target. For example, a JieLvl-5 target takes JieLvl-4 5-star reds.
                    if (null == vMatItem || null == vMatEquipAttr || vMatItem.Quality != (int) EEquipQuality.Red ||
                        vMatEquipAttr.JieLvl != vTargetEquip.JieLvl - 1 || vMatEquip.StarCount != 5)
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                //删除材料
                for (var i = 0; i < lstMaterial.Count; ++i)
                {
                    // As in the compound path, materials are deleted before the roll and are kept
                    // deleted on failure.
                    if (!ItemOperator.DeleteItemByGuid(this, lstMaterial[i], EItemDel.ShenZhuangStepUp, 1, true))
                    {
                        bCheck = false;
                        break;
                    }
                }

                if (!bCheck)
                {
                    return bProcess;
                }

                //进阶概率;
                int nProbility;
                if(lstMaterial.Count == 3)
                    nProbility = 1000000;
                else
                    nProbility = 700000;

                if (RandomHelper.Instance.RangeMillion() < nProbility)
                {
                    // Created unbound. 3302 is the announcement id used for step-up, not the
                    // compound id.
                    bSucc = AddShenZhuangEquipToUserAndSendMsg(vTargetEquip.Id, false, 3302);
                }
                else
                {
                    bSucc = false;
                }

                bProcess = true;
            }
            return bProcess;
        }

        public void ShenZhuangDecompose(long lEquipGuid)
        {
            var vEquip = GetItemBag().GetEquipInBagByGuid(lEquipGuid);
            // Only 5-star pieces can be decomposed.
            if (null == vEquip || vEquip.StarCount != 5)
            {
                return;
            }

            var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == vEquipData)
            {
                return;
            }

            if (!vEquipData.IsShenZhuang)
            {
                return;
            }

            // Hat, Weapon, Shoes and Ring slots are excluded. Only the remaining divine-equipment
            // slots are accepted.
            if (vEquipData.Component == (int) EEquipComponent.Hat ||
                vEquipData.Component == (int) EEquipComponent.Weapon ||
                vEquipData.Component == (int) EEquipComponent.Shoes ||
                vEquipData.Component == (int) EEquipComponent.Ring)
            {
                return;
            }

            var vCommonData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            // Items below quality 6 are rejected.
            if (null == vCommonData || vCommonData.Quality < 6)
            {
                return;
            }

            // Three free slots are required, matching the three random pieces generated below.
            var nNeedBag = 3;
            if (AvailableBagSize < nNeedBag)
            {
                SendServerTips("#{1628}");
                return;
            }

            // The stone refund uses the same per-JieLvl count as the blessed compound. For
            // example, if a JieLvl's entry is 4, decomposing refunds 4 stones.
            var nCount = GetShenZhuangRougeRedMatCount(vEquipData.JieLvl);
            if (nCount < 1)
            {
                return;
            }

            // The random outputs are resolved before the source is deleted, so a missing equipment
            // row aborts the whole request with nothing lost.
            var vRandomList = GetShenZhuangDecomposeEquip(vEquipData.Id);
            if (vRandomList == null)
            {
                return;
            }

            // The source item is removed here. The config checks after this point return without
            // granting any output if they fail.
            if (!ItemOperator.DeleteItemByGuid(this, lEquipGuid, EItemDel.ShenZhuangDecompose, 1, true))
            {
                return;
            }

            // The refunded stones inherit the source piece's bind state. The three random pieces
            // are created with the default arguments.
            var bUnBind = vEquip.ItemBind;

            var vDataConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(4101);
            if (null == vDataConfig)
            {
                return;
            }

            var nPourId = vDataConfig.Param;
            if (nPourId < 0)
            {
                return;
            }

            ItemOperator.CreateItemToBag(this, nPourId, nCount, true, EItemSource.ShenZhuangDecompose, false, bUnBind);

            for (var i = 0; i < vRandomList.Count; ++i)
            {
                ItemOperator.CreateItemToBag(this, vRandomList[i], 1, true, EItemSource.ShenZhuangDecompose);
            }
        }

        /// <summary>
        /// Derives a base id from the source id, then adds a random tier times 1000 three times.
        /// The result is a list of three ids, or null when any drawn id has no equipment row.
        /// </summary>
        private List<int> GetShenZhuangDecomposeEquip(int nEquipId)
        {
            var vRet = new List<int>();

            var nCreateCount = 3;
            // Trace for 12345678: decrement to 12345677. The next line keeps the digits above ten
            // thousand plus the last three, giving 12340677.
            nEquipId--;
            nEquipId = (nEquipId/10000)*10000 + nEquipId%1000;
            // 12340677 becomes 12000000 + 500000 + 40677 = 12540677. With a drawn nJieLvl of 4,
            // the candidate is 12544677.
            nEquipId = (nEquipId/1000000)*1000000 + 500000 + nEquipId%100000;
            for (var i = 0; i < nCreateCount; ++i)
            {
                // A roll of 3 is replaced by 1 below, so tier 3 never appears and tier 1 takes its
                // share of the draws.
                var nJieLvl = RandomHelper.Instance.Range(3, 8);
                if (nJieLvl == 3)
                {
                    nJieLvl = 1;
                }

                var vData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nEquipId + nJieLvl*1000);
                if (null == vData)
                {
                    // A single missing row discards the whole list. This stops decomposition
                    // before the source is deleted.
                    return null;
                }

                vRet.Add(nEquipId + nJieLvl*1000);
            }

            return vRet;
        }

        //快捷更换装备收藏管理
        private void EquipFavCheck(bool bSync = true)
        {
            // Feature 245 must be open, checked without a tip. Otherwise no favourite data is
            // created or repaired.
            if (!IsOpenFunction(245, false))
            {
                return;
            }

            // Every Fav-type row in the quick-change table gets a loadout unit and an activation
            // record. Existing records are left as they are, so repeated calls are harmless.
            for (var it = DataInstance<Tab_QuickChangeEquip>.Instance.GetData().GetEnumerator(); it.MoveNext();)
            {
                var vCfgData = it.Current.Value;
                if (null == vCfgData || vCfgData.Type != (int) EQuickEquipType.Fav)
                {
                    continue;
                }

                var nIdx = it.Current.Key;
                var vEquipUnit = GetEquipFavUnitByIndex(nIdx);
                if (null == vEquipUnit)
                {
                    vEquipUnit = new SMDEquipFavUnit();
                    vEquipUnit.Index = nIdx;
                    vEquipUnit.EquipList.Clear();
                    AddNewEquipFavPos(vEquipUnit);
                }

                var vActiveUnit = GetEquipFavActiveUnitByIndex(nIdx);
                if (null == vActiveUnit)
                {
                    vActiveUnit = new SMDEquipFavActiveUnit();
                    vActiveUnit.Index = nIdx;
                    // New slots start active only when their unlock type is Normal. Item-unlocked
                    // slots stay inactive until UnLockFavEquipPos pays their cost.
                    vActiveUnit.IsActive = (vCfgData.UnLockType == (int) EFavEquipUnLockType.Normal);
                    AddNewEquipFavActiveData(vActiveUnit);
                }
            }

            // An index of zero or below means no valid current loadout. If none is active,
            // GetDefaultEquipFavIndex can return 0 or less and nothing changes.
            if (CurrentFavIndex <= 0)
            {
                var nOldFavIdx = CurrentFavIndex;
                //当前装备收藏无效, 依次查找第一个已激活的装备收藏方案
                var nDefFavIdx = GetDefaultEquipFavIndex();
                if (nDefFavIdx > 0)
                {
                    // This assignment skips OnQuickChangeEquipFav, so passive skills are not
                    // swapped here.
                    CurrentFavIndex = nDefFavIdx;
                    LogSystem.PlayerDevelopment.Info("[QuickChangeEquipFav]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldFavIndex : {4}, NewFavIndex: {5}", 
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nOldFavIdx, CurrentFavIndex);
                    if (bSync)
                    {
                        var vSync = new GC_QuickChangeFavEquip_Ret();
                        vSync.Index = CurrentFavIndex;
                        GetPlayer().SendMessage(vSync);
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks an item-gated loadout slot, makes it current, then notifies the client.
        /// </summary>
        public void UnLockFavEquipPos(int nIdx)
        {
            var vEquipUnit = GetEquipFavUnitByIndex(nIdx);
            if (null == vEquipUnit)
            {
                return;
            }

            var vActiveEquipUnit = GetEquipFavActiveUnitByIndex(nIdx);
            if (null == vActiveEquipUnit)
            {
                return;
            }

            // Already-active slots return early, so the unlock cost is never charged twice.
            if (vActiveEquipUnit.IsActive)
            {
                return;
            }

            var vCfgData = DataInstance<Tab_QuickChangeEquip>.Instance.GetDataById(vEquipUnit.Index);
            if (null == vCfgData)
            {
                return;
            }

            if (vCfgData.Type != (int) EQuickEquipType.Fav)
            {
                return;
            }

            if (vCfgData.UnLockType != (int) EFavEquipUnLockType.Item)
            {
                return;
            }

            // UnLockParamList holds the cost as a pair: index 0 is the item id and index 1 is the
            // count.
            var nCostItemId = vCfgData.UnLockParamList[0];
            var nCostItemCount = vCfgData.UnLockParamList[1];
            if (nCostItemId < 0 || nCostItemCount <= 0)
            {
                return;
            }

            var nItemCount = GetItemBag().GetItemCountById(nCostItemId);
            // The bag count is checked first, so a shortfall shows tip 7233 instead of attempting
            // a partial deletion.
            if (nItemCount < nCostItemCount)
            {
                SendServerTips("#{7233}");
                return;
            }

            if (!ItemOperator.DeleteItemById(this, nCostItemId, EItemDel.Unlock_FavEquipPos, nCostItemCount))
            {
                return;
            }

            //解锁成功
            SetEquipFavState(nIdx, true);

            //解锁同时设定为默认装备方案
            QuickChangeEquipFavPos(nIdx, false);

            var vSync = new GC_UnLockFavEquipPos_Ret();
            vSync.Index = nIdx;
            vSync.IsActive = true;
            GetPlayer().SendMessage(vSync);

            SendServerTips("#{7234}");
        }

        /// <summary>
        /// Makes an active loadout current, swapping passive skills and recalculating properties.
        /// bSync controls the client message and tip.
        /// </summary>
        public void QuickChangeEquipFavPos(int nIdx, bool bSync = true)
        {
            var vEquipUnit = GetEquipFavUnitByIndex(nIdx);
            if (null == vEquipUnit)
            {
                return;
            }

            var vActiveEquipUnit = GetEquipFavActiveUnitByIndex(nIdx);
            if (null == vActiveEquipUnit)
            {
                return;
            }

            if (!vActiveEquipUnit.IsActive)
            {
                return;
            }

            // Reselecting the current index returns without recalculating, so no skills are
            // removed and re-added.
            if (nIdx == CurrentFavIndex)
            {
                return;
            }

            var nOldFavIdx = CurrentFavIndex;
            // CurrentFavIndex is updated before the skill swap. The old index is kept only to pass
            // to OnQuickChangeEquipFav and the log.
            CurrentFavIndex = nIdx;
            OnQuickChangeEquipFav(nOldFavIdx, CurrentFavIndex);
            LogSystem.PlayerDevelopment.Info("[QuickChangeEquipFav]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldFavIndex : {4}, NewFavIndex: {5}", 
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nOldFavIdx, CurrentFavIndex);                

            // Properties are recalculated after the skill swap so they include the new loadout's
            // passives.
            ReCalculateProperty();
            if (bSync)
            {
                var vSync = new GC_QuickChangeFavEquip_Ret();
                vSync.Index = nIdx;
                GetPlayer().SendMessage(vSync);

                SendServerTips("#{7235}");
            }
        }

        /// <summary>
        /// Walks each component from Hat up to MaxValue (exclusive), removing the passive skills of
        /// the old loadout's piece and then adding those of the new one.
        /// </summary>
        private void OnQuickChangeEquipFav(int nOldIdx, int nNewIdx)
        {
            var nDefFavIdx = GetDefaultEquipFavIndex();
            for (var i = (int) EEquipComponent.Hat; i < (int) EEquipComponent.MaxValue; ++i)
            {
                //旧的收藏方案
                var vOldFavEquip = GetItemBag().GetFavedEquipByComponentNew(nOldIdx, i);
                if (null == vOldFavEquip)
                {
                    // When a loadout has nothing favourited in a slot, the default loadout's piece
                    // stands in. Both the removal and the addition follow this same fallback.
                    vOldFavEquip = GetItemBag().GetFavedEquipByComponentNew(nDefFavIdx, i);
                }

                if (null != vOldFavEquip)
                {
                    var vCfgEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vOldFavEquip.ItemId);
                    if (null != vCfgEquip)
                    {
                        for (var j = 0; j < vCfgEquip.PassiveSkillIdList.Count; j++)
                        {
                            var nSkillId = vCfgEquip.PassiveSkillIdList[j];
                            // Negative ids pad PassiveSkillIdList and are skipped.
                            if (nSkillId < 0)
                            {
                                continue;
                            }

                            // Removal runs before the matching addition in each slot, so a skill
                            // shared by the old and new pieces ends up present.
                            RemovePassiveSkill(nSkillId);
                        }
                    }
                }

                var vNewFavEquip = GetItemBag().GetFavedEquipByComponentNew(nNewIdx, i);
                if (null == vNewFavEquip)
                {
                    vNewFavEquip = GetItemBag().GetFavedEquipByComponentNew(nDefFavIdx, i);
                }

                if (null != vNewFavEquip)
                {
                    var vCfgEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vNewFavEquip.ItemId);
                    if (null != vCfgEquip)
                    {
                        for (var j = 0; j < vCfgEquip.PassiveSkillIdList.Count; j++)
                        {
                            var nSkillId = vCfgEquip.PassiveSkillIdList[j];
                            if (nSkillId < 0)
                            {
                                continue;
                            }

                            AddNewPassiveSkill(nSkillId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查并扣除神装戒指合成消耗
        /// </summary>
        public bool CanShenZhuangRingCompound(int nFormulaId, List<long> list)
        {
            // Despite its name, this method also charges the costs: money, stones and equipment
            // are all removed before it returns true. It creates no item itself.
            var vData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nFormulaId);
            if (vData == null)
                return false;

            var nCompoundId = vData.CompoundID;
            if (nCompoundId < 0)
                return false;

            var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nCompoundId);
            var vItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nCompoundId);
            if (null == vEquipData || vItemData == null)
                return false;

            //检测材料
            var nConsumeItemId0 = vData.RequireIDList[0];
            var nConsumeItemNum0 = GetItemBag().GetItemCountById(nConsumeItemId0);
            if (nConsumeItemNum0 < vData.RequireNumList[0])
            {
                return false;
            }
            var nConsumeItemId1 = vData.RequireIDList[1];
            var nConsumeItemNum1 = vData.RequireNumList[1];

            // The guid count must equal the required count exactly. Extra or missing guids fail
            // the request.
            if (nConsumeItemNum1 != list.Count)
                return false;

            for (var i = 0; i < list.Count; ++i)
            {
                var vMatEquip = GetItemBag().GetEquipInBagByGuid(list[i]);
                if (vMatEquip == null)
                {
                    return false;
                }

                // Each guid must refer to an in-bag piece whose ItemId is exactly requirement 1's
                // id.
                if (vMatEquip.ItemId != nConsumeItemId1)
                {
                    return false;
                }
            }

            //检查合成金额
            var nMoneyType = vData.CostType;
            var nMoneyValue = vData.CostValue;
            // A negative CostType means no money cost. Otherwise the password-stage gate is
            // checked first, and it fails without sending any tip.
            if (nMoneyType >= 0)
            {
                if(!CanDelMoneyByPwdStage((MONEYTYPE) nMoneyType, nMoneyValue))
                    return false;

                if (!CanDelMoney((MONEYTYPE) nMoneyType, nMoneyValue, false, false))
                {
                    SendServerTips("#{3103}");
                    return false;
                }

                // Money is taken before the items. If a later deletion fails, the method returns
                // false and the money stays spent.
                DelMoney((MONEYTYPE) nMoneyType, nMoneyValue, EMoneySource.CompoundCost);
            }

            if (!ItemOperator.DeleteItemById(this, nConsumeItemId0, EItemDel.EquipCompoundStone, vData.RequireNumList[0]))
                return false;

            for (var i = 0; i < list.Count; ++i)
            {
                if (!ItemOperator.DeleteItemByGuid(this, list[i], EItemDel.EquipCompoundStone, 1))
                    return false;
            }

            return true;
        }

        public void HongMengStepUpChaiJie(long lGuid)
        {
            // The target is looked up among equipped items first, then in the bag, so a worn
            // weapon can be converted in place.
            var vTarget = GetItemBag().GetEquipedByEquipedGuidId(lGuid);
            if (null == vTarget)
            {
                vTarget = GetItemBag().GetEquipInBagByGuid(lGuid);
                if (null == vTarget)
                {
                    return;
                }
            }

            // The compound formula is keyed by the weapon's own item id. RequireIDList[0] and
            // RequireNumList[0] are the items returned, and RequireIDList[1] is the id the weapon
            // becomes.
            var vComData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(vTarget.ItemId);
            if (null == vComData)
            {
                return;
            }

            var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vTarget.ItemId);
            if (null == vEquipData)
            {
                return;
            }

            var vItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vTarget.ItemId);
            if (null == vItemData)
            {
                return;
            }

            if (!ItemTool.IsHongMengWeapon(vTarget.ItemId))
            {
                return;
            }

            var nConsumeItemId = vComData.RequireIDList[0];
            var nConsumeItemCount = vComData.RequireNumList[0];
            if (nConsumeItemId < 0 || nConsumeItemCount <= 0)
                return;

            const int sizeNum = 1;
            // One free slot is required for the returned items.
            if (this.AvailableBagSize < sizeNum)
            {
                this.SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
                return;
            }

            var nNewId = vComData.RequireIDList[1];
            vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nNewId);
            if (null == vEquipData)
            {
                return;
            }

            vItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nNewId);
            if (null == vItemData)
            {
                return;
            }

            // The same equipment object is rewritten in place, so its guid and slot stay the same.
            // StarCount is overwritten only when the new row has a positive value.
            vTarget.ItemId = nNewId;
            if (vEquipData.StarCount > 0)
                vTarget.StarCount = vEquipData.StarCount;
            // Attributes are rerolled for the new id's quality, component and JieLvl.
            ItemOperator.RandomShenZhuangAttr(vEquipData, vTarget, (EEquipQuality) vItemData.Quality, vEquipData.Component,
                vEquipData.JieLvl);

            ItemOperator.CreateItemToBag(this, nConsumeItemId, nConsumeItemCount, true, EItemSource.HongMengStepUp);

            // Recalculation matters when the piece is worn. The update message sends the rewritten
            // object.
            ReCalculateProperty();

            var vSync = new GC_UpdateItem_Ret();
            vSync.Equip = vTarget;
            GetPlayer().SendMessage(vSync);
        }

        /// <summary>
        /// Validates all pieces and totals their costs, checks the whole total before deleting
        /// anything, then converts each piece to a random other sect's id.
        /// </summary>
        public void EquipExchange(List<long> lstGuid, bool bSelfMenPai)
        {
            var vCostDic = new Dictionary<int, int>();
            // CheckEquipExchange fills vCostDic with item id to total count. It fails if any guid,
            // config row or feature gate is missing.
            if (!CheckEquipExchange(lstGuid, bSelfMenPai, vCostDic))
                return;

            var vEnum = vCostDic.GetEnumerator();
            while (vEnum.MoveNext())
            {
                var nCostId = vEnum.Current.Key;
                var nCostCount = vEnum.Current.Value;
                var nHaveCount = GetItemBag().GetItemCountById(nCostId);
                // Each cost id is checked in full before any deletion, so a shortfall in one id
                // leaves every cost untouched. The tip sent is 26200.
                if (nHaveCount < nCostCount)
                {
                    SendServerTips("#{26200}");
                    return;
                }
            }
            vEnum.Dispose();

            vEnum = vCostDic.GetEnumerator();
            while (vEnum.MoveNext())
            {
                var nCostId = vEnum.Current.Key;
                var nCostCount = vEnum.Current.Value;
                // A deletion failure stops the exchange before any equipment changes, but costs
                // already removed stay removed.
                if (!ItemOperator.DeleteItemById(this, nCostId, EItemDel.EquipExchange, nCostCount))
                    return;
            }
            vEnum.Dispose();

            var vSync = new GC_EquipExchange_Ret();
            for (var i = 0; i < lstGuid.Count; ++i)
            {
                var vEquip = GetItemBag().GetEquipInBagByGuid(lstGuid[i]);
                if (null == vEquip)
                    continue;

                var vComData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                if (null == vComData)
                    continue;

                var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (null == vEquipData)
                    continue;

                // ChangeJobId/10 and MenPaiRequire/10 are compared as groups. Matching pieces are
                // skipped here, just as they were left out of the cost total.
                if (bSelfMenPai)
                {
                    if (ChangeJobId/10 == vComData.MenPaiRequire/10)
                        continue;
                }

                // A result of 0 from GetEquipExchangeNewId matches no row, so that piece is
                // skipped by the null checks below.
                var nNewId = GetEquipExchangeNewId(vComData.Id, vComData.MenPaiRequire/10);
                vComData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nNewId);
                if (null == vComData)
                    continue;

                vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nNewId);
                if (null == vEquipData)
                    continue;

                // The old piece is removed from the bag, then the same object is given the new id,
                // rerolled and added back through AddEquipToUser.
                if(!ItemOperator.DeleteItemByGuid(this, vEquip.ItemGuid, EItemDel.EquipExchangeOld, 1, true))
                    continue;

                vEquip.ItemId = nNewId;
                // Ordinary and divine pieces use different reroll routines. The divine one also
                // takes the attribute row.
                if (!vEquipData.IsShenZhuang)
                {
                    ItemOperator.RandomEquipAttr(vEquip, (EEquipQuality)vComData.Quality, vEquipData.Component, vEquipData.JieLvl);
                }
                else
                {
                    ItemOperator.RandomShenZhuangAttr(vEquipData, vEquip, (EEquipQuality) vComData.Quality, vEquipData.Component, vEquipData.JieLvl);
                }

                ItemOperator.AddEquipToUser(this, vEquip, false, true, EItemSource.EquipExchange);
                vSync.EquipList.Add(vEquip);
            }

            GetPlayer().SendMessage(vSync);
        }

        /// <summary>
        /// Picks one of the four other sects listed for nOldMenPai and rewrites the digit group
        /// above one million. An unlisted sect, or an index outside 0 to 3, returns 0.
        /// </summary>
        private int GetEquipExchangeNewId(int nOldId, int nOldMenPai)
        {
            var nNewId = 0;
            // nIdx is nSeed/10000. For example, 27500 gives index 2, the third sect in the chosen
            // array.
            var nSeed = RandomHelper.Instance.Range(0, 40000);
            var nIdx = nSeed/10000;

            int[] lstRandMenPai = null;
            if (nOldMenPai == (int) EMenPai.MengJing)
                lstRandMenPai = new[] {(int) EMenPai.GuJian, (int) EMenPai.MingZhong, (int) EMenPai.LingYao, (int) EMenPai.HuMeng};
            if (nOldMenPai == (int) EMenPai.GuJian)
                lstRandMenPai = new[] {(int) EMenPai.MengJing, (int) EMenPai.MingZhong, (int) EMenPai.LingYao, (int) EMenPai.HuMeng};
            if (nOldMenPai == (int) EMenPai.MingZhong)
                lstRandMenPai = new[] {(int) EMenPai.MengJing, (int) EMenPai.GuJian, (int) EMenPai.LingYao, (int) EMenPai.HuMeng};
            if (nOldMenPai == (int) EMenPai.LingYao)
                lstRandMenPai = new[] {(int) EMenPai.MengJing, (int) EMenPai.GuJian, (int) EMenPai.MingZhong, (int) EMenPai.HuMeng};
            if (nOldMenPai == (int) EMenPai.HuMeng)
                lstRandMenPai = new[] {(int) EMenPai.MengJing, (int) EMenPai.GuJian, (int) EMenPai.MingZhong, (int) EMenPai.LingYao};

            if (null != lstRandMenPai && nIdx >= 0 && nIdx < lstRandMenPai.Length)
            {
                var nNewMenPai = lstRandMenPai[nIdx];
                // For 31234567 and new sect value 2: 30000000 + 2000000 + 234567 = 32234567.
                nNewId = nOldId/10000000*10000000 + nNewMenPai*1000000 + nOldId%1000000;
            }

            return nNewId;
        }

        /// <summary>
        /// Validates every guid and adds each piece's exchange cost into vDic, summing counts that
        /// share an item id. It returns false on the first invalid piece.
        /// </summary>
        private bool CheckEquipExchange(List<long> lstGuid, bool bSelfMenPai, Dictionary<int, int> vDic)
        {
            for (var i = 0; i < lstGuid.Count; ++i)
            {
                var vEquip = GetItemBag().GetEquipInBagByGuid(lstGuid[i]);
                if (null == vEquip)
                {
                    return false;
                }

                var vComData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                if (null == vComData)
                {
                    return false;
                }

                var vEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (null == vEquipData)
                {
                    return false;
                }

                // Ordinary pieces need feature 274 and divine pieces need feature 275.
                if (!vEquipData.IsShenZhuang)
                {
                    if (!IsOpenFunction(274))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!IsOpenFunction(275))
                    {
                        return false;
                    }
                }

                // The cost row is keyed by the composite code from GetEquipExchangeType, so each
                // tier, quality and star combination needs its own row.
                var nGroupType = GetEquipExchangeType(vEquip);
                var vCfg = DataInstance<Tab_EquipExchange>.Instance.GetDataById(nGroupType);
                if (null == vCfg)
                {
                    return false;
                }

                var nCostId = vCfg.ItemId;
                var nCostCount = (int) vCfg.ItemCount;
                if (nCostId < 0 || nCostCount <= 0)
                {
                    return false;
                }

                // Same-group pieces still pass every check above, but they add no cost.
                if (bSelfMenPai)
                {
                    if (ChangeJobId/10 == vComData.MenPaiRequire/10)
                        continue;
                }

                if (!vDic.ContainsKey(nCostId))
                    vDic.Add(nCostId, nCostCount);
                else
                    vDic[nCostId] += nCostCount;
            }

            return true;
        }

        /// <summary>
        /// Builds a numeric key from exchange category, JieLvl, quality and stars. It returns 0
        /// when the equip or either config row is missing.
        /// </summary>
        private int GetEquipExchangeType(SMDEquipItem vEquip)
        {
            var nType = 0;
            if (null != vEquip)
            {
                var eType = EEquipExchangeType.Undefine;
                var vCfg = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                var vEquipCfg = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (null != vCfg && null != vEquipCfg)
                {
                    // Hat and Ring split into two categories on whether RMBAttribute is positive.
                    // Weapon, WingDevil, Shoes and Necklace keep Undefine. Every other slot uses
                    // the normal-quality category for its family.
                    if (!vEquipCfg.IsShenZhuang)
                    {
                        if (vEquipCfg.Component == (int) EEquipComponent.Hat ||
                            vEquipCfg.Component == (int) EEquipComponent.Ring)
                        {
                            eType = vEquipCfg.RMBAttribute > 0 ? EEquipExchangeType.HatAndRing_WanMei : EEquipExchangeType.HatAndRing_NormalQuality;
                        }
                        else if (vEquipCfg.Component != (int) EEquipComponent.Weapon &&
                                 vEquipCfg.Component != (int) EEquipComponent.WingDevil &&
                                 vEquipCfg.Component != (int) EEquipComponent.Shoes &&
                                 vEquipCfg.Component != (int) EEquipComponent.Necklace)
                        {
                            eType = EEquipExchangeType.HatAndRing_NormalQuality;
                        }
                    }
                    else
                    {
                        if (vEquipCfg.Component == (int) EEquipComponent.Hat ||
                            vEquipCfg.Component == (int) EEquipComponent.Ring)
                        {
                            eType = vEquipCfg.RMBAttribute > 0 ? EEquipExchangeType.HatAndRing_WanMei_ShenZhuang : EEquipExchangeType.HatAndRing_NormalQuality_ShenZhuang;
                        }
                        else if (vEquipCfg.Component != (int) EEquipComponent.Weapon &&
                                 vEquipCfg.Component != (int) EEquipComponent.WingDevil &&
                                 vEquipCfg.Component != (int) EEquipComponent.Shoes &&
                                 vEquipCfg.Component != (int) EEquipComponent.Necklace)
                        {
                            eType = EEquipExchangeType.HatAndRing_NormalQuality_ShenZhuang;
                        }
                    }


                    // For example, a category value of 2 with JieLvl 5, quality 6 and 5 stars
                    // gives 200000 + 5000 + 600 + 5 = 205605.
                    nType = (int) eType * 100000 +
                        vEquipCfg.JieLvl * 1000 +
                        vCfg.Quality * 100 +
                        vEquip.StarCount;
                }
            }

            return nType;
        }
    }
}
