/*
 * Holds the server's in-memory guild state: the guild list, the set of taken guild names, a
 * per-player offline record of guild id, name, position, scene, level and alerts, and the live
 * state of the dinner quiz. LoadGuilds must run first; it rebuilds all of this from a database
 * snapshot and queues scene creation for each loaded guild. The other operations find a guild's
 * list index by linear search, check the caller's membership and position, then change the guild.
 * Changes that affect members go to each offline record through RecordPlayerGuildData and to each
 * member through SendGuildMsgToUser. Work for other services goes out as tasks through
 * ServiceManager.ReceiveTask.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CoreLib;
using ProtoBuf;
#region 帮派管理

namespace Shark
{
    sealed public partial class GuildManager
    {
        /// <summary>
        /// 从数据库中装载帮派数据
        /// </summary>
        /// <param name="guilds"></param>
        public void LoadGuilds(SMDGuilds guilds)
        {
            // Restores the guild id generator from the saved serial, so guilds made later by
            // CreateGuild continue from the stored serial rather than restarting.
            m_Guildid.Init(guilds.GuildSerial, (byte)ESceneNpcMask.ESNM_Guild, DBConfig.WorldId);
            m_GuildLuckyPacketSerial = guilds.GuildLuckyPacketSerial;

            // The guild list is rebuilt from scratch, but m_OccupiedNames, m_GuildOfflineRecords
            // and m_GuildOfflineTemItem are not cleared here; they are only added to or
            // overwritten.
            m_Guilds.Clear();
            for (int i = 0; i < guilds.GuildList.Count; i++)
            {
                // Each saved guild is wrapped and then has FixGuildLeaderTemp applied before it
                // joins m_Guilds.
                SHMGuildData guild = new SHMGuildData(guilds.GuildList[i]);
                guild.FixGuildLeaderTemp();
                m_Guilds.Add(guild);
                // The name check keeps m_OccupiedNames free of duplicates, so CreateGuild can
                // reject a name already used by any loaded guild.
                if (!m_OccupiedNames.Contains(guilds.GuildList[i].Name))
                {
                    m_OccupiedNames.Add(guilds.GuildList[i].Name);
                }
                // A boss run that was Started when the data was saved is set back to WaitforOpen;
                // StartGuildBoss then charges only one item to reopen it.
                if (guilds.GuildList[i].GuildBossState == (int)EGuildBossState.EGBS_Started)
                {
                    guilds.GuildList[i].GuildBossState = (int)EGuildBossState.EGBS_WaitforOpen;
                }
                // The loop bound is MemberCount rather than Members.Count, so the two must agree
                // in the saved data for every member to be visited.
                for (int j = 0; j < guilds.GuildList[i].MemberCount; j++)
                {
                    // Every loaded member starts offline; BroadcastDinnerQuestion sends only to
                    // members whose IsOnline flag is set.
                    guilds.GuildList[i].Members[j].IsOnline = false;
                    // A player who already has an offline record gets its guild fields refreshed
                    // in place; otherwise a new record is built with the same values in the else
                    // branch.
                    if (m_GuildOfflineRecords.ContainsKey(guilds.GuildList[i].Members[j].CharGuid))
                    {
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildId = guilds.GuildList[i].Guid;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildName = guilds.GuildList[i].Name;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildPosition = guilds.GuildList[i].Members[j].GuildPosition;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildSceneInstId = guilds.GuildList[i].SceneInstId;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildAlert.MemberAlert = false;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildAlert.GroupAlert = false;
                        m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildLevel = guilds.GuildList[i].Level;
                        // While loading, alert flags are computed as SetGuildAlert gives them: for
                        // members whose position value is at or below EGP_Elder, and for group
                        // captains, who get no MemberAlert. MemberAlert means the guild has pending
                        // proposers. GroupList collects the indexes of groups that have pending
                        // group proposers.
                        if (m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildPosition <= (int)EGuildPosition.EGP_Elder || m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildPosition == (int)EGuildPosition.EGP_CaptainGroup)
                        {
                            // Example: a captain gets MemberAlert false even when the guild has
                            // proposers, while a member at or below Elder gets true once Proposers
                            // holds any entry.
                            m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildAlert.MemberAlert = m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildPosition != (int)EGuildPosition.EGP_CaptainGroup && guilds.GuildList[i].Proposers.Any();
                            // Group indexes are appended to the record's GroupList, which was not
                            // cleared first, so an existing record keeps any indexes it already
                            // held.
                            for (int k = 0; k < guilds.GuildList[i].Groups.Count; k++)
                            {
                                if (guilds.GuildList[i].Groups[k].GroupProposers.Any())
                                {
                                    m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildAlert.GroupAlert = true;
                                    m_GuildOfflineRecords[guilds.GuildList[i].Members[j].CharGuid].GuildAlert.GroupList.Add(k);
                                }
                            }                                       
                        }
                    }
                    else
                    {
                        // Same field values and alert rules as the branch above, but on a fresh
                        // record with an empty alert object.
                        GuildOfflineRecord guildOfflineRecord = new GuildOfflineRecord();
                        guildOfflineRecord.GuildAlert = new SMDGuildAlert();
                        guildOfflineRecord.GuildId = guilds.GuildList[i].Guid;
                        guildOfflineRecord.GuildName = guilds.GuildList[i].Name;
                        guildOfflineRecord.GuildPosition = guilds.GuildList[i].Members[j].GuildPosition;
                        guildOfflineRecord.GuildSceneInstId = guilds.GuildList[i].SceneInstId;
                        guildOfflineRecord.GuildAlert.MemberAlert = false;
                        guildOfflineRecord.GuildAlert.GroupAlert = false;
                        guildOfflineRecord.GuildLevel = guilds.GuildList[i].Level;
                        if (guildOfflineRecord.GuildPosition <= (int)EGuildPosition.EGP_Elder || guildOfflineRecord.GuildPosition == (int)EGuildPosition.EGP_CaptainGroup)
                        {
                            guildOfflineRecord.GuildAlert.MemberAlert = guildOfflineRecord.GuildPosition != (int)EGuildPosition.EGP_CaptainGroup && guilds.GuildList[i].Proposers.Any();
                            for (int k = 0; k < guilds.GuildList[i].Groups.Count; k++)
                            {
                                if (guilds.GuildList[i].Groups[k].GroupProposers.Any())
                                {
                                    guildOfflineRecord.GuildAlert.GroupAlert = true;
                                    guildOfflineRecord.GuildAlert.GroupList.Add(k);
                                }
                            }
                        }
                        m_GuildOfflineRecords.Add(guilds.GuildList[i].Members[j].CharGuid, guildOfflineRecord);
                    }
                }
            }

            // Offline temporary items are merged by player id: for a known id the stored list is
            // replaced by the saved list itself, and for a new id the item ids are copied into a
            // new list.
            for (int k = 0; k < guilds.OfflineTemItems.Count; k++)
            {
                if (m_GuildOfflineTemItem.ContainsKey(guilds.OfflineTemItems[k].PlayerId))
                {
                    m_GuildOfflineTemItem[guilds.OfflineTemItems[k].PlayerId] = guilds.OfflineTemItems[k].ItemId;
                }
                else
                {
                    List<int> lItemId = new List<int>();
                    lItemId.AddRange(guilds.OfflineTemItems[k].ItemId);
                    m_GuildOfflineTemItem.Add(guilds.OfflineTemItems[k].PlayerId, lItemId);
                }
            }
            //重启场景
            for (int i = 0; i < guilds.GuildList.Count; i++)
            {
                // One scene-creation task per guild is queued to the GUILD service, so every
                // loaded guild gets its scene rebuilt after a restart.
                CreateGuildSceneTask task = new CreateGuildSceneTask();
                task.GuildId = guilds.GuildList[i].Guid;
                task.GuildSceneClassId = 100;
                ServiceManager.Instance.ReceiveTask(ServiceType.GUILD, task);
            }
            // The saved battle record is taken over as the live one; when none was saved,
            // GuildBattleCleanUp is called, and the lines after it need m_GuildBattle to be
            // non-null.
            m_GuildBattle = guilds.GuildBattle;
            if (m_GuildBattle == null)
            {
                GuildBattleCleanUp();
            }
            // After loading, the battle state is set to ChoosePeriodEnd whatever state was saved.
            m_GuildBattle.GuildBattleState = (int)EBattleState.EBS_ChoosePeriodEnd;
            // With no saved champion, a placeholder with GuildGuid and WinCount set to -1 is
            // created, so later reads of Champion do not meet null.
            if (m_GuildBattle.Champion == null)
            {
                m_GuildBattle.Champion = new SMDGuildBattleChampion();
                m_GuildBattle.Champion.GuildGuid = -1;
                m_GuildBattle.Champion.WinCount = -1;
            }
            // sKingData is taken from the champion; for a placeholder champion it is whatever
            // LeaderAvatarData the new object holds.
            sKingData = m_GuildBattle.Champion.LeaderAvatarData;

            // A world info refresh is queued only when WorldServerTool.IsWorldServerEnable(0)
            // returns true.
            if (WorldServerTool.IsWorldServerEnable(0))
            {
                var task = new UpdateWorldInfoTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.FETCH_WORLD_INFO, task);
            }
        }
        /// <summary>
        /// Maps each of the six named positions to a fixed Chinese display title and returns null
        /// for any other value, so callers must handle null.
        /// </summary>
        public static string PositionToString(EGuildPosition Position)
        {
            switch (Position)
            {
                case EGuildPosition.EGP_Chief:
                    return "宗主";
                case EGuildPosition.EGP_VChief:
                    return "副宗主";
                case EGuildPosition.EGP_Elder:
                    return "供奉";
                case EGuildPosition.EGP_CaptainGroup:
                    return "组长";
                case EGuildPosition.EGP_MemberGroup:
                    return "组员";
                case EGuildPosition.EGP_Member:
                    return "群众";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Updates a player's offline record according to Type, copying only the fields that belong
        /// to that message type; any other Type value leaves an existing record unchanged.
        /// </summary>
        public void RecordPlayerGuildData(long PlayerId, GuildOfflineRecord GuildOfflineRecord, int Type)
        {
            // When the player has no record yet, the given object is stored whole in the else
            // branch, whatever Type says, so callers should fill every field they expect to be
            // read later.
            if (m_GuildOfflineRecords.ContainsKey(PlayerId))
            {
                switch (Type)
                {
                    // EGMT_Name refreshes guild id, name, position, scene and level but not the
                    // alert; DisbandGuild and UpdateGuildScene use this type.
                    case (int)EGuildMsgType.EGMT_Name:
                        {
                            m_GuildOfflineRecords[PlayerId].GuildId = GuildOfflineRecord.GuildId;
                            m_GuildOfflineRecords[PlayerId].GuildName = GuildOfflineRecord.GuildName;
                            m_GuildOfflineRecords[PlayerId].GuildPosition = GuildOfflineRecord.GuildPosition;
                            m_GuildOfflineRecords[PlayerId].GuildSceneInstId = GuildOfflineRecord.GuildSceneInstId;
                            m_GuildOfflineRecords[PlayerId].GuildLevel = GuildOfflineRecord.GuildLevel;
                            break;
                        }
                    // EGMT_ModifyAlert replaces position and alert together.
                    case (int)EGuildMsgType.EGMT_ModifyAlert:
                        {
                            m_GuildOfflineRecords[PlayerId].GuildPosition = GuildOfflineRecord.GuildPosition;
                            m_GuildOfflineRecords[PlayerId].GuildAlert = GuildOfflineRecord.GuildAlert;
                            break;
                        }
                    // EGMT_ModifyAlertT replaces only the alert; SetGuildAlert uses it for every
                    // member.
                    case (int)EGuildMsgType.EGMT_ModifyAlertT:
                        {
                            m_GuildOfflineRecords[PlayerId].GuildAlert = GuildOfflineRecord.GuildAlert;
                            break;
                        }
                    // EGMT_Data refreshes only guild id and scene instance id.
                    case (int)EGuildMsgType.EGMT_Data:
                        {
                            m_GuildOfflineRecords[PlayerId].GuildId = GuildOfflineRecord.GuildId;
                            m_GuildOfflineRecords[PlayerId].GuildSceneInstId = GuildOfflineRecord.GuildSceneInstId;
                            break;
                        }
                }
            }
            else
            {
                m_GuildOfflineRecords.Add(PlayerId, GuildOfflineRecord);
            }
        }
        /// <summary>
        /// Sends every member of the guild at GIndex their view of the alert: members whose
        /// position value is at or below EGP_Elder get GuildAlert, captains get a copy without
        /// MemberAlert, and everyone else gets an all-false alert. GIndex must be the index of
        /// GuildId in m_Guilds, such as the one IsGuildIdExist returns; GuildId is only copied into
        /// the messages.
        /// </summary>
        public void SetGuildAlert(long GuildId, int GIndex, SMDGuildAlert GuildAlert, long PlayerId)
        {
            for (int i = 0; i < m_Guilds[GIndex].GetGuildMembers().Count; i++)
            {
                // The same position rule that LoadGuilds uses when it builds alerts, so a restart
                // gives the same flags this method sends.
                if ((int)EGuildPosition.EGP_Elder >= m_Guilds[GIndex].GetGuildMembers()[i].GuildPosition || (int)EGuildPosition.EGP_CaptainGroup == m_Guilds[GIndex].GetGuildMembers()[i].GuildPosition)
                {
                    SMDGuildAlert vAlert = GuildAlert;
                    if ((int)EGuildPosition.EGP_CaptainGroup == m_Guilds[GIndex].GetGuildMembers()[i].GuildPosition)
                    {
                        // A captain gets a copy without MemberAlert, so the shared GuildAlert
                        // object stays as given for the members handled after him.
                        vAlert = new SMDGuildAlert { GroupAlert = GuildAlert.GroupAlert, GroupList = GuildAlert.GroupList };
                    }
                    // Each member's offline record is updated before the message is sent, so a
                    // member who is offline still sees the alert on their next read of the record.
                    GuildOfflineRecord GuildOfflineRecord = new GuildOfflineRecord();
                    GuildOfflineRecord.GuildAlert = new SMDGuildAlert();
                    GuildOfflineRecord.GuildAlert = vAlert;
                    RecordPlayerGuildData(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, GuildOfflineRecord, (int)EGuildMsgType.EGMT_ModifyAlertT);

                    GuildMsg guildMsg = new GuildMsg();
                    guildMsg.GuildId = GuildId;
                    guildMsg.GuildAlert = vAlert;
                    guildMsg.SenderGuid = PlayerId;
                    guildMsg.ReceiverGuid = m_Guilds[GIndex].GetGuildMembers()[i].CharGuid;
                    // The server time multiplied by 10000 is the same value this file passes to
                    // DateTime as ticks elsewhere.
                    guildMsg.SendTime = ServerHelper.GetServerTime() * 10000;
                    guildMsg.DataType = (int)EGuildMsgType.EGMT_ModifyAlertT;

                    SendGuildMsgToUser(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, guildMsg, (int)GuildInfoType.EGIT_Position);
                }
                else
                {
                    // Members without rights get an explicit cleared alert, which replaces any
                    // alert they held before, such as one kept from a former higher position.
                    GuildOfflineRecord GuildOfflineRecord = new GuildOfflineRecord();
                    GuildOfflineRecord.GuildAlert = new SMDGuildAlert();
                    GuildOfflineRecord.GuildAlert.MemberAlert = false;
                    GuildOfflineRecord.GuildAlert.GroupAlert = false;
                    GuildOfflineRecord.GuildAlert.GroupList.Clear();
                    RecordPlayerGuildData(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, GuildOfflineRecord, (int)EGuildMsgType.EGMT_ModifyAlertT);

                    GuildMsg guildMsg = new GuildMsg();
                    guildMsg.GuildId = GuildId;
                    guildMsg.GuildAlert = GuildOfflineRecord.GuildAlert;
                    guildMsg.SenderGuid = PlayerId;
                    guildMsg.ReceiverGuid = m_Guilds[GIndex].GetGuildMembers()[i].CharGuid;
                    guildMsg.SendTime = ServerHelper.GetServerTime() * 10000;
                    guildMsg.DataType = (int)EGuildMsgType.EGMT_ModifyAlertT;

                    SendGuildMsgToUser(m_Guilds[GIndex].GetGuildMembers()[i].CharGuid, guildMsg, (int)GuildInfoType.EGIT_Position);
                }
            }
        }
        /// <summary>
        /// Linear search by guild id that writes the first matching index to GuildIndex; on a miss
        /// GuildIndex keeps its value, which callers here set to -1. The index is valid only until
        /// m_Guilds changes, as DisbandGuild removes entries.
        /// </summary>
        public bool IsGuildIdExist(long GuildId, ref int GuildIndex)
        {
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                if (GuildId == m_Guilds[i].GetGuildId())
                {
                    GuildIndex = i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Linear search of one guild's members by character guid; GuildIndex must already be
        /// valid, so callers run IsGuildIdExist first.
        /// </summary>
        public bool IsPlayerIdExist(long PlayerId, int GuildIndex, ref int PlayerIndex)
        {
            for (int i = 0; i < m_Guilds[GuildIndex].GetGuildMembers().Count; i++)
            {
                if (PlayerId == m_Guilds[GuildIndex].GetGuildMembers()[i].CharGuid)
                {
                    PlayerIndex = i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stores a guild's new scene instance id and copies it into every member's offline record
        /// with the EGMT_Name type, along with the guild's name, level and each member's position.
        /// </summary>
        public OperateResult UpdateGuildScene(long GuildId, int GuildSceneInstId)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;

            // The guild is found again by id in this loop; i and GuildIndex point to the same
            // guild, since both searches stop at the first match.
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                if (GuildId == m_Guilds[i].GetGuildId())
                {
                    m_Guilds[i].SetGuildSceneInstId(GuildSceneInstId);
                    GuildOfflineRecord GuildOfflineRecord = new GuildOfflineRecord();
                    GuildOfflineRecord.GuildId = GuildId;
                    GuildOfflineRecord.GuildName = m_Guilds[GuildIndex].GetGuildName();
                    GuildOfflineRecord.GuildSceneInstId = GuildSceneInstId;
                    GuildOfflineRecord.GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                    for (int j = 0; j < m_Guilds[i].GetGuildMembers().Count; j++)
                    {
                        // Only the position changes between members; one record object is reused
                        // for every member of the guild.
                        GuildOfflineRecord.GuildPosition = m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(j);
                        RecordPlayerGuildData(m_Guilds[i].GetGuildMembers()[j].CharGuid, GuildOfflineRecord, (int)EGuildMsgType.EGMT_Name);
                    }
                    break;
                }
            }
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Creates a guild with the given founder, reserves its name, queues its scene and king
        /// data, records a creation announcement and posts a system chat message. The only failure
        /// is a name already in m_OccupiedNames.
        /// </summary>
        public OperateResult CreateGuild(string GuildName, string GuildDesc, SMDGuildMember MemberData, SMDKingAvatarData KingAvatarData, ref SMDGuildData GuildData)
        {
            if (m_OccupiedNames.Contains(GuildName))
                return OperateResult.OR_GuildNameOccupied;

            SHMGuildData NewGuild = new SHMGuildData();
            // m_Serial is advanced before m_lGuid is read, and GuildInit receives that m_lGuid as
            // the new guild's id.
            m_Guildid.m_Serial++;
            NewGuild.GuildInit(m_Guildid.m_lGuid, GuildName, GuildDesc, MemberData, KingAvatarData);
            NewGuild.SetAutoDelete(true);
            // GuildData is filled from the new guild before the announcement below is added to it;
            // the scene task and the chat message then use its Guid and ChiefName.
            GuildData = NewGuild.GetSMDGuildData();
            m_Guilds.Add(NewGuild);
            m_OccupiedNames.Add(GuildName);

            // Scene class 100 is the same value LoadGuilds and StartGuildBoss use; this task also
            // carries the founder's id.
            CreateGuildSceneTask t = new CreateGuildSceneTask();
            t.PlayerId = MemberData.CharGuid;
            t.GuildId = GuildData.Guid;
            t.GuildSceneClassId = 100;
            ServiceManager.Instance.ReceiveTask(ServiceType.GUILD, t);
            // The new guild's battle show avatar data goes to FillEmptyKingData, which queues it
            // only while fewer than three king entries are held.
            FillEmptyKingData(NewGuild.Data.GuildBattleShowAvatarData);

            SMDGuildAnnouncement announce = new SMDGuildAnnouncement();
            announce.EventType = (int)EGuildBaseEvent.CREATE;
            announce.MemberNameOne = GuildData.ChiefName;
            announce.MemberNameTwo = null;
            announce.Reason = null;
            announce.Time = GuildData.CreateTime;
            GuildData.Announcement.Add(announce);
            // The chat link uses the founder's name as text and the founder's guid as its
            // argument; the message is sent on the system channel with the new guild's id.
            UrlData url = ChatOperator.CreateUrlData(MemberData.CharName, EChatUrlType.EUT_Guild, null, new string[] { MemberData.CharGuid.ToString() });
            ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{3270}", MemberData.CharName), EChannalType.ECT_System, -1, -1, url,
                                                NewGuild.GetGuildId(), new SceneID(), 0);

            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Queues king avatar data to the global data service only when
        /// GlobalDataService.KingDataCount is not -1 and is below 3; for example a count of 2
        /// queues it and a count of 3 does not.
        /// </summary>
        private void FillEmptyKingData(SMDKingAvatarData vKingAvatarData)
        {
            if (GlobalDataService.KingDataCount != -1 && GlobalDataService.KingDataCount < 3)
            {
                var task = new AddKingDataTask();
                task.KingAvatarData = vKingAvatarData;
                ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_DATA, task);
            }
        }
        /// <summary>
        /// Dissolves a guild at the chief's request: every member's offline record is cleared, each
        /// member gets a leave message and a mail, then the name is released and the guild is
        /// removed from the list.
        /// </summary>
        public OperateResult DisbandGuild(long GuildId, long PlayerId)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
                return OperateResult.OR_PlayerIdNotFind;
            // Only the member holding EGP_Chief may disband; vice chiefs and elders get
            // OR_GuildNotPermit.
            if ((int)EGuildPosition.EGP_Chief != m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
                return OperateResult.OR_GuildNotPermit;
            // Disbanding goes ahead only when MyUtility.IsActivityTimeLimited(24) returns true;
            // otherwise the result is OR_Disband_OverRecruit_Time and nothing changes.
            if (!MyUtility.IsActivityTimeLimited(24))
                return OperateResult.OR_Disband_OverRecruit_Time;
            int GuildMemberCount = m_Guilds[GuildIndex].GetGuildMemberCount();
            string GuildName = m_Guilds[GuildIndex].GetGuildName();
            long Guildid = m_Guilds[GuildIndex].GetGuildId();
            // The leave message and mail go out while the guild is still in m_Guilds, because the
            // loop reads members, level and formation level from it.
            for (int i = 0; i < m_Guilds[GuildIndex].GetGuildMemberCount(); i++)
            {
                GuildOfflineRecord GuildOfflineRecord = new GuildOfflineRecord();
                GuildOfflineRecord.GuildId = -1;
                GuildOfflineRecord.GuildName = null;
                GuildOfflineRecord.GuildPosition = -1;
                GuildOfflineRecord.GuildSceneInstId = -1;
                GuildOfflineRecord.GuildAlert = new SMDGuildAlert();
                GuildOfflineRecord.GuildAlert.MemberAlert = false;
                GuildOfflineRecord.GuildAlert.GroupAlert = false;
                GuildOfflineRecord.GuildAlert.GroupList.Clear();
                GuildOfflineRecord.GuildLevel = 0;
                // EGMT_Name overwrites guild id, name, position and scene with -1 or null and
                // level with 0 on an existing record, which marks the player as having no guild;
                // the cleared alert is stored only when the player had no record.
                RecordPlayerGuildData(m_Guilds[GuildIndex].GetGuildMembers()[i].CharGuid, GuildOfflineRecord, (int)EGuildMsgType.EGMT_Name);

                GuildMsg guildMsg = new GuildMsg();
                guildMsg.GuildId = -1;
                guildMsg.GuildName = null;
                guildMsg.GuildDesc = "";
                guildMsg.GuildPosition = -1;
                guildMsg.GuildSceneInstId = -1;
                guildMsg.GuildAlert = new SMDGuildAlert();
                guildMsg.SenderGuid = PlayerId;
                guildMsg.ReceiverGuid = m_Guilds[GuildIndex].GetGuildMembers()[i].CharGuid;
                guildMsg.SendTime = ServerHelper.GetServerTime() * 10000;
                guildMsg.EventType = (int)EGuildBaseEvent.GLEAVE;
                guildMsg.DataType = (int)EGuildMsgType.EGMT_Position;
                guildMsg.GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                guildMsg.GuildFormationLevel = m_Guilds[GuildIndex].GetGuildFormationLevel();
                SendGuildMsgToUser(m_Guilds[GuildIndex].GetGuildMembers()[i].CharGuid, guildMsg, (int)GuildInfoType.EGIT_Quit);

                // Mail row 6 is formatted with the guild name; when the row is missing no mail is
                // sent and disbanding still goes on.
                var mailTable = DataInstance<Tab_Mail>.Instance.GetDataById(6);
                if (null != mailTable)
                {
                    MailOperator.SendMailByData(m_Guilds[GuildIndex].GetGuildMembers()[i].CharGuid, mailTable.Title, string.Format(mailTable.Content, m_Guilds[GuildIndex].GetGuildName()));
                }
            }
            // The name is released before the guild is removed, so it can be used by a new guild
            // right away; removal shifts the indexes of all later guilds down by one.
            m_OccupiedNames.Remove(m_Guilds[GuildIndex].GetGuildName());
            m_Guilds.RemoveAt(GuildIndex);
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Spends guild capital to raise the guild one level, up to level 10; the caller must hold
        /// a position value below EGP_Elder. On success GuildLevel and GuildCapital return the new
        /// values and each member is told.
        /// </summary>
        public OperateResult UpgradeGuild(long GuildId, long PlayerId, ref int GuildLevel, ref int GuildCapital)
        {
            int GuildIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            if (!IsPlayerIdExist(PlayerId, GuildIndex, ref PlayerIndex))
                return OperateResult.OR_PlayerIdNotFind;
            // The test is strict: an Elder is refused here, while SetGuildAlert counts Elders
            // among the members who get alerts.
            if ((int)EGuildPosition.EGP_Elder <= m_Guilds[GuildIndex].GetGuildPositionByPlayerIndex(PlayerIndex))
                return OperateResult.OR_GuildNotPermit;
            // Level 10 is the cap; a guild already there gets OR_GuildLevelAlreadMax before the
            // table is read.
            if (m_Guilds[GuildIndex].GetGuildLevel() == 10)
                return OperateResult.OR_GuildLevelAlreadMax;
            // 查表是否满足条件
            Tab_GuildBase tabGuildB = DataInstance<Tab_GuildBase>.Instance.GetDataById(m_Guilds[GuildIndex].GetGuildLevel());
            // The cost comes from the Tab_GuildBase row keyed by the current level; when that row
            // is missing nothing changes and the method still returns OR_Succeed with the ref
            // values unchanged.
            if (null != tabGuildB)
            {
                // Example: at level 3 with 5000 capital and a CostMoney of 3000, capital drops to
                // 2000, the level becomes 4, the warehouse grows by 10, and an announcement of
                // type 10 carries the text "4".
                if (m_Guilds[GuildIndex].GetGuildCapital() >= tabGuildB.CostMoney)
                {
                    m_Guilds[GuildIndex].SetGuildCapital(m_Guilds[GuildIndex].GetGuildCapital() - tabGuildB.CostMoney);
                    GuildCapital = m_Guilds[GuildIndex].GetGuildCapital();
                    m_Guilds[GuildIndex].SetGuildLevel(m_Guilds[GuildIndex].GetGuildLevel() + 1);
                    GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                    string str = GuildLevel.ToString();
                    m_Guilds[GuildIndex].AddNewAnnouncement(10, null, null, ServerHelper.GetServerTime() * 10000, null, str);
                    // Each level adds a fixed 10 to the warehouse size.
                    m_Guilds[GuildIndex].GuildWarehouseSize += 10;
                    for (int j = 0; j < m_Guilds[GuildIndex].GetGuildMembers().Count; j++)
                    {
                        GuildMsg guildMsg = new GuildMsg();
                        guildMsg.EventType = (int)EGuildBaseEvent.GUPGRADE;
                        guildMsg.DataType = (int)EGuildMsgType.EGMT_GrowUp;
                        guildMsg.GuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
                        guildMsg.ReceiverGuid = m_Guilds[GuildIndex].GetGuildMembers()[j].CharGuid;
                        guildMsg.GuildCapital = m_Guilds[GuildIndex].GetGuildCapital();
                        SendGuildMsgToUser(m_Guilds[GuildIndex].GetGuildMembers()[j].CharGuid, guildMsg, (int)GuildInfoType.EGIT_Position);
                    }
                }
                else
                {
                    return OperateResult.OR_GuildCapitalNotEnough;
                }
            }

            long tGuildid = m_Guilds[GuildIndex].GetGuildId();
            int tGuildLevel = m_Guilds[GuildIndex].GetGuildLevel();
            int GuildMemberCount = m_Guilds[GuildIndex].GetGuildMemberCount();
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Runs one guild's dinner quiz. bFirstQuestion opens the quiz, a null QuestionPlayerName
        /// posts a further question, and a named call records an answer to the latest question.
        /// Each accepted call is pushed to every online member.
        /// </summary>
        public OperateResult BroadcastDinnerQuestion(long GuildId, int QuestionId, string QuestionPlayerName, ref int QuestionPlayerNum, bool bFirstQuestion = false)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            OperateResult operateResult = OperateResult.OR_Succeed;
            long QuestionTime = 0;
            int GuildMoney = 0;
            // Without an open quiz record only a first-question call is accepted; any other call
            // gets OR_OtherDinnerQuestionFinished.
            if (!m_GuildDinnerRecord.ContainsKey(GuildId) && !bFirstQuestion)
            {
                return OperateResult.OR_OtherDinnerQuestionFinished;
            }
            else
            {
                // Opening the quiz stores the question with a deadline 30 seconds ahead and adds
                // an entry to m_GuildDinnerNewQuestion with IsRight left unset.
                if (!m_GuildDinnerRecord.ContainsKey(GuildId))
                {
                    List<GuildDinnerQuestion> lGuildDinnerQuestion = new List<GuildDinnerQuestion>();
                    GuildDinnerQuestion GuildDinnerQuestionObj = new GuildDinnerQuestion();
                    GuildDinnerQuestionObj.QuestionId = QuestionId;
                    GuildDinnerQuestionObj.QuestionPlayerName = null;
                    GuildDinnerQuestionObj.QuestionPlayerNum = 0;
                    // Server time is turned into DateTime ticks, and the deadline is built from
                    // that DateTime.
                    DateTime NewTime = (new DateTime(ServerHelper.GetServerTime() * 10000)).AddSeconds(30);
                    GuildDinnerQuestionObj.QuestionTime = NewTime.Ticks;
                    lGuildDinnerQuestion.Add(GuildDinnerQuestionObj);
                    m_GuildDinnerRecord.Add(GuildId, lGuildDinnerQuestion);
                    QuestionTime = NewTime.Ticks;

                    GuildDinnerNewQuestion GuildDinnerNewQuestionObj = new GuildDinnerNewQuestion();
                    GuildDinnerNewQuestionObj.GuildId = GuildId;
                    GuildDinnerNewQuestionObj.NewQuestionTime = NewTime;
                    GuildDinnerNewQuestionObj.QuestionId = QuestionId;
                    m_GuildDinnerNewQuestion.Add(GuildDinnerNewQuestionObj);
                }
                else
                {
                    // A null name posts another question to the existing record with a 30-second
                    // deadline and no answers; m_GuildDinnerNewQuestion is not touched on this
                    // path.
                    if (null == QuestionPlayerName)
                    {
                        GuildDinnerQuestion GuildDinnerQuestionObj = new GuildDinnerQuestion();
                        GuildDinnerQuestionObj.QuestionId = QuestionId;
                        GuildDinnerQuestionObj.QuestionPlayerName = null;
                        GuildDinnerQuestionObj.QuestionPlayerNum = 0;
                        DateTime NewTime = (new DateTime(ServerHelper.GetServerTime() * 10000)).AddSeconds(30);
                        GuildDinnerQuestionObj.QuestionTime = NewTime.Ticks;
                        m_GuildDinnerRecord[GuildId].Add(GuildDinnerQuestionObj);
                    }
                    else
                    {
                        // Any answer first moves the guild's first pending entry whose IsRight is
                        // false to 50 seconds from now and sets it to this question id.
                        for (int i = 0; i < m_GuildDinnerNewQuestion.Count; i++)
                        {
                            if (!m_GuildDinnerNewQuestion[i].IsRight && m_GuildDinnerNewQuestion[i].GuildId == GuildId)
                            {
                                m_GuildDinnerNewQuestion[i].NewQuestionTime = (new DateTime(ServerHelper.GetServerTime() * 10000)).AddSeconds(50);
                                m_GuildDinnerNewQuestion[i].QuestionId = QuestionId;
                                break;
                            }
                        }
                        // Only the latest question in the record takes answers; an answer to any
                        // earlier id returns OR_OtherDinnerQuestionFinished.
                        int CurQuestionIndex = m_GuildDinnerRecord[GuildId].Count - 1;
                        if (m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionId == QuestionId)
                        {
                            // The first answerer on a question is the one treated as correct: the
                            // deadline becomes 20 seconds from now, an entry with IsRight set is
                            // added, and the guild gains GDQGuildCapital.
                            if (m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum == 0)
                            {
                                m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerName = QuestionPlayerName;
                                m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum++;
                                QuestionPlayerNum = m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum;
                                DateTime NewTime = (new DateTime(ServerHelper.GetServerTime() * 10000)).AddSeconds(20);
                                QuestionTime = NewTime.Ticks;
                                m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionTime = QuestionTime;

                                GuildDinnerNewQuestion GuildDinnerNewQuestionObj = new GuildDinnerNewQuestion();
                                GuildDinnerNewQuestionObj.GuildId = GuildId;
                                GuildDinnerNewQuestionObj.NewQuestionTime = NewTime;
                                GuildDinnerNewQuestionObj.IsRight = true;
                                GuildDinnerNewQuestionObj.QuestionId = QuestionId;
                                m_GuildDinnerNewQuestion.Add(GuildDinnerNewQuestionObj);

                                // GuildMoney is drawn between the base minus the offset and the
                                // base plus the offset, with 1 added to the upper bound; for a
                                // base of 100 and an offset of 20 the call is Range(80, 121). This
                                // value is only sent to members, while the capital gain is the
                                // fixed GDQGuildCapital.
                                GuildMoney = RandomHelper.Instance.Range(ServerConfig.Instance.GDQGuildContribution - ServerConfig.Instance.GDQGuildContributionOffset, ServerConfig.Instance.GDQGuildContribution + ServerConfig.Instance.GDQGuildContributionOffset + 1);
                                m_Guilds[GuildIndex].SetGuildCapital(m_Guilds[GuildIndex].GetGuildCapital() + ServerConfig.Instance.GDQGuildCapital);

                                operateResult = OperateResult.OR_GuildAnwserCorrect;
                            }
                            else if (m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum < 3)
                            {
                                // The second and third answerers raise the count to 2 and 3, keep
                                // the existing deadline and get OR_GuildAnwserWrong; a fourth
                                // finds the count at 3 and is refused.
                                m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerName = QuestionPlayerName;
                                m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum++;
                                QuestionPlayerNum = m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionPlayerNum;
                                QuestionTime = m_GuildDinnerRecord[GuildId][CurQuestionIndex].QuestionTime;
                                operateResult = OperateResult.OR_GuildAnwserWrong;
                            }
                            else
                            {
                              return OperateResult.OR_OtherDinnerQuestionFinished;
                            }
                        }
                        else
                        {
                          return OperateResult.OR_OtherDinnerQuestionFinished;
                        }
                    }
                }

                // Every path that reaches this point leaves one of these three results, so each
                // accepted call is broadcast.
                if (operateResult == OperateResult.OR_Succeed || operateResult == OperateResult.OR_GuildAnwserCorrect || operateResult == OperateResult.OR_GuildAnwserWrong)
                {
                    List<SMDGuildMember> lSMDGuildMember = m_Guilds[GuildIndex].GetGuildMembers();
                    for (int i = 0; i < lSMDGuildMember.Count; i++)
                    {
                        long PlayerGuid = lSMDGuildMember[i].CharGuid;
                        // Only members marked online receive the quiz task; it is wrapped in a
                        // TransportToUserTask addressed by the member's guid and queued to the
                        // GUILD service.
                        if (lSMDGuildMember[i].IsOnline)
                        {
                            SendDinnerQuestionTask t = new SendDinnerQuestionTask();
                            t.PlayerGuid = PlayerGuid;
                            t.QuestionId = QuestionId;
                            t.QuestionPlayerName = QuestionPlayerName;
                            t.QuestionPlayerNum = QuestionPlayerNum;
                            t.QuestionTime = QuestionTime;
                            t.GuildMoney = GuildMoney;
                            var task = new TransportToUserTask();
                            Guid64 receiverGuid = new Guid64();
                            receiverGuid.m_lGuid = PlayerGuid;
                            task.m_Guid = receiverGuid;
                            task.m_Task = t;
                            ServiceManager.Instance.ReceiveTask(ServiceType.GUILD, task);
                        }
                    }
                }
                return operateResult;
            }
        }
        /// <summary>
        /// Adds ItemCount to the guild's boss item count and returns the new total through
        /// GuildBossItemCount; the only check is that the guild exists.
        /// </summary>
        public OperateResult DonateGuildBossItem(long GuildId, int ItemCount, ref int GuildBossItemCount)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            // ItemCount is added as given, so a negative value lowers the count.
            m_Guilds[GuildIndex].SetGuildBossItemCount(m_Guilds[GuildIndex].GetGuildBossItemCount() + ItemCount);
            GuildBossItemCount = m_Guilds[GuildIndex].GetGuildBossItemCount();
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Opens a guild boss run: it checks the run limit and current state, spends boss items,
        /// marks the run Started, alerts members, and queues the boss creation task with a level
        /// and an HP factor worked out from the members.
        /// </summary>
        public OperateResult StartGuildBoss(long GuildId, ref int GuildBossId)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            // A guild that has opened five runs gets OR_GuildBossReachMaxNumAlready; the count is
            // raised by ModifyGuildBossState only on Close, through a new boss id, not through a
            // reset of the count.
            if (m_Guilds[GuildIndex].GetGuildBossCount() == 5)
                return OperateResult.OR_GuildBossReachMaxNumAlready;
            // A run that is already Started cannot be opened again; the result code returned here
            // is OR_OtherDinnerQuestionFinished.
            if (m_Guilds[GuildIndex].GetGuildBossState() == (int)EGuildBossState.EGBS_Started)
                return OperateResult.OR_OtherDinnerQuestionFinished;
            // 查表是否满足条件
            Tab_GuildBoss tabRecord = DataInstance<Tab_GuildBoss>.Instance.GetDataById((DBConfig.ServerLevel - 1) / 10 + 1);
            // The Tab_GuildBoss row is picked by server level in steps of ten: levels 1 to 10 use
            // row 1, 11 to 20 row 2, and 35 uses row 4. Without that row nothing changes and
            // OR_Succeed is still returned.
            if (null != tabRecord)
            {
                // The first run uses FirstExpend and later runs use OpenExpend.
                int SpendItemCount = m_Guilds[GuildIndex].GetGuildBossCount() == 0 ? tabRecord.FirstExpend : tabRecord.OpenExpend;      //　副本需要消耗的道具
                // A run left WaitforOpen, for example one that LoadGuilds reset after a restart,
                // costs one item to reopen, though it still counts as a new run.
                if (m_Guilds[GuildIndex].GetGuildBossState() == (int)EGuildBossState.EGBS_WaitforOpen)                                                  //　已开没开的副本
                {
                    SpendItemCount = 1;
                }
                // Too few boss items gives OR_GuildCapitalNotEnough, before any state changes.
                if (m_Guilds[GuildIndex].GetGuildBossItemCount() < SpendItemCount)
                {
                    return OperateResult.OR_GuildCapitalNotEnough;
                }
                // 开启副本
                m_Guilds[GuildIndex].SetGuildBossCount(m_Guilds[GuildIndex].GetGuildBossCount() + 1);                                                   //　次数+
                // Count, items and state are all updated before the alert and the task, so
                // anything they read sees the run as Started.
                m_Guilds[GuildIndex].SetGuildBossItemCount(m_Guilds[GuildIndex].GetGuildBossItemCount() - SpendItemCount);                              //　消耗道具
                m_Guilds[GuildIndex].SetGuildBossState((int)EGuildBossState.EGBS_Started);                                                              //　设置副本状态
                GuildBossId = m_Guilds[GuildIndex].GetGuildBossId();
                BroadCastGuildBossAlert(GuildIndex);
                CreateGuildBossTask t = new CreateGuildBossTask();
                t.GuildBossIndex = m_Guilds[GuildIndex].GetGuildBossId();
                t.GuildSceneClassId = 100;
                t.GuildSceneInstId = m_Guilds[GuildIndex].GetGuildSceneInstId();
                //副本等级＝副本所属帮派内最近7天获取过帮贡的帮众等级平方和的平均数的开根号
                int av = 0;
                // Boss level is the integer square root of the mean of squared levels of members
                // who earned contribution in the last 7 days, with the mean also cut to an
                // integer. Example: levels 40 and 50 give 1600 + 2500 = 4100, divided by 2 is
                // 2050, whose root is 45.27, so the level is 45.
                int count = 0;
                int lv = 0;
                int ac = 0;
                for (int i = 0; i < m_Guilds[GuildIndex].GetGuildMembers().Count; i++)
                {
                    SMDGuildMember Member = m_Guilds[GuildIndex].GetGuildMembers()[i];
                    // The 7-day window compares server time with LastGetContributionTime, both as
                    // DateTime ticks; the 24-hour count below uses LastLoginTime and includes a
                    // login exactly 24 hours ago.
                    if ((new DateTime(ServerHelper.GetServerTime() * 10000) - new DateTime(Member.LastGetContributionTime)).TotalDays < 7)
                    {
                        av += Member.CharLevel * Member.CharLevel;
                        count++;
                    }
                    if ((new DateTime(ServerHelper.GetServerTime() * 10000) - new DateTime(Member.LastLoginTime)).TotalHours <= 24)
                    {
                        ac++;
                    }
                    if (Member.GuildPosition == (int)EGuildPosition.EGP_Chief)
                    {
                        lv = Member.CharLevel;
                    }
                }
                // With no recent contributors the chief's level is used; with no member at
                // EGP_Chief it falls back to 0.
                t.GuildBossLevel = count == 0 ? lv : (int)Math.Sqrt(av / count);

                //副本的Hp因子等于24小时内登陆过的帮众数量
                t.GuildBossHpFactor = ac;

                // The boss task goes to the GUILD service with the guild's scene instance id, and
                // the HP factor is the count of members who logged in within 24 hours.
                ServiceManager.Instance.ReceiveTask(ServiceType.GUILD, t);
            }
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Reads the guild's boss run count, boss id, item count and state, and works out the boss
        /// level by the same rule as StartGuildBoss, without any change to the guild.
        /// </summary>
        public OperateResult GetGuildBossData(long GuildId, ref int GuildBossCount, ref int GuildBossId, ref int GuildBossItem, ref int GuildBossState, ref int GuildBossLevel)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            GuildBossCount = m_Guilds[GuildIndex].GetGuildBossCount();
            GuildBossId = m_Guilds[GuildIndex].GetGuildBossId();
            GuildBossItem = m_Guilds[GuildIndex].GetGuildBossItemCount();
            GuildBossState = m_Guilds[GuildIndex].GetGuildBossState();
            // This level is worked out again on each call from current member data, so it may
            // differ from the level sent when the run was started.
            int av = 0;
            int count = 0;
            int lv = 0;
            for (int i = 0; i < m_Guilds[GuildIndex].GetGuildMembers().Count; i++)
            {
                SMDGuildMember Member = m_Guilds[GuildIndex].GetGuildMembers()[i];
                if ((new DateTime(ServerHelper.GetServerTime() * 10000) - new DateTime(Member.LastGetContributionTime)).TotalDays < 7)
                {
                    av += Member.CharLevel * Member.CharLevel;
                    count++;
                }
                if (Member.GuildPosition == (int)EGuildPosition.EGP_Chief)
                {
                    lv = Member.CharLevel;
                }
            }
            GuildBossLevel = count == 0 ? lv : (int)Math.Sqrt(av / count);
            return OperateResult.OR_Succeed;
        }
        /// <summary>
        /// Sets a guild's boss state. A request for WaitforOpen is ignored unless the run is
        /// Started, and Close also rolls a new boss id and pays the guild its level's
        /// GuildBossCapital.
        /// </summary>
        public OperateResult ModifyGuildBossState(long GuildId, int State)
        {
            int GuildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref GuildIndex))
                return OperateResult.OR_GuildIdNotFind;
            // This keeps WaitforOpen only for a run that was actually started, so a Close or a
            // guild that never opened a run is not moved back; the caller still gets OR_Succeed.
            if ((int)EGuildBossState.EGBS_WaitforOpen == State && (int)EGuildBossState.EGBS_Started != m_Guilds[GuildIndex].GetGuildBossState())
                return OperateResult.OR_Succeed;
            m_Guilds[GuildIndex].SetGuildBossState(State);
            if ((int)EGuildBossState.EGBS_Close == State)
            {
                // The new boss id is drawn from row 1 of Tab_GuildBoss whatever the server level,
                // with a range from 0 to the size of RoleBaseIDList.
                Tab_GuildBoss tabGuildBoss = DataInstance<Tab_GuildBoss>.Instance.GetDataById(1);
                if (null != tabGuildBoss)
                {
                    m_Guilds[GuildIndex].SetGuildBossId(RandomHelper.Instance.Range(0, tabGuildBoss.RoleBaseIDList.Count));
                }
                // The reward comes from the Tab_GuildBase row for the guild's current level; when
                // that row is missing the state still changes but no capital is added.
                Tab_GuildBase tab = DataInstance<Tab_GuildBase>.Instance.GetDataById(m_Guilds[GuildIndex].GetGuildLevel());
                if (tab != null)
                    m_Guilds[GuildIndex].SetGuildCapital(m_Guilds[GuildIndex].GetGuildCapital() + tab.GuildBossCapital);
            }
            return OperateResult.OR_Succeed;
        }
    }
}
#endregion
