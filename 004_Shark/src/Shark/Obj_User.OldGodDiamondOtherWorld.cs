/*
 * Manages a player's old god diamonds and the checks and requests for moving between this world
 * and other-world scenes. Held diamonds live in OldGodDiamondList, which decomposition,
 * compounding and the bag-count helper all read and remove from. Decomposition turns diamonds into
 * PYXP money, level-up spends money taken from level tables, and compounding consumes bag items
 * plus diamonds to create new diamonds; each of these checks its inputs before deleting, crediting
 * or creating anything, then replies to the client and writes item logs. Scene travel goes through
 * CheckOtherWorldTransform and then either a local ChangeScene or an SS_ReqGoIsland upload built
 * by GoOtherWorldScene. Login helpers ask for the world server list and refresh ShenYu data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using LitJson;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Frees room before nCount new diamonds arrive. When the held count plus nCount would
        /// exceed 600, every held diamond whose base table Type is 0 is decomposed, not just enough
        /// of them to fit. For example, 590 held plus 20 incoming gives 610, so all Type 0 diamonds
        /// go; 580 plus 20 is exactly 600 and nothing happens. Entries that are null or have no
        /// table row are left alone.
        /// </summary>
        private void AutoDecomposeOldGodDiamond(int nCount)
        {
            List<SMDOldGodDiamondUnit> lstOldGodDiamond = OldGodDiamondList;
            if (lstOldGodDiamond.Count + nCount > 600)
            {
                List<long> lstDelGuid = new List<long>();
                for (int i = 0; i < lstOldGodDiamond.Count; ++i)
                {
                    SMDOldGodDiamondUnit element = lstOldGodDiamond[i];
                    if (element == null)
                        continue;

                    Tab_OldGodDiamondBase pOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(element.Id);
                    if (pOldGodDiamond == null)
                        continue;

                    if (pOldGodDiamond.Type == 0)
                        lstDelGuid.Add(element.Guid);
                }

                // Passing isAuto true skips the per-item CanDelItemByPwdStage check in
                // DecomposeOldGodDiamond and marks the delete logs as automatic.
                if (lstDelGuid.Count > 0)
                    DecomposeOldGodDiamond(lstDelGuid, true);
            }
        }

        /// <summary>
        /// Turns the given diamond guids into PYXP money in separate stages. For a manual request,
        /// any diamond refused by CanDelItemByPwdStage aborts before anything changes. If
        /// CanAddMoney rejects the summed amount, nothing is deleted either. Only after both checks
        /// pass are the diamonds removed, the money added and the reply with the accepted guids
        /// sent. Guids not found in OldGodDiamondList are skipped, so an empty or fully unknown
        /// list still sends a reply with no guids.
        /// </summary>
        public void DecomposeOldGodDiamond(List<long> lst, bool isAuto = false)
        {
            int nSum = 0;
            GC_DecomposeOldGodDiamond_Ret pRet = new GC_DecomposeOldGodDiamond_Ret();
            if (!isAuto)
            {
                for (int i = 0; i < lst.Count; ++i)
                {
                    SMDOldGodDiamondUnit element = GetOldGodDiamondByGuidInDiamondList(lst[i]);
                    if (element == null)
                        continue;

                    // One refused diamond returns from the whole method, so no diamond in the
                    // request is decomposed.
                    if (!CanDelItemByPwdStage(element.Id))
                        return;
                }
            }

            for (int i = 0; i < lst.Count; ++i)
            {
                SMDOldGodDiamondUnit element = GetOldGodDiamondByGuidInDiamondList(lst[i]);
                if (element == null)
                    continue;

                Tab_OldGodDiamondBase pOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(element.Id);
                if (pOldGodDiamond == null)
                    continue;

                // Only table Types 0 to 2 with a positive Decompose value count; other diamonds
                // stay in the list untouched. pRet.GuidList also serves as the set of accepted
                // guids, so a guid repeated in lst is paid once: guids A (Decompose 10), B
                // (Decompose 0) and A again give nSum 10 and GuidList [A].
                if (pOldGodDiamond.Type < 0 || pOldGodDiamond.Type > 2)
                    continue;

                if (pOldGodDiamond.Decompose <= 0)
                    continue;

                if (pRet.GuidList.Contains(element.Guid))
                    continue;

                nSum += pOldGodDiamond.Decompose;
                pRet.GuidList.Add(element.Guid);
            }

            // The total is checked once, before any deletion, so a refused credit never leaves
            // diamonds already removed.
            if (!CanAddMoney(MONEYTYPE.PYXP, nSum))
            {
                return;
            }
            for (int i = 0; i < pRet.GuidList.Count; ++i)
                DeleteOldGodDiamondInBagByGuid(pRet.GuidList[i], isAuto);
            AddMoney(MONEYTYPE.PYXP, nSum, EMoneySource.Stage_70);
            GetPlayer().SendMessage(pRet);
        }

        /// <summary>
        /// Removes one diamond by guid and, when its base table row exists, writes the item and
        /// development logs and the MTA event. NowCount is taken after the Remove, so it is the
        /// number of that id still held. An unknown guid does nothing, and a diamond without a
        /// table row is still removed but not logged.
        /// </summary>
        public void DeleteOldGodDiamondInBagByGuid(long lGuid, bool isAuto)
        {
            SMDOldGodDiamondUnit element = GetOldGodDiamondByGuidInDiamondList(lGuid);

            if (element != null)
            {
                this.OldGodDiamondList.Remove(element);

                Tab_OldGodDiamondBase pOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(element.Id);

                if (pOldGodDiamond != null)
                {
                    int nNowCount = GetOldGodDiamondCountInBagById(element.Id);

                    global::LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, nNowCount, 34, pOldGodDiamond.Name, EItemDel.Decompose, Level, pOldGodDiamond.ID);
                    global::LogSystem.PlayerDevelopment.Info("[OldGodDiamondDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemGuid: {4}, ItemId: {5}, Source: {6}, IsAuto: {7}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, Level, GetVipLvl(), element.Guid, element.Id, EItemDel.Decompose, isAuto ? "True" : "False");

                    MTAManager.Mta_GamePropertyChangedEvent(this, EItemDel.Decompose.ToString(), element.Id, pOldGodDiamond.Name, 1, nNowCount, true);
                }
            }
        }

        /// <summary>
        /// Counts held diamonds whose table row ID equals nItemId by scanning OldGodDiamondList.
        /// Null entries and entries without a table row are not counted.
        /// </summary>
        private int GetOldGodDiamondCountInBagById(int nItemId)
        {
            int nCount = 0;
            for (int i = 0; i < OldGodDiamondList.Count; ++i)
            {
                SMDOldGodDiamondUnit element = OldGodDiamondList[i];
                if (element == null)
                    continue;

                Tab_OldGodDiamondBase pOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(element.Id);
                if (pOldGodDiamond == null)
                    continue;

                if (pOldGodDiamond.ID == nItemId)
                    ++nCount;
            }
            return nCount;
        }

        /// <summary>
        /// Raises by one the level of the diamond in slot nIndex of component nComp on god nGodId.
        /// The current level's row supplies the price, and the next level's row only has to exist;
        /// if it is missing, tip 26664 is sent and nothing is charged. Too little money sends tip
        /// 26663. On success the money is deducted, the new level stored, properties recomputed for
        /// ERAT_OldGodDiamond, and the client receives the god, component, index and new level.
        /// </summary>
        public void OldGodDiamondLevelUp(int nGodId, int nComp, int nIndex)
        {
            SMDOldGodUnit godUnit = GetOldGodUnitById(nGodId);
            if (godUnit == null)
                return;

            SMDOldGodDiamondUnit diamondUnit = GetOldGodDiamondUnitByIndex(nGodId, nComp, nIndex);
            if (diamondUnit == null)
                return;

            Tab_OldGodDiamondBase raw = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(diamondUnit.Id);
            if (raw == null)
                return;

            int nLevel = GetOldGodDiamondLevelByGodId(nGodId, nComp, nIndex);
            // The level-up row id packs god, component, diamond type and current level into one
            // number. With Type 0 the Level_Max term drops out, so god 3, component 2 at level 5
            // gives 300000 + 20000 + 0 + 5 = 320005, and the next level's row is 320006.
            int nId = (nGodId * 100000) + (nComp * 10000) + (raw.Type * Level_Max) + nLevel;
            Tab_OldGodDiamondLevelUp raw2 = DataInstance<Tab_OldGodDiamondLevelUp>.Instance.GetDataById(nId);
            if (raw2 == null)
                return;

            Tab_OldGodDiamondLevelUp raw3 = DataInstance<Tab_OldGodDiamondLevelUp>.Instance.GetDataById(nId + 1);
            if (raw3 == null)
            {
                SendServerTips("#{26664}");
                return;
            }

            if (!CanDelMoney((MONEYTYPE)raw2.MoneyType, raw2.MoneyCost))
            {
                SendServerTips("#{26663}");
                return;
            }

            // Money is taken before the level is written. The stored level is the value read above
            // plus one, so it matches the nId + 1 row checked earlier.
            DelMoney((MONEYTYPE)raw2.MoneyType, raw2.MoneyCost, EMoneySource.OldGodDiamondLevelUp);
            nLevel++;
            SetOldGodDiamondLevelByGodId(nGodId, nComp, nIndex, nLevel);
            global::LogSystem.PlayerDevelopment.Info("[OldGodDiamondLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, GodId: {4}, Component: {5}, Index: {6}, ItemLevel: {7}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, Level, GetVipLvl(), nGodId, nComp, nIndex, nLevel);
            ReCalculateProperty(ERefeshAttrType.ERAT_OldGodDiamond);

            GC_OldGodDiamondLevelUp_Ret pData = new GC_OldGodDiamondLevelUp_Ret();
            pData.GodId = nGodId;
            pData.Component = nComp;
            pData.Index = nIndex;
            pData.Level = nLevel;
            GetPlayer().SendMessage(pData);
        }

        /// <summary>
        /// Compounds as many target diamonds as the materials allow in one request. Material 1 is
        /// an ordinary bag item and is optional; material 2 is held old god diamonds of one id and
        /// is required. The batch count is the smaller of what each material supports. It is then
        /// split into products built from unbound material-2 diamonds and products built from bound
        /// ones, so each product's bind state follows its inputs. Materials are consumed first and
        /// products created after; the reply lists the consumed diamond guids, not the created
        /// ones.
        /// </summary>
        public void OldGodDiamondCompoundAll(int nFormulaId)
        {
            Tab_ItemCompoundBase ptrRawFormula = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nFormulaId);
            if (ptrRawFormula == null)
                return;

            Tab_ItemCompoundType ptrType = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(ptrRawFormula.Type);
            if (ptrType == null)
                return;

            if (ptrType.Page != (uint)EItemCompoundPage.OldGodDiamond)
                return;

            int nCompId = ptrRawFormula.CompoundID;
            Tab_OldGodDiamondBase diamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nCompId);
            if (diamond == null)
            {
                return;
            }

            int nUnBindMakeCount = 0, nBindMakeCount = 0, nUnBindUsedCount = 0, nBindUsedCount = 0;

            // Only the first two entries of RequireIDList and RequireNumList are read: entry 0 is
            // the bag item and entry 1 the diamond material.
            int nMaterialId1 = ptrRawFormula.RequireIDList[0];
            int nMaterialNum1 = ptrRawFormula.RequireNumList[0];
            if (nMaterialId1 > 0 && nMaterialNum1 > 0)
            {
                int nItemCount = GetItemBag().GetItemCountById(nMaterialId1);
                if (nItemCount < nMaterialNum1)
                    return;

                // Holds how many batches material 1 alone supports; for example, 11 items at 3 per
                // batch gives 3.
                nUnBindMakeCount = nItemCount / nMaterialNum1;
            }

            int nMaterialId2 = ptrRawFormula.RequireIDList[1];
            int nMaterialNum2 = ptrRawFormula.RequireNumList[1];
            // A formula whose second material has no id or no count is rejected, so every compound
            // here consumes diamonds.
            if (!(nMaterialId2 > 0 && nMaterialNum2 > 0))
                return;

            List<SMDOldGodDiamondUnit> listBindMat = GetBindOldGodDiamondByItemId(nMaterialId2);
            List<SMDOldGodDiamondUnit> listUnBindMat = GetUnBindOldGodDiamondByItemId(nMaterialId2);
            if (listBindMat.Count == 0 && listUnBindMat.Count == 0)
                return;

            int nListCount = listBindMat.Count + listUnBindMat.Count;
            if (nListCount < nMaterialNum2)
                return;

            // Holds the batch count from bound and unbound material-2 diamonds together; for
            // example, 12 diamonds at 3 per batch gives 4.
            nBindMakeCount = nListCount / nMaterialNum2;

            // With a bag material, the batch count is the smaller of the two supports; without
            // one, only the diamond count limits it.
            int nCanHeCheng = 0;
            if (nMaterialId1 > 0)
                nCanHeCheng = nUnBindMakeCount <= nBindMakeCount ? nUnBindMakeCount : nBindMakeCount;
            else
                nCanHeCheng = nBindMakeCount;

            // Products made wholly from unbound diamonds are filled first, limited to whole
            // unbound batches, and the rest count as bound products. With 3 per batch, 7 unbound,
            // 5 bound and 4 batches allowed, nUnBindUsedCount is min(2, 4) = 2 and nBindUsedCount
            // is 2.
            nUnBindUsedCount = Math.Min(listUnBindMat.Count / nMaterialNum2, nCanHeCheng);
            nBindUsedCount = nCanHeCheng - nUnBindUsedCount;

            bool bNeedBind = false;
            //获取材料1
            if (nMaterialId1 > 0 && nMaterialNum1 > 0)
            {
                var bindItemList = GetItemBag().GetBindItemsByDataId(nMaterialId1);
                var unbindItemList = GetItemBag().GetUnBindItemsByDataId(nMaterialId1);
                if (bindItemList.Count == 0 && unbindItemList.Count == 0)
                    return;

                int nBindItemCount = CalcDiamondSum(bindItemList);
                int nUnbindItemCount = CalcDiamondSum(unbindItemList);

                // Bag items for all batches come from a single pool when that pool is big enough,
                // bound first and then unbound; otherwise a mixed delete that prefers bound items
                // is used. bNeedBind is false only when the unbound pool alone paid, and it later
                // decides the bind state of the products made from unbound diamonds.
                int nNeedCount = nMaterialNum1 * nCanHeCheng;
                if (nBindItemCount >= nNeedCount)
                {
                    bNeedBind = true;
                    DeleteOldGodDiamondCompoundItem(bindItemList, nNeedCount, EItemDel.OldGodDiamondCompound, true);
                }
                else if (nUnbindItemCount >= nNeedCount)
                {
                    bNeedBind = false;
                    DeleteOldGodDiamondCompoundItem(unbindItemList, nNeedCount, EItemDel.OldGodDiamondCompound, true);
                }
                else
                {
                    bNeedBind = true;
                    ItemOperator.DeleteCommonItemByIdAndBindItemFirst(this, nMaterialId1, EItemDel.OldGodDiamondCompound, nNeedCount);
                }
            }

            List<long> lstGuidList = new List<long>();
            List<long> lstCreatedGuid = new List<long>();
            if (nBindUsedCount > 0)
            {
                int nBindCount = listBindMat.Count;
                // Bound products draw on the bound diamonds first. DeleteOldGodDiamond clamps to
                // the list size, so in the example above it removes all 5 bound diamonds toward
                // the 6 needed, and the shortfall of 1 is taken from the unbound list.
                DeleteOldGodDiamond(listBindMat, nBindUsedCount * nMaterialNum2, EItemDel.OldGodDiamondCompound, lstGuidList);

                //两个List都要用
                if (nBindCount < nBindUsedCount * nMaterialNum2)
                {
                    DeleteOldGodDiamond(listUnBindMat, nBindUsedCount * nMaterialNum2 - nBindCount, EItemDel.OldGodDiamondCompound, lstGuidList);
                }
            }

            if (nUnBindUsedCount > 0)
            {
                // DeleteOldGodDiamond only removes from OldGodDiamondList, never from the list it
                // is given. Unbound diamonds already taken above therefore fail that Remove and
                // are skipped here. In the example this pass removes 6 more, using 7 unbound in
                // total.
                DeleteOldGodDiamond(listUnBindMat, nUnBindUsedCount * nMaterialNum2, EItemDel.OldGodDiamondCompound, lstGuidList);
            }

            if (nBindUsedCount > 0)
            {
                // Products in the bound count are always created bound; products from unbound
                // diamonds are bound only when bNeedBind is set.
                if (!CreateOldGodDiamond(nCompId, nBindUsedCount, EItemSource.ItemOperator, bSync: true, isBind: true, lstGuid: lstCreatedGuid))
                    return;
            }

            if (nUnBindUsedCount > 0)
            {
                if (!CreateOldGodDiamond(nCompId, nUnBindUsedCount, EItemSource.ItemOperator, bSync: true, isBind: bNeedBind, lstGuid: lstCreatedGuid))
                    return;
            }

            GC_OldGodDiamondCompound_Ret cRet = new GC_OldGodDiamondCompound_Ret();
            // The reply carries the guids of the consumed diamonds collected in lstGuidList.
            // lstCreatedGuid is filled by CreateOldGodDiamond but is not sent here.
            cRet.GuidList.AddRange(lstGuidList);
            GetPlayer().SendMessage(cRet);

            // A product whose table Step is 5 or more triggers system broadcast 4302, with a link
            // to the item and its name and quality.
            if (diamond.Step >= 5)
            {
                UrlData data = ChatOperator.CreateUrlData(diamond.Name, EChatUrlType.UseItem, null, diamond.ID.ToString());
                List<UrlData> listData = new List<UrlData>() { data };

                ChatOperator.SendSystemBroadCast(4302, ESystemMessageType.BroadCast, handle: GetName(), urlDataList: listData, parameters: new string[] { diamond.Name, diamond.Quality.ToString() });
            }
            // The item log records the total number of products made as NowItemCount, with Count
            // logged as 0. The MTA event passes 1 and 1 whatever the batch size.
            global::LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 0, nBindUsedCount + nUnBindUsedCount, 34, diamond.Name, EItemSource.ItemOperator, Level, diamond.ID, diamond.Quality);
            MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.Compound.ToString(), diamond.ID, diamond.Name, 1, 1, false);
        }

        /// <summary>
        /// Compounds exactly one target diamond. When material 1 has a positive id, the bag must
        /// hold its quantity; bound plus unbound material-2 diamonds together must also reach their
        /// quantity. Each material is then taken from the bound pool if that pool alone is enough,
        /// else from the unbound pool, else from both. The product is bound when either material
        /// drew on bound stock.
        /// </summary>
        public void OldGodDiamondCompoundOne(int nFormulaId)
        {
            Tab_ItemCompoundBase ptrRawFormula = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nFormulaId);
            if (ptrRawFormula == null)
                return;

            Tab_ItemCompoundType ptrType = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(ptrRawFormula.Type);
            if (ptrType == null)
                return;

            if (ptrType.Page != (uint)EItemCompoundPage.OldGodDiamond)
                return;

            int nCompId = ptrRawFormula.CompoundID;
            Tab_OldGodDiamondBase diamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nCompId);
            if (diamond == null)
            {
                return;
            }


            //先检查物品材料能不能合成
            int nMaterialId1 = ptrRawFormula.RequireIDList[0];
            int nMaterialNum1 = ptrRawFormula.RequireNumList[0];
            if (nMaterialId1 > 0)
            {
                int nItemCount = GetItemBag().GetItemCountById(nMaterialId1);
                if (nItemCount < nMaterialNum1)
                    return;
            }

            bool bBind1 = false;
            bool bBind2 = false;

            int nMaterialId2 = ptrRawFormula.RequireIDList[1];
            int nMaterialNum2 = ptrRawFormula.RequireNumList[1];
            List<SMDOldGodDiamondUnit> listBindMat = GetBindOldGodDiamondByItemId(nMaterialId2);
            List<SMDOldGodDiamondUnit> listUnBindMat = GetUnBindOldGodDiamondByItemId(nMaterialId2);

            // Unlike the batch version, material 2 is not required to have a positive id here;
            // only the combined count is checked.
            if (listBindMat.Count + listUnBindMat.Count < nMaterialNum2)
                return;

            if (nMaterialId1 > 0 && nMaterialNum1 > 0)
            {
                var bindItemList = GetItemBag().GetBindItemsByDataId(nMaterialId1);
                var unbindItemList = GetItemBag().GetUnBindItemsByDataId(nMaterialId1);
                if (bindItemList.Count == 0 && unbindItemList.Count == 0)
                    return;

                int nBindItemCount = CalcDiamondSum(bindItemList);
                int nUnbindItemCount = CalcDiamondSum(unbindItemList);
                // Same pool choice as the batch version, but for one batch's nMaterialNum1.
                if (nBindItemCount >= nMaterialNum1)
                {
                    bBind1 = true;
                    DeleteOldGodDiamondCompoundItem(bindItemList, nMaterialNum1, EItemDel.OldGodDiamondCompound, true);
                }
                else if (nUnbindItemCount >= nMaterialNum1)
                {
                    bBind1 = false;
                    DeleteOldGodDiamondCompoundItem(unbindItemList, nMaterialNum1, EItemDel.OldGodDiamondCompound, true);
                }
                else
                {
                    bBind1 = true;
                    ItemOperator.DeleteCommonItemByIdAndBindItemFirst(this, nMaterialId1, EItemDel.OldGodDiamondCompound, nMaterialNum1);
                }
            }

            List<long> lstGuidList = new List<long>();
            // For example, with 3 needed, 1 bound and 4 unbound, the unbound pool alone is enough
            // and bBind2 stays false. With 1 bound and 2 unbound, the mixed branch takes the 1
            // bound and 2 unbound and sets bBind2.
            if (listBindMat.Count >= nMaterialNum2)
            {
                bBind2 = true;
                DeleteOldGodDiamond(listBindMat, nMaterialNum2, EItemDel.OldGodDiamondCompound, lstGuidList);
            }
            else if (listUnBindMat.Count >= nMaterialNum2)
            {
                bBind2 = false;
                DeleteOldGodDiamond(listUnBindMat, nMaterialNum2, EItemDel.OldGodDiamondCompound, lstGuidList);
            }
            else
            {
                bBind2 = true;
                int nBindCount = listBindMat.Count;
                DeleteOldGodDiamond(listBindMat, nBindCount, EItemDel.OldGodDiamondCompound, lstGuidList);
                DeleteOldGodDiamond(listUnBindMat, nMaterialNum2 - nBindCount, EItemDel.OldGodDiamondCompound, lstGuidList);
            }

            // bBind1 stays false when no bag material is used, so then only the diamonds decide
            // the product's bind state.
            bool bIsBind = bBind1 || bBind2;
            List<long> lstCreatedGuid = new List<long>();
            if (!CreateOldGodDiamond(nCompId, 1, EItemSource.ItemOperator, bSync: true, isBind: bIsBind, lstGuid: lstCreatedGuid))
                return;

            GC_OldGodDiamondCompound_Ret cRet = new GC_OldGodDiamondCompound_Ret();
            cRet.GuidList.AddRange(lstGuidList);
            GetPlayer().SendMessage(cRet);

            if (diamond.Step >= 5)
            {
                UrlData data = ChatOperator.CreateUrlData(diamond.Name, EChatUrlType.UseItem, null, diamond.ID.ToString());
                List<UrlData> listData = new List<UrlData>() { data };

                ChatOperator.SendSystemBroadCast(4302, ESystemMessageType.BroadCast, handle: GetName(), urlDataList: listData, parameters: new string[] { diamond.Name, diamond.Quality.ToString() });
            }
            global::LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 0, 1, 34, diamond.Name, EItemSource.ItemOperator, Level, diamond.ID, diamond.Quality);
            MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.Compound.ToString(), diamond.ID, diamond.Name, 1, 1, false);
        }

        /// <summary>
        /// Removes from OldGodDiamondList up to nDelCount diamonds, taken in order from lstSource,
        /// and appends each removed guid to lstGuid when one is given. It returns false only for a
        /// null or empty source. Otherwise it returns true, even when fewer were removed because
        /// entries were null, had no table row, or were no longer in OldGodDiamondList. nDelCount
        /// is clamped to the source size, so asking for 6 from a list of 5 removes at most 5.
        /// </summary>
        public bool DeleteOldGodDiamond(List<SMDOldGodDiamondUnit> lstSource, int nDelCount, EItemDel eSource, List<long> lstGuid = null)
        {
            if (lstSource == null || lstSource.Count == 0)
                return false;

            if (lstSource.Count < nDelCount)
                nDelCount = lstSource.Count;

            int nDeleteCount = 0;
            for (int i = 0; i < lstSource.Count; ++i)
            {
                if (nDeleteCount >= nDelCount)
                    break;

                SMDOldGodDiamondUnit element = lstSource[i];
                if (element == null)
                    continue;

                Tab_OldGodDiamondBase pOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(element.Id);
                if (pOldGodDiamond == null)
                    continue;

                // Entries not in OldGodDiamondList, such as ones removed by an earlier call, are
                // skipped and do not count toward nDelCount.
                if (!this.OldGodDiamondList.Remove(element))
                    continue;

                if (lstGuid != null)
                    lstGuid.Add(element.Guid);

                ++nDeleteCount;

                // NowCount is always logged as 0 here, while DeleteOldGodDiamondInBagByGuid logs
                // the count still held.
                global::LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, 0, 34, pOldGodDiamond.Name, eSource, Level, pOldGodDiamond.ID);

                MTAManager.Mta_GamePropertyChangedEvent(this, eSource.ToString(), element.Id, pOldGodDiamond.Name, 1, 0, true);
            }

            return true;
        }

        /// <summary>
        /// Deletes nCount items spread over the given bag stacks, taking from each stack the
        /// smaller of what remains and its ItemCount. The remaining amount only drops when
        /// ItemOperator.DeleteItemByGuid succeeds, and the result is true only when exactly nCount
        /// were deleted. For example, 5 needed over stacks of 3 and 4 deletes 3 and then 2 and
        /// returns true; the compound callers ignore this result.
        /// </summary>
        bool DeleteOldGodDiamondCompoundItem(List<SMDComItem> lst, int nCount, EItemDel eItemDel, bool bSync)
        {
            int nOldCount = nCount;
            int nDeleteCount = 0;
            for (int i = 0; i < lst.Count; ++i)
            {
                var element = lst[i];
                if (nOldCount < element.ItemCount)
                    nDeleteCount = nOldCount;
                else
                    nDeleteCount = element.ItemCount;

                if (ItemOperator.DeleteItemByGuid(this, element.ItemGuid, eItemDel, nDeleteCount, bSync))
                {
                    global::LogSystem.Default.Debug("delete guid={0} itemBind={1} itemCd={2} itemId={3} deleteCount={4}",
                        element.ItemGuid, element.ItemBind, element.ItemDealCd, element.ItemId, nDeleteCount);
                    nOldCount -= nDeleteCount;
                }
                if (nOldCount <= 0)
                    break;
            }
            return nOldCount == 0;
        }

        /// <summary>
        /// When the OtherWorld world server is enabled, queues a ReqWorldServerListTask carrying
        /// this user's guid to WorldServerService; otherwise nothing is sent.
        /// </summary>
        public void RequestWorldServerListOnLogin()
        {
            if (!WorldServerTool.IsWorldServerEnable(WorldServerType.OtherWorld))
                return;

            ReqWorldServerListTask task = new ReqWorldServerListTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.WorldServerType = WorldServerType.OtherWorld;
            ServiceManager.Instance.ReceiveTask(ServiceType.WorldServerService, task);
        }

        /// <summary>
        /// Sorts the given list in place with OtherWorldCompare, sets each entry's RankNum to its
        /// zero-based position after sorting, and sends the whole list to the client. The caller's
        /// list and its entries are changed. An empty list sends an empty reply.
        /// </summary>
        public void SyncWorldServerList(List<WorldServerInfo> vList)
        {
            OtherWorldCompare compare = new OtherWorldCompare();
            vList.Sort(compare);
            for (int i = 0; i < vList.Count; ++i)
            {
                vList[i].RankNum = i;
            }

            GC_WorldServerList_Ret ret = new GC_WorldServerList_Ret();
            ret.WorldServerList.AddRange(vList);
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// The checks run in order and the first match sets true: a fixed set of scene class ids,
        /// scenes recognized by the three WorldServerTool checks, being in an OtherWorldScene, or a
        /// NativeWorldId that differs from this server's DBConfig.WorldId. The result is false only
        /// when none match.
        /// </summary>
        public bool IsInOtherWorld()
        {
            bool bInOtherWorld = false;
            if (CurSceneClassId == 999)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 1650)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 1350)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 500 || CurSceneClassId == 501 || CurSceneClassId == 502)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 55)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 600)
            {
                bInOtherWorld = true;
            }
            else if (CurSceneClassId == 1350)
            {
                bInOtherWorld = true;
            }
            else if (WorldServerTool.IsInShenShiKuangMaiScene(CurSceneClassId))
            {
                bInOtherWorld = true;
            }
            else if (WorldServerTool.IsShenYuScene(CurSceneClassId))
            {
                bInOtherWorld = true;
            }
            else if (WorldServerTool.IsInShenMoJiangYuScene(CurSceneClassId))
            {
                bInOtherWorld = true;
            }
            else if (GetScene() is OtherWorldScene)
            {
                bInOtherWorld = true;
            }
            else if (NativeWorldId != DBConfig.WorldId)
            {
                // A player whose native world differs from this server's world counts as being in
                // the other world, even in an ordinary scene.
                bInOtherWorld = true;
            }
            else
            {
                bInOtherWorld = false;
            }

            return bInOtherWorld;
        }

        /// <summary>
        /// Returns whether the player may transform here. The listed scene ids refuse and send
        /// OR_ForbidTransform to the client; being in the other world or in an OtherWorldScene
        /// refuses without sending anything. The first two checks read GetScene().SceneClassId,
        /// while the third reads CurSceneClassId.
        /// </summary>
        public bool CanTransformByOtherWorld()
        {
            bool canTrans = true;

            if (GetScene().SceneClassId == 999)
            {
                SendOperateResult(OperateResult.OR_ForbidTransform);
                canTrans = false;
            }
            else if (GetScene().SceneClassId == 500 || GetScene().SceneClassId == 501 || GetScene().SceneClassId == 502)
            {
                SendOperateResult(OperateResult.OR_ForbidTransform);
                canTrans = false;
            }
            else if (CurSceneClassId == 610 || CurSceneClassId == 611 || CurSceneClassId == 612)
            {
                SendOperateResult(OperateResult.OR_ForbidTransform);
                canTrans = false;
            }
            else if (IsInOtherWorld())
            {
                canTrans = false;
            }
            else if (GetScene() is OtherWorldScene)
            {
                canTrans = false;
            }

            return canTrans;
        }

        /// <summary>
        /// Decides whether a move from the current scene to destSceneId is allowed. Both scene
        /// class rows must exist. From an OtherWorldScene the player may only go to a type 0 scene,
        /// and only while on the native world. Elsewhere, Island and GuildBoss destinations need
        /// the current scene to be type 0 and not a prison. Any other combination is allowed.
        /// Refusals are logged but not shown to the player; callers send their own tips.
        /// </summary>
        public bool CheckOtherWorldTransform(int destSceneId)
        {
            var desSceneRaw = DataInstance<Tab_SceneClass>.Instance.GetDataById(destSceneId);
            if (desSceneRaw == null)
            {
                global::LogSystem.Scene.Debug("CheckOtherWorldTransform user {0} destsceneid {1} get null Tab_SceneClass", GetGuid().m_lGuid, destSceneId);
                return false;
            }

            var curSceneRaw = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (curSceneRaw == null)
            {
                global::LogSystem.Scene.Debug("CheckOtherWorldTransform user {0} CurSceneClassId {1} get null Tab_SceneClass", GetGuid().m_lGuid, CurSceneClassId);
                return false;
            }

            if (IsInPublicScene())
            {
                if (desSceneRaw.Type != 0)
                {
                    global::LogSystem.Scene.Warn("user {0} want to go {1} when in {2} failed, target not main scene", GetGuid().m_lGuid, destSceneId, CurSceneClassId);
                    return false;
                }
                if (NativeWorldId != DBConfig.WorldId)
                {
                    global::LogSystem.Scene.Warn("user {0} want to go {1} when in {2} failed, native world {3}", GetGuid().m_lGuid, destSceneId, CurSceneClassId, NativeWorldId);
                    return false;
                }
            }
            else if (desSceneRaw.Type == (int)ESceneType.Island || desSceneRaw.Type == (int)ESceneType.GuildBoss)
            {
                if (curSceneRaw.Type != 0 || IsPrisonScene())
                {
                    global::LogSystem.Scene.Warn("user {0} want to go {1} when in {2}, failed!", GetGuid().m_lGuid, destSceneId, CurSceneClassId);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same test as the OtherWorldScene checks in IsInOtherWorld and CanTransformByOtherWorld.
        /// </summary>
        public bool IsInPublicScene()
        {
            if (GetScene() is OtherWorldScene)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the player to the scene of world boss nBossId. Checks run in this order: boss and
        /// scene rows, CheckChangeSceneCondition, the current scene row, no leaving a prison scene,
        /// CheckOtherWorldTransform, and a block on Island or GuildBoss targets from a
        /// CostMoneyScene while in the other world. The player leaves the team, has marriage
        /// readiness handled and actually moves only when the boss is in a different scene. The
        /// friend status task and the RollBoss reply come afterwards, even when no move took place.
        /// </summary>
        public void GoToWanMoDao(int nType, int nBossId)
        {
            Tab_WorldBoss worldBossBaseRaw = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (worldBossBaseRaw == null)
                return;

            Tab_SceneClass sceneClassRaw = DataInstance<Tab_SceneClass>.Instance.GetDataById(worldBossBaseRaw.SceneID);
            if (sceneClassRaw == null)
                return;

            if (!CheckChangeSceneCondition(sceneClassRaw))
            {
                return;
            }

            Tab_SceneClass curSceneRaw = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (curSceneRaw == null)
            {
                return;
            }

            if (curSceneRaw.Type == (int)ESceneType.Prison)
            {
                return;
            }

            if (!CheckOtherWorldTransform(sceneClassRaw.SceneID))
            {
                SendServerTips("#{10204}");
                return;
            }

            // Tip 99118 applies only while already in the other world and heading to a different
            // scene.
            if (IsInOtherWorld() && worldBossBaseRaw.SceneID != CurSceneClassId)
            {
                if ((sceneClassRaw.Type == (int)ESceneType.Island || sceneClassRaw.Type == (int)ESceneType.GuildBoss) && curSceneRaw.CostMoneyScene)
                {
                    SendServerTips("#{99118}");
                    return;
                }
            }

            if (worldBossBaseRaw.SceneID != GetSceneClassID())
            {
                // Leaving the team takes three steps: request the quit, run the local leave
                // handler, and tell this client it left on its own.
                if (IsInTeam())
                {
                    RequestQuitTeam();
                    OnLeaveTeam();
                    GC_QuitTeam cRet = new GC_QuitTeam();
                    cRet.UserGuid = GetGuid().m_lGuid;
                    cRet.SelfLeave = true;
                    GetPlayer().SendMessage(cRet);
                }

                // 结婚中的情侣传送就解除准备状态
                if (GetMemMarryPlayerId() != -1)
                {
                    Marry_Request_Ret(18);
                }

                // Inside this block WorldServerType is an int local holding the server type for
                // the destination scene. Outside the block the same name refers to the
                // WorldServerType type again, as in the friend check below.
                int WorldServerType = WorldServerTool.GetWorldServerBySceneId(sceneClassRaw.SceneID);
                // When WorldServerTool reports the destination's type as both a world server and
                // enabled, the move is a local ChangeScene. Otherwise it goes through
                // ReqGoOtherWorldScene, which checks again and uploads an SS_ReqGoIsland request.
                if (WorldServerTool.IsWorldServer(WorldServerType) && WorldServerTool.IsWorldServerEnable(WorldServerType))
                {
                    // Scene 1650 needs a battle camp above None. The camp sets the random entry
                    // position and the CampId, and the two camps get different facings. Entry
                    // height always comes from the scene table's Entry_y.
                    if (sceneClassRaw.SceneID == 1650)
                    {
                        if (m_BattleCamp <= EBattleCamp.None)
                            return;

                        var rPos = MyUtility.GetBattlefieldRandomPos(m_BattleCamp);
                        CampId = m_BattleCamp == EBattleCamp.Common ? CampIdEnum.BattleFieldSelfCamp : CampIdEnum.BattleFieldEnemyCamp;
                        ChangeScene(new SceneID(worldBossBaseRaw.SceneID, 0), new Vector3(rPos.x, sceneClassRaw.Entry_y, rPos.z), m_BattleCamp == EBattleCamp.Common ? 1.5707963f : 4.6774826f);
                    }
                    else if (sceneClassRaw.SceneID == 999)
                    {
                        // For scene 999 the random position helper also reports through selectPos
                        // which spot it chose, and the facing follows from that: 0 gets one
                        // rotation, any other value the other.
                        int selectPos = 0;
                        var rPos = MyUtility.GetWanMoDaoRandomPos(ref selectPos);
                        if (selectPos == 0)
                        {
                            ChangeScene(new SceneID(worldBossBaseRaw.SceneID, 0), new Vector3(rPos.x, sceneClassRaw.Entry_y, rPos.z), 0.24609143f);
                        }
                        else
                        {
                            ChangeScene(new SceneID(worldBossBaseRaw.SceneID, 0), new Vector3(rPos.x, sceneClassRaw.Entry_y, rPos.z), -0.61086524f);
                        }
                    }
                    else
                    {
                        // Any other world-server scene uses the fixed entry position and rotation
                        // from its scene table row.
                        ChangeScene(new SceneID(worldBossBaseRaw.SceneID, 0), new Vector3(sceneClassRaw.Entry_x, sceneClassRaw.Entry_y, sceneClassRaw.Entry_z), sceneClassRaw.Entry_Rotation);
                    }

                    // GC_ClearEvent with EventType 3 is sent only after a local scene change, not
                    // after a request uploaded to a world server.
                    GC_ClearEvent ret = new GC_ClearEvent();
                    ret.EventType = 3;
                    GetPlayer().SendMessage(ret);
                }
                else
                {
                    ReqGoOtherWorldScene(worldBossBaseRaw.SceneID);
                }
            }

            // The friend online-status task is sent whenever WorldServerTool reports neither
            // ShenShiKuangMai nor OtherWorld as a world server, whether or not the player moved
            // above.
            if (!WorldServerTool.IsWorldServer(WorldServerType.ShenShiKuangMai) && !WorldServerTool.IsWorldServer(WorldServerType.OtherWorld))
            {
                UpateFriendOnLineByChangeWorldStatusTask friendTask = new UpateFriendOnLineByChangeWorldStatusTask();
                friendTask.Guid = GetGuid().m_lGuid;
                friendTask.OtherWorldStatus = true;
                ServiceManager.Instance.ReceiveTask(ServiceType.GuildService, friendTask);
            }

            // Only RollBoss sends a reply, echoing the boss id; Norm and any other nType send
            // nothing.
            switch (nType)
            {
                case (int)ESceneStage.RollBoss:
                    {
                        GC_GoToWolrdBoss ret = new GC_GoToWolrdBoss();
                        ret.BossId = nBossId;
                        GetPlayer().SendMessage(ret);
                    }
                    break;
                case (int)ESceneStage.Norm:
                    {

                    }
                    break;
            }
        }

        /// <summary>
        /// Checks whether the player may head to sceneId, without moving them. The destination
        /// scene row is required. When the destination's server type counts as a world server, the
        /// checks are local: a current scene must exist, the same scene instance is refused, a
        /// prison with positive PkValue is refused, and in a team ship only the leader may go.
        /// Otherwise it applies CheckOtherWorldTransform and requires a connection to the
        /// destination's world server, sending tip 25868 when there is none.
        /// </summary>
        public bool CanGoOtherWorldScene(int sceneId)
        {
            var destRawClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(sceneId);
            if (destRawClass == null)
            {
                return false;
            }


            int WorldServerType = WorldServerTool.GetWorldServerBySceneId(sceneId);
            if (WorldServerTool.IsWorldServer(WorldServerType))
            {
                if (GetScene() == null)
                    return false;


                SceneID DestSceneID = new SceneID(sceneId, 0);
                global::LogSystem.Default.Debug("CanGoOtherWorldScene! Name = {0}, destSceneId = {1}, curSceneId = {2}, instId: {3}", UserName, DestSceneID.SceneClassId, CurSceneClassId, DestSceneID.SceneInstId);
                // The destination instance is always 0, so this refuses only when the player is in
                // the same scene class and in instance 0.
                if (DestSceneID.SceneClassId == this.CurSceneClassId && DestSceneID.SceneInstId == CurSceneInstId)
                {
                    // 当前就在传送所在场景
                    return false;
                }

                if (IsPrisonScene() && PkValue > 0)
                {
                    return false;
                }

                if (IsInTeamShip() && !IsTeamLeader())
                {
                    global::LogSystem.Default.Error("Change Scene Error ! In Team Ship and Not Team Leader !");
                    return false;
                }
            }
            else
            {
                if (!CheckOtherWorldTransform(sceneId))
                {
                    return false;
                }
                // An unknown server type (-1) is only logged; the check still passes, because the
                // connection test below is skipped for -1.
                if (-1 == WorldServerType)
                    global::LogSystem.Default.Warn("GoOtherWorldScene GetWorldServerBySceneId error,SceneId={0}", sceneId);

                if (-1 != WorldServerType && !WorldServerTool.IsConnectToWorldServer(WorldServerType))
                {
                    SendServerTips("#{25868}");
                    global::LogSystem.Default.Warn("GoOtherWorldScene IsConnectToWorldServer==false,type:{0}", WorldServerType);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs CheckOtherWorldTransform, then either hands off to GoOtherWorldScene or sends tip
        /// 10204 and returns false.
        /// </summary>
        public bool ReqGoOtherWorldScene(int sceneId)
        {
            if (CheckOtherWorldTransform(sceneId))
            {
                return GoOtherWorldScene(sceneId);
            }
            else
            {
                SendServerTips("#{10204}");
                return false;
            }
        }

        /// <summary>
        /// Builds an SS_ReqGoIsland with the player's guild name and position, session, battle
        /// camp, a full data snapshot, the destination and the home world id, then uploads it to
        /// the destination's world server. A server type of -1 is only logged, and the request is
        /// still uploaded with -1. A known type without a connection sends tip 25868 and returns
        /// false. True means the request was uploaded, not that the player has arrived.
        /// </summary>
        bool GoOtherWorldScene(int sceneId)
        {
            int WorldServerType = WorldServerTool.GetWorldServerBySceneId(sceneId);
            if (-1 == WorldServerType)
                global::LogSystem.Default.Warn("GoOtherWorldScene GetWorldServerBySceneId error,SceneId={0}", sceneId);

            if (-1 != WorldServerType && !WorldServerTool.IsConnectToWorldServer(WorldServerType))
            {
                SendServerTips("#{25868}");
                global::LogSystem.Default.Warn("GoOtherWorldScene IsConnectToWorldServer==false,type:{0}", WorldServerType);
                return false;
            }


            SS_ReqGoIsland req = new SS_ReqGoIsland();
            req.GuildName = GetGuildName();
            req.GuildPosition = GetGuildPosition();
            req.PlayerSession = GetPlayer().Session;
            req.BattleCamp = (int)m_BattleCamp;
            // The last-scene record is refreshed only when leaving for a different scene class;
            // re-entering the current scene class keeps the earlier record.
            if (sceneId != CurSceneClassId)
            {
                SetLastSceneInfo();
            }
            // The snapshot is taken after SetLastSceneInfo, so anything that call writes into the
            // user data goes with the request.
            req.PlayerData = this.UserData.m_DBFullUserData.CloneSMD();
            req.SceneId = sceneId;
            req.WorldId = (int)DBConfig.WorldId;
            req.WorldServerType = WorldServerType;

            WorldServerTool.UploadMsgToWorldServer(WorldServerType, req);
            global::LogSystem.Connect.Debug("GoOtherWorldScene {0} ", sceneId);
            return true;
        }

        /// <summary>
        /// Refreshes ShenYu data at login and sends it to the client. CalculateShenYuFengHao runs
        /// first, with false. When the stored ShenYuTime differs from ServerConfig.ShenYuMatchTime,
        /// last-week data is calculated with false, the ShenYu data is cleaned up, and ShenYuTime
        /// is updated last, so the reset runs once per new match time. Otherwise last-week data is
        /// calculated with true. The reply carries ShenYuPoint, the ShenYuFengHaoReward entries and
        /// ShenYuLastWeekPoint as they stand afterwards.
        /// </summary>
        void ShenYuOnLogin()
        {
            this.CalculateShenYuFengHao(false);
            if (ServerConfig.ShenYuMatchTime != ShenYuTime)
            {
                this.CalculateShenYuLastWeekData(false);
                this.CleanUpShenYuData();
                ShenYuTime = ServerConfig.ShenYuMatchTime;
            }
            else
            {
                this.CalculateShenYuLastWeekData(true);
            }

            GC_ShenYuDataOnLogin cRet = new GC_ShenYuDataOnLogin();
            cRet.ShenYuPoint = ShenYuPoint;
            cRet.ShenYuFengHaoReward.AddRange(ShenYuFengHaoReward); ;
            cRet.LastWeekPoint = ShenYuLastWeekPoint;
            this.GetPlayer().SendMessage(cRet);
        }

    }
}
