/*
 * Applies to join one named guild for the player. Players already in a guild are refused with
 * RC_PlayerInGuild before the other-world check runs. An ApplyPlayerGuildTask with member and
 * proposer data is then committed. Its callback fills the retMsg created up front, and only
 * RC_GuildJoinSuccess changes the user's guild fields.
 */
using System;

namespace Shark
{
    public class CG_ApplyPlayerGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_ApplyPlayerGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null == vUser) return;

            GC_ApplyPlayerGuild_Ret retMsg = new GC_ApplyPlayerGuild_Ret();

            // GetGuildId() > 0 counts as membership, so 0 and negative ids (such as the -1 the
            // quit handler sets) both allow applying.
            if (vUser.GetGuildId() > 0)
            {
                retMsg.Result = (int)EResultCode.RC_PlayerInGuild;
                vPlayer.SendMessage(retMsg);
                return;
            }

            if (vUser.IsInOtherWorld())
            {
                vUser.SendOtherWorldServerTip();
                return;
            }

            ApplyPlayerGuildTask task = new ApplyPlayerGuildTask();
            task.GuildId = vMsg.GuildId;
            task.vUser = vUser;
            GuildFunction.GetMemberData(vUser, ref task.MemberData);
            GuildFunction.GetProposerData(vUser, ref task.ProposerData);

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                retMsg.Result = (int)task.Result;
                // Any other result is sent with GuildName unset and the user's guild state
                // unchanged.
                if ((int)EResultCode.RC_GuildJoinSuccess == retMsg.Result)
                {
                    vPlayer.GetObjUser().SetGuildId(task.GuildData.Guid);
                    vPlayer.GetObjUser().SetGuildSceneInstId(task.GuildData.SceneInstId);
                    vPlayer.GetObjUser().SetGuildName(task.GuildData.Name, true, task.GuildData.Desc);
                    //申请加入公会，申请者为公会成员身份
                    vPlayer.GetObjUser().SetGuildPosition((int) EGuildPosition.EGP_Common);
                    vPlayer.GetObjUser().Achievement_OnJoinGuild();
                    vPlayer.GetObjUser().Mission_OnAttributeChange(EMALogic.EMALogic_Guild);
                    // gang1 achievement
                    vPlayer.GetObjUser().Achievement_GangOne(1);
                    retMsg.GuildName = task.GuildData.Name;
                }

                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
