/*
 * Opens a drop box whose items go to the ShenWangZhanJia bag. CanUseItem needs the function open,
 * a Tab_DropBox row for UseParam and room in that bag. OnUseItem consumes the items and, for each
 * one, gives every entry from a fresh drop-box call through CreateShenWangZhanJieToUser. The
 * drop-box calls made in CanUseItem are separate from those in OnUseItem, so the sizes checked
 * come from different lists than the items given.
 */
using System.Collections.Generic;

namespace Shark
{
    class ItemLogicShenWangZhanJia : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool result = base.CanUseItem(vUser, vItemInfo, nCount);
            if(result)
            {
                if (!vUser.IsOpenFunction((int)EFunctionOpenID.FUNC_SHENWANGZHANJIA))
                {
                    vUser.SendServerTips("#{8521}");
                    return false;
                }
                Tab_DropBox vDropBoxTable = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (vDropBoxTable == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_MaterialNeedNotEnough);
                    return false;
                }

                //检查背包是否满了
                if (vUser.IsShenWangZhanJiaBagFull(System.Math.Max(nCount, vItemInfo.UseParamSec * nCount)))
                {
                    vUser.SendServerTips("#{11325}");
                    return false;
                }

                // The needed size builds up across all items, so each check covers every item
                // rolled so far.
                int needBagSize = 0;
                for (int i = 0; i < nCount; ++i)
                {
                    List<SimpleItem> SimpleItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                    for (int j = 0; j < SimpleItemList.Count; ++j)
                    {
                        needBagSize += SimpleItemList[j].Count;
                    }

                    if (vUser.IsShenWangZhanJiaBagFull(needBagSize))
                    {
                        vUser.SendServerTips("#{11325}");
                        return false;
                    }
                }
            }
            return result;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            for (int i = 0; i < nCount; ++i)
            {
                List<SimpleItem> SimpleItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                for (int j = 0; j < SimpleItemList.Count; ++j)
                {
                    SimpleItem item = SimpleItemList[j];
                    ItemOperator.CreateShenWangZhanJieToUser(vUser, item.ItemId, item.Count, EItemSource.EIS_OpenGiftBox, true);
                }
            }
        }
    }
}
