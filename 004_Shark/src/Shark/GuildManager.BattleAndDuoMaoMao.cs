/*
 * Keeps guild-wide state for the guild battle and the DuoMaoMao activity, and runs periodic checks
 * over every guild in m_Guilds. Battle requests read m_GuildBattle (leagues, rounds, champion) to
 * fill outgoing GC_ messages, build the champion chief's display avatar from stored user data, and
 * let the champion guild mail reward items to its members. Timed checks expire or re-offer lucky
 * packets, dissolve guilds and reset boss counts. DuoMaoMao state lives in m_GuildDuoMaoMaoInfo:
 * StartGuildDuoMaoMao registers a guild, CheckGuildDuoMaoMao sends scene refresh tasks while the
 * activity window is open, and GuildDuoMaoMaoEnd ranks the guilds, pays out lucky packets and
 * clears the dictionary.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Shark
{
    public sealed partial class GuildManager
    {
        //=================================================
        // fields
        private Dictionary<long, int> m_GuildRoundInfo = new Dictionary<long, int>();
        /// <summary>
        /// Rounds of the current guild battle; RequestGuildBattleInfo copies only each entry's
        /// RedGuild, BlueGuild and Win into the reply, so other fields on these objects never reach
        /// the client from here.
        /// </summary>
        private List<SMDGuildBattleRound> m_RoundInfo = new List<SMDGuildBattleRound>();

        private int m_GuildPackageStatus = 0;

        /// <summary>
        /// Creates each collection field empty before calling GuildBattleCleanUp last, so that call
        /// already sees non-null containers. A new GuildManager starts with no guilds, occupied
        /// names or activity data.
        /// </summary>
        public GuildManager()
        {
            m_Guilds = new List<SHMGuildData>();
            m_OccupiedNames = new HashSet<string>();
            m_GuildOfflineRecords = new Dictionary<long, GuildOfflineRecord>();
            m_GuildOfflineTemItem = new Dictionary<long, List<int>>();
            m_OnlinePlayer = new List<long>();
            m_GuildFormationDelay = new List<GuildFormationDelay>();

            m_GuildDinnerRecord = new Dictionary<long, List<GuildDinnerQuestion>>();
            m_GuildDinnerQuestion = new Dictionary<DateTime, List<long>>();
            m_GuildDinnerNewQuestion = new List<GuildDinnerNewQuestion>();

            this.m_GuildDuoMaoMaoInfo = new Dictionary<long, SMDGuildDuoMaoMaoData>();

            this.m_GuildUserGasRefiningInfo = new Dictionary<long, GuildUserCollection>();
            this.m_GuildUserCollection = new List<GuildUserCollection>();
            this.m_GuildGasRefiningInfo = new Dictionary<long, GuildTotalPointData>();

            GuildBattleCleanUp();
        }

        #region 竞帮战
        public void RequestGuildBattleInfo(GC_GuildBattleInfo vMsg)
        {
            vMsg.State = m_GuildBattle.GuildBattleState;
            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                SMDGuildBattleLeague leagueInfo = m_GuildBattle.LeagueList[i];
                for (int j = 0; j < leagueInfo.GuildGuid.Count; j++)
                {
                    long GuildGuid = leagueInfo.GuildGuid[j];
                    // A guild that no longer exists keeps its id in GuildList with an empty name,
                    // so GuildList and GuildName stay index-aligned: entry n of one always belongs
                    // with entry n of the other.
                    string GuildName = "";
                    int guildIndex = -1;
                    if (IsGuildIdExist(GuildGuid, ref guildIndex))
                    {
                        GuildName = m_Guilds[guildIndex].GetGuildName();
                    }
                    vMsg.GuildList.Add(GuildGuid);
                    vMsg.GuildName.Add(GuildName);
                }
            }
            // Each round is sent as a fresh SMDGuildBattleRound carrying only RedGuild, BlueGuild
            // and Win, so the stored round objects are never shared with vMsg.
            for (int i = 0; i < m_RoundInfo.Count; i++)
            {
                SMDGuildBattleRound round = m_RoundInfo[i];
                SMDGuildBattleRound r = new SMDGuildBattleRound();
                r.RedGuild = round.RedGuild;
                r.BlueGuild = round.BlueGuild;
                r.Win = round.Win;
                vMsg.RoundList.Add(r);
            }
        }

        /// <summary>
        /// Always succeeds; the champion object itself is placed in the message, not a copy.
        /// </summary>
        public OperateResult RequestGuildBlessInfo(GC_RequestGuildBlessInfo vMsg)
        {
            vMsg.ChampionInfo = m_GuildBattle.Champion;
            return OperateResult.RE_SUCCESS;
        }

        /// <summary>
        /// Sets ReqType to 2 when the caller's guild is the battle champion and to 3 for any other
        /// existing guild. An unknown guild id returns early and leaves ReqType at whatever vMsg
        /// already held.
        /// </summary>
        public void RequestChampionReward(GC_RequestChampionReward vMsg, long lGuildGuid)
        {
            int guildIndex = -1;
            if (!IsGuildIdExist(lGuildGuid, ref guildIndex))
            {
                return;
            }
            if (lGuildGuid == m_GuildBattle.Champion.GuildGuid)
            {
                vMsg.ReqType = 2;
            }
            else
            {
                vMsg.ReqType = 3;
            }
        }

        /// <summary>
        /// Fills AvatarData with the champion guild chief's look. The cached
        /// GuildBattleShowAvatarData is reused only when it was built for the current chief
        /// (GuildBattleShowCharGuid equals ChiefGuid) and IsRefresh is false; a changed chief or a
        /// forced refresh rebuilds it from user data loaded with LoadFormMem. Returns
        /// RE_GUILD_NOT_EXIST when the champion guild is not found and RE_UNKNOWN when no user data
        /// comes back.
        /// </summary>
        public OperateResult GetGuildBattleShowAvatar(ref SMDKingAvatarData AvatarData, bool IsRefresh = false)
        {
            int idx = -1;
            var guildId = m_GuildBattle.Champion.GuildGuid;
            if (!IsGuildIdExist(guildId, ref idx))
                return OperateResult.RE_GUILD_NOT_EXIST;
            if (m_Guilds[idx].Data.ChiefGuid == m_Guilds[idx].Data.GuildBattleShowCharGuid && !IsRefresh)
            {
                // The cached reference replaces the caller's object, so later edits the caller
                // makes to AvatarData also change the guild's cached copy.
                AvatarData = m_Guilds[idx].Data.GuildBattleShowAvatarData;
                return OperateResult.RE_SUCCESS;
            }
            else
            {
                DBFullUserDataTask dbTask = new DBFullUserDataTask();
                dbTask.Charguid = m_Guilds[idx].Data.ChiefGuid;
                dbTask.LoadFormMem();

                if (dbTask.FullUserData != null)
                {
                    SMDAvatarData avatarData = dbTask.FullUserData.binarydata.AvatarData;
                    if (avatarData != null)
                    {
                        // One pass matches every unit against the three selected ids; a unit
                        // matching more than one id fills each matching slot, and a later unit
                        // with the same id overwrites an earlier match.
                        for (int i = 0; i < avatarData.AvatarUnits.Count; i++)
                        {
                            if (avatarData.AvatarUnits[i].Id == avatarData.SelectModelId)
                            {
                                AvatarData.ClothAvatarUnit = avatarData.AvatarUnits[i];
                            }
                            if (avatarData.AvatarUnits[i].Id == avatarData.SelectWeaponId)
                            {
                                AvatarData.WeaponAvatarUnit = avatarData.AvatarUnits[i];
                            }
                            if (avatarData.AvatarUnits[i].Id == avatarData.SelectHairId)
                            {
                                AvatarData.HairAvatarUnit = avatarData.AvatarUnits[i];
                            }
                        }
                    }

                    AvatarData.Name = dbTask.FullUserData.basedata.Name;
                    AvatarData.WingId = dbTask.FullUserData.basedata.WingId;
                    AvatarData.MenPai = dbTask.FullUserData.basedata.MenPai;
                    AvatarData.RealmLvl = dbTask.FullUserData.basedata.m_RealmBigLevel;
                    // The star total is reset and then summed over equipped items, e.g. three
                    // items with 2, 3 and 5 stars give 10.
                    AvatarData.StartNum = 0;
                    for (int i = 0; i < dbTask.FullUserData.bag.m_lstEquipItemEquiped.Count; i++)
                    {
                        AvatarData.StartNum += dbTask.FullUserData.bag.m_lstEquipItemEquiped[i].StarCount;
                    }
                    AvatarData.KneadFaceFinalData = dbTask.FullUserData.binarydata.KneadFaceFinalData;
                    AvatarData.GuildName = m_Guilds[idx].Data.Name;
                    AvatarData.Sex = dbTask.FullUserData.basedata.sex;
                    // HairId here is the raw SelectHairId, whereas GetGuildKingAvatarData maps the
                    // selected hair through Tab_PlayerSkinBase to a ModelID.
                    AvatarData.HairId = dbTask.FullUserData.binarydata.AvatarData.SelectHairId;

                    // The filled object is stored in three places, the guild's cache, sKingData
                    // and the champion's LeaderAvatarData, all as the same reference; setting
                    // GuildBattleShowCharGuid makes the next non-refresh call take the cached
                    // branch.
                    m_Guilds[idx].Data.GuildBattleShowCharGuid = m_Guilds[idx].Data.ChiefGuid;
                    m_Guilds[idx].Data.GuildBattleShowAvatarData = AvatarData;
                    sKingData = AvatarData;
                    m_GuildBattle.Champion.LeaderAvatarData = AvatarData;
                    return OperateResult.RE_SUCCESS;
                }
                else
                {
                    return OperateResult.RE_UNKNOWN;
                }
            }
        }

        /// <summary>
        /// Builds a new SMDKingAvatarData for a guild's chief from user data loaded with Load
        /// rather than LoadFormMem, and also fills Guid, GuildId and GuildDesc. Returns null when
        /// the guild id is unknown or the load result is not SUCCESS; nothing is cached or stored.
        /// </summary>
        private SMDKingAvatarData GetGuildKingAvatarData(long GuildId)
        {
            int guildIndex = -1;
            if (!IsGuildIdExist(GuildId, ref guildIndex))
                return null;
            DBFullUserDataTask dbTask = new DBFullUserDataTask();
            dbTask.Charguid = m_Guilds[guildIndex].Data.ChiefGuid;
            dbTask.Load();
            if (dbTask.Result == DBFullUserDataTask.ExecResult.SUCCESS)
            {
                SMDKingAvatarData AvatarData = new SMDKingAvatarData();
                AvatarData.Guid = dbTask.Charguid;
                AvatarData.Name = dbTask.FullUserData.basedata.Name;
                AvatarData.GuildDesc = m_Guilds[guildIndex].Data.Desc;
                AvatarData.GuildId = GuildId;
                AvatarData.GuildName = m_Guilds[guildIndex].Data.Name;
                AvatarData.Sex = dbTask.FullUserData.basedata.sex;
                SMDAvatarData avatarData = dbTask.FullUserData.binarydata.AvatarData;
                if (avatarData != null)
                {
                    for (int i = 0; i < avatarData.AvatarUnits.Count; i++)
                    {
                        if (avatarData.AvatarUnits[i].Id == avatarData.SelectModelId)
                        {
                            AvatarData.ClothAvatarUnit = avatarData.AvatarUnits[i];
                        }
                        if (avatarData.AvatarUnits[i].Id == avatarData.SelectWeaponId)
                        {
                            AvatarData.WeaponAvatarUnit = avatarData.AvatarUnits[i];
                        }
                        if (avatarData.AvatarUnits[i].Id == avatarData.SelectHairId)
                        {
                            AvatarData.HairAvatarUnit = avatarData.AvatarUnits[i];
                        }
                    }
                }
                AvatarData.WingId = dbTask.FullUserData.basedata.WingId;
                AvatarData.MenPai = dbTask.FullUserData.basedata.MenPai;
                AvatarData.RealmLvl = dbTask.FullUserData.basedata.m_RealmBigLevel;
                // HairId is set only when the selected hair id has a Tab_PlayerSkinBase row;
                // otherwise it keeps the new object's default.
                Tab_PlayerSkinBase skinBase = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(dbTask.FullUserData.binarydata.AvatarData.SelectHairId);
                if (skinBase != null)
                {
                    AvatarData.HairId = skinBase.ModelID;
                }
                AvatarData.KneadFaceFinalData = dbTask.FullUserData.binarydata.KneadFaceFinalData;
                List<SMDEquipItem> equips = dbTask.FullUserData.bag.m_lstEquipItemEquiped;
                // StartNum is not reset first; it starts from the fresh object's initial value and
                // adds each equipped item's StarCount.
                for (int i = 0; i < equips.Count; i++)
                {
                    AvatarData.StartNum += equips[i].StarCount;
                }
                return AvatarData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lets the champion guild hand one reward item to one member. Checks run in order: caller
        /// is the champion guild, guild exists, player is a member, item still in ItemIdList; the
        /// first failing check decides the code returned. Name is filled with the member's CharName
        /// only when mail template 39 is found.
        /// </summary>
        public OperateResult AssignGuildBattleReward(long GuildId, int ItemId, long CharGuid, ref string Name)
        {
            if (GuildId != m_GuildBattle.Champion.GuildGuid)
            {
                //不是帮派王者 无权分配奖励
                return OperateResult.RE_GUILD_AUTHORITY;
            }
            int guildIndex = -1;
            int memberIdx = -1;
            if (!IsGuildIdExist(GuildId, ref guildIndex))
            {
                return OperateResult.RE_GUILD_NOT_EXIST;
            }

            if (!IsPlayerIdExist(CharGuid, guildIndex, ref memberIdx))
            {
                return OperateResult.RE_GUILD_NO_THIS_PLAYER;
            }
            // ItemIdList works as a pool: List.Remove takes out one occurrence, so an id listed
            // twice can be assigned twice, while an id listed once returns RE_GUILD_NO_SUCH_ITEM
            // on a second try.
            if (m_GuildBattle.Champion.ItemIdList != null && m_GuildBattle.Champion.ItemIdList.Contains(ItemId))
            {
                //可以发给玩家
                m_GuildBattle.Champion.ItemIdList.Remove(ItemId);
                Tab_Mail mailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(39);
                if (mailInfo != null)
                {
                    // The mail carries one unbound copy of the item; the three lists are parallel,
                    // with index 0 describing that single attachment.
                    List<int> itemData = new List<int>();
                    itemData.Add(ItemId);

                    List<int> itemNum = new List<int>();
                    itemNum.Add(1);

                    List<bool> Bind = new List<bool>();
                    Bind.Add(false);

                    MailOperator.SendMailByData(CharGuid, mailInfo.Title, mailInfo.Content, itemData, itemNum, Bind, null, null);

                    Name = m_Guilds[guildIndex].GetGuildMembers()[memberIdx].CharName;
                    Tab_CommonItem itemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemId);
                    if (itemInfo != null)
                    {
                        // Server time times 10000 is the same tick scaling this class passes to
                        // new DateTime(...) in CheckGuildBoss and CheckGuildLuckyPacket.
                        m_Guilds[guildIndex].AddNewAnnouncement(13, itemInfo.Name, Name, ServerHelper.GetServerTime() * 10000, null, itemInfo.Quality.ToString());

                        //跑马灯
                        UrlData urdata = ChatOperator.CreateUrlData(itemInfo.Name, EChatUrlType.EUT_Item, null, new string[] { itemInfo.Id.ToString() });
                        UrlData nameData = ChatOperator.CreateUrlData(Name, EChatUrlType.EUT_Player, null, new string[] { m_Guilds[guildIndex].GetGuildMembers()[memberIdx].CharGuid.ToString() });
                        List<UrlData> UrlDataList = new List<UrlData>() { urdata, nameData };
                        // The system message carries two links, the item and the member, and is
                        // limited to this guild by its id.
                        ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{14038}", itemInfo.Name, Name),
                            EChannalType.EC_Sys_Guild, UrlDataList, -1, -1, m_Guilds[guildIndex].GetGuildId());
                    }
                }
                return OperateResult.RE_SUCCESS;
            }
            else
            {
                //物品没有或者被领取了
                return OperateResult.RE_GUILD_NO_SUCH_ITEM;
            }
        }

        /// <summary>
        /// Updates the leagues before starting a round, so the round is started from the refreshed
        /// league list.
        /// </summary>
        public void GMBeginGuildBattle()
        {
            UpdateGuildBattleLeague();
            StartOneRoundGuildBattle();
        }

        #endregion

        /// <summary>
        /// Ages every lucky packet of every guild by comparing DateTime.Now with the packet's Time
        /// read as ticks. Packets under one day old are untouched; those one to two days old are
        /// either re-offered or removed depending on State; those two days or older are removed.
        /// </summary>
        internal void CheckGuildLuckyPacket()
        {
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                if (m_Guilds[i].GetGuildLuckyPacketList() != null)
                {
                    for (int j = 0; j < m_Guilds[i].GetGuildLuckyPacketList().Count; j++)
                    {
                        TimeSpan timeSpan = DateTime.Now - new DateTime(m_Guilds[i].GetGuildLuckyPacketList()[j].Time);
                        if (timeSpan.TotalDays >= 1 && timeSpan.TotalDays < 2)
                        {
                            //有剩余的 广播给未领取玩家
                            if (m_Guilds[i].GetGuildLuckyPacketList()[j].State == (int)GuildLuckyPacketState.GetPart)
                            {
                               
                                // A re-offered packet keeps its existing split unless CopyCount is
                                // 0, in which case the whole MoneyNum is redrawn into ten shares.
                                if (m_Guilds[i].GetGuildLuckyPacketList()[j].CopyCount == 0)
                                {

                                    int CopyCount = 10;
                                    m_Guilds[i].GetGuildLuckyPacketList()[j].CopyCount = CopyCount;
                                    List<int> CopyMoneyNum = new List<int>();
                                    int Money = m_Guilds[i].GetGuildLuckyPacketList()[j].MoneyNum;
                                    // Each draw is bounded by about twice the average remaining
                                    // share, then clamped so each later share can still receive at
                                    // least 1 when the money allows. With MoneyNum 100: the first
                                    // bound is 100/10*2 = 20 and the clamp limit 100 - 9 = 91; if
                                    // 15 is drawn, 85 remains and the next bound is (int)(85/9*2)
                                    // = 18.
                                    for (int k = 0; k < CopyCount - 1; k++)
                                    {
                                        int val = RandomHelper.Instance.Range(1, (int)(((float)(Money)) / ((float)(CopyCount - k)) * 2));
                                        val = Math.Max(0, Math.Min(val, Money - (CopyCount - k - 1)));
                                        CopyMoneyNum.Add(val);
                                        Money = Money - val;
                                    }
                                    // The leftover after nine draws is appended as the last share,
                                    // so CopyMoneyNum ends with CopyCount entries, none negative,
                                    // and its sum equals MoneyNum.
                                    CopyMoneyNum.Add(Money);
                                    m_Guilds[i].GetGuildLuckyPacketList()[j].CopyMoneyNum.Clear();
                                    m_Guilds[i].GetGuildLuckyPacketList()[j].CopyMoneyNum.AddRange(CopyMoneyNum);
                                }

                                // Resetting Time to now restarts the age count, giving the
                                // re-offered packet a new one-day window; State GetNone means
                                // that, unless it changes back to GetPart meanwhile, the next
                                // one-to-two-day check removes the packet instead of re-offering
                                // it.
                                m_Guilds[i].GetGuildLuckyPacketList()[j].Time = ServerHelper.GetServerTime() * 10000;
                                m_Guilds[i].GetGuildLuckyPacketList()[j].State = (int)GuildLuckyPacketState.GetNone;
                                // The broadcast runs once per re-offered packet, with the guild's
                                // index i.
                                BroadCastGuildLuckyPacket(i);
                            }
                            else
                            {
                                //没有就删除
                                m_Guilds[i].GetGuildLuckyPacketList().RemoveAt(j);
                                // Stepping j back after RemoveAt keeps the packet that slid into
                                // slot j from being skipped.
                                j--;
                            }
                        }
                        else if (timeSpan.TotalDays >= 2)
                        {
                            //2天以后就消失了
                            m_Guilds[i].GetGuildLuckyPacketList().RemoveAt(j);
                            j--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks each guild to run its own check, always passing true.
        /// </summary>
        internal void CheckZongZhuChange()
        {
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                m_Guilds[i].CheckZongZhuChange(true);
            }
        }

        /// <summary>
        /// Removes each guild whose own CheckDissolve reports true. Every member first gets an
        /// offline record with no guild (id and position -1, level 0, alerts off) written through
        /// RecordPlayerGuildData with code 13, plus mail 601 whose content is formatted with the
        /// guild name; then the name is freed and the guild leaves m_Guilds.
        /// </summary>
        internal void CheckDissolve()
        {
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                var Guild = m_Guilds[i];
                if (Guild.CheckDissolve())
                {
                    LogSystem.Guild.Debug("guild {0} no member active, begin to dessolve", Guild.GetGuildName());
                    //帮派没人了 解散
                    for (int j = 0; j < Guild.GetGuildMembers().Count; j++)
                    {
                        SMDGuildMember member = Guild.GetGuildMembers()[j];
                        GuildOfflineRecord record = new GuildOfflineRecord();
                        record.GuildId = -1;
                        record.GuildName = null;
                        record.GuildPosition = -1;
                        record.GuildSceneInstId = -1;
                        record.GuildAlert = new SMDGuildAlert();
                        record.GuildAlert.MemberAlert = false;
                        record.GuildAlert.GroupAlert = false;
                        record.GuildAlert.GroupList.Clear();
                        record.GuildLevel = 0;
                        RecordPlayerGuildData(member.CharGuid, record, 13);

                        // The mail template is looked up once per member; if it is missing,
                        // members still lose the guild but receive no mail.
                        Tab_Mail mailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(601);
                        if (mailInfo != null)
                        {
                            MailOperator.SendMailByData(member.CharGuid, mailInfo.Title, string.Format(mailInfo.Content, Guild.GetGuildName()), null, null, null, null, null);
                        }
                    }
                    // Freeing the name in m_OccupiedNames lets a new guild take it; i is
                    // decremented so the guild that moved into slot i is still checked.
                    m_OccupiedNames.Remove(Guild.GetGuildName());
                    m_Guilds.RemoveAt(i);
                    i--;
                }
            }
        }

        #region 帮派夺宝活动
        /// <summary>
        /// Resets every guild's boss count when the server clock reads Monday 00:00. Any call
        /// within that minute resets, and calls at other times change nothing, so the reset happens
        /// only if this runs at least once during that minute.
        /// </summary>
        internal void CheckGuildBoss()
        {
            DateTime date = new DateTime(ServerHelper.GetServerTime() * 10000);
            if (date.DayOfWeek == DayOfWeek.Monday && date.Hour == 0 && date.Minute == 0)
            {
                for (int i = 0; i < m_Guilds.Count; i++)
                {
                    m_Guilds[i].SetGuildBossCount(0);
                }
            }
        }
        #endregion

        #region 势力躲猫猫
        /// <summary>
        /// Acts only while at least one guild is registered and, for some window j, both the
        /// end-time and begin-time triggers of activity row 30 fire; OpenTimeList is indexed with
        /// the same j as EndTimeList. At most one refresh task is sent per call before returning,
        /// so guilds and their high and low lists take turns over successive calls.
        /// </summary>
        internal void CheckGuildDuoMaoMao()
        {
            if (m_GuildDuoMaoMaoInfo.Count == 0)
            {
                return;
            }

            Tab_ActivityBase ActivityBaseTableInfo = DataInstance<Tab_ActivityBase>.Instance.GetDataById(30);
            if (ActivityBaseTableInfo != null)
            {
                for (int j = 0; j < ActivityBaseTableInfo.EndTimeList.Count; j++)
                {
                    if (TimeCheck.IsTrigger_EndTime((ETriggerType)ActivityBaseTableInfo.OpenTimeType, ActivityBaseTableInfo.EndTimeList[j]) && TimeCheck.IsTrigger_BeginTime((ETriggerType)ActivityBaseTableInfo.OpenTimeType, ActivityBaseTableInfo.OpenTimeList[j]))
                    {
                        foreach (var GroupPointInfo in m_GuildDuoMaoMaoInfo)
                        {
                            int IdxOfGuild = -1;

                            if (!IsGuildIdExist(GroupPointInfo.Key, ref IdxOfGuild))
                            {
                                continue;
                            }

                            // A list is due once 20 * 1000 * 6 = 120,000 server-time units have
                            // passed since its last refresh. New entries start with both times at
                            // 0, so the first call after StartGuildDuoMaoMao refreshes the high
                            // list and the next call, finding the high list fresh, refreshes the
                            // low one.
                            if (ServerHelper.GetServerTime() - GroupPointInfo.Value.HighFreshenTime >= 20 * 1000 * 6)
                            {
                                GroupPointInfo.Value.HighFreshenTime = ServerHelper.GetServerTime();
                                // The time is stamped before the task is queued, so the next due
                                // time counts from dispatch. The task gets its own list holding
                                // the filtered entries and targets this guild's scene instance.
                                var tempHighGroupPointInfoList = GetHighGroupList(GroupPointInfo.Value.GroupPointList);
                                CheckGuildDuoMaoMaoGroupPointTask tempTask = new CheckGuildDuoMaoMaoGroupPointTask();
                                tempTask.GuildSceneClassId = 100;
                                tempTask.GuildSceneInstId = m_Guilds[IdxOfGuild].GetGuildSceneInstId();
                                tempTask.GroupPointList = new List<SMDDuoMaoMaoInfo>();
                                tempTask.GroupPointList.AddRange(tempHighGroupPointInfoList);
                                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SCENE, tempTask);
                                // Returning here means guilds later in the dictionary wait for a
                                // later call.
                                return;
                            }

                            // The low list is checked only when this guild's high list was not due
                            // on this call.
                            if (ServerHelper.GetServerTime() - GroupPointInfo.Value.LowFreshenTime >= 20 * 1000 * 6)
                            {
                                GroupPointInfo.Value.LowFreshenTime = ServerHelper.GetServerTime();
                                var tempLowGroupPointInfoList = GetLowGroupList(GroupPointInfo.Value.GroupPointList);
                                CheckGuildDuoMaoMaoGroupPointTask tempTask = new CheckGuildDuoMaoMaoGroupPointTask();
                                tempTask.GuildSceneClassId = 100;
                                tempTask.GuildSceneInstId = m_Guilds[IdxOfGuild].GetGuildSceneInstId();
                                tempTask.GroupPointList = new List<SMDDuoMaoMaoInfo>();
                                tempTask.GroupPointList.AddRange(tempLowGroupPointInfoList);
                                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SCENE, tempTask);
                                return;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// When an end-time trigger of activity row 30 fires, ranks registered guilds by Point,
        /// rewards up to three with lucky packets, announces the result to every guild, zeroes the
        /// activity display of every online member and clears m_GuildDuoMaoMaoInfo. Returns 0 in
        /// every case; with no registered guild it does nothing.
        /// </summary>
        internal int GuildDuoMaoMaoEnd()
        {
            if (m_GuildDuoMaoMaoInfo.Count == 0)
            {
                return 0;
            }

            Tab_ActivityBase ActivityBaseTableInfo = DataInstance<Tab_ActivityBase>.Instance.GetDataById(30);
            if (ActivityBaseTableInfo != null)
            {
                for (int j = 0; j < ActivityBaseTableInfo.EndTimeList.Count; j++)
                {
                    if (TimeCheck.IsTrigger((ETriggerType)ActivityBaseTableInfo.OpenTimeType, ActivityBaseTableInfo.EndTimeList[j]))
                    {
                        // The sorted copy is read by position with ElementAt; the live dictionary
                        // is not touched until the final Clear.
                        var tempDuoMaoMaoInfo = m_GuildDuoMaoMaoInfo.OrderByDescending(o => o.Value.Point).ToDictionary(o => o.Key, p => p.Value);
                        List<string> tempGuildNameList = new List<string>();
                        List<int> tempPointData = new List<int>();
                        // Only the first three sorted entries are examined; one skipped for a
                        // missing guild or zero points is not replaced by the fourth.
                        int TopThreeListCount = tempDuoMaoMaoInfo.Count >= 3 ? 3 : tempDuoMaoMaoInfo.Count;

                        for (int i = 0; i < TopThreeListCount; i++)
                        {
                            long tempGuildId = tempDuoMaoMaoInfo.ElementAt(i).Key;
                            int tempIdxOfGuild = -1;
                            if (!IsGuildIdExist(tempGuildId, ref tempIdxOfGuild))
                            {
                                continue;
                            }
                            if (tempDuoMaoMaoInfo.ElementAt(i).Value.Point == 0)
                            {
                                continue;
                            }

                            tempGuildNameList.Add(m_Guilds[tempIdxOfGuild].GetGuildName());
                            tempPointData.Add(tempDuoMaoMaoInfo.ElementAt(i).Value.Point);

                            SMDGuildLuckyPacket LuckyPacket = new SMDGuildLuckyPacket();
                            LuckyPacket.Type = 1;
                            LuckyPacket.Time = ServerHelper.GetServerTime() * 10000;
                            LuckyPacket.State = (int)GuildLuckyPacketState.GetPart;
                            // Rank text and announcement id follow position i in the sorted list,
                            // not how many guilds were already rewarded, so if the first entry is
                            // skipped the next guild still gets the second-place text.
                            if (i == 0)
                            {
                                LuckyPacket.Content = "势力躲猫猫第一名";
                                LuckyPacket.Announcement = "2360";
                            }
                            else if (i == 1)
                            {
                                LuckyPacket.Content = "势力躲猫猫第二名";
                                LuckyPacket.Announcement = "2361";
                            }
                            else if (i == 2)
                            {
                                LuckyPacket.Content = "势力躲猫猫第三名";
                                LuckyPacket.Announcement = "2362";
                            }
                            LuckyPacket.Desc = "金额随机 试试手气";
                            LuckyPacket.MoneyType = (int)PlayerMoneyType.GuildMoney;
                            LuckyPacket.MoneyNum = 0;
                            LuckyPacket.CopyCount = 20;

                            List<int> TempCopyMoneyNum = new List<int>();
                            // Every share is (6 - i) * 5, so positions 0, 1 and 2 get 20 shares of
                            // 30, 25 and 20, totalling 600, 500 and 400; MoneyNum is built as the
                            // sum of the shares.
                            for (int k = 0; k < LuckyPacket.CopyCount; k++)
                            {
                                int val = (6 - i) * 5;
                                TempCopyMoneyNum.Add(val);
                                LuckyPacket.MoneyNum += val;
                            }

                            LuckyPacket.CopyMoneyNum.Clear();
                            LuckyPacket.CopyMoneyNum.AddRange(TempCopyMoneyNum);

                            LuckyPacket.CopyReceiverGuid.Clear();
                            LuckyPacket.CopyReceiverName.Clear();
                            LuckyPacket.CopyReceiverMenPai.Clear();
                            LuckyPacket.CopyReceiverSex.Clear();

                            LuckyPacket.SenderGuid = m_Guilds[tempIdxOfGuild].Data.ChiefGuid;
                            LuckyPacket.SenderName = m_Guilds[tempIdxOfGuild].Data.ChiefName;

                            // Sender MenPai and Sex come from the member entry whose CharGuid is
                            // the chief; if no entry matches they keep their defaults.
                            for (int m = 0; m < m_Guilds[tempIdxOfGuild].GetGuildMembers().Count; m++)
                            {
                                if (m_Guilds[tempIdxOfGuild].GetGuildMembers()[m].CharGuid == LuckyPacket.SenderGuid)
                                {
                                    LuckyPacket.SenderMemPai = m_Guilds[tempIdxOfGuild].GetGuildMembers()[m].MenPai;
                                    LuckyPacket.Sex = m_Guilds[tempIdxOfGuild].GetGuildMembers()[m].Sex;
                                }
                            }

                            List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();


                            // CreateGuildLuckyPacket fills LuckyPacketList, which is then sent on
                            // to the chief.
                            CreateGuildLuckyPacket(m_Guilds[tempIdxOfGuild].GetGuildId(), LuckyPacket, ref LuckyPacketList);
                            SednGuildLukyPkt(m_Guilds[tempIdxOfGuild].Data.ChiefGuid, LuckyPacketList);
                        }

                        //发公告
                        string Content = null;
                        // The announcement template depends on whether three, two or one guild was
                        // rewarded; with none, Content stays null and is still passed to each
                        // guild's channel.
                        if (tempGuildNameList.Count == 3)
                        {
                            Content = ServerHelper.GetServerTipsStr("#{10351}", tempGuildNameList[0], tempPointData[0].ToString(), tempGuildNameList[1],
                            tempPointData[1].ToString(), tempGuildNameList[2], tempPointData[2].ToString());
                        }
                        else if (tempGuildNameList.Count == 2)
                        {
                            Content = ServerHelper.GetServerTipsStr("#{10353}", tempGuildNameList[0], tempPointData[0].ToString(), tempGuildNameList[1],
                             tempPointData[1].ToString());
                        }
                        else if (tempGuildNameList.Count == 1)
                        {
                            Content = ServerHelper.GetServerTipsStr("#{10352}", tempGuildNameList[0], tempPointData[0].ToString());
                        }

                        // The announcement and the reset go to every guild in m_Guilds, not only
                        // those that took part.
                        for (int i = 0; i < m_Guilds.Count; i++)
                        {
                            ChatOperator.SendChatChannalMsgTask(Content, EChannalType.EC_Sys_Guild, -1, -1, null, m_Guilds[i].GetGuildId());

                            var GuildMembers = m_Guilds[i].GetGuildMembers();
                            for (int m = 0; m < GuildMembers.Count; m++)
                            {
                                long PlayerGuid = GuildMembers[m].CharGuid;
                                if (GuildMembers[m].IsOnline == true)
                                {
                                    // Online members get an update with all counts, points and
                                    // times zeroed; offline members get nothing here.
                                    UpdateGuildDuoMaoMaoInfo UpdateInfo = new UpdateGuildDuoMaoMaoInfo();
                                    UpdateInfo.PlayerGuid = PlayerGuid;
                                    UpdateInfo.HighNum = 0;
                                    UpdateInfo.LowNum = 0;
                                    UpdateInfo.Point = 0;
                                    UpdateInfo.HighTime = 0;
                                    UpdateInfo.LowTime = 0;
                                    UpdateInfo.GuildMoney = 0;
                                    TransportToUserTask userTask = new TransportToUserTask();
                                    userTask.m_Guid = new Guid64 { m_lGuid = PlayerGuid };
                                    userTask.m_Task = UpdateInfo;
                                    CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SCENE, userTask);
                                }
                            }
                        }

                        // Clearing ends the activity: later CheckGuildDuoMaoMao and
                        // GuildDuoMaoMaoEnd calls stop at their Count == 0 check until
                        // StartGuildDuoMaoMao registers a guild again.
                        m_GuildDuoMaoMaoInfo.Clear();
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Sends one player the stored counts, points and refresh times of their guild's entry
        /// through the scene service, with GuildMoney always 0; a guild without an entry sends
        /// nothing.
        /// </summary>
        public void UpdateDuoMaoMaoInfoToPlayer(long GuildId, long PlayerGuid)
        {
            if (m_GuildDuoMaoMaoInfo.ContainsKey(GuildId))
            {
                //更新次数信息
                UpdateGuildDuoMaoMaoInfo UpdateInfo = new UpdateGuildDuoMaoMaoInfo();
                UpdateInfo.PlayerGuid = PlayerGuid;
                UpdateInfo.HighNum = m_GuildDuoMaoMaoInfo[GuildId].HighGroupPointNum;
                UpdateInfo.LowNum = m_GuildDuoMaoMaoInfo[GuildId].LowGroupPointNum;
                UpdateInfo.Point = m_GuildDuoMaoMaoInfo[GuildId].Point;
                UpdateInfo.LowTime = m_GuildDuoMaoMaoInfo[GuildId].LowFreshenTime;
                UpdateInfo.HighTime = m_GuildDuoMaoMaoInfo[GuildId].HighFreshenTime;
                UpdateInfo.GuildMoney = 0;
                TransportToUserTask userTask = new TransportToUserTask();
                userTask.m_Guid = new Guid64 { m_lGuid = PlayerGuid };
                userTask.m_Task = UpdateInfo;
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SCENE, userTask);
            }
        }

        /// <summary>
        /// Registers a guild with zeroed points, counts and refresh times and an emptied point
        /// list; a guild already registered keeps its progress. A new registration runs
        /// CheckGuildDuoMaoMao at once, which may dispatch a refresh for whichever registered guild
        /// is due first, not necessarily this one. Always returns 0.
        /// </summary>
        public int StartGuildDuoMaoMao(long GuildId)
        {
            if (!m_GuildDuoMaoMaoInfo.ContainsKey(GuildId))
            {
                SMDGuildDuoMaoMaoData GuildDuoMaoMaoInfo = new SMDGuildDuoMaoMaoData();
                GuildDuoMaoMaoInfo.Point = 0;
                GuildDuoMaoMaoInfo.HighGroupPointNum = 0;
                GuildDuoMaoMaoInfo.LowGroupPointNum = 0;
                GuildDuoMaoMaoInfo.LowFreshenTime = 0;
                GuildDuoMaoMaoInfo.HighFreshenTime = 0;
                GuildDuoMaoMaoInfo.GroupPointList.Clear();
                m_GuildDuoMaoMaoInfo.Add(GuildId, GuildDuoMaoMaoInfo);

                CheckGuildDuoMaoMao();
            }
            return 0;
        }
        #endregion
    }
}
