/*
 * Handles a request to take something out of the guild warehouse. After checking the count, the
 * user object and a free bag slot, it fills an ExchangeItemFromGuildWarehouseTask and commits it
 * under the player's guid. ExChangeType is 1 when the message carries an item count and 0 when it
 * names an equipment item. In the callback a result of 1 grants the items and fills the warehouse
 * and donation score in the reply. The reply is sent for every task result, while the early
 * returns send nothing.
 */
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_ExchangeItemFromGuildWarehouseHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ExchangeItemFromGuildWarehouse_Ask vMsg = msg as CG_ExchangeItemFromGuildWarehouse_Ask;
            if (vMsg == null)
                return;

            // A negative count is dropped before anything else; zero passes this check.
            if (vMsg.ItemNum < 0)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if(null == vUser)
            {
                return;
            }

            GC_ExchangeItemFromGuildWarehouse_Ret vRetMsg = new GC_ExchangeItemFromGuildWarehouse_Ret();

            // At least one free bag slot is needed before the task runs; on failure only a tip is
            // sent, not the reply message.
            if (vUser.AvailableBagSize < 1)
            {
                vUser.SendServerTips("#{11325}", ETipsType.TT_SYSTEM_ERROR);
                return;
            }

            ExchangeItemFromGuildWarehouseTask vTask = new ExchangeItemFromGuildWarehouseTask();
            vTask.GuildId = vUser.GetGuildId();
            vTask.PlayerId = vUser.GetGuid().m_lGuid;
            vTask.PlayerName = vUser.GetName();
            vTask.EquipId = vMsg.EquipItemId;
            // ItemNumSpecified tells whether the client set ItemNum, so it picks the count-based
            // exchange (type 1) over the equipment exchange (type 0); in type 0, nItemNum is left
            // unset.
            if (vMsg.ItemNumSpecified)
            {
                vTask.ExChangeType = 1;
                vTask.nItemNum = vMsg.ItemNum;
            }
            else
            {
                vTask.ExChangeType = 0;
            }
            vTask.Commit(vUser.GetGuid().m_lGuid, delegate()
            {
                // A RetType of 1 is the only result that grants anything; any other value is
                // passed to the client without the warehouse fields being filled in here.
                vRetMsg.RetType = vTask.nResult;
                if (1 == vRetMsg.RetType)
                {
                    if (1 == vTask.ExChangeType)
                    {
                        vRetMsg.GuildWarehouse = vTask.vGuildWarehouse;
                        vRetMsg.DonationIntegral = vTask.lDonationIntegral;
                        // The created item is the configured GuildWarehouseMustItemId, in the
                        // count the client asked for (the same value that was put in nItemNum).
                        ItemOperator.CreateItemToBag(vPlayer.GetObjUser(), ServerConfig.Instance.GuildWarehouseMustItemId, vMsg.ItemNum, true, EItemSource.StroageBox, false, false, false);
                        // The tip shows the count times 20000, e.g. an ItemNum of 3 shows 60000.
                        string strTips = ServerHelper.GetServerTipsStr("#{3288}", (vMsg.ItemNum * 20000).ToString());
                        vUser.SendServerTips(strTips, ETipsType.TT_SYSTEM_ERROR);
                    }
                    else
                    {
                        // Both table rows are looked up by the returned equipment's ItemId; the
                        // guild chat announcement, with linked user name and item, is sent only
                        // when both rows exist.
                        Tab_CommonItem vOldItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vTask.vEquipItem.ItemId);
                        Tab_EquipAttr vOldEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vTask.vEquipItem.ItemId);
                        ChatShowEquip vEquipInfo = ChatOperator.CreateChatShowEquip(vTask.vEquipItem, false, 0, null, 0, 0, 0, null, null, 0, 0, vUser.GetLevel(), null, 0, 0, -1, -1, null);
                        if (null != vOldItem && null != vOldEquipAttr)
                        {
                            UrlData role = ChatOperator.CreateUrlData(vUser.UserName, EChatUrlType.EU_Format1, null, new string[] { vUser.GetGuid().m_lGuid.ToString() });
                            UrlData item = ChatOperator.CreateUrlData(vOldItem.Name, EChatUrlType.EU_Format2, vEquipInfo, new string[] { vOldItem.Id.ToString() });
                            List<UrlData> urlList = new List<UrlData>() { role, item };
                            string Message = ServerHelper.GetServerTipsStr("#{3297}", vUser.UserName, vOldItem.Name, vOldItem.UseParam.ToString());
                            ChatOperator.SendChatChannalMsgTask(Message, EChannalType.ECT_Guild, urlList, -1, -1, vUser.GetGuildId());
                        }
                        Tab_EquipAttr vNewEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vTask.vEquipItem.ItemId);
                        if (null != vNewEquipAttr)
                        {
                            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{3288}", vOldItem.UseParam.ToString()), ETipsType.TT_SYSTEM_ERROR);
                        }
                        vRetMsg.GuildWarehouse = vTask.vGuildWarehouse;
                        vRetMsg.DonationIntegral = vTask.lDonationIntegral;
                        // The equipment object returned by the task is added to the user after the
                        // reply fields are filled and before the reply is sent.
                        ItemOperator.AddEquipToUser(vPlayer.GetObjUser(), vTask.vEquipItem, false, true, EItemSource.StroageBox);
                    }
                }
                vPlayer.SendMessage(vRetMsg);
            });
        }
    }
}
