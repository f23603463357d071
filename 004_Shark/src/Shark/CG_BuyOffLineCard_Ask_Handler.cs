
namespace Shark
{
	public class CG_BuyOffLineCard_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BuyOffLineCard message = msg as CG_BuyOffLineCard;
			if (null == message)
			{
				return;
			}
            // One free bag slot is required, because the card is bought into the bag before it is
            // used.
            if (vPlayer.GetObjUser().AvailableBagSize < 1)
            {
                vPlayer.GetObjUser().SendServerTips("#{1512}", (ETipsType)GlobalConst.INVALID, GlobalConst.INVALID);
                return;
            }

			if (message.ShopCount <= 0)
			{
				return;
			}

			int outGuid;
			bool bbuyit = ShopOperator.BuyItemFromShop(vPlayer.GetObjUser(), message.ShopId, out outGuid, message.ShopCount, true);
			// After a successful buy, the bag item matching the shop entry's item id is looked up
			// and used ShopCount times.
			if (bbuyit)
			{
				Tab_ShopItem data = DataInstance<Tab_ShopItem>.Instance.GetDataById(message.ShopId);
				long itemguid = vPlayer.GetObjUser().GetItemBag().GetItemGuidByDataId(data.ItemID);
				ItemOperator.UseItem(vPlayer.GetObjUser(), itemguid, message.ShopCount, true);
			}
		}
	}
}
