/*
 * Commits a task that sets the auto-delete flag of the player's guild warehouse from the message.
 * The callback is empty, so the client gets no reply.
 */
using Shark;

namespace Shark
{
	public class CG_GuildWarehouseAutoDeleteHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
            CG_GuildWarehouseAutoDelete vMsg = msg as CG_GuildWarehouseAutoDelete;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();

            SetGuildWarehouseAutoDeleteTask vTask = new SetGuildWarehouseAutoDeleteTask();
            vTask.GuildId = vUser.GetGuildId();
            vTask.PlayerId = vUser.GetGuid().m_lGuid;
            // IsNeed from the message becomes the flag.
            vTask.isAutoDelete = vMsg.IsNeed;
            vTask.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                
            });
        }
	}
}
