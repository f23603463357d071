/*
 * Forwards a guild warehouse clean-up request to a task that carries the guild, the player and the
 * chosen item ids. The callback sends the task's result back to the client, along with the updated
 * warehouse when the task succeeds.
 */
using Shark;

namespace Shark
{
	public class CG_CleanUpGuildWarehouseHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
            CG_CleanUpGuildWarehouse_Ask vMsg = msg as CG_CleanUpGuildWarehouse_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            var task = new CleanUpGuildWarehouseTask();
            task.GuildId = vUser.GetGuildId();
            task.PlayerId = vUser.GetGuid().m_lGuid;
            task.PlayerName = vUser.GetName();
            task.EquipIdList = vMsg.ItemList;
            // isAutoDelete records whether AutoCleanCount was specified in the request, not the
            // count itself.
            task.isAutoDelete = vMsg.AutoCleanCountSpecified;
            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_CleanUpGuildWarehouse_Ret vRetMsg = new GC_CleanUpGuildWarehouse_Ret();
                vRetMsg.RetType = task.nResult;
                if(vRetMsg.RetType == 1)
                {
                    vRetMsg.GuildWarehouse = task.vGuildWarehouse;
                    // The count in the tip is the number of ids the client sent.
                    vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{3289}", vMsg.ItemList.Count.ToString()));
                }
                vPlayer.SendMessage(vRetMsg);
            });
            
		}
	}
}
