
/*
 * Opens gift items that drop from the Tab_DropBox named by a Tab_WorldCupCountryReward row, which
 * is chosen by UseParam. CanUseItem checks the reward row, then its drop box, then room in the
 * ShenShou bag. OnUseItem consumes the items and rolls the drop box once per item. Each entry is
 * given to the main bag with its own bound flag, listed in a GC_OpenBoxInfo and announced by
 * system shout; the reply is sent once at the end.
 */
namespace Shark
{
    // 2018-06-04
    // 世界杯掉落礼包逻辑
    class ItemLogicWorldCup : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool result = base.CanUseItem(vUser, vItemInfo, nCount);
            if (result)
            {
                int id = vItemInfo.UseParam;
                // 读表获取礼包掉落表
                Tab_WorldCupCountryReward vTabWorldCup = DataInstance<Tab_WorldCupCountryReward>.Instance.GetDataById(id);
                if (vTabWorldCup == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_MaterialNeedNotEnough);
                    return false;
                }
                Tab_DropBox vDropBoxTable = DataInstance<Tab_DropBox>.Instance.GetDataById(vTabWorldCup.DropId);
                if (vDropBoxTable == null)
                {
                    vUser.SendServerTips("#{13512}");
                    return false;
                }
                // Room is checked for the larger of 1 and UseParamSec, with no multiplication by
                // nCount.
                if (vUser.IsShenShouBagFull(System.Math.Max(1, vItemInfo.UseParamSec)))
                {
                    vUser.SendServerTips("#{7106}");
                    return false;
                }
            }
            return result;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            int id = vItemInfo.UseParam;

            Tab_WorldCupCountryReward vTabWorldCup = DataInstance<Tab_WorldCupCountryReward>.Instance.GetDataById(id);
            if (vTabWorldCup == null)
            {
                return;
            }

            GC_OpenBoxInfo resp = new GC_OpenBoxInfo();
            resp.BoxId = vItemInfo.Id;
            resp.Type = 2;
            for (int i = 0; i < nCount; ++i)
            {
                // Each item gets its own call on the drop box, so the reply lists the entries from
                // every call in order.
                var SimpleItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vTabWorldCup.DropId);
                for (int j = 0; j < SimpleItemList.Count; ++j)
                {
                    SimpleItem item = SimpleItemList[j];
                    ItemOperator.CreateItemToBag(vUser, item.ItemId, item.Count, true, EItemSource.EIS_OpenGiftBox, false, item.IsBind);

                    resp.AwardItemId.Add(item.ItemId);
                    resp.AwardItemCount.Add(item.Count);
                    if (DataInstance<Tab_CommonItem>.Instance.GetDataById(item.ItemId) is Tab_CommonItem vTabCommonItem)
                    {
                        vUser.SendSystemShoutMessage(vTabCommonItem, EItemSource.EIS_OpenGiftBox, item.Count, null, -1, vItemInfo.Name);
                    }
                }
            }

            vUser.GetPlayer().SendMessage(resp);
        }
    }
}
