/*
 * Disbands a guild via a DisbandGuildTask. On RC_Success it clears the user's guild id, scene
 * instance, name and position, refreshes friends and logs the dismissal. The guild name is read
 * before commit because the callback clears it but still needs it for the MTA event, which is sent
 * with action 1.
 */
using System;
using static LogSystem;

namespace Shark
{
    public class CG_DisbandGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_DisbandGuild;

            if (null == vMsg)
                return;

            DisbandGuildTask task = new DisbandGuildTask();
            task.GuildId = vMsg.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;

            var Union_Name = vPlayer.GetObjUser().GetGuildName();

            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_DisbandGuild_Ret retMsg = new GC_DisbandGuild_Ret();
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    if (Union_Name != null)
                        MTAManager.Mta_GameUnionCreatedEvent(vPlayer.GetObjUser(), task.GuildId, Union_Name, 1);

                    // These setters are called without arguments here, while the quit handler
                    // passes -1 for the id.
                    vPlayer.GetObjUser().SetGuildId();
                    vPlayer.GetObjUser().SetGuildSceneInstId();
                    vPlayer.GetObjUser().SetGuildName(null, true, "");
                    vPlayer.GetObjUser().SetGuildPosition();


                    vPlayer.GetObjUser().OnlineUser_FriendUpdate();

                    SocialIntercourse.Info("[guildDismiss]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, GuildId: {4}",
                        vPlayer.GetObjLogin().Account, vPlayer.GetObjUser().GetGuid().m_lGuid, vPlayer.GetObjUser().Level,
                        vPlayer.GetObjUser().GetVipLvl(), vMsg.GuildId);
                }



                // GuildId is set for every result, so a failed disband still tells the client
                // which guild the request was about.
                retMsg.GuildId = task.GuildId;
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
