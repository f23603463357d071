using System;

namespace Shark
{
	/// <summary>
	/// Equips an experience guardian item. Type 1 takes the item from the bag by guid; Type 0 first
	/// buys it from the shop by id.
	/// </summary>
	public class CG_ExpShouHu_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ExpShouHu_Ask message = msg as CG_ExpShouHu_Ask;
			if (null == message)
			{
				return;
			}

			Obj_User objUser = vPlayer.GetObjUser();
			// Nothing is sent when the user object is null.
			if (null != objUser)
			{
				//装备改变之前的星数
				int oldStarCount = objUser.StarCount;

				GC_ExpShouHu_Ret ret = new GC_ExpShouHu_Ret();
				ret.Type = message.Type;
				if (message.Type == 1)
				{
					//经验守护直接穿装备
					long itemguid = message.ItemGuid;
					// INVALID is passed as the enable-item guid.
					long enableguid = (long)GlobalConst.INVALID;
					long unequipguid;
					OperateResult result = ItemOperator.DressEquipToUser(objUser, itemguid, enableguid, out unequipguid);
					// On Fail, only an EquipFail reply is sent. Any other result is treated as
					// success.
					if (result == OperateResult.Fail)
					{
						ret.Result = (int)OpResultType.EquipFail;
						vPlayer.SendMessage(ret);
						return;
					}

					ret.Result = (int)OpResultType.Success;
					SMDEquipItem equipItem = objUser.GetItemBag().GetEquipedByEquipedGuidId(itemguid);
					if (null != equipItem)
					{
						Tab_CommonItem itemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
						if (null != itemData)
						{
							objUser.Achievement_EquipQuality(1, equipItem.StarCount, itemData.Quality);
						}
					}

					// The star count is recomputed after equipping and compared with the value
					// read before the change. Only a difference is broadcast to the zone.
					objUser.RefreshEquipedStarCount();
					//如果星数改变了，需要广播通知周围的人
					int newStarCount = objUser.StarCount;
					if (oldStarCount != newStarCount)
					{
						//广播通知周围人
                        GC_BroadCastAttr attrMsg2 = new GC_BroadCastAttr();
                        attrMsg2.StarCount = newStarCount;
						objUser.GetScene().BroadCast(attrMsg2, objUser.ZoneID);
					}

					EEquipPoint equippoint = objUser.GetItemBag().GetEquipedPoint(itemguid);
					GC_EQUIP_ITEM_RET eresult = new GC_EQUIP_ITEM_RET();
					eresult.EquipGuid = itemguid;
					eresult.UnEquipGuid = unequipguid;
					eresult.OptResult = (int)result;
					// A successful equip sends two replies: GC_EQUIP_ITEM_RET here and
					// GC_ExpShouHu_Ret at the end.
					vPlayer.SendMessage(eresult);

					//穿装备，通知成就系统穿装备的消息
					objUser.Mission_OnAttributeChange(EMALogic.EMALogic_EquipCount);
					objUser.ChangeEquip((int)equippoint);
				}
				else if (message.Type == 0)
				{
					{
						//商店购装备
						Tab_ShopItem data = DataInstance<Tab_ShopItem>.Instance.GetDataById((int)message.ItemGuid);
						// If the shop entry is missing, the money check is skipped and the buy is
						// still attempted.
						if (null != data)
						{
							MONEYTYPE money = (MONEYTYPE)data.GoldType;
							// The money check runs before buying so that the reply can name the
							// missing currency. Only gold and diamond shortfalls set a specific
							// Result.
							if (objUser.GetMoneyByType(money) < data.PayGold)
							{
								//金钱不足
								if (data.GoldType == (int)MONEYTYPE.GOLD)
								{
									ret.Result = (int)OpResultType.GoldError;
								}
								else if (data.GoldType == (int)MONEYTYPE.DIAMOND)
								{
									ret.Result = (int)OpResultType.DiamondError;
								}
								vPlayer.SendMessage(ret);
								return;
							}
						}

						int outGuid;
						bool bbuyit = ShopOperator.BuyItemFromShop(objUser, (int)message.ItemGuid, out outGuid, 1, true);
						if (bbuyit)
						{
							Tab_ShopItem tabShopItem = DataInstance<Tab_ShopItem>.Instance.GetDataById((int)message.ItemGuid);
							// The bought equipment is found in the bag by the shop entry's item
							// id.
							long itemGuid = objUser.GetItemBag().GetEquipGuidByDataId(tabShopItem.ItemID);
							long enableUseItemGuid = (long)GlobalConst.INVALID;
							long unequipedGuid;
							OperateResult result = ItemOperator.DressEquipToUser(objUser, itemGuid, enableUseItemGuid, out unequipedGuid);

							if (result == OperateResult.Fail)
							{
								ret.Result = (int)OpResultType.EquipFail;
								vPlayer.SendMessage(ret);
								return;
							}

							ret.Result = (int)OpResultType.Success;

							SMDEquipItem equipItem = objUser.GetItemBag().GetEquipedByEquipedGuidId(itemGuid);
							if (null != equipItem)
							{
								Tab_CommonItem itemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
								if (null != itemData)
								{
									objUser.Achievement_EquipQuality(1, equipItem.StarCount, itemData.Quality);
								}
							}
							objUser.RefreshEquipedStarCount();
							//如果星数改变了，需要广播通知周围的人
							int newStarCount = objUser.StarCount;
							if (oldStarCount != newStarCount)
							{
								//广播通知周围人
                                GC_BroadCastAttr attrMsg2 = new GC_BroadCastAttr();
                                attrMsg2.StarCount = newStarCount;
								objUser.GetScene().BroadCast(attrMsg2, objUser.ZoneID);
							}

							EEquipPoint equippoint = objUser.GetItemBag().GetEquipedPoint(itemGuid);

							GC_EQUIP_ITEM_RET eresult = new GC_EQUIP_ITEM_RET();
							eresult.EquipGuid = itemGuid;
							eresult.UnEquipGuid = unequipedGuid;
							eresult.OptResult = (int)result;
							vPlayer.SendMessage(eresult);
							//穿装备，通知成就系统穿装备的消息
							objUser.Mission_OnAttributeChange(EMALogic.EMALogic_EquipCount);
							objUser.ChangeEquip((int)equippoint);
						}
						else
						{
							// A failed buy reports Fail and equips nothing.
							ret.Result = (int)OpResultType.Fail;
						}
					}
				}
				vPlayer.SendMessage(ret);
			}
		}
	}
}
