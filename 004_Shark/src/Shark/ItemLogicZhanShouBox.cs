/*
 * Item handler for boxes that hand out ZhanShou. CanUseItem checks that function 163 is open, that
 * the drop box named by UseParam exists, and that the ShenShou bag has room. OnUseItem rolls the
 * drop box once per item, sorts the combined results and creates each entry. It then sends one
 * GC_OpenBoxInfo message.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    internal class ItemLogicZhanShouBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            var result = base.CanUseItem(vUser, vItemInfo, nCount);
            if (result)
            {
                if (!vUser.IsOpenFunction(163, false))
                {
                    vUser.SendServerTips("#{37025}");
                    return false;
                }
                var boxInfo = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (boxInfo == null)
                {
                    vUser.SendOperateResult(OperateResult.OperateResult_PramError);
                    return false;
                }
                // The space needed is UseParamSec per item but never below 1. For example, 2 per
                // box times 3 boxes needs 6, and a UseParamSec of 0 still needs 1.
                if (vUser.IsShenShouBagFull(Math.Max(1, vItemInfo.UseParamSec * nCount)))
                {
                    vUser.SendServerTips("#{7106}");
                    return false;
                }
            }
            return result;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            GC_OpenBoxInfo msg = new GC_OpenBoxInfo();
            // BoxId carries the item id, not the drop box id in UseParam.
            msg.BoxId = vItemInfo.Id;
            msg.Type = (int)BoxType.OpenBox;
            List<SimpleItem> lst = new List<SimpleItem>();
            // Each item gets its own roll, so results from several boxes are merged into one list
            // before sorting.
            for (int i = 0; i < nCount; i++)
            {
                lst.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam));
            }
            DropBoxOperator.SortSimpleItemLst(lst);
            for (int i = 0; i < lst.Count; i++)
            {
                var simpleItem = lst[i];
                // Every creation call is given msg.AwardItemGuid. The message is sent only after
                // all entries are created.
                ItemOperator.CreateShenShouToUser(vUser, simpleItem.ItemId, simpleItem.Count, 0,
                    EItemSource.ZhanShou, true, msg.AwardItemGuid);
            }

            vUser.GetPlayer().SendMessage(msg);
        }
    }
}
