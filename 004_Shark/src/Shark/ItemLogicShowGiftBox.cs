/*
 * Opens drop-box gift items into the main bag and shows the result. CanUseItem needs a Tab_DropBox
 * row for UseParam and enough free bag slots. OnUseItem consumes the items, gathers the drops for
 * every item into one list, sorts it, gives each entry and sends the full list to the client in a
 * GC_OpenBoxInfo.
 */
using System.Collections.Generic;

namespace Shark
{
    class ItemLogicShowGiftBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool result = base.CanUseItem(vUser, vItemInfo, nCount);
            if (result)
            {
                Tab_DropBox vDropBoxTable = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (vDropBoxTable == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_MaterialNeedNotEnough);
                    return false;
                }

                //检查背包是否满了
                //需要注意，这时不像直接打开宝箱直接转成道具，这时至少至少需要1个空格
                int avaiableBagSize = vUser.AvailableBagSize;
                // Needs UseParamSec × nCount free slots, or at least 1; for example nCount 3 with
                // UseParamSec 2 needs 6, while UseParamSec 0 needs 1.
                if (avaiableBagSize < System.Math.Max(1, vItemInfo.UseParamSec * nCount))
                {
                    vUser.SendOperateResult(OperateResult.OR_BagFull);
                    return false;
                }
            }
            return result;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            GC_OpenBoxInfo resp = new GC_OpenBoxInfo();
            resp.BoxId = vItemInfo.Id;
            List<SimpleItem> SimpleItemList = new List<SimpleItem>();
            for (int i = 0; i < nCount; ++i)
            {
                SimpleItemList.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam));
            }
            DropBoxOperator.SortSimpleItemLst(SimpleItemList);
            for (int i = 0; i < SimpleItemList.Count; ++i)
            {
                // An entry is bound when the used item was bound or the drop entry itself is
                // bound.
                ItemOperator.CreateItemToBag(vUser, SimpleItemList[i].ItemId, SimpleItemList[i].Count, true, EItemSource.EIS_OpenGiftBox, false, IsBind || SimpleItemList[i].IsBind);

                // Only for this one box id, each item given is also announced by system shout.
                if (vItemInfo.Id == 105103101)
                {
                    if (DataInstance<Tab_CommonItem>.Instance.GetDataById(SimpleItemList[i].ItemId) is Tab_CommonItem vTabCommonItem)
                    {
                        vUser.SendSystemShoutMessage(vTabCommonItem, EItemSource.EIS_OpenGiftBox, SimpleItemList[i].Count, null, -1, vItemInfo.Name);
                    }
                }

                resp.AwardItemId.Add(SimpleItemList[i].ItemId);
                resp.AwardItemCount.Add(SimpleItemList[i].Count);
            }
            // The reply is sent once, after every item has been given.
            vUser.GetPlayer().SendMessage(resp);
        }
    }
}
