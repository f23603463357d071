/*
 * Adds OC minutes from an item. CanUseItem's only condition is MinutesOC below 1200, without the
 * base checks. ConsumeItem deletes the whole requested count by item id in one call. CheckCount
 * returns the requested count unchanged.
 */
namespace Shark
{    
    class ItemLogicCardOC : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // Adds UseParam * nCount. The tip divides UseParam by 60 before multiplying, so
            // UseParam 90 with nCount 2 adds 180 and shows 2.
            vUser.AddOCMinutes(vItemInfo.UseParam * nCount);
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11661}", (vItemInfo.UseParam / 60 * nCount).ToString()));
            // The limit is only checked before use, so the total can pass 1200; reaching it sends
            // the limit tip.
            if (vUser.MinutesOC >= 1200)
            {
                vUser.SendServerTips("#{3294}");
            }
        }

        //改为一次性消费掉
        public override bool ConsumeItem(Obj_User vUser, long nItemGuid, int nCount, Tab_CommonItem vItemInfo, bool bSync = true)
        {
            return ItemOperator.DeleteItemById(vUser, vItemInfo.Id, EItemDel.EID_UseOC, nCount, bSync);
        }
        public override int CheckCount(Obj_User vUser, int nCount, Tab_CommonItem vItemInfo)
        {
            return nCount;
        }

        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bResult = vUser.MinutesOC < 1200;
            if (!bResult)
            {
                vUser.SendServerTips("#{3294}");
            }
            return bResult;
        }
    }
}
