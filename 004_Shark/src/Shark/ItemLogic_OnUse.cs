/*
 * Item-use handlers for mission-unlock items, items of the function gated by OpenMenu.ShenYuType,
 * and accessory items. Every CanUseItem here runs the base check first and returns false at the
 * first failed condition, usually after sending the user a tip. Every OnUseItem calls the base
 * OnUseItem before granting anything and repeats none of the gate checks, so it relies on
 * CanUseItem having passed. The drop-box handlers look up the Tab_DropBox row keyed by UseParam.
 * They then check capacity twice: first a rough bound from UseParamSec, then a count taken from
 * rolled drop lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// 开启功能（日常任务等）
    /// </summary>
    class ItemLogicMission : ItemLogic
    {
        /// <summary>
        /// The mission check runs only when the base check passed, and it is keyed by the item's
        /// UseParam.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                bCanUse = vUser.ItemMissionCanUse(vItemInfo.UseParam);
            }
            return bCanUse;
        }

        /// <summary>
        /// Grants the mission named by UseParam once. nCount does not scale the result.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.UseItemGetMission(vItemInfo.UseParam);
        }
    }
    /// <summary>
    /// 神域消耗物品
    /// </summary>
    class ItemLogicOldGodDiamond : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                if (!vUser.IsOpenFunction((int)OpenMenu.ShenYuType))
                {
                    vUser.SendServerTips("#{26625}");
                    return false;
                }
                Tab_DropBox dabDropBoz = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (dabDropBoz == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_TABLE_NOT_FIND);
                    return false;
                }
                // This is the rough capacity bound: UseParamSec slots per item, and never fewer
                // than 1. For example, UseParamSec 2 and nCount 3 gives 6; UseParamSec 0 gives 1.
                if (vUser.IsOldGodDiamondFull(Math.Max(1, vItemInfo.UseParamSec * nCount)))
                {
                    vUser.SendServerTips("#{26614}");
                    return false;
                }
                int nItemCount = 0;
                // Rolls the drop box once per item and adds the number of list entries, not their
                // stack counts. The running total is checked after each roll, so the method
                // rejects at the first roll that would overflow. OnUseItem rolls its own lists, so
                // the items it grants come from separate calls than the ones counted here.
                for(int i = 0 ; i < nCount ; i++)
                {
                    List<SimpleItem> lstDropItems = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                    nItemCount += lstDropItems.Count;
                    if (vUser.IsOldGodDiamondFull(nItemCount))
                    {
                        vUser.SendServerTips("#{26614}");
                        return false;
                    }
                }
            }
            return bCanUse;
        }
        /// <summary>
        /// Each roll is sorted and put into the bag on its own, and is never pooled with the
        /// others. An entry is bound if either the IsBind argument or the drop entry says so. The
        /// used item's Id is passed as the last argument of CreateItemToBag.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> lstItems = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                DropBoxOperator.SortSimpleItemLst(lstItems);

                for (int index = 0; index < lstItems.Count; index++)
                {
                    SimpleItem simpleItem = lstItems[index]; 
                    ItemOperator.CreateItemToBag(vUser, lstItems[index].ItemId, lstItems[index].Count, true, EItemSource.emItemSource_UseItem, false, IsBind | lstItems[index].IsBind, false, -1L, vItemInfo.Id);
                }
            }
        }
    }
    /// <summary>
    /// 神域的宝箱
    /// </summary>
    class ItemLogicOldGodItem : ItemLogic
    {
        /// <summary>
        /// The only gate besides the base check is the function-open check; no bag capacity is
        /// tested here.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }
            if (!vUser.IsOpenFunction((int)OpenMenu.ShenYuType))
            {
                vUser.SendServerTips("#{26625}");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Pools the results of nCount weight-box rolls, driven by UseParamSec and UseParam, then
        /// sorts the pool once. The bind state comes only from each drop entry; the IsBind argument
        /// is not applied here.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            List<SimpleItem> lstItems = new List<SimpleItem>();
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> powerLst = ItemOperator.GetOldGodItemListByWightBox(vUser, vItemInfo.UseParamSec, vItemInfo.UseParam);
                lstItems.AddRange(powerLst);
            }
            //对数组进行排序            
            DropBoxOperator.SortSimpleItemLst(lstItems);
            for (int i = 0; i < lstItems.Count; i++)
            {
                ItemOperator.CreateItemToBag(vUser, lstItems[i].ItemId, lstItems[i].Count, true, EItemSource.emItemSource_UseItem, false, lstItems[i].IsBind);
            }
        }
    }

    /// <summary>
    /// 神域装备物品
    /// </summary>
    class ItemLogicOldGodItemAdd : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                if (!vUser.IsOpenFunction((int)OpenMenu.ShenYuType))
                {
                    vUser.SendServerTips("26625");
                    return false;
                }
                Tab_DropBox dabDropBoz = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (dabDropBoz == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_TABLE_NOT_FIND);
                    return false;
                }
                // Math.Max guarantees at least one slot per item. For example, UseParamSec 0 with
                // nCount 4 needs 4 slots, and UseParamSec 3 with nCount 4 needs 12.
                if (vUser.IsOldGodBagFull(Math.Max(nCount,vItemInfo.UseParamSec*nCount)))
                {
                    vUser.SendServerTips("#{26613}");
                    return false;
                }
                int nItemCount = 0;
                for (int i = 0; i < nCount; i++)
                {
                    List<SimpleItem> lstItems = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                    for (int index = 0; index < lstItems.Count; index++)
                    {
                        // Unlike the diamond handler, this sums the stack counts of the entries,
                        // not the number of entries.
                        nItemCount += lstItems[index].Count;
                    }
                    if (vUser.IsOldGodBagFull(nItemCount))
                    {
                        vUser.SendServerTips("#{26613}");
                        return false;
                    }
                }
            }
            return bCanUse;
        }

        /// <summary>
        /// Builds a single GC_OpenBoxInfo with BoxId and Type 8. Its AwardItemGuid list is passed
        /// to every CreateOldGodItem call, and the message is sent once, after all items are
        /// created.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            GC_OpenBoxInfo ret = new GC_OpenBoxInfo();
            ret.BoxId = vItemInfo.Id;
            ret.Type = 8;
            List<SimpleItem> lstItems = new List<SimpleItem>();
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> powerLst = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                lstItems.AddRange(powerLst);
            }
            //对数组进行排序            
            DropBoxOperator.SortSimpleItemLst(lstItems);

            for (int i = 0; i < lstItems.Count; i++)
            {
                SimpleItem simpleItem = lstItems[i];
                ItemOperator.CreateOldGodItem(vUser, simpleItem.ItemId, simpleItem.Count, EItemSource.emItemSource_UseItem, true, ret.AwardItemGuid);
            }
            vUser.GetPlayer().SendMessage(ret);
        }
    }
    /// <summary>
    ///  物品-配饰开启处理
    /// </summary>
    public class ItemLogicPeiShi : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (!bCanUse)
            {
                return false;
            }

            // The table row is keyed by the item's own Id, not by UseParam. Both this check and
            // the one for an accessory already owned fail with no tip sent.
            Tab_PeiShiCompoundBase data = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(vItemInfo.Id);
            if (data == null)
            {
                return false;
            }

            // 2、已经获得的配饰处理
            SMDPeiShiUnitData unitData = vUser.GetPeiShiUnit(vItemInfo.Id);
            if (unitData != null)
            {
                return false;
            }
            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // Looks the row up again and adds the accessory only if the row exists. nCount is not
            // used.
            Tab_PeiShiCompoundBase data = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(vItemInfo.Id);
            if (data != null)
            {
                vUser.AddPeiShiWithUseLogic(vItemInfo.Id);
            }
        }
    }
}
