/*
 * Commits a dividend claim for the guild named in the message on behalf of the player, then
 * returns the task's result code to the client.
 */
using Shark;

namespace Shark
{
    public class CG_GetDividend_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetDividend vMsg = msg as CG_GetDividend;
            if (vMsg == null)
                return;
            var task = new GetDividendTask();
            // The guild id is taken from the client's message.
            task.GuildId = vMsg.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_GetDividend_Ret vRetMsg = new GC_GetDividend_Ret();
                vRetMsg.Result = (int)task.Result;
                vPlayer.SendMessage(vRetMsg);
            });
        }
    }
}
