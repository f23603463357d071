using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 帮派成员操作: search, apply, refuse, invite, agree to an invite, kick and change position.
    /// </summary>
    public sealed partial class GuildManager
    {
        // SearchType 1 looks a guild up by its id; any other type matches the name.
        public OperateResult SearchGuild(string SearchString, int SearchType, ref List<long> GuildId)
        {
            // A null or empty search never matches and reports the guild as missing.
            if (string.IsNullOrEmpty(SearchString))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                // An id search must equal the whole decimal id; a name search is a case-sensitive
                // substring match that skips unnamed guilds.
                bool bMatch = SearchType == 1
                    ? m_Guilds[i].GetGuildId().ToString() == SearchString
                    : m_Guilds[i].GetGuildName() != null && m_Guilds[i].GetGuildName().Contains(SearchString);
                if (bMatch)
                {
                    GuildId.Add(m_Guilds[i].GetGuildId());
                }
            }
            // GuildId is only appended to, so entries the caller passed in also count towards
            // success.
            return GuildId.Count > 0 ? OperateResult.RE_Success : OperateResult.RE_Guild_Not_Exist;
        }

        // A guild that accepts automatically takes the player at once (RE_Guild_Apply_Success);
        // otherwise the player is added to its proposers (RE_Success).
        public OperateResult ApplyPlayerGuild(long GuildId, SMDGuildMember MemberData, SMDGuildProposer ProposerData, ref SMDGuildData GuildData)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            // A player who is already a member of any guild, this one included, cannot apply.
            if (IsPlayerInAnyGuild(MemberData.CharGuid))
            {
                return OperateResult.RE_Guild_Apply_Exist;
            }
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            // A full auto-accept guild does not refuse the player; it falls through to the
            // proposer list like a manual guild.
            if (vGuild.GetGuildAutoAccept() && vGuild.GetGuildMemberCount() < vGuild.GetGuildMaxMemberCount())
            {
                JoinGuild(GuildIndex, MemberData);
                GuildData = vGuild.GetSMDGuildData();
                return OperateResult.RE_Guild_Apply_Success;
            }
            // A second application from the same player is rejected, not added twice.
            if (vGuild.GetGuildProposers().Exists(o => o.CharGuid == ProposerData.CharGuid))
            {
                return OperateResult.RE_Guild_Apply_Exist;
            }
            vGuild.GetGuildProposers().Add(ProposerData);
            // New proposers are appended, so index 0 is the oldest; the 31st application drops the
            // oldest one.
            if (vGuild.GetGuildProposers().Count > 30)     // 最多保留30条记录
            {
                vGuild.GetGuildProposers().RemoveAt(0);
            }
            SetGuildAlert(GuildId, GuildIndex, vGuild.GetGuildAlert(), MemberData.CharGuid);
            return OperateResult.RE_Success;
        }

        public OperateResult RefusePlayerGuild(long GuildId, long PlayerId, long RefusedPlayerId, ref List<SMDGuildProposer> Proposers)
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
            // Refusing a player who has no application still succeeds.
            m_Guilds[GuildIndex].GetGuildProposers().RemoveAll(o => o.CharGuid == RefusedPlayerId);
            // Proposers receives the applications that remain, appended after anything already in
            // it.
            Proposers.AddRange(m_Guilds[GuildIndex].GetGuildProposers());
            SetGuildAlert(GuildId, GuildIndex, m_Guilds[GuildIndex].GetGuildAlert(), PlayerId);
            return OperateResult.RE_Success;
        }

        public OperateResult InvitePlayerGuild(long GuildId, long PlayerId, long InvitedPlayerId, ref string GuildName, ref int GuildLevel)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            // Any member of the guild may invite; no position is required.
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            if (IsPlayerInAnyGuild(InvitedPlayerId))
            {
                return OperateResult.RE_Guild_Apply_Exist;
            }
            // A full guild is reported as RE_Guild_Power_Limit. Inviting stores nothing, so
            // membership and capacity are checked again when the invite is agreed to.
            if (m_Guilds[GuildIndex].GetGuildMemberCount() >= m_Guilds[GuildIndex].GetGuildMaxMemberCount())
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            GuildName = m_Guilds[GuildIndex].GetGuildName();
            GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
            return OperateResult.RE_Success;
        }

        public OperateResult AgreeInviteGuild(long GuildId, SMDGuildMember MemberData, ref string GuildName, ref int GuildSceneInstId, ref string GuildDesc)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            // This rejects a player who joined some guild after being invited.
            if (IsPlayerInAnyGuild(MemberData.CharGuid))
            {
                return OperateResult.RE_Guild_Apply_Exist;
            }
            if (m_Guilds[GuildIndex].GetGuildMemberCount() >= m_Guilds[GuildIndex].GetGuildMaxMemberCount())
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            JoinGuild(GuildIndex, MemberData);
            GuildName = m_Guilds[GuildIndex].GetGuildName();
            GuildSceneInstId = m_Guilds[GuildIndex].GetGuildSceneInstId();
            GuildDesc = m_Guilds[GuildIndex].GetGuildDesc();
            return OperateResult.RE_Success;
        }

        // Only a chief or vice chief may remove a member, and never the chief.
        public OperateResult DeletePlayerGuild(long GuildId, long PlayerId, long DeletedPlayerId, ref SMDGuildData GuildData)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            int DeletedIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex) || !IsPlayerIdExist(DeletedPlayerId, GuildIndex, ref DeletedIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            // A player cannot remove himself this way.
            if (PlayerId == DeletedPlayerId || !IsGuildManager(GuildIndex, PlayerIndex)
                || (int)EGuildPosition.EGP_Chief == vGuild.GetGuildPositionByPlayerIndex(DeletedIndex))
            {
                return OperateResult.RE_Guild_Power_Limit;
            }

            int GroupIndex = vGuild.GetGroupIdByPlayerIndex(DeletedIndex);
            // Group cleanup happens only when the stored group index is within the group list;
            // otherwise the member leaves the guild but group lists are untouched.
            if (GroupIndex >= 0 && GroupIndex < vGuild.GetGuildGroups().Count)
            {
                SMDGuildGroup vGroup = vGuild.GetGuildGroups()[GroupIndex];
                // A group whose manager is removed is left with ManagerId -1 and no name.
                if (vGroup.ManagerId == DeletedPlayerId)
                {
                    vGroup.ManagerId = -1;
                    vGroup.ManagerName = null;
                }
                vGroup.GroupMembers.RemoveAll(o => o.CharGuid == DeletedPlayerId);
                vGuild.RefreshGroupMemberCount();
            }
            // The departing member's name is read here, before RemoveAt below, while DeletedIndex
            // still points at that member.
            vGuild.AddNewAnnouncement((int)EGuildAnnouncementType.EGAT_ExitGuild, vGuild.GetGuildMembers()[DeletedIndex].CharName,
                                      null, ServerHelper.GetServerTime() * 10000, null, null);
            // Removing shifts every later member down by one, so DeletedIndex and PlayerIndex must
            // not be used on the member list after this line.
            vGuild.GetGuildMembers().RemoveAt(DeletedIndex);
            vGuild.RefreshGuildMemberCount();
            vGuild.RefreshGuildOnlineMemberCount();

            // 被踢玩家--->不在帮派
            GuildOfflineRecord vOfflineData = new GuildOfflineRecord();
            // -1 ids and level 0 are the record of a player in no guild.
            vOfflineData.GuildId = -1;
            vOfflineData.GuildName = null;
            vOfflineData.GuildPosition = -1;
            vOfflineData.GuildSceneInstId = -1;
            vOfflineData.GuildAlert = new SMDGuildAlert();
            vOfflineData.GuildLevel = 0;
            RecordPlayerGuildData(DeletedPlayerId, vOfflineData, (int)ELoginType.ELT_Others);

            SetGuildAlert(GuildId, GuildIndex, vGuild.GetGuildAlert(), PlayerId);
            GuildData = vGuild.GetSMDGuildData();
            return OperateResult.RE_Success;
        }

        // Only the chief changes positions. Giving away the chief post or the vice chief post
        // moves its holder down to member; DownPlayerId returns that player (-1 when none).
        public OperateResult ChangePositionGuild(long GuildId, int GuildPosition, long PlayerId, long UpPlayerId, ref long DownPlayerId)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            int UpIndex = -1;
            DownPlayerId = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex) || !IsPlayerIdExist(UpPlayerId, GuildIndex, ref UpIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            // The chief cannot assign a position to himself.
            if ((int)EGuildPosition.EGP_Chief != vGuild.GetGuildPositionByPlayerIndex(PlayerIndex) || PlayerId == UpPlayerId)
            {
                return OperateResult.RE_Guild_Power_Limit;
            }

            // Any position other than chief or vice chief demotes nobody.
            if ((int)EGuildPosition.EGP_Chief == GuildPosition)
            {
                // Handing over the chief post demotes the current chief, the caller.
                DownPlayerId = PlayerId;
                vGuild.Data.ChiefGuid = vGuild.GetGuildMembers()[UpIndex].CharGuid;
                vGuild.Data.ChiefName = vGuild.GetGuildMembers()[UpIndex].CharName;
            }
            else if ((int)EGuildPosition.EGP_ViceChief == GuildPosition)
            {
                DownPlayerId = vGuild.GetPlayerIdByGuildPosition(GuildPosition);
            }

            int DownIndex = -1;
            // When UpPlayerId already holds the vice chief post, nobody is demoted. A non-positive
            // id, or one not found in this guild, also leaves DownPlayerId at -1.
            if (DownPlayerId > 0 && DownPlayerId != UpPlayerId && IsPlayerIdExist(DownPlayerId, GuildIndex, ref DownIndex))
            {
                vGuild.SetGuildPositionByPlayerIndex(DownIndex, (int)EGuildPosition.EGP_Membet);
                RecordGuildPosition(GuildIndex, DownIndex);
            }
            else
            {
                DownPlayerId = -1;
            }
            // Demotion is done before promotion, and each change is recorded for its own player.
            vGuild.SetGuildPositionByPlayerIndex(UpIndex, GuildPosition);
            RecordGuildPosition(GuildIndex, UpIndex);

            SetGuildAlert(GuildId, GuildIndex, vGuild.GetGuildAlert(), PlayerId);
            return OperateResult.RE_Success;
        }

        /// <summary>
        /// Scans every member of every guild, so the cost grows with the total member count.
        /// </summary>
        bool IsPlayerInAnyGuild(long PlayerId)
        {
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                if (m_Guilds[i].GetGuildMembers().Exists(o => o.CharGuid == PlayerId))
                {
                    return true;
                }
            }
            return false;
        }

        bool IsGuildManager(int GuildIndex, int PlayerIndex)
        {
            // Chief and vice chief both count as managers.
            int nPosition = m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex);
            return (int)EGuildPosition.EGP_Chief == nPosition || (int)EGuildPosition.EGP_ViceChief == nPosition;
        }

        // Saves the member's current position as the player's guild record.
        void RecordGuildPosition(int GuildIndex, int PlayerIndex)
        {
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            SMDGuildMember vMember = vGuild.GetGuildMembers()[PlayerIndex];
            GuildOfflineRecord vOfflineData = new GuildOfflineRecord();
            vOfflineData.GuildId = vGuild.GetGuildId();
            vOfflineData.GuildName = vGuild.GetGuildName();
            vOfflineData.GuildPosition = vMember.GuildPosition;
            vOfflineData.GuildSceneInstId = vGuild.GetGuildSceneInstId();
            vOfflineData.GuildAlert = new SMDGuildAlert();
            vOfflineData.GuildLevel = vGuild.GetGuildLevel();
            RecordPlayerGuildData(vMember.CharGuid, vOfflineData, (int)ELoginType.ELT_Others);
        }

        // The same steps QuickApplyGuild takes for a guild that accepts at once.
        void JoinGuild(int GuildIndex, SMDGuildMember MemberData)
        {
            SHMGuildData vGuild = m_Guilds[GuildIndex];
            // The caller's member object is modified in place; any position it carried is replaced
            // by member.
            MemberData.GuildPosition = (int)EGuildPosition.EGP_Membet;

            // 记录离线辑
            GuildOfflineRecord GuildOfflineData = new GuildOfflineRecord();
            GuildOfflineData.GuildId = vGuild.GetGuildId();
            GuildOfflineData.GuildName = vGuild.GetGuildName();
            GuildOfflineData.GuildPosition = (int)EGuildPosition.EGP_Membet;
            GuildOfflineData.GuildSceneInstId = vGuild.GetGuildSceneInstId();
            GuildOfflineData.GuildAlert = new SMDGuildAlert();
            GuildOfflineData.GuildLevel = vGuild.GetGuildLevel();
            RecordPlayerGuildData(MemberData.CharGuid, GuildOfflineData, (int)ELoginType.ELT_Others);

            // 通知玩家已经加入帮派
            GuildMsg vGuildMsg = new GuildMsg();
            vGuildMsg.GuildId = vGuild.GetGuildId();
            vGuildMsg.GuildName = vGuild.GetGuildName();
            vGuildMsg.GuildDesc = vGuild.GetGuildDesc();
            vGuildMsg.GuildPosition = (int)EGuildPosition.EGP_Membet;
            vGuildMsg.GuildSceneInstId = vGuild.GetGuildSceneInstId();
            vGuildMsg.GuildAlert = new SMDGuildAlert();
            vGuildMsg.SenderGuid = -1;
            vGuildMsg.ReceiverGuid = MemberData.CharGuid;
            vGuildMsg.SendTime = ServerHelper.GetServerTime() * 10000;
            vGuildMsg.EventType = (int)EGuildMsgEventType.EGME_GuildPass;
            vGuildMsg.DataType = (int)EGuildMsgDataType.EGMD_AllGuildMsg;
            vGuildMsg.GuildLevel = vGuild.GetGuildLevel();
            vGuildMsg.GuildFormationLevel = vGuild.GetGuildFormationLevel();
            // The offline record, the message and the user task are all sent before the member is
            // added to the lists below.
            SendGuildMsgToUser(MemberData.CharGuid, vGuildMsg, (int)ESendGuildMsgToUserRecord.Record);

            // 发送加入帮派时需要修改的任务数据
            ModifyApplyGuildTask ApplyTask = new ModifyApplyGuildTask();
            ApplyTask.GuildId = vGuild.GetGuildId();
            ApplyTask.PlayerId = MemberData.CharGuid;
            ApplyTask.Type = (int)EModifyGuildMessageType.EMGM_Corps;
            TransportToUserTask MsgTask = new TransportToUserTask();
            MsgTask.m_Guid = new Guid64();
            MsgTask.m_Guid.m_lGuid = MemberData.CharGuid;
            MsgTask.m_Task = ApplyTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, MsgTask);

            vGuild.GetGuildMembers().Add(MemberData);
            vGuild.RefreshGuildMemberCount();
            vGuild.RefreshGuildOnlineMemberCount();
            // New members always start in the passerby group.
            vGuild.GetGuildGroups()[(int)EGuildGroupId.EGI_Passerby].GroupMembers.Add(MemberData);
            vGuild.RefreshGroupMemberCount();
            // Once joined, any pending application from the player is removed.
            vGuild.GetGuildProposers().RemoveAll(o => o.CharGuid == MemberData.CharGuid);

            SetGuildAlert(vGuild.GetGuildId(), GuildIndex, vGuild.GetGuildAlert(), MemberData.CharGuid);
            vGuild.AddNewAnnouncement((int)EGuildAnnouncementType.EGAT_NewGuildMember, MemberData.CharName, MemberData.CharName,
                                      ServerHelper.GetServerTime() * 10000, null, null);
        }
    }
}
