/*
 * Commits a task that sets the guild's Wx value from the message's Weixing field, then returns
 * only the result code to the client.
 */
using Shark;

namespace Shark
{
    public class CG_SetGuildWx_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SetGuildWx pCmd = msg as CG_SetGuildWx;
            if (pCmd == null)
                return;
			var task = new SetGuildWxTask();
            task.GuildId = pCmd.GuildId;
            // The guild id and the new value both come from the client's message.
            task.Wx = pCmd.Weixing;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_SetGuildWx_Ret vMsg = new GC_SetGuildWx_Ret();
                vMsg.Result = (int)task.Result;
                vPlayer.SendMessage(vMsg);
            });
        }
    }
}
