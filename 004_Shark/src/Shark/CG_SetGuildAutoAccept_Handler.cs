/*
 * Commits a task that changes the auto-accept setting of the guild named in the message, then
 * returns the result code together with the resulting IsAutoAccept value.
 */
using Shark;

namespace Shark
{
    public class CG_SetGuildAutoAccept_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SetGuildAutoAccept pCmd = msg as CG_SetGuildAutoAccept;
            if (pCmd == null)
                return;
			var task = new SetGuildAutoAcceptTask();
            task.GuildId = pCmd.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_SetGuildAutoAccept_Ret vMsg = new GC_SetGuildAutoAccept_Ret();
                vMsg.Result = (int)task.Result;
                // Only GuildId is read from the message, so the IsAutoAccept reported back is the
                // value the task holds afterwards.
                vMsg.IsAutoAccept = task.IsAutoAccept;
                vPlayer.SendMessage(vMsg);
            });
        }
    }
}
