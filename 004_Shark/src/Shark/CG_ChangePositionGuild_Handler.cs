/*
 * Forwards a guild rank change to a ChangePositionGuildTask with the acting player's guid plus the
 * up and down player ids, and returns the task result in GC_ChangePositionGuild_Ret.
 */
using System;

namespace Shark
{
    public class CG_ChangePositionGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_ChangePositionGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser)
            {
                ChangePositionGuildTask task = new ChangePositionGuildTask();
                task.GuildId = vMsg.GuildId;
                task.GuildPosition = vMsg.GuildPosition;
                task.PlayerId = vUser.GetGuid().m_lGuid;
                task.UpPlayerId = vMsg.UpPlayerId;
                task.DownPlayerId = vMsg.DownPlayerId;

                task.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    GC_ChangePositionGuild_Ret retMsg = new GC_ChangePositionGuild_Ret();
                    // GuildId, GuildPosition and UpPlayerId echo the request, but DownPlayerId is
                    // read back from the task, so the reply shows whatever value the task left
                    // there.
                    retMsg.Result = (int)task.Result;
                    retMsg.GuildId = vMsg.GuildId;
                    retMsg.GuildPosition = vMsg.GuildPosition;
                    retMsg.UpPlayerId = vMsg.UpPlayerId;
                    retMsg.DownPlayerId = task.DownPlayerId;

                    vPlayer.SendMessage(retMsg);

                });
            }
        }
    }
}
