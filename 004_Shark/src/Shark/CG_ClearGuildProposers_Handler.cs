/*
 * Commits a task that clears the proposers of a guild, then returns the task's result code to the
 * client as an int.
 */
using Shark;

namespace Shark
{
    public class CG_ClearGuildProposers_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ClearGuildProposers pCmd = msg as CG_ClearGuildProposers;
            if (pCmd == null)
                return;
			var task = new ClearGuildProposersTask();
			// The guild id comes from the client's message, not from the player's own guild.
			task.GuildId = pCmd.GuildId;
			task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
			task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
			{
				GC_ClearGuildProposers_Ret vMsg = new GC_ClearGuildProposers_Ret();
                vMsg.Result = (int)task.Result;
				vPlayer.SendMessage(vMsg);
            });
		}
    }
}
