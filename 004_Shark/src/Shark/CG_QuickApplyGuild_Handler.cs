/*
 * Lets a player with no guild apply without naming one. A QuickApplyGuildTask with member and
 * proposer data is committed after the in-guild and other-world checks. The callback fills the
 * retMsg built before commit.
 */
using System;

namespace Shark
{
    public class CG_QuickApplyGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_QuickApplyGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser)
            {
                GC_QuickApplyGuild_Ret retMsg = new GC_QuickApplyGuild_Ret();

                if (vUser.GetGuildId() > 0)
                {
                    retMsg.Result = (int)EResultCode.RC_PlayerInGuild;
                    vPlayer.SendMessage(retMsg);
                    return;
                }

                if (vUser.IsInOtherWorld()) {
                    vUser.SendOtherWorldServerTip();
                    return;
                }

                QuickApplyGuildTask task = new QuickApplyGuildTask();
                GuildFunction.GetMemberData(vUser, ref task.MemberData);
                GuildFunction.GetProposerData(vUser, ref task.ProposerData);

                task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
                {
                    retMsg.Result = (int)task.Result;
                    // Two success codes are handled: RC_Success returns the task's guild id list,
                    // and RC_GuildJoinSuccess returns the list plus the joined guild's name. No
                    // guild fields are set on the user here.
                    if (retMsg.Result == (int)EResultCode.RC_Success)
                    {
                        retMsg.GuildId.AddRange(task.GuildId);
                    }
                    if ((int)EResultCode.RC_GuildJoinSuccess == retMsg.Result)
                    {
                        retMsg.GuildId.AddRange(task.GuildId);
                        retMsg.GuildName = task.GuildData.Name;
                    }
                    vPlayer.SendMessage(retMsg);
                });
            }
        }
    }
}
