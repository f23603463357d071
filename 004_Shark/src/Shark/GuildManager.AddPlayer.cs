using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 帮派批准入帮: a chief or vice chief takes a proposer into the guild.
    /// </summary>
    public sealed partial class GuildManager
    {
        /// <summary>
        /// Checks run in this order: the guild exists, the caller is a member, the caller is a
        /// manager, the proposer is in this guild's list, the proposer is in no guild, and a slot
        /// is free. GuildData is set only on success.
        /// </summary>
        public OperateResult AddPlayerGuild(long GuildId, long PlayerId, string PlayerName, long AddedPlayerId, ref SMDGuildData GuildData)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            if (!IsGuildManager(GuildIndex, PlayerIndex))
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            SMDGuildProposer vProposer = vGuild.GetGuildProposers().Find(o => o.CharGuid == AddedPlayerId);
            if (null == vProposer)
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            if (IsPlayerInAnyGuild(AddedPlayerId))
            {
                // The application is dropped before returning, because the proposer already
                // belongs to a guild.
                vGuild.GetGuildProposers().Remove(vProposer);
                return OperateResult.RE_Guild_Apply_Exist;
            }
            if (vGuild.GetGuildMemberCount() >= vGuild.GetGuildMaxMemberCount())
            {
                // A full guild keeps the application, so it can still be accepted once a slot
                // frees up.
                return OperateResult.RE_Guild_Power_Limit;
            }

            SMDGuildMember vMember = new SMDGuildMember();
            vMember.CharGuid = vProposer.CharGuid;
            vMember.CharName = vProposer.CharName;
            vMember.CharLevel = vProposer.CharLevel;
            vMember.MenPai = vProposer.MenPai;
            vMember.RealmBigLevel = vProposer.RealmBigLevel;
            vMember.RealmSmallLevel = vProposer.RealmSmallLevel;
            vMember.ChangeJobLevel = vProposer.ChangeJobLevel;
            // Scaled by 10000, like the other guild timestamps.
            vMember.JoinTime = ServerHelper.GetServerTime() * 10000L;
            vMember.IsOnline = m_OnlinePlayer.Contains(AddedPlayerId);
            JoinGuild(GuildIndex, vMember);
            // This is the two-argument overload, which notifies the new member through the USER
            // service. It is not a recursive call.
            AddPlayerGuild(AddedPlayerId, vGuild.GetGuildName());

            GuildData = vGuild.GetSMDGuildData();
            return OperateResult.RE_Success;
        }

        // 通知玩家已加入帮派
        void AddPlayerGuild(long PlayerId, string GuildName)
        {
            SendAddPlayerGuildTask task = new SendAddPlayerGuildTask();
            task.CharGuildId = PlayerId;
            task.GuildName = GuildName;
            TransportToUserTask transportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = PlayerId },
                m_Task = task
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, transportTask);
        }
    }
}
