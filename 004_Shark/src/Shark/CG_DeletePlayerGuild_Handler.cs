/*
 * Removes a member from a guild through a DeletePlayerGuildTask that takes the acting player's
 * guid and the target id. The reply carries the result and the echoed ids, plus the updated guild
 * data only on RC_Success.
 */
using System;

namespace Shark
{
    public class CG_DeletePlayerGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_DeletePlayerGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser)
            {
                DeletePlayerGuildTask task = new DeletePlayerGuildTask();
                task.GuildId = vMsg.GuildId;
                task.PlayerId = vUser.GetGuid().m_lGuid;
                task.DeletedPlayerId = vMsg.DeletedPlayerId;

                // The acting user's own guild fields are left unchanged; only the reply reflects
                // the removal.
                task.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    GC_DeletePlayerGuild_Ret retMsg = new GC_DeletePlayerGuild_Ret();
                    retMsg.Result = (int)task.Result;
                    retMsg.GuildId = task.GuildId;
                    retMsg.DeletedPlayerId = task.DeletedPlayerId;
                    if (retMsg.Result == (int)EResultCode.RC_Success)
                    {
                        retMsg.GuildData = task.GuildData;
                    }
                    vPlayer.SendMessage(retMsg);

                });
            }
        }
    }
}
