/*
 * Sends a client request to add a player to a guild as an AddPlayerGuildTask, then answers with
 * GC_AddPlayerGuild_Ret once the task's callback runs. A wrong message type or a missing user
 * drops the request with no reply. A player in another world gets only a tip.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_AddPlayerGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_AddPlayerGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser) {

                if (vUser.IsInOtherWorld()) {
                    vUser.SendOtherWorldServerTip();
                    return;
                }

                AddPlayerGuildTask task = new AddPlayerGuildTask();
                task.GuildId = vMsg.GuildId;
                task.PlayerId = vUser.GetGuid().m_lGuid;
                task.PlayerName = vUser.UserName;
                task.AddedPlayerId = vMsg.AddedPlayerId;

                // The callback echoes GuildId and AddedPlayerId from the task and attaches
                // GuildData only when the result is RC_Success.
                task.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    GC_AddPlayerGuild_Ret retMsg = new GC_AddPlayerGuild_Ret();
                    retMsg.Result = (int)task.Result;
                    retMsg.GuildId = task.GuildId;
                    retMsg.AddedPlayerId = task.AddedPlayerId;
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
