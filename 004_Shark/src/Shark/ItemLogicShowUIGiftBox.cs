/*
 * Opens a drop box into the bag and reports the result through a GC_OpenBoxInfo. CanUseItem only
 * needs the base checks and a Tab_DropBox row for UseParam; no bag space is checked here.
 * OnUseItem consumes the items, rolls the box once per item, sorts the combined list, gives each
 * entry with bound status taken from the item or the entry, and sends the list to the client.
 */
using System.Collections.Generic;

namespace Shark
{
    //只有显示UI选择道具
    //目前是用此接口专门给"身世之谜奖励"的物品使用此礼包是主角身世卡牌获得的时候使用
    class ItemLogicShowUIGiftBox : ItemLogic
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
            }
            return result;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            GC_OpenBoxInfo resp = new GC_OpenBoxInfo();
            // The reply's BoxId comes from UseParamSec rather than the item id, and is left unset
            // when UseParamSec is 0 or less.
            if (vItemInfo.UseParamSec > 0)
            {
                resp.BoxId = vItemInfo.UseParamSec;
            }
            List<SimpleItem> SimpleItemList = new List<SimpleItem>();
            for (int i = 0; i < nCount; ++i)
            {
                SimpleItemList.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam));
            }
            DropBoxOperator.SortSimpleItemLst(SimpleItemList);
            for (int i = 0; i < SimpleItemList.Count; ++i)
            {
                ItemOperator.CreateItemToBag(vUser, SimpleItemList[i].ItemId, SimpleItemList[i].Count, true, EItemSource.EIS_OpenGiftBox, false, IsBind || SimpleItemList[i].IsBind);

                resp.AwardItemId.Add(SimpleItemList[i].ItemId);
                resp.AwardItemCount.Add(SimpleItemList[i].Count);
            }
            vUser.GetPlayer().SendMessage(resp);
        }
    }
}
