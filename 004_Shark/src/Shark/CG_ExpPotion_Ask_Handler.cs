using System;

namespace Shark
{
	/// <summary>
	/// Type 1 uses a bag potion by its guid. Type 0 treats ItemGuid as a shop id, buys one potion
	/// and uses it at once.
	/// </summary>
	public class CG_ExpPotion_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ExpPotion_Ask message = msg as CG_ExpPotion_Ask;
			if (null == message)
			{
				return;
			}
			GC_ExpPotion_Ret ret = new GC_ExpPotion_Ret();
			if (message.Type == 1)
			{
				//背包药水
				if (ItemOperator.UseItem(vPlayer.GetObjUser(), message.ItemGuid, 1, true))
				{
					ret.Result = (int)OpResultType.Success;
					// The rate is sent as a percentage: ExpRateByMed 1.5 becomes 150, and any
					// fraction is truncated.
					ret.ExpPotion = (int)(vPlayer.GetObjUser().ExpRateByMed * 100.0f);
					ret.YuanShenExpPotion = (long)vPlayer.GetObjUser().YuanShenExpRate;
				}
				else
				{
					// The current rates are returned even when the potion could not be used.
					ret.ExpPotion = (int)(vPlayer.GetObjUser().ExpRateByMed * 100.0f);
					ret.YuanShenExpPotion = (long)vPlayer.GetObjUser().YuanShenExpRate;
				}
			}
			else if (message.Type == 0)
			{
				//商店别药水
                int outGuid;
				// ItemGuid is narrowed to int for use as the shop id.
				bool bbuyit = ShopOperator.BuyItemFromShop(vPlayer.GetObjUser(), (int)message.ItemGuid, out outGuid, 1, true);
				if (bbuyit)
				{
					//买完就使用
					Tab_ShopItem data = DataInstance<Tab_ShopItem>.Instance.GetDataById((int)message.ItemGuid);
					if (null == data)
					{
						ret.Result = (int)OpResultType.Fail;
					}
					else
					{
						long itemguid = vPlayer.GetObjUser().GetItemBag().GetItemGuidByDataId(data.ItemID);
						if (ItemOperator.UseItem(vPlayer.GetObjUser(), itemguid, 1, true))
						{
							ret.Result = (int)OpResultType.Success;
							ret.ExpPotion = (int)(vPlayer.GetObjUser().ExpRateByMed * 100.0f);
							ret.YuanShenExpPotion = (long)vPlayer.GetObjUser().YuanShenExpRate;
						}
						else
						{
							ret.Result = (int)OpResultType.Success;
							ret.ExpPotion = (int)(vPlayer.GetObjUser().ExpRateByMed * 100.0f);
							ret.YuanShenExpPotion = (long)vPlayer.GetObjUser().YuanShenExpRate;
						}
					}
				}
				else
				{
					ret.Result = (int)OpResultType.Fail;
				}

			}

			vPlayer.SendMessage(ret);
		}
	}
}
