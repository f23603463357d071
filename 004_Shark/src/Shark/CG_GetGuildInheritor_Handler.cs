/*
 * Asks a task for the inheritor of the guild named in the message and returns the result code to
 * the client.
 */
using Shark;

namespace Shark
{
    public class CG_GetGuildInheritor_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetGuildInheritor pCmd = msg as CG_GetGuildInheritor;
            if (pCmd == null)
                return;
            var task = new GetGuildInheritorTask();
            task.GuildId = pCmd.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_GetGuildInheritor_Ret vMsg = new GC_GetGuildInheritor_Ret();
                vMsg.Result = (int)task.Result;
                // Only result 0 fills InheritorName; any other code leaves the name unset in the
                // reply.
                if (vMsg.Result == 0)
                {
                    vMsg.InheritorName = task.InheritorName;
                }
                vPlayer.SendMessage(vMsg);
            });
        }
    }
}
