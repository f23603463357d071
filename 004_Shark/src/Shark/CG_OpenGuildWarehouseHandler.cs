/*
 * Commits a task that opens the player's guild warehouse. The task builds the reply message
 * itself, and the callback only sends it.
 */
using Shark;

namespace Shark
{
    public class CG_OpenGuildWarehouseHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
            CG_OpenGuildWarehouse_Ask vMsg = msg as CG_OpenGuildWarehouse_Ask;
            if (vMsg == null)
                return;
            Obj_User vUser = vPlayer.GetObjUser();
            if(vUser == null)
            {
                return;
            }

            var task = new OpenGuildWarehouseTask();
            task.GuildId = vUser.GetGuildId();
            task.PlayerId = vUser.GetGuid().m_lGuid;
            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                // task.vMsg is sent exactly as it stands when the callback runs.
                vPlayer.SendMessage(task.vMsg);
            });
		}
	}
}
