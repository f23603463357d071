/*
 * Handles guild membership in the in-memory m_Guilds list: quick joining or applying, leaving,
 * read-only snapshots, clearing proposers, changing guild settings, and per-member refreshes on
 * login, logout and level changes. Most methods turn a guild id into an index into m_Guilds with
 * IsGuildIdExist, and a player id into an index in that guild's member list with IsPlayerIdExist,
 * then read or change those lists in place. Effects on players go out as tasks to the USER service
 * through ServiceManager, as guild chat through ChatOperator, and as offline records through
 * RecordPlayerGuildData. m_OccupiedNames, m_GuildOfflineRecords, m_OnlinePlayer and
 * m_GuildDinnerRecord are shared state kept in step here. Results are OperateResult codes, and
 * data comes back through ref parameters the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using NLog;
using Lidgren.Network;
using LitJson;


namespace Shark
{
    /// <summary>
    /// 帮派管理
    /// </summary>
    public sealed partial class GuildManager
    {
        #region 操作部分
        /// <summary>
        /// Puts a player who is in no guild either straight into a random non-full auto-accept
        /// guild, or onto the proposer lists of up to five non-full guilds. Ids of every guild
        /// joined or applied to are appended to the caller's GuildId list. GuildData is filled only
        /// on a direct join. Returns RE_Guild_Apply_Exist if the player is already a member
        /// anywhere, RE_Guild_Apply_Success on a join, RE_Success after applying, and
        /// RE_Guild_Not_Exist when every guild is full or there are none.
        /// </summary>
        public OperateResult QuickApplyGuild(SMDGuildMember MemberData, SMDGuildProposer ProposerData, ref List<long> GuildId, ref SMDGuildData GuildData)
        {
            // Both lists hold indexes into m_Guilds, not guild ids. The auto-accept list is a
            // subset of AvailableIndex.
            List<int> AvailableIndex = new List<int>();                 // 优先选择的帮派列表
            List<int> AvailableIndex_AutoAccept = new List<int>();      // 自动接受的帮派列表

            // Scans every guild's member list, not just one guild, because a player may belong to
            // only one guild at a time.
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                for (int j = 0; j < m_Guilds[i].GetGuildMembers().Count; ++j)
                {
                    if (m_Guilds[i].GetGuildMembers()[j].CharGuid == MemberData.CharGuid)
                    {
                        return OperateResult.RE_Guild_Apply_Exist;
                    }
                }
            }

            // 查找可参加的帮派
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                // A guild counts as open only while its stored member count is below its maximum.
                // This relies on RefreshGuildMemberCount being called after each membership
                // change.
                if (m_Guilds[i].GetGuildMemberCount() < m_Guilds[i].GetGuildMaxMemberCount())
                {
                    AvailableIndex.Add(i);
                    if (m_Guilds[i].GetGuildAutoAccept())
                    {
                        AvailableIndex_AutoAccept.Add(i);
                    }
                }
            }

            // 查找自动接受的帮派
            if (AvailableIndex_AutoAccept.Any())
            {
                // Range(0, Count) is used directly as a list index, so it yields a position inside
                // the auto-accept list. With three auto-accept guilds, one of the three positions
                // is picked.
                int GuildIndex = AvailableIndex_AutoAccept[RandomHelper.Instance.Range(0, AvailableIndex_AutoAccept.Count)];

                // 记录离线辑
                GuildOfflineRecord GuildOfflineData = new GuildOfflineRecord();
                // The offline record is written before the member is added, so it reflects the
                // joined guild even if the player is not online to receive the message below.
                GuildOfflineData.GuildId = m_Guilds[GuildIndex].GetGuildId();
                GuildOfflineData.GuildName = m_Guilds[GuildIndex].GetGuildName();
                GuildOfflineData.GuildPosition = (int)EGuildPosition.EGP_Membet;
                GuildOfflineData.GuildSceneInstId = m_Guilds[GuildIndex].GetGuildSceneInstId();
                GuildOfflineData.GuildAlert = new SMDGuildAlert();
                GuildOfflineData.GuildAlert.MemberAlert = false;
                GuildOfflineData.GuildAlert.GroupAlert = false;
                GuildOfflineData.GuildAlert.GroupList.Clear();
                GuildOfflineData.GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                // ELT_Others is passed as the login type for every guild change made by this
                // class.
                RecordPlayerGuildData(MemberData.CharGuid, GuildOfflineData, (int)ELoginType.ELT_Others);

                // 通知玩家已经加入帮派
                GuildMsg _GuildMsg = new GuildMsg();
                _GuildMsg.GuildId = m_Guilds[GuildIndex].GetGuildId();
                _GuildMsg.GuildName = m_Guilds[GuildIndex].GetGuildName();
                _GuildMsg.GuildDesc = m_Guilds[GuildIndex].GetGuildDesc();
                _GuildMsg.GuildPosition = (int)EGuildPosition.EGP_Membet;
                _GuildMsg.GuildSceneInstId = m_Guilds[GuildIndex].GetGuildSceneInstId();
                _GuildMsg.GuildAlert = new SMDGuildAlert();
                _GuildMsg.SenderGuid = -1;
                _GuildMsg.ReceiverGuid = MemberData.CharGuid;
                // Timestamps here are the server time multiplied by 10000. The announcements below
                // use the same scale, so values sent to players stay comparable.
                _GuildMsg.SendTime = ServerHelper.GetServerTime() * 10000;
                _GuildMsg.EventType = (int)EGuildMsgEventType.EGME_GuildPass;
                _GuildMsg.DataType = (int)EGuildMsgDataType.EGMD_AllGuildMsg;
                _GuildMsg.GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                _GuildMsg.GuildFormationLevel = m_Guilds[GuildIndex].GetGuildFormationLevel();
                // ESendGuildMsgToUserRecord.Record is passed with the direct-join message.
                SendGuildMsgToUser(MemberData.CharGuid, _GuildMsg, (int)ESendGuildMsgToUserRecord.Record);

                // 发送加入帮派时需要修改的任务数据
                ModifyApplyGuildTask ApplyTask = new ModifyApplyGuildTask();
                ApplyTask.GuildId = m_Guilds[GuildIndex].GetGuildId();
                ApplyTask.PlayerId = MemberData.CharGuid;
                ApplyTask.Type = (int)EModifyGuildMessageType.EMGM_Corps;
                TransportToUserTask MsgTask = new TransportToUserTask();
                MsgTask.m_Guid = new Guid64();
                MsgTask.m_Guid.m_lGuid = MemberData.CharGuid;
                MsgTask.m_Task = ApplyTask;
                // This task is addressed to the joining player by CharGuid and queued to the USER
                // service. It carries EMGM_Corps so that side can update its own guild-related
                // data.
                ServiceManager.Instance.ReceiveTask(ServiceType.USER, MsgTask);

                // 新加入的帮派成员数据保存 
                m_Guilds[GuildIndex].GetGuildMembers().Add(MemberData);

                // Both counts are refreshed right after the add. The open-guild check and the
                // online total depend on them.
                m_Guilds[GuildIndex].RefreshGuildMemberCount();
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();

                // 新人加入默认分配在被募group中  
                m_Guilds[GuildIndex].GetGuildGroups()[(int)EGuildGroupId.EGI_Passerby].GroupMembers.Add(MemberData);
                // The group count has to be refreshed separately; the member counts above do not
                // cover groups.
                m_Guilds[GuildIndex].RefreshGroupMemberCount();

                // 如果此玩家申请过多个帮派，则清空
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildProposers().Count; ++i)
                {
                    if (m_Guilds[GuildIndex].GetGuildProposers()[i].CharGuid == MemberData.CharGuid)
                    {
                        // The i-- keeps the loop on the element that moved down into slot i after
                        // RemoveAt. Without it, two adjacent entries for this player would leave
                        // one behind.
                        m_Guilds[GuildIndex].GetGuildProposers().RemoveAt(i--);
                    }
                }

                // 成员发生变化推送消息
                SetGuildAlert(m_Guilds[GuildIndex].GetGuildId(),
                             GuildIndex,
                             m_Guilds[GuildIndex].GetGuildAlert(),
                             MemberData.CharGuid);

                // 返回帮派信息
                GuildId.Add(m_Guilds[GuildIndex].GetGuildId());
                // The snapshot is taken after the member list, groups and proposers are updated,
                // so the caller sees the new membership.
                GuildData = m_Guilds[GuildIndex].GetSMDGuildData();

                // 通知入帮消息
                m_Guilds[GuildIndex].AddNewAnnouncement((int)EGuildAnnouncementType.EGAT_NewGuildMember, 
                                                        MemberData.CharName, 
                                                        m_Guilds[GuildIndex].GetGuildMembers()[m_Guilds[GuildIndex].GetGuildMembers().Count - 1].CharName, 
                                                        ServerHelper.GetServerTime() * 10000,
                                                        null,
                                                        null);

                // 记录玩家入帮推送聊天消息
                UrlData urldata = ChatOperator.CreateUrlData(MemberData.CharName, EChatUrlType.ECU_Player, null, MemberData.CharGuid.ToString());
                // Posts a guild-channel chat line for the new member. The player link is built
                // from the member's name and CharGuid as text.
                ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{2233}", MemberData.CharName), EChannalType.ECT_Guild, -1, -1, urldata, m_Guilds[GuildIndex].GetGuildId(), new SceneID(), 0);

                // 更新玩家帮派信息
                AddPlayerGuild(MemberData.CharGuid, m_Guilds[GuildIndex].GetGuildName());

                return OperateResult.RE_Guild_Apply_Success;
            }
            else
            {
                // 申请可参加的帮派
                if (AvailableIndex.Any())
                {
                    // bSame is true while this proposer has no entry in the guild being handled,
                    // i.e. a new application is needed.
                    bool bSame = true;
                    // 无法自动接受的帮派，最多可以申请5个
                    if (AvailableIndex.Count <= 5)
                    {
                        // Five or fewer open guilds: all of them are applied to. For example, with
                        // 3 open guilds, 3 ids are appended to GuildId.
                        for (int i = 0; i < AvailableIndex.Count; ++i)
                        {
                            bSame = true;
                            // The id is appended even when the player already has an application
                            // there, so the caller receives every target guild.
                            GuildId.Add(m_Guilds[AvailableIndex[i]].GetGuildId());

                            // The duplicate check compares ProposerData.CharGuid. An earlier
                            // application is kept and no second entry is added.
                            for (int j = 0; j < m_Guilds[AvailableIndex[i]].GetGuildProposers().Count; ++j)
                            {
                                if (m_Guilds[AvailableIndex[i]].GetGuildProposers()[j].CharGuid == ProposerData.CharGuid)
                                {
                                    bSame = false;
                                    break;
                                }
                            }

                            if (bSame)
                            {
                                m_Guilds[AvailableIndex[i]].GetGuildProposers().Add(ProposerData);

                                // Keeps at most 30 proposers per guild by dropping index 0, the
                                // oldest entry. A 31st application pushes out the first one.
                                if (m_Guilds[AvailableIndex[i]].GetGuildProposers().Count > 30)     // 最多保留30条记录
                                {
                                    m_Guilds[AvailableIndex[i]].GetGuildProposers().RemoveAt(0);
                                }

                                // Only guilds that actually got a new proposer are alerted.
                                SetGuildAlert(m_Guilds[AvailableIndex[i]].GetGuildId(),
                                            AvailableIndex[i],
                                            m_Guilds[AvailableIndex[i]].GetGuildAlert(),
                                            MemberData.CharGuid);
                            }
                        }

                        return OperateResult.RE_Success;
                    }
                    else
                    {
                        // More than five open guilds: picks five distinct m_Guilds indexes at
                        // random. For example, with 8 open guilds the loop redraws whenever it
                        // lands on a guild already chosen, until five different ones are held. The
                        // loop relies on AvailableIndex having more than five entries, which this
                        // branch guarantees.
                        List<int> TemporaryIndex = new List<int>();
                        while (5 != TemporaryIndex.Count)
                        {           
                            int Index = RandomHelper.Instance.Range(0, AvailableIndex.Count);
                            while (TemporaryIndex.Contains(AvailableIndex[Index]))
                            {
                                Index = RandomHelper.Instance.Range(0, AvailableIndex.Count);
                            }

                            TemporaryIndex.Add(AvailableIndex[Index]);
                        }

                        // TemporaryIndex always holds five entries here, so this branch always
                        // runs. Each target then gets the same dedupe, 30-entry cap and alert as
                        // in the small case.
                        if (TemporaryIndex.Any())
                        {
                            for (int i = 0; i < TemporaryIndex.Count; ++i)
                            {
                                bSame = true;
                                GuildId.Add(m_Guilds[TemporaryIndex[i]].GetGuildId());

                                for (int j = 0; j < m_Guilds[TemporaryIndex[i]].GetGuildProposers().Count; ++j)
                                {
                                    if (m_Guilds[TemporaryIndex[i]].GetGuildProposers()[j].CharGuid == ProposerData.CharGuid)
                                    {
                                        bSame = false;
                                        break;
                                    }
                                }

                                if (bSame)
                                {
                                    m_Guilds[TemporaryIndex[i]].GetGuildProposers().Add(ProposerData);

                                    if (m_Guilds[TemporaryIndex[i]].GetGuildProposers().Count > 30)     // 最多保留30条记录
                                    {
                                        m_Guilds[TemporaryIndex[i]].GetGuildProposers().RemoveAt(0);
                                    }

                                    SetGuildAlert(m_Guilds[TemporaryIndex[i]].GetGuildId(),
                                                TemporaryIndex[i],
                                                m_Guilds[TemporaryIndex[i]].GetGuildAlert(),
                                                MemberData.CharGuid);
                                }
                            }

                            return OperateResult.RE_Success;
                        }
                    }
                }

                // Reached only when no guild has room, or m_Guilds is empty.
                return OperateResult.RE_Guild_Not_Exist;
            }
        }

        /// <summary>
        /// Removes PlayerId from the guild with GuildId. A chief can leave only by handing the
        /// chief post to the first vice chief found. Afterwards the player's offline record is
        /// rewritten, the guild is alerted and the player's temporary incantation requests are
        /// dropped. InheritorName is not written.
        /// </summary>
        public OperateResult QuitGuild(long GuildId, long PlayerId, ref string InheritorName)
        {
            // 通过帮派Id找到帮派
            int GuildIndex = -1;
            int PlayerIndex = -1;
            // An unknown guild id fails before anything is touched.
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }

            // 玩家是否存在（在线处理）
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                // The player is not in the named guild. All guilds are searched to decide whether
                // the player is in some other guild.
                bool bExist = false;
                for (int i = 0; i < m_Guilds.Count; ++i)
                {
                    SHMGuildData tempGuild = m_Guilds[i];
                    for (int j = 0; j < tempGuild.GetGuildMembers().Count; ++j)
                    {
                        SMDGuildMember tempMemberData = tempGuild.GetGuildMembers()[j];
                        if (tempMemberData.CharGuid.Equals(PlayerId))
                        {
                            bExist = true;
                            break;
                        }
                    }

                    if (bExist)
                    {
                        break;
                    }
                }

                // 上边没有找到离线的情况下进行 下边的操作
                if (!bExist)
                {
                    // Found in no guild at all: the record is reset to the no-guild form (GuildId
                    // -1, position -1, level 0). This lets a stale client state settle while still
                    // returning RE_Success.
                    GuildOfflineRecord vOfflineData = new GuildOfflineRecord();
                    vOfflineData.GuildId = -1;
                    vOfflineData.GuildName = null;
                    vOfflineData.GuildPosition = -1;
                    vOfflineData.GuildSceneInstId = -1;
                    vOfflineData.GuildAlert = new SMDGuildAlert();
                    vOfflineData.GuildAlert.MemberAlert = false;
                    vOfflineData.GuildAlert.GroupAlert = false;
                    vOfflineData.GuildAlert.GroupList.Clear();
                    vOfflineData.GuildLevel = 0;

                    // 玩家不在帮派
                    RecordPlayerGuildData(PlayerId, vOfflineData, (int)ELoginType.ELT_Others);
                }
                else
                {
                    // Found in a different guild: only logged. The record is left alone, and the
                    // call still returns RE_Success below.
                    LogSystem.Guild.Error(@"Quit guild PlayerId exist error! Player Guid:{0}", PlayerId);
                }

                return OperateResult.RE_Success;
            }

            // If MyUtility.IsActivityTimeLimited(24) returns false, the quit is refused before any
            // change is made.
            if (!MyUtility.IsActivityTimeLimited(24))
            {
                return OperateResult.RE_Guild_Time_Limit;
            }

            // 判断是不是帮主
            if ((int)EGuildPosition.EGP_Chief == m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
            {
                // The successor is the first member with EGP_ViceChief in member-list order. If
                // there are several vice chiefs, the earliest listed one wins.
                int SuccessorIndex = -1;
                List<SMDGuildMember> tempMemberList = m_Guilds[GuildIndex].GetGuildMembers();
                for (int i = 0; i < tempMemberList.Count; ++i)
                {
                    if (tempMemberList[i].GuildPosition == (int)EGuildPosition.EGP_ViceChief)
                    {
                        SuccessorIndex = i;
                        break;
                    }
                }

                // 如果没有临时副帮主
                if (SuccessorIndex == -1)
                {
                    // With no vice chief the chief cannot leave. This returns before any state
                    // changes.
                    return OperateResult.RE_Guild_Power_Limit;
                }

                // 转移帮主
                m_Guilds[GuildIndex].Data.ChiefGuid = m_Guilds[GuildIndex].GetGuildMembers()[SuccessorIndex].CharGuid;
                m_Guilds[GuildIndex].Data.ChiefName = m_Guilds[GuildIndex].GetGuildMembers()[SuccessorIndex].CharName;

                // The announcement and chat line read the leaver's name through PlayerIndex, so
                // they must run before the RemoveAt below shifts the list.
                m_Guilds[GuildIndex].AddNewAnnouncement((int)EGuildAnnouncementType.EGAT_ExitGuild, 
                                                        m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName,
                                                        null,
                                                        ServerHelper.GetServerTime() * 10000,
                                                        null,
                                                        null);

                // 记录玩家退帮
                UrlData urldata = ChatOperator.CreateUrlData(m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName, EChatUrlType.ECU_Player, null, m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharGuid.ToString());
                ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{3275}", m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName), EChannalType.ECT_Guild, -1, -1, urldata, m_Guilds[GuildIndex].GetGuildId(), new SceneID(), 0);

                // The successor's position is set by index before the leaver is removed. If the
                // leaver comes earlier in the list, the removal would shift SuccessorIndex to
                // another member.
                m_Guilds[GuildIndex].SetGuildPositionByPlayerIndex(SuccessorIndex, (int)EGuildPosition.EGP_Chief);

                // 判断该玩家是否是分组的管理,需要重新设置
                int GroupIndex = m_Guilds[GuildIndex].GetGroupIdByPlayerIndex(PlayerIndex);
                // If the leaver manages their group, the manager is reset to -1 with a null name,
                // the same form as no manager.
                if (m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerId == PlayerId)
                {
                    m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerId = -1;
                    m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerName = null;
                }

                // 把成员从组成员中踢掉
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers.Count; ++i)
                {
                    // Removes only the first entry with this guid from the group, then refreshes
                    // the group count once.
                    if (m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers[i].CharGuid == PlayerId)
                    {
                        m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers.RemoveAt(i);
                        m_Guilds[GuildIndex].RefreshGroupMemberCount();
                        break;
                    }
                }

                // Removal from the member list comes last in this branch; every earlier step needs
                // PlayerIndex to be valid.
                m_Guilds[GuildIndex].GetGuildMembers().RemoveAt(PlayerIndex);
                m_Guilds[GuildIndex].RefreshGuildMemberCount();
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();
            }
            else
            {
                // 判断该玩家是否是分组的管理,需要重新设置
                int GroupIndex = m_Guilds[GuildIndex].GetGroupIdByPlayerIndex(PlayerIndex);
                if (m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerId == PlayerId)
                {
                    m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerId = -1;
                    m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].ManagerName = null;
                }

                // 把成员从组成员中踢掉
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers.Count; ++i)
                {
                    if (m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers[i].CharGuid == PlayerId)
                    {
                        m_Guilds[GuildIndex].GetGuildGroups()[GroupIndex].GroupMembers.RemoveAt(i);
                        m_Guilds[GuildIndex].RefreshGroupMemberCount();
                        break;
                    }
                }

                m_Guilds[GuildIndex].AddNewAnnouncement((int)EGuildAnnouncementType.EGAT_ExitGuild,
                                        m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName,
                                        null,
                                        ServerHelper.GetServerTime() * 10000,
                                        null,
                                        null);

                // 记录玩家退帮
                UrlData urldata1 = ChatOperator.CreateUrlData(m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName, EChatUrlType.ECU_Player, null, m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharGuid.ToString());
                ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{3275}", m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharName), EChannalType.ECT_Guild, -1, -1, urldata1, m_Guilds[GuildIndex].GetGuildId(), new SceneID(), 0);

                // 普通成员处理
                m_Guilds[GuildIndex].GetGuildMembers().RemoveAt(PlayerIndex);
                m_Guilds[GuildIndex].RefreshGuildMemberCount();
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();

                // 清除玩家申请的请求(除被募组中)
                // 不清楚被募中 的请求 
                for (int i = (int)EGuildGroupId.EGI_Corps; i < m_Guilds[GuildIndex].GetGuildGroups().Count; ++i)
                {
                    for (int j = 0; j < m_Guilds[GuildIndex].GetGuildGroups()[i].GroupProposers.Count; ++j)
                    {
                        if (PlayerId == m_Guilds[GuildIndex].GetGuildGroups()[i].GroupProposers[j].CharGuid)
                        {
                            m_Guilds[GuildIndex].GetGuildGroups()[i].GroupProposers.RemoveAt(j);
                        }
                    }
                }

            }

            // 改变玩家记录 
            GuildOfflineRecord tempGuildOfflineData = new GuildOfflineRecord();
            // After removal, all guilds are searched again for PlayerId. Only a membership
            // elsewhere produces a filled record; otherwise the no-guild record below is written.
            SHMGuildData GuildData = null;
            SMDGuildMember PlayerMemberData = null;
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                for (int j = 0; j < m_Guilds[i].GetGuildMembers().Count; ++j)
                {
                    if (m_Guilds[i].GetGuildMembers()[j].CharGuid == PlayerId)
                    {
                        GuildData = m_Guilds[i];
                        PlayerMemberData = GuildData.GetGuildMembers()[j];
                        break;
                    }
                }

                if (GuildData != null)
                {
                    break;
                }
            }

            // 找到的情况下
            if (GuildData != null)
            {
                // The position is taken from the member entry found, so the record matches the
                // player's standing in that guild.
                tempGuildOfflineData.GuildId = GuildData.GetGuildId();
                tempGuildOfflineData.GuildName = GuildData.GetGuildName();
                tempGuildOfflineData.GuildPosition = PlayerMemberData.GuildPosition;
                tempGuildOfflineData.GuildSceneInstId = GuildData.GetGuildSceneInstId();
                tempGuildOfflineData.GuildAlert = new SMDGuildAlert();
                tempGuildOfflineData.GuildAlert.MemberAlert = false;
                tempGuildOfflineData.GuildAlert.GroupAlert = false;
                tempGuildOfflineData.GuildAlert.GroupList.Clear();
                tempGuildOfflineData.GuildLevel = GuildData.GetGuildLevel();
            }
            else
            {
                // Same empty form as the early-exit path: GuildId -1, null name, position -1,
                // scene instance -1, level 0.
                tempGuildOfflineData.GuildId = -1;
                tempGuildOfflineData.GuildName = null;
                tempGuildOfflineData.GuildPosition = -1;
                tempGuildOfflineData.GuildSceneInstId = -1;
                tempGuildOfflineData.GuildAlert = new SMDGuildAlert();
                tempGuildOfflineData.GuildAlert.MemberAlert = false;
                tempGuildOfflineData.GuildAlert.GroupAlert = false;
                tempGuildOfflineData.GuildAlert.GroupList.Clear();
                tempGuildOfflineData.GuildLevel = 0;
            }
            // 玩家退帮--->不在帮派（联盟）
            RecordPlayerGuildData(PlayerId, tempGuildOfflineData, (int)ELoginType.ELT_Others);

            // 成员发生变化推送消息
            SetGuildAlert(GuildId,
                         GuildIndex,
                         m_Guilds[GuildIndex].GetGuildAlert(),
                         PlayerId);

            // 清除该玩家的临时施法请求
            for (int i=0;i< m_Guilds[GuildIndex].GetTemporaryIncantationUI().Count;)
            {
                // The index moves forward only when nothing is removed, because Remove shifts the
                // next entry into slot i. This way consecutive requests from the same player are
                // all dropped.
                if (m_Guilds[GuildIndex].GetTemporaryIncantationUI()[i].RequestPlayerId== PlayerId)
                {
                    m_Guilds[GuildIndex].GetTemporaryIncantationUI().Remove(m_Guilds[GuildIndex].GetTemporaryIncantationUI()[i]);
                }
                else i++;
            }

            return OperateResult.RE_Success;
        }

        /// <summary>
        /// Appends a summary SMDGuildData for every guild, with name, id, level, counts, chief,
        /// description and combat value, to the caller's list without clearing it first. Returns
        /// RE_Guild_Not_Exist when there are no guilds.
        /// </summary>
        public OperateResult GetAllGuildData(ref List<SMDGuildData> GuildData)
        {
            if (!m_Guilds.Any())
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else
            {
                for (int i = 0; i < m_Guilds.Count; ++i)
                {
                    SHMGuildData TempGuild = m_Guilds[i];
                    // Builds a new summary object instead of using GetSMDGuildData, so only these
                    // listed fields are set per guild.
                    SMDGuildData TempData = new SMDGuildData();
                    TempData.Name = TempGuild.GetGuildName();
                    TempData.Guid = TempGuild.GetGuildId();
                    TempData.Level = TempGuild.GetGuildLevel();
                    TempData.MemberCount = TempGuild.GetGuildMemberCount();
                    TempData.MaxMemberCount = TempGuild.GetGuildMaxMemberCount();
                    TempData.ChiefGuid = TempGuild.Data.ChiefGuid;
                    TempData.ChiefName = TempGuild.Data.ChiefName;
                    TempData.Desc = TempGuild.Data.Desc;
                    TempData.CombatValue = TempGuild.Data.CombatValue;
                    GuildData.Add(TempData);
                }

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Replaces the caller's GuildData with the guild's own GetSMDGuildData result. On an
        /// unknown id, GuildData is left as passed.
        /// </summary>
        public OperateResult GetAllGuildMembersData(long GuildId, ref SMDGuildData GuildData)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else
            {
                GuildData = m_Guilds[GuildIndex].GetSMDGuildData();
                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Appends the guild's group entries to the caller's list. The list is not cleared, so
        /// repeated calls with the same list add the groups again.
        /// </summary>
        public OperateResult GetGuildGroups(long GuildId, ref List<SMDGuildGroup> GuildGroups)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else
            {
                GuildGroups.AddRange(m_Guilds[GuildIndex].GetGuildGroups());
                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Appends the guild's announcements to the caller's list in the order GetGuildAnnouncement
        /// returns them, without clearing it first.
        /// </summary>
        public OperateResult GetGuildAnnouncement(long GuildId, ref List<SMDGuildAnnouncement> Announcement)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else
            {
                Announcement.AddRange(m_Guilds[GuildIndex].GetGuildAnnouncement());
                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Appends the guild's current proposers, at most 30 when they came through
        /// QuickApplyGuild, to the caller's list.
        /// </summary>
        public OperateResult GetGuildProposers(long GuildId, ref List<SMDGuildProposer> Proposers)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else
            {
                Proposers.AddRange(m_Guilds[GuildIndex].GetGuildProposers());
                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Rejects all pending applications to a guild on behalf of PlayerId. The player must be a
        /// member whose position value is not above EGP_Elder.
        /// </summary>
        public OperateResult ClearGuildProposers(long GuildId, long PlayerId)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return  OperateResult.RE_Guild_Player_Not_Exist;
            }
            else if ((int)EGuildPosition.EGP_Elder < m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            else
            {
                // Each proposer gets an EMGM_ClearApply task through the USER service. This must
                // run before Clear below, since the loop reads the list being emptied.
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildProposers().Count; ++i)
                {
                    ModifyApplyGuildTask ApplyTask = new ModifyApplyGuildTask();
                    ApplyTask.PlayerId = m_Guilds[GuildIndex].GetGuildProposers()[i].CharGuid;
                    ApplyTask.GuildId = GuildId;
                    ApplyTask.Type = (int)EModifyGuildMessageType.EMGM_ClearApply;
                    TransportToUserTask MsgTask = new TransportToUserTask();
                    MsgTask.m_Guid = new Guid64();
                    MsgTask.m_Guid.m_lGuid = ApplyTask.PlayerId;
                    MsgTask.m_Task = ApplyTask;
                    ServiceManager.Instance.ReceiveTask(ServiceType.USER, MsgTask);
                }

                m_Guilds[GuildIndex].GetGuildProposers().Clear();
                
                // 成员发生变化推送消息
                SetGuildAlert(GuildId,
                             GuildIndex,
                             m_Guilds[GuildIndex].GetGuildAlert(),
                             PlayerId);

                return OperateResult.RE_Success;
            }
        }

        // 设置帮派信息
        public OperateResult SetGuildMessage(long GuildId, long PlayerId, string Message, int type)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else if ((int)EGuildPosition.EGP_ViceChief < m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            else
            {
                // The three type checks are separate ifs, so exactly the branch whose enum value
                // equals type runs.
                if ((int)EGuildSetType.EGST_Desc == type)
                {
                    m_Guilds[GuildIndex].SetDesc(Message);
                }
                if ((int)EGuildSetType.EGST_Weixing == type)
                {
                    m_Guilds[GuildIndex].SetWeixing(Message);
                }
                if ((int)EGuildSetType.EGST_Name == type)
                {
                    // Guild names are unique through m_OccupiedNames. A name already held,
                    // including this guild's own current name, returns RE_Guild_Same_Item with
                    // nothing changed.
                    if (m_OccupiedNames.Contains(Message))
                    {
                        return OperateResult.RE_Guild_Same_Item;
                    }

                    // The old name is released before the new one is reserved and set, which keeps
                    // m_OccupiedNames in step with the guild names.
                    m_OccupiedNames.Remove(m_Guilds[GuildIndex].GetGuildName());
                    m_OccupiedNames.Add(Message);
                    m_Guilds[GuildIndex].SetName(Message);

                    // 更新离线数据
                    m_GuildOfflineRecords[PlayerId].GuildName = Message;

                    // 更新帮派信息
                    List<SMDGuildMember> memberlist = m_Guilds[GuildIndex].GetGuildMembers();
                    if (memberlist.Count>0)
                    {
                        for (int i = 0; i < memberlist.Count; i++)
                        {
                            // Every member with an offline record gets the new name, so players
                            // who log in later read the right name.
                            if (m_GuildOfflineRecords.ContainsKey(memberlist[i].CharGuid))
                            {
                                m_GuildOfflineRecords[memberlist[i].CharGuid].GuildName = Message;
                            }

                            // Online members other than the requester are sent a
                            // NoticeUpdateGuildNameTask through the USER service.
                            if (memberlist[i].IsOnline == true && memberlist[i].CharGuid != PlayerId)
                            {
                                // 在线玩家dbagent推送修改帮派名称
                                // 一次性任务，通知更新帮派名称
                                NoticeUpdateGuildNameTask NoticeUpdateGuildName = new NoticeUpdateGuildNameTask();
                                // As the inline comment says, the task's GuildId field carries the
                                // member's CharGuid here, not the guild id.
                                NoticeUpdateGuildName.GuildId = memberlist[i].CharGuid;// 修改具体某人的帮派名字
                                NoticeUpdateGuildName.Name = Message;

                                TransportToUserTask NoticeUpdateGuildNameMsgTask = new TransportToUserTask();
                                NoticeUpdateGuildNameMsgTask.m_Guid.m_lGuid = memberlist[i].CharGuid;
                                NoticeUpdateGuildNameMsgTask.m_Task = NoticeUpdateGuildName;
                                ServiceManager.Instance.ReceiveTask(ServiceType.USER, NoticeUpdateGuildNameMsgTask);
                            }
                        }
                    }


                    // 通知全帮，帮派改名
                    ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{14214}", Message), EChannalType.ECT_Guild, -1, -1, null, GuildId, new SceneID(), 0);
                }

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Flips the guild's auto-accept flag rather than setting a given value, and reports the
        /// new state through IsAutoAccept. The same permission rule as SetGuildMessage applies:
        /// position value at most EGP_ViceChief.
        /// </summary>
        public OperateResult SetGuildAutoAccept(long GuildId, long PlayerId, ref bool IsAutoAccept)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else if ((int)EGuildPosition.EGP_ViceChief < m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
            {
                return OperateResult.RE_Guild_Power_Limit;
            }
            else
            {
                // Two calls in a row return the flag to where it started. Guilds with the flag on
                // are the ones QuickApplyGuild can join directly.
                m_Guilds[GuildIndex].SetAutoAccept(!m_Guilds[GuildIndex].GetGuildAutoAccept());
                IsAutoAccept = m_Guilds[GuildIndex].GetGuildAutoAccept();
                return OperateResult.RE_Success;
            }
        }
        #endregion

        /// <summary>
        /// Stores a new HeadPeiShiId on the member's guild entry. Group lists and counts are not
        /// touched.
        /// </summary>
        public OperateResult RefreshGuildMemberHeadPeiShi(long GuildId, long PlayerId, int nHeadId)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else
            {
                SMDGuildMember PlayerData = m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex];
                PlayerData.HeadPeiShiId = nHeadId;

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Applies a login or logout to a guild member: online flag, combat value, logout time and
        /// optional head id. Then it refreshes the guild's online count and combat total. On login
        /// it may run the system chief change.
        /// </summary>
        public OperateResult RefreshGuildOnline(long GuildId, bool IsOnline, long PlayerId, long LogoutTime, long lCombatValue, int nHeadId)
        {
            // Leaving m_OnlinePlayer happens before the guild lookup, so a logout is recorded even
            // when the guild or member can't be found.
            if (!IsOnline && m_OnlinePlayer.Contains(PlayerId))
            {
                m_OnlinePlayer.Remove(PlayerId);
            }

            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else
            {
                SMDGuildMember PlayerData = m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex];
                if (!IsOnline)
                {
                    // LastLoginTime is set only on logout, from LogoutTime. Login leaves the
                    // previous value in place.
                    PlayerData.LastLoginTime = LogoutTime;
                }

                PlayerData.IsOnline = IsOnline;
                PlayerData.CombatValue = lCombatValue;
                // A head id of 0 means no change; only non-zero values overwrite HeadPeiShiId.
                if(nHeadId != 0)
                {
                    PlayerData.HeadPeiShiId = nHeadId;
                }

                // The member's GroupId is used as an index into the groups list. The matching
                // group entry gets the same online flag and combat value, so group views agree
                // with the member list. The loop variable PlayerData is reused for the group
                // entry.
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildGroups()[m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].GroupId].GroupMembers.Count; ++i)
                {
                    PlayerData = m_Guilds[GuildIndex].GetGuildGroups()[m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].GroupId].GroupMembers[i];
                    if (PlayerData.CharGuid == PlayerId)
                    {
                        PlayerData.IsOnline = IsOnline;
                        PlayerData.CombatValue = lCombatValue;
                        break;
                    }
                }
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();
                // Counts and combat total are recomputed after both lists are updated.
                m_Guilds[GuildIndex].RefreshGuildCombatValue();

                if (IsOnline)
                {
                    // When the guild is flagged as needing a chief change, the member who just
                    // came online is passed to SystemChangeZongZhu.
                    if (m_Guilds[GuildIndex].NeedChangeZongZhu)
                    {
                        m_Guilds[GuildIndex].SystemChangeZongZhu(null, m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex]);
                    }
                }

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Stores the member's level and both realm levels, then calls
        /// RefreshGuildOnlineMemberCount to mark the member data as changed.
        /// </summary>
        public OperateResult RefreshPlayerLevel(long GuildId, int Level, int RealmBigLevel, int RealmSmallLevel, long PlayerId)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else
            {
                m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].CharLevel = Level;
                m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].RealmBigLevel = RealmBigLevel;
                m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].RealmSmallLevel = RealmSmallLevel;
                // members changed
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// Stores the member's ChangeJobLevel and refreshes the online count, the same as for level
        /// changes.
        /// </summary>
        public OperateResult RefreshPlayerChangeJobLevel(long GuildId, long PlayerId, int ChangeJobLevel)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
            {
                return OperateResult.RE_Guild_Not_Exist;
            }
            else if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
            else
            {
                m_Guilds[GuildIndex].GetGuildMembers()[PlayerIndex].ChangeJobLevel = ChangeJobLevel;
                m_Guilds[GuildIndex].RefreshGuildOnlineMemberCount();

                return OperateResult.RE_Success;
            }
        }

        /// <summary>
        /// On player login, marks the player online and returns their offline guild record. If that
        /// record names a live guild, it also returns the guild snapshot and the newest dinner
        /// question entry. Returns RE_Guild_Player_Not_Exist when the player has no offline record.
        /// </summary>
        public OperateResult RefreshGuildData(long PlayerId, ref GuildOfflineRecord GuildOfflineRecord, ref SMDGuildData GuildData,
            ref int GuildDinnerQuestionId, ref string GuildDinnerQuestionPlayerName, ref long GuildDinnerQuestionTime)
        {
            // m_OnlinePlayer is added to here and removed from in RefreshGuildOnline on logout.
            if (!m_OnlinePlayer.Contains(PlayerId))
            {
                m_OnlinePlayer.Add(PlayerId);
            }
            if (m_GuildOfflineRecords.ContainsKey(PlayerId))
            {
                GuildOfflineRecord = m_GuildOfflineRecords[PlayerId];
                for (int i = 0; i < m_Guilds.Count; ++i)
                {
                    // The guild is matched by the record's GuildId. A record with GuildId -1
                    // matches no guild, and the loop ends without filling GuildData.
                    long GuildId = m_GuildOfflineRecords[PlayerId].GuildId;
                    if(GuildId == m_Guilds[i].GetGuildId())
                    {
                        GuildData = m_Guilds[i].GetSMDGuildData();
                        if(m_GuildDinnerRecord.ContainsKey(GuildId))
                        {
                            // The newest dinner entry is the last one in the guild's list. The
                            // three dinner outputs are left unchanged when the list is empty or
                            // missing.
                            int count = m_GuildDinnerRecord[GuildId].Count;
                            if(count > 0)
                            {
                                GuildDinnerQuestionId = m_GuildDinnerRecord[GuildId][count - 1].QuestionId;
                                GuildDinnerQuestionPlayerName = m_GuildDinnerRecord[GuildId][count - 1].QuestionPlayerName;
                                GuildDinnerQuestionTime = m_GuildDinnerRecord[GuildId][count - 1].QuestionTime;
                            }
                        }
                        break;
                    }
                }
                // Runs even when no guild matched. GuildData then keeps whatever the caller
                // passed, with only Guid overwritten by the record's GuildId, for example -1.
                GuildData.Guid = GuildOfflineRecord.GuildId;
                return OperateResult.RE_Success;
            }
            else
            {
                return OperateResult.RE_Guild_Player_Not_Exist;
            }
        }

        /// <summary>
        /// Sends a summons about vTask.TargetGuid to eligible guild members through the USER
        /// service. Each one gets its own GuildZhaoJiRetTask copy of the target's details, position
        /// and scene coordinates.
        /// </summary>
        public void GuildZhaoJiToGuildMem(GuildZhaoJiAskTask vTask)
        {
            int guildindex = -1;
            if(!IsGuildIdExist(vTask.GuildId, ref guildindex))
            {
                return;
            }

            // The index range and null checks come after IsGuildIdExist and return quietly.
            // Nothing is sent in those cases.
            if(guildindex < 0 || guildindex >= m_Guilds.Count)
            {
                return;
            }

            SHMGuildData guild = m_Guilds[guildindex];
            if(guild == null)
            {
                return;
            }

            for (int i = 0; i < guild.GetGuildMembers().Count; i++)
            {
                SMDGuildMember mem = guild.GetGuildMembers()[i];
                // Offline members and the target player are skipped, so no one is summoned to
                // themselves.
                if (mem.IsOnline != true)
                {
                    continue;
                }
                if (mem.CharGuid == vTask.TargetGuid)
                {
                    continue;
                }

                // Only members with VipLevel at least 4 and CharLevel at least 90 receive the
                // summons. For example, a level 95 member with VIP 3 is skipped.
                if (mem.VipLevel < 4)
                {
                    continue;
                }

                if (mem.CharLevel < 90)
                {
                    continue;
                }

                GuildZhaoJiRetTask doTask = new GuildZhaoJiRetTask();
                doTask.UserGuid = mem.CharGuid;
                doTask.GuildId = vTask.GuildId;
                doTask.GuildPosition = vTask.GuildPosition;
                doTask.TargetGuid = vTask.TargetGuid;
                doTask.TargetLvl = vTask.TargetLvl;
                doTask.TargetMenPai = vTask.TargetMenPai;
                doTask.TargetName = vTask.TargetName;
                doTask.TargetVipLvl = vTask.TargetVipLvl;
                doTask.SceneId = vTask.SceneId;
                doTask.SceneInstId = vTask.SceneInstId;
                doTask.PosX = vTask.PosX;
                doTask.PosZ = vTask.PosZ;
                doTask.Sex = vTask.Sex;

                // Each task is addressed to the member's CharGuid through m_Guid.
                TransportToUserTask MsgTask = new TransportToUserTask();
                MsgTask.m_Guid.m_lGuid = mem.CharGuid;
                MsgTask.m_Task = doTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.USER, MsgTask);
            }
        }

        /// <summary>
        /// Relays vTask.vMsg to each online member of the guild as a separate
        /// SendChatToGuildMemTask with that member's UserGuid. An unknown guild sends nothing.
        /// </summary>
        public void SendMessageToGuildMem(SendChatToGuildMemTask vTask)
        {
            int guildindex = -1;
            if (!IsGuildIdExist(vTask.GuildGuid, ref guildindex))
            {
                return;
            }

            if (guildindex < 0 || guildindex >= m_Guilds.Count)
            {
                return;
            }

            SHMGuildData guild = m_Guilds[guildindex];
            if (guild == null)
            {
                return;
            }

            for (int i = 0; i < guild.GetGuildMembers().Count; i++)
            {
                SMDGuildMember mem = guild.GetGuildMembers()[i];
                if (mem.IsOnline != true)
                {
                    continue;
                }

                // A new task is built per member, so each copy has its own UserGuid while all
                // share the same vMsg.
                SendChatToGuildMemTask doTask = new SendChatToGuildMemTask();
                doTask.UserGuid = mem.CharGuid;
                doTask.vMsg = vTask.vMsg;

                TransportToUserTask MsgTask = new TransportToUserTask();
                MsgTask.m_Guid.m_lGuid = mem.CharGuid;
                MsgTask.m_Task = doTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.USER, MsgTask);
            }
        }

        /// <summary>
        /// Adds an EOTIUI_IllusionCall entry for the given names and item to the guild's temporary
        /// incantation list, and hands that list back to the caller. RequestTime is the server time
        /// without the 10000 factor used elsewhere in this class.
        /// </summary>
        public void AddTemporaryUI(string sAcceptPlayerName, string sSenderPlayerName, int ItemType, long lGuildId, ref List<SMDOpenTemporaryIncantationUI> TemporaryIncantationList)
        {
            SMDOpenTemporaryIncantationUI Temporary = new SMDOpenTemporaryIncantationUI();
            Temporary.UIType = (int)EOpenTemporaryIncantationUI.EOTIUI_IllusionCall;
            Temporary.RequestItemId = ItemType;
            Temporary.RequestName = sAcceptPlayerName;
            Temporary.IncantationerName = sSenderPlayerName;
            Temporary.RequestTime = ServerHelper.GetServerTime();

            // 通过guid 找到帮派
            int GuildIndex = -1;
            // The entry is built first, but if the guild id is unknown, nothing is added and
            // TemporaryIncantationList keeps its prior value.
            if (!IsGuildIdExist(lGuildId, ref GuildIndex))
            {
                return;
            }

            SHMGuildData Smsg = m_Guilds[GuildIndex];
            Smsg.GetTemporaryIncantationUI().Add(Temporary);
            // The caller gets the list returned by GetTemporaryIncantationUI, the same one the
            // entry was just added to. QuitGuild removes a leaving player's requests from that
            // list by matching RequestPlayerId.
            TemporaryIncantationList = Smsg.GetTemporaryIncantationUI();
                    
        }
}
}
