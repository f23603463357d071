/*
 * Commits an upgrade for the guild named in the message and replies with the result code. On
 * result 0 the reply also carries the new level and capital, and a line is written to the
 * SocialIntercourse log.
 */
using Shark;

namespace Shark
{
    public class CG_UpgradeGuild_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpgradeGuild vMsg = msg as CG_UpgradeGuild;
            if(vMsg == null)
                return;
            Obj_User user = vPlayer.GetObjUser();
            Scene vScene = vPlayer.GetObjUser().GetScene();
			var task = new UpgradeGuildTask();
            task.GuildId = vMsg.GuildId;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.Commit(user.GetGuid().m_lGuid, () =>
            {
                GC_UpgradeGuild_Ret vRetMsg = new GC_UpgradeGuild_Ret();
                vRetMsg.Result = (int)task.Result;
                if (vRetMsg.Result == 0)
                {
                    vRetMsg.GuildLevel = task.GuildLevel;
                    vRetMsg.GuildCapital = task.GuildCapital;
                    // The log line records the account, the player's guid, player level and VIP
                    // level, the guild id and the new guild level.
                    string vMessage = string.Format("[guildLevelUp]: Account: {0}, GuidId: {1}, Level: {2}," +
                        " VipLvl: {3}, GuildId: {4}, GuildLevel: {5}",
                        vPlayer.GetObjLogin().Account,
                        user.GetGuid().m_lGuid,
                        user.Level,
                        user.GetVipLvl(),
                        vMsg.GuildId,
                        task.GuildLevel);
                    LogSystem.SocialIntercourse.Info(vMessage);
                }
                vPlayer.SendMessage(vRetMsg);
            });
        }
    }
}
