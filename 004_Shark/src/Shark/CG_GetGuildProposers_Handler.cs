/*
 * Fetches the applicants to a guild with a GetGuildProposersTask for the requested GuildId. The
 * reply always carries the result code, and its Proposers list is filled from the task only on
 * RC_Success.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_GetGuildProposers_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_GetGuildProposers;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            var vScene = vPlayer.GetObjUser().GetScene();
            
            GetGuildProposersTask task = new GetGuildProposersTask();
            task.GuildId = vMsg.GuildId;

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_GetGuildProposers_Ret retMsg = new GC_GetGuildProposers_Ret();
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    retMsg.Proposers.AddRange(task.Proposers);
                }
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
