/*
 * Turns down a guild applicant through a RefusePlayerGuildTask. On RC_Success the reply returns
 * the refused id plus the proposer list the task holds afterwards.
 */
using System;

namespace Shark
{
    public class CG_RefusePlayerGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_RefusePlayerGuild;

            if (null == vMsg) return;

            RefusePlayerGuildTask task = new RefusePlayerGuildTask();
            task.GuildId = vMsg.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.RefusedPlayerId = vMsg.RefusedPlayerId;

            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_RefusePlayerGuild_Ret retMsg = new GC_RefusePlayerGuild_Ret();
                retMsg.Result = (int)task.Result;
                // A failed refusal sends only the result code; RefusedPlayerId and Proposers stay
                // unset.
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    retMsg.RefusedPlayerId = task.RefusedPlayerId;
                    retMsg.Proposers.AddRange(task.Proposers);
                }
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
