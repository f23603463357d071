using CoreLib;

namespace Shark
{
    public partial class Obj_User
    {
        #region 摊位上架

        // 请求自己的摊位列表, the answer comes back to OnGetUserStall
        public void SyncUserStall()
        {
            GetUserStallTask cTask = new GetUserStallTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
        }

        public void OnGetUserStall(UserStall vUserStall)
        {
            GC_AuctionStall_Ret vMsg = new GC_AuctionStall_Ret();
            if (vUserStall != null)
            {
                // The client is sent the stall's listed items and only the number of items under
                // review.
                vMsg.AuctionList.AddRange(vUserStall.StallItems.Values);
                vMsg.ReviewCount = vUserStall.ReviewItems.Count;
            }
            // Sent even when no stall came back, so the client then gets an empty list and a
            // review count of 0.
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 上架: the item leaves the bag of its kind and goes to the auction service; a failed
        /// listing gives it back in OnStatllOn.
        /// </summary>
        public void StallOn(long lItemGuid, int nCount, int nPrice, string strPassword, EAuctionItemType nType)
        {
            // Non-positive prices or counts are refused before anything leaves the bag.
            if (nPrice <= 0 || nCount <= 0)
                return;
            AddAuctionItemTask cTask = new AddAuctionItemTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.nPrice = nPrice;
            cTask.Password = strPassword;
            if (nType == EAuctionItemType.BENYUANITEM)
            {
                SMDBenYuanItemUnit vItem = GetBenYuanItemByGuidInBagList(lItemGuid);
                if (vItem == null || vItem.IsBind)
                    return;
                // Taken before the delete, so the task still has the item data once the bag entry
                // is gone.
                cTask.m_BenYuanItem = ServerHelper.CloneData(typeof(SMDBenYuanItemUnit), vItem) as SMDBenYuanItemUnit;
                // If the delete fails, nothing is sent to the auction service.
                if (!ItemOperator.DeleteBenYuanByGuid(this, lItemGuid, EItemDel.ITEM_SELL))
                    return;
            }
            else if (nType == EAuctionItemType.JIEYUANITEM)
            {
                SMDJieYuanItemUnit vItem = GetJieYuanItemByGuidInBagList(lItemGuid);
                if (vItem == null)
                    return;
                cTask.m_JieYuanItem = ServerHelper.CloneData(typeof(SMDJieYuanItemUnit), vItem) as SMDJieYuanItemUnit;
                DeleteJieYuanUnitInBagByGuid(lItemGuid, false);
            }
            else if (nType == EAuctionItemType.OLDGOD_DIAMOND)
            {
                SMDOldGodDiamondUnit vItem = GetOldGodDiamondByGuidInDiamondList(lItemGuid);
                if (vItem == null || vItem.IsBind)
                    return;
                cTask.m_OldGodDiamond = ServerHelper.CloneData(typeof(SMDOldGodDiamondUnit), vItem) as SMDOldGodDiamondUnit;
                DeleteOldGodDiamondInBagByGuid(lItemGuid, false);
            }
            else
            {
                SMDEquipItem vEquip = GetItemBag().GetEquipInBagByGuid(lItemGuid);
                // The item bag is searched only when no equipment has this guid.
                SMDComItem vComItem = vEquip == null ? GetItemBag().GetItemInBagByGuid(lItemGuid) : null;
                if (vEquip != null)
                {
                    if (vEquip.ItemBind)
                        return;
                    cTask.m_EquipItem = ServerHelper.CloneData(typeof(SMDEquipItem), vEquip) as SMDEquipItem;
                    // Equipment always lists as a single piece, whatever count was asked; the
                    // delete below uses this count.
                    nCount = 1;
                }
                else if (vComItem != null)
                {
                    if (vComItem.ItemBind || vComItem.ItemCount < nCount)
                        return;
                    cTask.m_ComItem = ServerHelper.CloneData(typeof(SMDComItem), vComItem) as SMDComItem;
                    // The listed stack holds only the requested count; the partial delete below
                    // leaves the rest in the bag.
                    cTask.m_ComItem.ItemCount = nCount;
                }
                else
                {
                    return;
                }
                if (!ItemOperator.DeleteItemByGuid(this, lItemGuid, EItemDel.ITEM_SELL, nCount))
                    return;
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
            LogSystem.Auction.Debug(" stall on requst userGuid is{0}, itemGuid is {1}, price is {2} ", m_guid.m_lGuid, lItemGuid, nPrice);
        }

        // 重新上架一件还在摊位里的物品
        public void ReStallOn(long lItemGuid, int nItemId, int nPrice, string strPassword)
        {
            // Only the price is checked; the item is still in the stall, so the bag is not
            // touched.
            if (nPrice <= 0)
                return;
            ReAddAuctionItemTask cTask = new ReAddAuctionItemTask();
            cTask.m_lGuid = m_guid.m_lGuid;
            cTask.mlItemGuid = lItemGuid;
            cTask.nPrice = nPrice;
            cTask.Password = strPassword;
            ServiceManager.Instance.ReceiveTask(ServiceType.AUCTION, cTask);
            LogSystem.Auction.Debug(" restall on requst userGuid is{0}, itemGuid is {1}, itemId is {2} ", m_guid.m_lGuid, lItemGuid, nItemId);
        }

        public void OnStatllOn(SMDAuctionItem vAuctionItem, OperateResult eResult, bool bIsReAdd)
        {
            bool bSucceed = eResult == OperateResult.ADD_ITEM_SUCCEED;
            if (!bSucceed)
            {
                // A first listing that failed still holds the item taken from the bag.
                if (!bIsReAdd && vAuctionItem != null)
                {
                    // A failed re-listing gives nothing back, because its item never left the
                    // stall.
                    GiveBackItem(vAuctionItem.ComItem, vAuctionItem.EquipItem, vAuctionItem.BenYuanItem, vAuctionItem.JieYuanItem, vAuctionItem.OldGodDiamond);
                }
                SendOperateResult(eResult);
            }
            LogSystem.Auction.Debug(" stall on response userGuid is{0}, eResult is {1}, isReAdd is {2} ", m_guid.m_lGuid, eResult, bIsReAdd);
            // The stall is resynced after success and failure alike.
            SyncUserStall();
        }
        #endregion
    }
}
