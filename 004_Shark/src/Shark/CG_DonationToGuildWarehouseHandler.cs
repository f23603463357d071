/*
 * Moves one unbound equipment item from the player's bag into the guild warehouse. The item is
 * deleted from the bag first, and then a task stores it for the guild. On success the guild chat
 * announces the donation with links to the player and the item, and the reply carries the
 * warehouse and the donation points. On failure the item is given back to the player.
 */
using Shark;
using System.Collections.Generic;

namespace Shark
{
	public class CG_DonationToGuildWarehouseHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
            CG_DonationToGuildWarehouse_Ask vMsg = msg as CG_DonationToGuildWarehouse_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            SMDEquipItem vItem = vUser.GetItemBag().GetEquipInBagByGuid(vMsg.ItemGuid);
            // If the item is missing or bound, the request stops without a reply.
            if(vItem == null || vItem.ItemBind)
            {
                return;
            }

            // The item leaves the bag before the task runs. The failure branch in the callback is
            // therefore the only place that returns it.
            if(!ItemOperator.DeleteItemByGuid(vUser, vMsg.ItemGuid, EItemDel.IDT_GuildDonate, 1, true))
            {
                return;
            }

            var task = new DonationItemToGuildWarehouseTask();
            task.GuildId = vUser.GetGuildId();
            task.PlayerId = vUser.GetGuid().m_lGuid;
            task.PlayerName = vUser.GetName();
            task.vEquip = vItem;
            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_DonationToGuildWarehouse_Ret vRetMsg = new GC_DonationToGuildWarehouse_Ret();
                vRetMsg.RetType = task.nResult;
                // A RetType of 1 is treated as success, both here and in the clean-up handler.
                if (vRetMsg.RetType == 1)
                {
                    Tab_CommonItem pTabitem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
                    Tab_EquipAttr tab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vItem.ItemId);
                    ChatShowEquip showEquip = ChatOperator.CreateChatShowEquip(vItem);

                    // The announcement needs both table rows; if either row is missing, the
                    // donation still succeeds with no chat message.
                    if (pTabitem != null && tab != null)
                    {
                        List<UrlData> vUrlList = new List<UrlData>()
                        {
                            ChatOperator.CreateUrlData(vUser.UserName, EChatUrlType.ECUT_SHOW_PLAYER_INFO, null, new [] { vUser.GetGuid().m_lGuid.ToString() }),
                            ChatOperator.CreateUrlData(pTabitem.Name, EChatUrlType.ECUT_SHOW_ITEM, showEquip, new [] { pTabitem.Id.ToString() })
                        };

                        // The item row's UseParam is passed as the third tip value.
                        string message = ServerHelper.GetServerTipsStr("#{3296}", vUser.UserName, pTabitem.Name, pTabitem.UseParam.ToString());
                        ChatOperator.SendChatChannalMsgTask(message, EChannalType.ECT_Guild, vUrlList, -1, -1, vUser.GetGuildId());
                    }

                    vRetMsg.GuildWarehouse = task.vGuildWarehouse;
                    vRetMsg.DonationIntegral = task.lDonationIntegral;
                }
                else
                {
                    ItemOperator.AddEquipToUser(vUser, vItem, true, true, EItemSource.EIS_GUILD_WAREHOUSE, -1); //归还装备
                }

                vPlayer.SendMessage(vRetMsg);
            });
		}
	}
}
