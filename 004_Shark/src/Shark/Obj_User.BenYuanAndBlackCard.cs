/*
 * Handles a character's BenYuan items (level-up by feeding other BenYuan items, step-up, quality
 * compound and sale), payment and order entry points, the black card event, and the blood system's
 * reset and login skills. BenYuanItemLevelUp turns each fed item into experience through
 * CanDecompose, then hands that experience to AddBenYuanExp. BenYuanItemStepUp reuses
 * AddBenYuanExp to carry leftover experience into the next step. The black card methods share the
 * record from GetBlackCardData and two end times from ServerConfig; each claim marks the reward as
 * taken before granting it, then pushes the record to the client with SyncBlackCardData.
 * CheckBlackCardEnd mails unclaimed rewards once each window has closed.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Shark;


namespace Shark
{
    //角色序列化
    public partial class Obj_User : Obj_Character
    {
        #region 本源装备
        /// <summary>
        /// Feeds BenYuan items from the bag, listed by guid in list, into the target item. Each fed
        /// item is destroyed and its experience is added to the target. With isDouble, a diamond
        /// cost per item doubles that item's experience. Feeding stops at a daily cap, at the
        /// target's max level, or at the end of the list.
        /// </summary>
        public void BenYuanItemLevelUp(long lGuid, List<long> list, bool isDouble)
        {
            // The target may be in the bag or the equip list; if neither has the guid, the method
            // returns and nothing changes.
            SMDBenYuanItemUnit mUnit = GetBenYuanItemByGuidInBagList(lGuid);
            if (mUnit == null)
            {
                mUnit = GetBenYuanItemByGuidInEquipList(lGuid);
                if (mUnit == null)
                    return;
            }

            // Kept only so the log line can show the level before and after.
            var oldlv=mUnit.Level;

            Tab_BenYuanItemBase tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(mUnit.Id);
            if (tab == null)
            {
                return;
            }
            // A target already at max level returns before anything is consumed or saved.
            if (mUnit.Level >= tab.MaxLevel)
            {
                return;
            }


            // The mission value packs two numbers: stored = stamp * Level_Max + count. For
            // example, 5 * Level_Max + 7 splits into stamp 5 and count 7.
            int refreshData2 = GetMissionMD(EMissionDataId.MDI_BENYUAN_LEVELUP_TEN_COUNT);
            int refreshCount2 = refreshData2 / Level_Max;
            int lastCount2 = refreshData2 % Level_Max;
            // If the current daily stamp differs from the stored one, a new day has begun, so the
            // count starts from zero.
            int refreshTime2 = TimeCheck.CheckRefreshTime(refreshCount2, ERefreshType.RT_DAY);
            if (refreshCount2 != refreshTime2)
            {
                lastCount2 = 0;
            }

            // With the daily cap already reached, the method returns before any item is touched or
            // any mission data is written.
            if (lastCount2 >= TEN_TIMES_PRATISE_COUNT*3)
            {
                return;
            }

            // Builds the feed list. Guids not found in the bag are skipped, so equipped items are
            // never fed. The target itself is skipped, and so is any guid given twice, so no item
            // is consumed twice.
            List<SMDBenYuanItemUnit> protectItem = new List<SMDBenYuanItemUnit>();
            for (int i = 0; i < list.Count;++i )
            {
                SMDBenYuanItemUnit tempItem = GetBenYuanItemByGuidInBagList(list[i]);
                if (tempItem == null || tempItem == mUnit || protectItem.Contains(tempItem))
                {
                    continue;
                }
                protectItem.Add(tempItem);
            }
            // Collects the guids of every consumed item for a single delete message sent after the
            // loop.
            GC_DeleteBenYuanItem ret = new GC_DeleteBenYuanItem();
            for (int i = 0; i < protectItem.Count; ++i)
            {
                SMDBenYuanItemUnit tempItem = protectItem[i];
                Tab_BenYuanItemBase tempTab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(tempItem.Id);
                if (tempTab == null)
                {
                    continue;
                }

                List<SimpleItem> items = null;
                int nExp = 0;
                // CanDecompose fails when the item has no table row or the bag cannot hold the
                // materials it returns; such an item is skipped and stays in the bag.
                if (!CanDecompose(tempItem, out items, out nExp))
                {
                    continue;
                }
                LogSystem.PlayerDevelopment.Info("[BenYuanEquipDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BenYuanGuid: {4}, BenYuanId: {5}, StarCount : {6}, BenYuanLevel: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), tempItem.Guid, tempItem.Id, tempItem.StarCount, tempItem.Level);

                // When the password-stage check refuses the diamond cost, the whole feed loop
                // stops. When only CanDelMoney refuses it, the item is still fed at normal
                // experience.
                if (isDouble && tempTab.DoubleCost > 0)
                {
                    if (CanDelMoneyByPwdStage(MONEYTYPE.MT_DIAMOND, tempTab.DoubleCost))
                    {
                        if(CanDelMoney(MONEYTYPE.MT_DIAMOND, tempTab.DoubleCost))
                        {
                            DelMoney(MONEYTYPE.MT_DIAMOND, tempTab.DoubleCost, EMoneySource.SD_BenYuanEquipDelete);
                            nExp *= 2;
                        }


                    }
                    else
                    {
                        break;
                    }
                }


                // The fed item is removed from the bag before its experience and materials are
                // granted.
                BenYuanBagList.Remove(tempItem);
                // AddBenYuanExp may raise the target's Level here, which the max-level check below
                // reads.
                AddBenYuanExp(mUnit, nExp);
                ret.ItemGuid.Add(tempItem.Guid);


                if (items != null)
                {
                    for (int j = 0; j < items.Count; ++j)
                    {
                        // Materials returned by CanDecompose go into the item bag; CanDecompose
                        // already confirmed there is room for them.
                        ItemOperator.CreateItemToBag(this, items[j].ItemId, items[j].Count, true, EItemSource.IS_BENYUAN_DECOMPOSE);
                    }
                }

                // The daily counter counts fed items, not levels gained.
                lastCount2++;

                // Hitting the cap in the middle of the list leaves the remaining listed items
                // untouched.
                if (lastCount2 >= TEN_TIMES_PRATISE_COUNT * 3)
                {
                    break;
                }
                // Stops once the target reaches max level, so no further items are spent on it.
                if (mUnit.Level >= tab.MaxLevel)
                {
                    break;
                }

            }
            // The counter is always saved with the current stamp, so a new day's reset is stored
            // even when no item was fed.
            SetMissionMD(EMissionDataId.MDI_BENYUAN_LEVELUP_TEN_COUNT, refreshTime2 * Level_Max + lastCount2);
            // The target becomes bound after any level-up attempt that passed the early checks.
            mUnit.IsBind = true;
            LogSystem.PlayerDevelopment.Info("[BenYuanEquipLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BenYuanGuid: {4}, BenYuanId: {5}, StarCount : {6}, BenYuanOldLevel : {7}, BenYuanLevel: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), mUnit.Guid, mUnit.Id, mUnit.StarCount, oldlv, mUnit.Level);
            // Attributes are recomputed before the client gets the delete list and then the
            // updated target.
            ReCalculateProperty(ERefeshAttrType.RA_POSSESS);
            GetPlayer().SendMessage(ret);
            GC_BenYuanItemLevelUp_Ret innerRet = new GC_BenYuanItemLevelUp_Ret();
            innerRet.Item = mUnit;
            GetPlayer().SendMessage(innerRet);
        }

        /// <summary>
        /// Computes what destroying vUnit returns: its stored Exp, plus either the table Exp
        /// (quality 2 or lower) or, for higher quality, the base Exp of the step-1 row plus every
        /// level cost paid so far across its steps. Level-up rows that name an item add that item
        /// to lstItem. Returns false if there is no row or the bag is full.
        /// </summary>
        bool CanDecompose(SMDBenYuanItemUnit vUnit, out List<SimpleItem> lstItem, out int nExp)
        {
            lstItem = null;
            nExp = 0;
            Tab_BenYuanItemBase tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vUnit.Id);
            if (tab == null)
            {
                return false;
            }

            nExp += vUnit.Exp;
            if (tab.Quality > 2)
            {
                // Keeps the part of Id above the Level_Max place and the part below the
                // TEN_TIMES_PRATISE_COUNT place, dropping the step digit between them; the loop
                // then adds (j + 1) * 10 to rebuild the row id for step j + 1.
                int nQualityId = (vUnit.Id / Level_Max) * Level_Max + (vUnit.Id % TEN_TIMES_PRATISE_COUNT); //去掉阶级信息
                for (int j = 0; j < tab.Step; j++)
                {
                    int nTabId = nQualityId + (j + 1) * 10;
                    Tab_BenYuanItemBase nTab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nTabId);
                    if (nTab == null)
                    {
                        continue;
                    }
                    // Only the step-1 row's Exp counts, as the base value of the item itself.
                    if (j == 0)
                    {
                        nExp += nTab.Exp;
                    }
                    // Earlier steps count every level from 0 to MaxLevel. On the item's own step
                    // the loop stops at its current level, so only costs already paid are
                    // refunded. For example, with Step 2 and Level 3, step 1 counts all levels and
                    // step 2 counts levels 0, 1 and 2.
                    for (int k = 0; k <= nTab.MaxLevel; k++)
                    {
                        if (j + 1 >= tab.Step && k >= vUnit.Level)
                        {
                            break;
                        }

                        // Level-up row key: Component * 1000000 + Quality * 100000 + step *
                        // Level_Max + level. AddBenYuanExp and BenYuanItemStepUp build the same
                        // key.
                        int nLevelUpId = tab.Component * 1000000 + tab.Quality * 100000 + (j + 1) * Level_Max + k;
                        Tab_BenYuanItemLevelUp levelUpInfo = DataInstance<Tab_BenYuanItemLevelUp>.Instance.GetDataById(nLevelUpId);
                        if (levelUpInfo == null)
                        {
                            continue;
                        }
                        if (levelUpInfo.Exp > 0)
                        {
                            nExp += levelUpInfo.Exp;
                        }
                        // Rows that name an item (the step-up material) return that item with
                        // ItemCount.
                        if (levelUpInfo.ItemId > 0)
                        {
                            if (lstItem == null)
                            {
                                lstItem = new List<SimpleItem>();
                            }
                            lstItem.Add(new SimpleItem(levelUpInfo.ItemId, levelUpInfo.ItemCount, false, -1));
                        }
                    }

                }
            }
            else
            {
                nExp += tab.Exp;
            }

            if (lstItem != null)
            {
                DropBoxOperator.SortSimpleItemLst(lstItem);
                // The returned materials are sorted, then checked against bag space; a full bag
                // shows a tip and the item is not decomposed.
                if (ItemOperator.CheckBagFull(this, lstItem))
                {
                    SendServerTips("#{25104}", ETipsType.TIPS_TYPE_DEFAULT);//GC_ServerTips  提示所有背包不足
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds nExp to the unit's stored Exp, then repeatedly pays the current level's cost from
        /// the current step's rows, raising Level each time the stored Exp covers it.
        /// </summary>
        void AddBenYuanExp(SMDBenYuanItemUnit vUnit, int nExp)
        {
            if (vUnit == null)
            {
                return;
            }
            Tab_BenYuanItemBase tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(vUnit.Id);
            if (tab == null)
            {
                return;
            }
            // A unit already at max level gains nothing; the experience is not even stored.
            if (vUnit.Level >= tab.MaxLevel)
            {
                return;
            }

            vUnit.Exp += nExp;
            // The loop runs at most MaxLevel + 1 times. A missing row skips an iteration without
            // raising Level, so the same key is tried again until the bound ends the loop.
            for (int i = 0; i <= tab.MaxLevel; i++)
            {
                if (vUnit.Level >= tab.MaxLevel)
                {
                    break;
                }
                int nId = tab.Component * 1000000 + tab.Quality * 100000 + tab.Step * Level_Max + vUnit.Level;
                Tab_BenYuanItemLevelUp levelUpInfo = DataInstance<Tab_BenYuanItemLevelUp>.Instance.GetDataById(nId);
                if (levelUpInfo == null)
                {
                    continue;
                }
                // Experience below the next cost stays in Exp as progress. Experience left after
                // reaching max level also stays there, and BenYuanItemStepUp later carries it
                // forward.
                if (vUnit.Exp < levelUpInfo.Exp)
                {
                    break;
                }
                vUnit.Exp -= levelUpInfo.Exp;
                vUnit.Level++;
            }
        }

        /// <summary>
        /// Moves a max-level unit to the next step. It pays the material listed in the level-up row
        /// at its current level, resets Level and Exp to 0, and re-applies the old Exp under the
        /// new step's costs.
        /// </summary>
        public void BenYuanItemStepUp(long lGuid)
        {
            SMDBenYuanItemUnit mUnit = GetBenYuanItemByGuidInBagList(lGuid);
            if (mUnit == null)
            {
                mUnit = GetBenYuanItemByGuidInEquipList(lGuid);
                if (mUnit == null)
                    return;
            }

            Tab_BenYuanItemBase tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(mUnit.Id);
            if (tab == null)
            {
                return;
            }
            if (mUnit.Level < tab.MaxLevel)
            {
                return;
            }
            // Keeps the part of Id above the Level_Max place, then adds Quality and (Step + 1) *
            // TEN_TIMES_PRATISE_COUNT to form the next step's id; if that row does not exist, the
            // unit is already at its last step.
            int nNewId = (mUnit.Id / Level_Max) * Level_Max + tab.Quality + (tab.Step + 1) * TEN_TIMES_PRATISE_COUNT;
            Tab_BenYuanItemBase newtab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nNewId);
            if (newtab == null)
            {
                return;
            }
            //检查材料是否存在
            int nlevelUpId = tab.Component * 1000000 + tab.Quality * 100000 + tab.Step * Level_Max + mUnit.Level;
            // The row for the current (max) level names the step-up material and its count.
            Tab_BenYuanItemLevelUp levelUpInfo = DataInstance<Tab_BenYuanItemLevelUp>.Instance.GetDataById(nlevelUpId);
            if (levelUpInfo == null)
            {
                return;
            }
            // The count is checked first, so the delete below is attempted only when enough items
            // exist.
            int nTotalCount = GetItemBag().GetItemCountById(levelUpInfo.ItemId);
            if (nTotalCount < levelUpInfo.ItemCount)
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, levelUpInfo.ItemId, EItemDel.IDT_BENYUAN_UPGRADE, levelUpInfo.ItemCount))
            {
                return;
            }
            // The old Exp is what remained after max level; it is saved before Exp is reset.
            int nOldExp = mUnit.Exp;
            int nOldId = mUnit.Id;
            mUnit.Id = nNewId;
            mUnit.Level = 0;
            mUnit.Exp = 0;
            // Re-applied under the new step, so the overflow can lift the unit straight past level
            // 0.
            AddBenYuanExp(mUnit, nOldExp);
            // Attributes depend on the id, so they are rebuilt for the new step's row.
            ItemOperator.CalculateBenYuanItemAttrAndValue(mUnit);
            mUnit.IsBind = true;
            LogSystem.PlayerDevelopment.Info("[BenYuanEquipStepUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BenYuanGuid: {4}, BenYuanOldId: {5}, BenYuanNewId : {6}, StartCount : {7}, BenYuanLevel: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), mUnit.Guid, nOldId, mUnit.Id, mUnit.StarCount, mUnit.Level);
            ReCalculateProperty(ERefeshAttrType.RA_POSSESS);
            GC_BenYuanItemStepUp_Ret ret = new GC_BenYuanItemStepUp_Ret();
            ret.Item = mUnit;

            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Raises the unit to the quality given by nTargetId while keeping its current step. The
        /// requirements come from the compound row of nTargetId, and every check runs before any
        /// item or money is taken. The unit itself is the BenYuan ingredient and is changed in
        /// place.
        /// </summary>
        public void BenYuanCompound(int nTargetId, long lGuid)        //升品
        {
            SMDBenYuanItemUnit mUnit = GetBenYuanItemByGuidInBagList(lGuid);
            if (mUnit == null)
            {
                mUnit = GetBenYuanItemByGuidInEquipList(lGuid);
                if (mUnit == null)
                    return;
            }

            Tab_BenYuanItemBase tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(mUnit.Id);
            if (tab == null)
            {
                return;
            }
            //检查本元是否存在
            int nNewId = (nTargetId / Level_Max) * Level_Max + tab.Step * 10 + (nTargetId % TEN_TIMES_PRATISE_COUNT);    //去掉星级类型，品级,保留阶级，品质阶级&货币类型
            // The new id takes its high and low parts from nTargetId and its step slot from the
            // current step, so the result keeps the unit's step.
            Tab_BenYuanItemBase newtab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nNewId);
            if (newtab == null)
            {
                return;
            }

            //检查输入升级材料是否存在
            Tab_ItemCompoundBase tabCompound = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (tabCompound == null)
            {
                return;
            }
            // This first pass only validates; nothing is deleted until every requirement has
            // passed.
            for (int i = 0; i < tabCompound.RequireIDList.Count; i++)
            {
                int targetId = tabCompound.RequireIDList[i];

                if (targetId < 0)
                {
                    continue;
                }
                EItemClass itemClass = ItemTool.GetItemClass(targetId);
                if (itemClass == EItemClass.IC_BENYUAN)     //本元类型的判断特殊，上一级阶段的同类型本源也是可以的
                {
                    // The BenYuan requirement must equal the unit's own id rebuilt at step 1
                    // (TEN_TIMES_PRATISE_COUNT in the step slot); any other BenYuan id aborts the
                    // compound.
                    int nTargetBenYuan = (mUnit.Id / Level_Max) * Level_Max + TEN_TIMES_PRATISE_COUNT + (mUnit.Id % TEN_TIMES_PRATISE_COUNT);  //去掉本源id中的阶级，替换成1阶，品级品质不变
                    if (targetId != nTargetBenYuan)
                    {
                        return;
                    }
                }
                else
                {
                    int nTotalCount = GetItemBag().GetItemCountById(targetId);
                    if (nTotalCount < tabCompound.RequireNumList[i])
                    {
                        return;
                    }
                }
            }
            // A CostType of zero or below means the compound has no money check.
            if (tabCompound.CostType > 0)
            {
                if(!CanDelMoneyByPwdStage((MONEYTYPE)tabCompound.CostType, tabCompound.CostValue))
                {
                    return;
                }

                if (!CanDelMoney((MONEYTYPE)tabCompound.CostType, tabCompound.CostValue))
                {
                    return;
                }
            }
            // This looks up the same id as newtab, so it passes whenever the earlier check passed.
            Tab_BenYuanItemBase resultTab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nNewId);
            if (resultTab == null)
            {
                return;
            }

            //开始工作
            for (int i = 0; i < tabCompound.RequireIDList.Count; ++i)
            {
                int targetId = tabCompound.RequireIDList[i];
                if (targetId < 0)
                {
                    continue;
                }
                EItemClass itemClass = ItemTool.GetItemClass(targetId);
                // The BenYuan ingredient is the unit being changed, so it is not deleted.
                if (itemClass == EItemClass.IC_BENYUAN) //本源类型的判断特殊，上一级阶段的同类型本源也是可以的
                {
                    continue;
                }
                else
                {
                    // Counts were checked in the first pass. If a delete still fails, the loop
                    // stops, and the money step and the change to the unit still run.
                    if (!ItemOperator.DeleteItemById(this, targetId, EItemDel.IDT_ITEM_COMPOUND, tabCompound.RequireNumList[i]))
                    {
                        break;
                    }
                }
            }

            //消耗金钱
            DelMoney((MONEYTYPE)tabCompound.CostType, tabCompound.CostValue, EMoneySource.SD_BenYuanCompound);

            // 修改装备
            int nOldId = mUnit.Id;
            // Only Id changes here; Guid, Level and Exp are kept.
            mUnit.Id = nNewId;
            int oldStarCount = mUnit.StarCount;
            // Star count is rolled again for the new quality, and attributes are cleared before
            // they are rebuilt so that no old entries remain.
            ItemOperator.RandomBenYuanItemStarCount(mUnit, resultTab.Quality);
            mUnit.AttrAndValue.Clear();
            ItemOperator.CalculateBenYuanItemAttrAndValue(mUnit);
            // This shares the StepUp log tag, with old and new star counts added.
            LogSystem.PlayerDevelopment.Info("[BenYuanEquipStepUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BenYuanGuid: {4}, BenYuanOldId: {5}, BenYuanNewId : {6}, OldStartCount : {7}, NewStarCount : {8}, BenYuanLevel: {9}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), mUnit.Guid, nOldId, mUnit.Id, oldStarCount, mUnit.StarCount, mUnit.Level);

            ReCalculateProperty(ERefeshAttrType.RA_POSSESS);
            GC_BenYuanCompound_Ret ret = new GC_BenYuanCompound_Ret();
            ret.Item = mUnit;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Sells bag items by guid for bind diamonds. An item is sold only if it is in the bag, has
        /// a table row, has a component in [BYC_CHAN, BYC_MAX), has green quality and has a
        /// positive SellPrice. Prices are summed and paid once.
        /// </summary>
        public void BenYuanSell(List<long> nSellList)
        {
            // An empty list returns without sending any message.
            if (nSellList.Count <= 0)
            {
                return;
            }
            int nMoney = 0;
            GC_DeleteBenYuanItem ret = new GC_DeleteBenYuanItem();
            for (int i = 0; i < nSellList.Count; ++i)
            {
                long rGuid = nSellList[i];
                // Negative guids are skipped, as are guids not found in the bag; equipped items
                // cannot be sold.
                if (rGuid < 0)
                {
                    continue;
                }
                SMDBenYuanItemUnit itemUnit = GetBenYuanItemByGuidInBagList(rGuid);
                if (itemUnit == null)
                {
                    continue;
                }
                Tab_BenYuanItemBase itemBase = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(itemUnit.Id);
                if (itemBase == null)
                {
                    continue;
                }
                EBenYuanComponent eType = (EBenYuanComponent)itemBase.Component;
                // Rows whose component falls outside the enum range are skipped.
                if (eType < EBenYuanComponent.BYC_CHAN || eType >= EBenYuanComponent.BYC_MAX)
                {
                    continue;
                }
                if (itemBase.Quality != (int)EBenYuanQuality.BYQ_GREEN)
                {
                    continue;
                }
                if (itemBase.SellPrice <= 0)
                {
                    continue;
                }
                nMoney += itemBase.SellPrice;
                ret.ItemGuid.Add(rGuid);
                BenYuanBagList.Remove(itemUnit);

                LogSystem.PlayerDevelopment.Info(
                    "[BenYuanSellDelete] : Account = {0}, GuidId = {1}, Level = {2}, VipLvl = {3}, BenYuanGuid = {4}, BenYuanId = {5}, StarCount  = {6}, BenYuanLevel = {7}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), rGuid, itemUnit.Id,
                    itemUnit.StarCount, itemUnit.Level);
            }

            // The delete message is sent even when it lists nothing.
            GetPlayer().SendMessage(ret);

            if (nMoney <= 0)
            {
                return;
            }
            // Money is added only when CanAddMoney allows it; the items were removed above in
            // either case.
            if (!CanAddMoney(MONEYTYPE.MT_BIND_DIAMOND, nMoney))
            {
                return;
            }
            AddMoney(MONEYTYPE.MT_BIND_DIAMOND, nMoney, EMoneySource.SD_BenYuanSell, true, false);
        }
        #endregion


        /// <summary>
        /// No work is done at login.
        /// </summary>
        public void BillingOnLogin()
        {

        }
        /// <summary>
        /// Receives the unfinished-order load. A non-empty order list is wrapped in a BillingTask
        /// and handed to the billing service; a null or empty list does nothing.
        /// </summary>
        private void OnLoadBillingListCallBack(DBBaseTask vTask)
        {
            DBLoadUnFinishOrderTask task = vTask as DBLoadUnFinishOrderTask;
            if (task != null)
            {
                if (task.BillingList != null && task.BillingList.Count > 0)
                {
                    BillingTask ret = new BillingTask();
                    ret.m_BillingUnits = task.BillingList;
                    CoreLib.ServiceManager.Instance.ReceiveTask((ServiceType)EServiceType.ST_BILLING, ret);
                }
            }
        }
        /// <summary>
        /// A platfomId of 0 runs the App Store verification task, which also carries the channel id
        /// and the origin order fields. Any other value runs the YSDK task, which also carries the
        /// pf keys, the login type and the player's token as openKey. Both tasks run
        /// asynchronously, and this method does not wait for their results.
        /// </summary>
        public void PaymentVerify(string productId, string orderId, string receipt, int platfomId)
        {
            if (platfomId == 0)
            {
                AppStorePaymentVerifyTask task = new AppStorePaymentVerifyTask();
                Player player = GetPlayer();
                task.channelId = player.channelId;
                task.productId = productId;
                task.orderId = orderId;
                task.origin_productId = productId;
                task.origin_orderId = orderId;
                task.receipt = receipt;
                task.channelData = player.channelData;
                task.gameId = player.gameId;
                task.gameKey = player.gameKey;
                task.deviceId = player.DeviceSN;
                task.deviceName = player.deviceName;
                task.uId = player.GetObjLogin().Account;
                task.level = GetLevel();
                task.gameServerId = DBConfig.WorldId.ToString();
                task.lGuid = GetGuid().m_lGuid;
                task.RunAsync();
            }
            else
            {
                YSDKPaymentVerifyTask task = new YSDKPaymentVerifyTask();
                Player player = GetPlayer();
                task.productId = productId;
                task.orderId = orderId;
                task.channelData = player.channelData;
                task.gameId = player.gameId;
                task.gameKey = player.gameKey;
                task.deviceId = player.DeviceSN;
                task.deviceName = player.deviceName;
                task.uId = player.GetObjLogin().Account;
                task.level = GetLevel();
                task.gameServerId = DBConfig.WorldId.ToString();
                task.lGuid = GetGuid().m_lGuid;
                task.pf = player.pf;
                task.pfKey = player.pfKey;
                task.openKey = player.token;
                task.ysdkLoginType = player.YSDKLoginType;
                task.RunAsync();
            }
        }

        /// <summary>
        /// Creates an order only for a known channel type. The database task is committed to the
        /// billing service with the character guid's hash code, and OnCreateOrderCallback handles
        /// the result.
        /// </summary>
        public void CreateOrder(int nChannelType, int nProductId)
        {
            BillingChannel channel = BillingChannelManager.Instance.TryGetLogic(nChannelType);
            if (channel != null)
            {
                DBCreateOrderTask task = new DBCreateOrderTask();
                task.ChannelType = nChannelType;
                task.ProductId = nProductId;
                task.CharGuid = m_guid.m_lGuid;
                task.GameId = channel.GetGameId();
				task.Compensate = channel.IsSupportCompensateVerify();
                task.LoadCallback = new MyAction<DBBaseTask>(OnCreateOrderCallback);
                task.CommitForLoad(m_guid.m_lGuid.GetHashCode(), (ServiceType)EServiceType.ST_BILLING);
            }
        }

        /// <summary>
        /// Only a SUCCESSED result is reported; any other result sends nothing to the client.
        /// </summary>
        private void OnCreateOrderCallback(DBBaseTask vRetTask)
        {
            DBCreateOrderTask task = vRetTask as DBCreateOrderTask;
            if (task != null)
            {
                if (task.Result == DBCreateOrderTask.CreateOrderResult.SUCCESSED)
                {
                    GC_CreateOrder_Ret ret = new GC_CreateOrder_Ret();
                    ret.OrderId = task.OrderId;
                    ret.ProductId = task.ProductId;
                    // The order reply is addressed by the character's own guid.
                    SendMsgToOtherPlayer(m_guid.m_lGuid, ret);
                }
            }
        }

        /// <summary>
        /// Reads the "money" field of the product's JSON info, converts it to an int, and adds that
        /// many diamonds; a known channel is required. Convert.ToInt32 throws if the text is not a
        /// number.
        /// </summary>
        public void ReceiveBillingProduct(int nChannelType, int nProductId)
        {
            BillingChannel channel = BillingChannelManager.Instance.TryGetLogic(nChannelType);
            if (channel != null)
            {
                LitJson.JsonData productInfo = channel.GetProductInfo(nProductId);
                int nMoney = Convert.ToInt32(productInfo["money"].ToString());
                AddMoney(MONEYTYPE.MT_DIAMOND, nMoney, EMoneySource.SD_KillMonster, true, true);
            }
        }

        /// <summary>
        /// Delivers a recharge (SendRMBItemTask): the Tab_RMB row's yuanbao times the count, or
        /// its gift when the row gives no yuanbao.
        /// </summary>
        public void ReceiveRMBItem(SendRMBItemTask vTask)
        {
            // A missing row logs a warning and returns, so nothing is delivered for that order.
            Tab_RMB vRMB = DataInstance<Tab_RMB>.Instance.GetDataById(vTask.rmbId);
            if (vRMB == null)
            {
                LogSystem.RMB.Warn("charid: {0}, no RMB row {1}, order {2}", vTask.charGuid, vTask.rmbId, vTask.orderId);
                return;
            }
            if (vRMB.YuanBao > 0)
            {
                // Yuanbao scale with the count; for example, YuanBao 60 with nCount 3 adds 180.
                AddMoney(MONEYTYPE.MONEY_YUANBAO, vRMB.YuanBao * vTask.nCount, EMoneySource.YuanBao_Buy, true, true);
            }
            else
            {
                bool bSendSuccessful;
                // The gift path makes one BuyRMBGift call whatever nCount is.
                BuyRMBGift(vRMB, out bSendSuccessful);
            }
            // The delivery log is written on both paths.
            LogSystem.RMB.Info("charid: {0}, delivered RMB row {1} x{2}, order {3}", vTask.charGuid, vTask.rmbId, vTask.nCount, vTask.orderId);
        }

        /// <summary>
        /// Each window is open only while local time is before its configured end time; no start
        /// time is checked here.
        /// </summary>
        public bool IsBlackCardTicketOpen()
        {
            return DateTime.Now < ServerConfig.Instance.BlackCardTicketEndTime;
        }
        public bool IsBlackCardBonusOpen()
        {
            return DateTime.Now < ServerConfig.Instance.BlackCardBonusEndTime;
        }

        /// <summary>
        /// Sends the full black card record with an action code. Codes used here: 0 VIP flag, 1
        /// phone bound, 2 ticket reward, 3 free bonus, 4 paid bonus, 5 special bonus.
        /// </summary>
        public void SyncBlackCardData(int action, int param)
        {
            var ret = new GC_BlackCard_Ret();
            ret.Action = action;
            ret.Param = param;
            ret.Data = GetBlackCardData();
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// The phone is stored as given; the ticket count is recomputed because a phone is one of
        /// its two conditions.
        /// </summary>
        public void BindBlackCardPhone(string phone)
        {
            if (string.IsNullOrEmpty(phone))
            {
                return;
            }
            SMDBlackCardData bcData = GetBlackCardData();
            bcData.Phone = phone;
            CountBlackCardTicket();
            SyncBlackCardData(1, 0);
        }
        /// <summary>
        /// Ticket reward statuses: 1 is claimable and 2 is claimed. Only a status-1 entry proceeds.
        /// </summary>
        public void RewardBlackCardTicket(int awardId)
        {
            if (!IsBlackCardTicketOpen())
            {
                return;
            }
            var bonus = FindBlackCardTickBonus(awardId);
            if (bonus==null || bonus.Status != 1)
            {
                return;
            }
            // The status is set to claimed before the table lookup, so a missing row leaves it
            // claimed with no items given.
            bonus.Status = 2;
            var dt = DataInstance<Tab_BlackCardTick>.Instance.GetDataById(bonus.Id);
            if (dt == null)
            {
                return;
            }
            // BonusIDList and BonusNumList are parallel lists; entries with a non-positive id or
            // count are skipped.
            for (int i=0; i< dt.BonusIDList.Count; ++i)
            {
                if (dt.BonusIDList[i]<=0 || dt.BonusNumList[i]<=0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, dt.BonusIDList[i], dt.BonusNumList[i], true, EItemSource.IS_RESERVED);
            }
            CountBlackCardTicket();
            SyncBlackCardData(2, awardId);
        }

        /// <summary>
        /// awardId is a login-day number from 1 to LoginDays.Count. The FreeBonus list lets each
        /// day be claimed once, and the id is added before the items are given.
        /// </summary>
        public void RewardBlackCardFreeBonus(int awardId)
        {
            if (!IsBlackCardBonusOpen())
            {
                return;
            }
            
            if (!CheckBlackCardLoginDays(awardId))
            {
                return;
            }

            var bcData = GetBlackCardData();
            if (bcData.FreeBonus.Contains(awardId))
            {
                return;
            }
            bcData.FreeBonus.Add(awardId);
            SendBlackCardBonusAward(EBlackCardBonusType.BCB_FREE, awardId);
            SyncBlackCardData(3, awardId);
        }

        /// <summary>
        /// Works like the free bonus, but also requires the VIP card flag and tracks claims in
        /// PayBonus.
        /// </summary>
        public void RewardBlackCardPaidBonus(int awardId)
        {
            if (!IsBlackCardBonusOpen())
            {
                return;
            }

            if (!CheckBlackCardLoginDays(awardId))
            {
                return;
            }
            var bcData = GetBlackCardData();
            if (!bcData.VipCard)
            {
                return;
            }
            if (bcData.PayBonus.Contains(awardId))
            {
                return;
            }
            bcData.PayBonus.Add(awardId);
            SendBlackCardBonusAward(EBlackCardBonusType.BCB_PAY, awardId);
            SyncBlackCardData(4, awardId);
        }
        /// <summary>
        /// One-shot reward per bonus type, available once the login-day count reaches the day
        /// threshold from client config. Its row key is type * Level_Max + day, and only the row's
        /// total item is given.
        /// </summary>
        public void RewardBlackCardSpecialBonus(EBlackCardBonusType type)
        {
            if (!IsBlackCardBonusOpen())
            {
                return;
            }

            // The day threshold comes from the client config row with this id.
            var day = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1999).Param;
            if (!CheckBlackCardLoginDays(day))
            {
                return;
            }

            var id = ((int)type) * Level_Max + day;
            var dt = DataInstance<Tab_BlackCardSignInReward>.Instance.GetDataById(id);
            // The row must exist and name a positive total item and count.
            if (!(dt != null && dt.TotalItemID>0 && dt.TotalItemNum>0))
            {
                return;
            }
            var bcData = GetBlackCardData();
            // The FreeSpecial and PaySpecial flags make each type claimable once; any other type
            // returns without changing either flag.
            if (type == EBlackCardBonusType.BCB_FREE)
            {
                if (bcData.FreeSpecial)
                {
                    return;
                }
                else bcData.FreeSpecial = true;
            }
            else if (type == EBlackCardBonusType.BCB_PAY)
            {
                if (bcData.PaySpecial)
                {
                    return;
                }
                else bcData.PaySpecial = true;
            }
            else
            {
                return;
            }

            ItemOperator.CreateItemToBag(this, dt.TotalItemID, dt.TotalItemNum, true, EItemSource.IS_RESERVED);
            // The parameter is type - 1, not awardId.
            SyncBlackCardData(5, (int)type - 1);
        }

        /// <summary>
        /// When the ticket window ends, mails the items of every status-1 ticket reward, merged by
        /// item id through UpdateItemNums. This requires both the recharge flag and a bound phone;
        /// with no items, no mail is sent.
        /// </summary>
        private void SendBlackCardMissingTicket()
        {
            var bcData = GetBlackCardData();
            if(!bcData.Recharge || string.IsNullOrEmpty(bcData.Phone))
            {
                return;
            }
            var bonusIds = new List<int>();
            var bonusNums = new List<int>();
            foreach (var bonus in bcData.TicketBonus)
            {
                if (bonus.Status != 1)
                {
                    continue;
                }
                var dt = DataInstance<Tab_BlackCardTick>.Instance.GetDataById(bonus.Id);
                if (dt == null)
                {
                    continue;
                }
                for (int i = 0; i < dt.BonusIDList.Count; ++i)
                {
                    if (dt.BonusIDList[i] <= 0 || dt.BonusNumList[i] <= 0)
                    {
                        continue;
                    }
                    ItemOperator.UpdateItemNums(bonusIds, bonusNums, dt.BonusIDList[i], dt.BonusNumList[i]);
                }
            }
            if(bonusIds.Count > 0)
            {
                SendToMeMail((int)EMailDataId.BLACK_CARD_MISSING, bonusIds, bonusNums, null);
            }
        }

        /// <summary>
        /// When the bonus window ends, mails the unclaimed days 1 to LoginDays.Count, free for
        /// everyone and paid only with the VIP card, including each row's total item. For example,
        /// with 3 login days and FreeBonus {1, 3}, day 2's free rewards are mailed.
        /// </summary>
        private void SendBlackCardMissingBonus()
        {
            var bonusIds = new List<int>();
            var bonusNums = new List<int>();
            var bcData = GetBlackCardData();
            // A claim list as long as the login-day list means no day is unclaimed, so the scan is
            // skipped.
            if (bcData.FreeBonus.Count < bcData.LoginDays.Count)
            {
                for (int i = 1; i < bcData.LoginDays.Count+1; ++i)
                {
                    if (bcData.FreeBonus.Contains(i))
                    {
                        continue;
                    }
                    FindBlackCardBonusAward(EBlackCardBonusType.BCB_FREE, i, bonusIds, bonusNums, true);
                }
            }
            if (bcData.VipCard && bcData.PayBonus.Count < bcData.LoginDays.Count)
            {
                for (int i = 1; i < bcData.LoginDays.Count+1; ++i)
                {
                    if (bcData.PayBonus.Contains(i))
                    {
                        continue;
                    }
                    FindBlackCardBonusAward(EBlackCardBonusType.BCB_PAY, i, bonusIds, bonusNums, true);
                }
            }
            if (bonusIds.Count > 0)
            {
                SendToMeMail((int)EMailDataId.BLACK_CARD_MISSING, bonusIds, bonusNums, null);
            }
        }

        /// <summary>
        /// Records today's open-server day once, so LoginDays.Count is the number of distinct days
        /// logged in while the bonus window is open. The mission manager is rebuilt only while the
        /// ticket window is open and is otherwise left null.
        /// </summary>
        private void InitBlackCardMission()
        {
            if (IsBlackCardBonusOpen())
            {
                var day = GetOpenServerDays();
                var bcData = GetBlackCardData();
                if (!bcData.LoginDays.Contains(day))
                {
                    bcData.LoginDays.Add(day);
                }
            }
            BlackCardMissionMgr = null;
            if (IsBlackCardTicketOpen())
            {
                BlackCardMissionMgr = new BlackCardMissionManager(this);
            }
        }
        
        /// <summary>
        /// The BonusEnd and TicketEnd flags make each end-of-window mail run at most once.
        /// </summary>
        private void CheckBlackCardEnd()
        {
            var bcData = GetBlackCardData();
            if (!bcData.BonusEnd && !IsBlackCardBonusOpen())
            {
                bcData.BonusEnd = true;
                SendBlackCardMissingBonus();
            }
            if (!bcData.TicketEnd && !IsBlackCardTicketOpen())
            {
                bcData.TicketEnd = true;
                SendBlackCardMissingTicket();
            }
        }
        /// <summary>
        /// Recharging counts only while the ticket window is open, and it triggers a recount.
        /// </summary>
        private void SetBlackCardRechargeFlag()
        {
            if (!IsBlackCardTicketOpen())
            {
                return;
            }
            var bcData = GetBlackCardData();
            bcData.Recharge = true;
            CountBlackCardTicket();
        }
        /// <summary>
        /// Grants the VIP card flag during the bonus window and pushes it with action 0.
        /// </summary>
        public void SetBlackCardVipFlag()
        {
            if (!IsBlackCardBonusOpen())
            {
                return;
            }
            var bcData = GetBlackCardData();
            bcData.VipCard = true;
            SyncBlackCardData(0, 0);
        }
        /// <summary>
        /// Ignored while the ticket window is closed or before InitBlackCardMission has created the
        /// manager.
        /// </summary>
        public void UpdateBlackCardMission(EBlackCardMissionType missionType, int value = 1)
        {
            if (!IsBlackCardTicketOpen() || BlackCardMissionMgr == null)
            {
                return;
            }
            BlackCardMissionMgr.UpdateMission((int)missionType, value);
        }

        /// <summary>
        /// Returns the first ticket reward whose Id matches, or null.
        /// </summary>
        private SMDBonusStatus FindBlackCardTickBonus(int awardId)
        {
            SMDBonusStatus temp = null;
            SMDBlackCardData bcData = GetBlackCardData();
            foreach (var bonus in bcData.TicketBonus)
            {
                if (bonus.Id == awardId)
                {
                    temp = bonus;
                    break;
                }
            }
            return temp;
        }
        /// <summary>
        /// Valid days are 1 to LoginDays.Count inclusive; zero and negative values fail.
        /// </summary>
        private bool CheckBlackCardLoginDays(int days)
        {
            var bcData = GetBlackCardData();
            if (days <= 0 || days > bcData.LoginDays.Count)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The count is 0 unless both the recharge flag and the phone are set; it is then 1 plus
        /// the bag count of the item from config row 2000. For example, holding 4 of that item
        /// gives 5. Outside the window, BlackCardTicketNum is left unchanged.
        /// </summary>
        private void CountBlackCardTicket()
        {
            if (!IsBlackCardTicketOpen())
            {
                return;
            }
            int count = 0;
            var bcData = GetBlackCardData();
            if (bcData.Recharge && !string.IsNullOrEmpty(bcData.Phone))
            {
                var id = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2000).Param;
                count = 1 + GetItemBag().GetItemCountById(id);
            }
            BlackCardTicketNum = count;
        }

        /// <summary>
        /// Gives a day's rewards straight to the bag; the row's total item is not included here.
        /// </summary>
        private void SendBlackCardBonusAward(EBlackCardBonusType type, int awardId)
        {
            var bonusIds = new List<int>();
            var bonusNums = new List<int>();
            FindBlackCardBonusAward(type, awardId, bonusIds, bonusNums);
            for (int i = 0; i < bonusIds.Count; ++i)
            {
                ItemOperator.CreateItemToBag(this, bonusIds[i], bonusNums[i], true, EItemSource.IS_RESERVED);
            }
        }

        /// <summary>
        /// Adds a day's items to ids and nums, merged by id. With total set, the row's total item
        /// is added too. Types outside the open range (BCB_ZERO, BCB_MAX) and missing rows add
        /// nothing.
        /// </summary>
        private void FindBlackCardBonusAward(EBlackCardBonusType type, int days, List<int> ids, List<int> nums, bool total = false)
        {
            if (type <= EBlackCardBonusType.BCB_ZERO || type >= EBlackCardBonusType.BCB_MAX)
            {
                return;
            }
            var key = (int)type * Level_Max + days;
            var dt = DataInstance<Tab_BlackCardSignInReward>.Instance.GetDataById(key);
            if (dt == null)
            {
                return;
            }
            for (int i = 0; i < dt.ItemIDList.Count; ++i)
            {
                if (dt.ItemIDList[i] <= 0 || dt.ItemNumList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.UpdateItemNums(ids, nums, dt.ItemIDList[i], dt.ItemNumList[i]);
            }
            if (total)
            {
                if (dt.TotalItemID > 0 && dt.TotalItemNum > 0)
                {
                    ItemOperator.UpdateItemNums(ids, nums, dt.TotalItemID, dt.TotalItemNum);
                }
            }
        }

        private bool IsOpenedBloodAwaken => IsOpenFunction(50, false);

        /// <summary>
        /// Resets blood to level 1 with zero experience and an empty mix list, recomputes
        /// attributes, and reports the new state through the decompose reply.
        /// </summary>
        private void OpenBloodSystem()
        {
            //升级
            BloodLevel = 1;
            BloodExp = 0;

            BloodMixList.Clear();
            ReCalculateProperty(ERefeshAttrType.RA_POSSESS);

            GC_BloodDecompose_Ret innerRet = new GC_BloodDecompose_Ret();
            innerRet.Level = BloodLevel;
            innerRet.Exp = BloodExp;
            GetPlayer().SendMessage(innerRet);
        }

        /// <summary>
        /// Walks every blood mix row and, for each mix the character owns, adds the row's passive
        /// skills again; negative skill ids are skipped.
        /// </summary>
        public void BloodOnLogin()
        {
            Dictionary<int, Tab_BloodMix>.Enumerator it = DataInstance<Tab_BloodMix>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                SMDBloodMixUnit tempUnit = GetBloodMixById(it.Current.Key);
                if (tempUnit != null)
                {
                    for (int i = 0; i < it.Current.Value.PassiveSkillList.Count; i++)
                    {
                        int tempSkillId = it.Current.Value.PassiveSkillList[i];
                        if (tempSkillId < 0)
                        {
                            continue;
                        }
                        AddNewPassiveSkill(tempSkillId);
                    }
                }
            }
            // The enumerator is disposed only after the walk finishes.
            it.Dispose();
        }
    }
}
