/*
 * Runs a weekly cross-server guild battle as a state machine kept in
 * m_GuildBattle.GuildBattleState. TickGuildBattle fires six scheduled steps.
 * UpdateGuildBattleLeague fills up to five leagues of four guilds and draws random round-one
 * pairings into m_RoundInfo. The start methods hand m_RoundInfo to the scene-control service, and
 * OnGuildBattleRoundEnd records each match result as a win count in m_GuildRoundInfo. The end
 * methods re-sort leagues by those counts, pair round two, crown the champion, mail rewards and
 * move guilds between adjacent leagues, and UpdateNormalState closes the cycle by dropping the
 * bottom league so the next build refills it.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public sealed partial class GuildManager
    {
        /// <summary>
        /// Holds the battle state, the leagues (built with Level equal to list index) and the
        /// reigning champion; GuildBattleCleanUp replaces it wholesale.
        /// </summary>
        SMDGuildBattle m_GuildBattle;
        /// <summary>
        /// Static mirror of the champion's leader avatar; both places that replace
        /// Champion.LeaderAvatarData reassign it so it does not keep pointing at a discarded
        /// object.
        /// </summary>
        public static SMDKingAvatarData sKingData;
        /// <summary>
        /// Guild list that ranking scans; the index filled in by IsGuildIdExist is used as a
        /// position in this list.
        /// </summary>
        public List<SHMGuildData> m_Guilds;
        Guid64 m_Guildid;
        HashSet<string> m_OccupiedNames;
        Dictionary<long, GuildOfflineRecord> m_GuildOfflineRecords = new Dictionary<long, GuildOfflineRecord>();
        Dictionary<long, List<int>> m_GuildOfflineTemItem = new Dictionary<long, List<int>>();
        List<long> m_OnlinePlayer = new List<long>();
        Dictionary<long, List<GuildDinnerQuestion>> m_GuildDinnerRecord = new Dictionary<long, List<GuildDinnerQuestion>>();
        Dictionary<DateTime, List<long>> m_GuildDinnerQuestion = new Dictionary<DateTime, List<long>>();
        List<GuildDinnerNewQuestion> m_GuildDinnerNewQuestion = new List<GuildDinnerNewQuestion>();
        int m_GuildLuckyPacketSerial = 0;
        Dictionary<long, SMDGuildDuoMaoMaoData> m_GuildDuoMaoMaoInfo = new Dictionary<long, SMDGuildDuoMaoMaoData>();

        public Dictionary<long, GuildUserCollection> m_GuildUserGasRefiningInfo = new Dictionary<long, GuildUserCollection>();
        public List<GuildUserCollection> m_GuildUserCollection = new List<GuildUserCollection>();
        public Dictionary<long, GuildTotalPointData> m_GuildGasRefiningInfo = new Dictionary<long, GuildTotalPointData>();
        public List<GuildFormationDelay> m_GuildFormationDelay = new List<GuildFormationDelay>();
        /// <summary>
        /// Resets to a fresh battle in EDoNotBegin with no leagues, which is the one EDoNotBegin
        /// case UpdateGuildBattleLeague lets through. The champion starts at GuildGuid -1 and
        /// WinCount -1, so the first real champion differs from it and EndTwoRoundGuildBattle takes
        /// its streak from 0 to 1.
        /// </summary>
        public void GuildBattleCleanUp()
        {
            this.m_GuildBattle = new SMDGuildBattle();
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EDoNotBegin;
            m_GuildBattle.LeagueList.Clear();
            m_GuildBattle.Champion = new SMDGuildBattleChampion();
            m_GuildBattle.Champion.GuildGuid = -1;
            m_GuildBattle.Champion.WinCount = -1;
            m_GuildBattle.Champion.ServerLevel = 0;
            m_GuildBattle.Champion.LeaderAvatarData = new SMDKingAvatarData();
            sKingData = m_GuildBattle.Champion.LeaderAvatarData;
        }
        /// <summary>
        /// Polled periodically; each block asks TimeCheck whether its configured weekly time has
        /// come and calls one phase handler. Each handler checks GuildBattleState before changing
        /// anything, so the intended order is EDefault, EReadyBegin, EBegin, EEnd, ESecondBegin,
        /// ESecondEnd, then EDefault again, and a repeated trigger for a phase already entered
        /// returns at once.
        /// </summary>
        public void TickGuildBattle()
        {
            //更新联盟战列表
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleReadyBeginTime))
            {
                UpdateGuildBattleLeague();
            }

            //开始跨服联盟战（第一轮）
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleOneRoundTime))
            {
                StartOneRoundGuildBattle();
            }

            //结束跨服联盟战（第一轮）
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleOneRoundEndTime))
            {
                EndOneRoundGuildBattle();
            }

            //开始跨服联盟战（第二轮）
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleTwoRoundTime))
            {
                StartTwoRoundGuildBattle();
            }

            //结束跨服联盟战（第二轮）
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleTwoRoundEndTime))
            {
                EndTwoRoundGuildBattle();
            }

            //更新状态
            if (TimeCheck.IsTrigger(ETriggerType.ETT_WEEKZERO, ServerConfig.Instance.GuildBattleNotBeginTime))
            {
                UpdateNormalState();
            }


        }

        //是否新服开启可以进行跨服联盟战
        bool CanNewServerBeginGuildBattle()
        {
            // Whole days since server open; TimeSpan.Days truncates, so 23 hours gives 0 and the
            // battle stays off until a full day has passed.
            int nServerActivityBeginTime = (DateTime.Now - DBConfig.ServerOpenTime).Days;
            if (nServerActivityBeginTime < 1)//1天
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds this week's leagues and round-one pairings. It only runs when the state is
        /// not EReadyBegin, and not EDoNotBegin while leagues exist, so it runs once per cycle
        /// until UpdateNormalState resets the state.
        /// </summary>
        public void UpdateGuildBattleLeague()
        {
            //是否联盟数量不少于3个才可以开展
            //是否新服开启满1天
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EDoNotBegin && m_GuildBattle.LeagueList.Count > 0)
            {
                // EDoNotBegin with leagues present means this cycle already ran and stopped early
                // (server too new or too few guilds) with leagues kept from earlier cycles; it
                // stays a no-op until UpdateNormalState sets EDefault.
                return;
            }
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EReadyBegin)
            {
                return;
            }
            //更新状态为未开启
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EDoNotBegin;
            // Win counts and pairings of the last cycle are dropped before any early return, so
            // when the build stops here the start handlers find m_RoundInfo empty and refuse to
            // begin.
            m_GuildRoundInfo.Clear();
            m_RoundInfo.Clear();
            if (!CanNewServerBeginGuildBattle())
            {
                return;
            }
            if (m_Guilds == null) return;
            // Needs at least three guilds; with two or fewer the notice goes out and the state
            // stays EDoNotBegin.
            if (m_Guilds.Count <= 2)
            {
                ChatOperator.SendSystemBroadCast(1405, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { });
                return;
            }
            // Set before the queue is built so the guard above blocks a second build within the
            // same cycle.
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EReadyBegin;
            //取联盟战力前20名
            Queue<SHMGuildData> queue = GetTopGuildQueue();
            if (queue == null)
            {
                return;
            }

            // Fills five leagues (Level 0 to 4) to four guilds each, reusing leagues kept from the
            // last cycle and topping them up from the queue. After a normal cycle the Level 4
            // league has been removed, so leagues 0 to 3 are still full and the queue's top four
            // form a new Level 4 league; with 9 guilds on a fresh server the leagues come out 4,
            // 4, 1, 0, 0.
            for (int i = 0; i < 5; ++i)
            {
                SMDGuildBattleLeague vLeague = null;
                if (i < m_GuildBattle.LeagueList.Count)
                {
                    vLeague = m_GuildBattle.LeagueList[i];
                }
                if (vLeague == null)
                {
                    vLeague = new SMDGuildBattleLeague();
                    m_GuildBattle.LeagueList.Add(vLeague);
                }
                vLeague.Level = i;
                SHMGuildData vGuild = null;
                // Starts at the league's current size so seated guilds keep their places and only
                // empty slots are filled.
                for (int j = vLeague.GuildGuid.Count; j < 4; j++)
                {
                    if (queue.Count <= 0)
                    {
                        break;
                    }
                    // A null entry is skipped but still uses up a loop pass, so that league ends
                    // one slot short.
                    vGuild = queue.Dequeue();
                    if (vGuild == null)
                    {
                        continue;
                    }
                    vLeague.GuildGuid.Add(vGuild.GetGuildId());
                }
            }
            //安排赛程
            m_GuildRoundInfo.Clear();

            // Scratch copy, so drawing guilds for pairings leaves the league's own order
            // untouched.
            List<long> vTeminList = new List<long>();
            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                List<long> vLeagueList = m_GuildBattle.LeagueList[i].GuildGuid;
                for (int j = 0; j < vLeagueList.Count; ++j)
                {
                    // Only guilds seeded here are counted later, because OnGuildBattleRoundEnd
                    // increments existing keys only.
                    m_GuildRoundInfo[vLeagueList[j]] = 0;//初始化联盟积分
                }
                vTeminList.Clear();
                vTeminList.AddRange(vLeagueList);
                SMDGuildBattleRound vGuildRound = null;
                // Runs once per guild; each pass draws one guild at random into the open slot, red
                // first then blue, and a finished pair clears vGuildRound so the next pass opens a
                // new round. Four guilds give two rounds; three give one full round plus one whose
                // BlueGuild stays -1.
                for (int j = vTeminList.Count - 1; j >= 0; j--)
                {
                    if (vGuildRound == null)
                    {
                        vGuildRound = new SMDGuildBattleRound();
                        vGuildRound.RedGuild = -1;
                        vGuildRound.BlueGuild = -1;
                        vGuildRound.Win = -1;
                        vGuildRound.Level = i;//设置联盟水平
                        m_RoundInfo.Add(vGuildRound);
                    }

                    if (vGuildRound.RedGuild <= 0)
                    {
                        // An index outside the list fails the check below; that pass is used up
                        // and the slot stays open.
                        int nRedIndex = RandomHelper.Instance.Range(0, vTeminList.Count);
                        if (nRedIndex >= 0 && nRedIndex < vTeminList.Count)
                        {
                            vGuildRound.RedGuild = vTeminList[nRedIndex];
                            vTeminList.RemoveAt(nRedIndex);
                            int nGuildIndex = -1;
                            // IsRedExit and IsBlueExit mark sides whose guild IsGuildIdExist still
                            // finds.
                            if (IsGuildIdExist(vGuildRound.RedGuild, ref nGuildIndex))
                            {
                                vGuildRound.IsRedExit = true;
                            }
                        }
                    }
                    else
                    {
                        int nBlueIndex = RandomHelper.Instance.Range(0, vTeminList.Count);
                        if (nBlueIndex >= 0 && nBlueIndex < vTeminList.Count)
                        {
                            vGuildRound.BlueGuild = vTeminList[nBlueIndex];
                            vTeminList.RemoveAt(nBlueIndex);
                            int nGuildIndex = -1;
                            if (IsGuildIdExist(vGuildRound.BlueGuild, ref nGuildIndex))
                            {
                                vGuildRound.IsBlueExit = true;
                            }
                            vGuildRound = null;
                        }
                    }
                }
            }

            //通知联盟信息
            ChatOperator.SendSystemBroadCast(101, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { });
            return;
        }

        /// <summary>
        /// Calls GetHeightCombatGuild up to 20 times, each call returning the strongest guild not
        /// yet queued or seated, so the queue comes out in descending CombatValue and stops early
        /// when none remain.
        /// </summary>
        Queue<SHMGuildData> GetTopGuildQueue()
        {
            int nOpenDayNum = 20;
            Queue<SHMGuildData> queue = new Queue<SHMGuildData>();
            for (int i = 0; i < nOpenDayNum; i++)
            {
                SHMGuildData vGuild = GetHeightCombatGuild(queue);
                if (vGuild == null)
                {
                    break;
                }
                queue.Enqueue(vGuild);
            }
            return queue;
        }

        /// <summary>
        /// Linear scan for the highest CombatValue among guilds in neither a league nor the queue.
        /// The strict &gt; keeps the earlier guild in m_Guilds on a tie, and because the best
        /// starts at -1 a guild whose CombatValue is -1 or lower is never picked; returns null when
        /// nothing qualifies.
        /// </summary>
        SHMGuildData GetHeightCombatGuild(Queue<SHMGuildData> queue)
        {
            SHMGuildData vGuild = null;
            long lCombatValue = -1;
            for (int i = 0; i < m_Guilds.Count; ++i)
            {
                SHMGuildData guild = m_Guilds[i];
                if (IsContainGuild(guild.GetGuildId()))
                {
                    continue;
                }
                if (queue.Contains(guild))
                {
                    continue;
                }
                if (guild.Data.CombatValue > lCombatValue)
                {
                    lCombatValue = guild.Data.CombatValue;
                    vGuild = guild;
                }
            }
            return vGuild;
        }

        //是否已存在于联赛列表中
        bool IsContainGuild(long lGuildGuid)
        {
            // A guild counts as seated if any league's GuildGuid list holds it, whatever the
            // league's level.
            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                if (m_GuildBattle.LeagueList[i].GuildGuid.Contains(lGuildGuid))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves EReadyBegin to EBegin and asks the scene-control service to open the round-one
        /// scenes for m_RoundInfo, passing the current champion and streak. Guards run in order:
        /// EDoNotOpening or EBegin returns; two or fewer guilds marks the cycle EDoNotOpening with
        /// a notice; no pairings or any state other than EReadyBegin returns unchanged.
        /// </summary>
        public void StartOneRoundGuildBattle()
        {
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EDoNotOpening)
            {
                return;
            }
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EBegin)
            {
                return;
            }
            if (m_Guilds == null) return;
            if (m_Guilds.Count <= 2)
            {
                m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EDoNotOpening;
                //不满足联盟战人数
                ChatOperator.SendSystemBroadCast(1405, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { });
                return;
            }
            if (!(m_RoundInfo.Count > 0))
            {
                return;
            }
            if (!(m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EReadyBegin))
            {
                return;
            }
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EBegin;
            ChatOperator.SendSystemSoutActivityChat(24);
            RequestStartGuildBattleScene vTask = new RequestStartGuildBattleScene();
            vTask.CopySceneId = 500;
            vTask.SceneClassId = 101;
            // Matches are identified by position in this list: IsGuildInGuildBattle later turns a
            // guild's index here into the scene instance a player is sent to.
            vTask.lstInfo = m_RoundInfo;
            vTask.State = m_GuildBattle.GuildBattleState;
            vTask.ChampionGuid = m_GuildBattle.Champion.GuildGuid;
            vTask.WinCount = m_GuildBattle.Champion.WinCount;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.ST_SCENE_CONTROL, vTask);
            //通知联盟信息
            ChatOperator.SendSystemBroadCast(103, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { });
            return;
        }

        /// <summary>
        /// Closes round one (EBegin to EEnd) and immediately builds round two: each league is
        /// re-sorted by wins from m_GuildRoundInfo and neighbours in that order are paired, first
        /// with second and third with fourth.
        /// </summary>
        public void EndOneRoundGuildBattle()
        {
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EEnd)
            {
                return;
            }
            if (!(m_RoundInfo.Count > 0))
            {
                return;
            }
            if (!(m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EBegin))
            {
                return;
            }
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EEnd;
            //清空第一轮次数据
            m_RoundInfo.Clear();
            //直接算出第二轮次排名
            Queue<long> vOrderList = new Queue<long>();
            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                SMDGuildBattleLeague vLeague = m_GuildBattle.LeagueList[i];
                // Round-one wins stay in m_GuildRoundInfo, so this order follows them. Example:
                // order [B,A,C,D] with wins B 0, A 1, C 1, D 0 sorts to [A,C,B,D], giving A
                // against C and B against D.
                ResortLeagueList(vLeague.GuildGuid);
                vOrderList.Clear();
                for (int j = 0; j < vLeague.GuildGuid.Count; j++)
                {
                    vOrderList.Enqueue(vLeague.GuildGuid[j]);
                }

                SMDGuildBattleRound vGuildRound = null;
                // One pass per queued guild; the count check guards the dequeue, and an odd league
                // leaves its last guild as red with BlueGuild -1.
                for (int j = vOrderList.Count - 1; j >= 0; j--)
                {
                    if (vOrderList.Count <= 0)
                    {
                        break;
                    }
                    if (vGuildRound == null)
                    {
                        vGuildRound = new SMDGuildBattleRound();
                        vGuildRound.RedGuild = -1;
                        vGuildRound.BlueGuild = -1;
                        vGuildRound.Win = -1;
                        vGuildRound.Level = i;//设置联盟水平
                        m_RoundInfo.Add(vGuildRound);
                    }
                    if (vGuildRound.RedGuild <= 0)
                    {
                        vGuildRound.RedGuild = vOrderList.Dequeue();
                        int nGuildIndex = -1;
                        if (IsGuildIdExist(vGuildRound.RedGuild, ref nGuildIndex))
                        {
                            vGuildRound.IsRedExit = true;
                        }
                    }
                    else
                    {
                        vGuildRound.BlueGuild = vOrderList.Dequeue();
                        int nGuildIndex = -1;
                        if (IsGuildIdExist(vGuildRound.BlueGuild, ref nGuildIndex))
                        {
                            vGuildRound.IsBlueExit = true;
                        }
                        vGuildRound = null;
                    }
                }
            }
        }
        /// <summary>
        /// Sorts in place by descending win count: for each position i, any later guild with
        /// strictly more wins is swapped in and becomes the value to beat. Guilds missing from
        /// m_GuildRoundInfo count as 0, and equal counts are not swapped directly, though earlier
        /// swaps can still reorder tied guilds.
        /// </summary>
        void ResortLeagueList(List<long> leagueList)
        {
            if (leagueList == null)
            {
                return;
            }
            for (int i = 0; i < leagueList.Count; i++)
            {
                int vValue = 0;
                m_GuildRoundInfo.TryGetValue(leagueList[i], out vValue);
                for (int j = i + 1; j < leagueList.Count; j++)
                {
                    int vNextValue = 0;
                    m_GuildRoundInfo.TryGetValue(leagueList[j], out vNextValue);
                    if (vValue < vNextValue)
                    {
                        long lTeam = leagueList[i];
                        leagueList[i] = leagueList[j];
                        leagueList[j] = lTeam;
                        vValue = vNextValue;
                    }
                }
            }
        }
        /// <summary>
        /// Moves EEnd to ESecondBegin and opens the round-two scenes for the pairings
        /// EndOneRoundGuildBattle built.
        /// </summary>
        public void StartTwoRoundGuildBattle()
        {
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.ESecondBegin)
            {
                return;
            }
            if (!(m_RoundInfo.Count > 0))
            {
                return;
            }
            if (!(m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EEnd))
            {
                return;
            }
            //开启
            ChatOperator.SendSystemSoutActivityChat(25);
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.ESecondBegin;

            RequestStartGuildBattleScene vTask = new RequestStartGuildBattleScene();
            vTask.CopySceneId = 500;
            vTask.SceneClassId = 101;
            vTask.lstInfo = m_RoundInfo;
            vTask.State = m_GuildBattle.GuildBattleState;
            int nWinCount = 0;
            // The champion and its streak are sent only if the champion guild won at least one
            // match so far; a missing entry reads as 0 and sends -1 for both.
            m_GuildRoundInfo.TryGetValue(m_GuildBattle.Champion.GuildGuid, out nWinCount);
            if (nWinCount > 0)
            {
                vTask.ChampionGuid = m_GuildBattle.Champion.GuildGuid;
                vTask.WinCount = m_GuildBattle.Champion.WinCount;
            }
            else
            {
                vTask.ChampionGuid = -1;
                vTask.WinCount = -1;
            }
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.ST_SCENE_CONTROL, vTask);
            //通知联盟信息
            ChatOperator.SendSystemBroadCast(104, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { });
            return;
        }
        /// <summary>
        /// Closes round two, fixes final league order from the wins of both rounds, crowns the
        /// first guild of the Level 0 league, mails rewards to that league's top three and swaps
        /// guilds across league boundaries. Win counts and pairings are cleared here, so results
        /// arriving afterwards add no wins and mark no round.
        /// </summary>
        public void EndTwoRoundGuildBattle()
        {
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.ESecondEnd)
            {
                return;
            }

            if (!(m_RoundInfo.Count > 0))
            {
                return;
            }
            if (!(m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.ESecondBegin))
            {
                return;
            }
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.ESecondEnd;

            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                SMDGuildBattleLeague vLeague = m_GuildBattle.LeagueList[i];
                ResortLeagueList(vLeague.GuildGuid);
            }
            // Cleared only after the sort, because ResortLeagueList reads these counts.
            m_GuildRoundInfo.Clear();
            //清空第二轮次数据
            m_RoundInfo.Clear();

            //第一联盟处理
            List<long> vOrderList = null;
            // The champion league is found by Level 0 rather than by position.
            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                if (m_GuildBattle.LeagueList[i].Level != 0)
                {
                    continue;
                }
                vOrderList = m_GuildBattle.LeagueList[i].GuildGuid;
                break;
            }
            if (vOrderList == null || !(vOrderList.Count > 0))
            {
                return;
            }
            long lFirstGuildGuid = vOrderList[0];
            long lOldGuild = m_GuildBattle.Champion.GuildGuid;
            // WinCount is a streak of consecutive titles: a new champion restarts at 0 and the
            // increment gives 1, while the same guild winning again goes 2, 3 and so on.
            if (lOldGuild != lFirstGuildGuid)
            {
                m_GuildBattle.Champion.WinCount = 0;
            }
            m_GuildBattle.Champion.GuildGuid = lFirstGuildGuid;
            m_GuildBattle.Champion.WinCount++;
            m_GuildBattle.Champion.ServerLevel = DBConfig.ServerLevel;
            m_GuildBattle.Champion.ItemIdList.Clear();
            SMDKingAvatarData vKingAvatarData = new SMDKingAvatarData();
            GetGuildBattleShowAvatar(ref vKingAvatarData, true);
            m_GuildBattle.Champion.LeaderAvatarData = vKingAvatarData;
            sKingData = m_GuildBattle.Champion.LeaderAvatarData;
            // Streak bonuses: from the second straight title the champion gets the ParamList[24]
            // item, and on every third title (3, 6, 9) also ParamList[25]; a streak of 2 gives one
            // item, 3 gives two, 4 gives one.
            if (m_GuildBattle.Champion.WinCount > 1)
            {
                Tab_ActivityBonus vActivity = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(DBConfig.ServerLevel);
                if (vActivity != null)
                {
                    m_GuildBattle.Champion.ItemIdList.Add((int)vActivity.ParamList[24]);
                    if (m_GuildBattle.Champion.WinCount % 3 == 0)
                    {
                        m_GuildBattle.Champion.ItemIdList.Add((int)vActivity.ParamList[25]);
                    }
                }
            }

            UpdateKingDataTask vKingTask = new UpdateKingDataTask();
            vKingTask.KingDataList = new List<SMDKingAvatarData>();
            SMDKingAvatarData vGuildKingData = null;
            // Fallback name for the notice when the first guild is no longer found.
            string strFirstGuildName = "空";
            int nGuildIndex = -1;
            //***********************奖励联盟成员***************************
            if (IsGuildIdExist(lFirstGuildGuid, ref nGuildIndex))
            {
                vGuildKingData = GetGuildKingAvatarData(lFirstGuildGuid);
                if (vGuildKingData != null)
                {
                    vKingTask.KingDataList.Add(vGuildKingData);
                }
                SHMGuildData vGuild = m_Guilds[nGuildIndex];
                SMDGuildMember vLeaderMem = null;
                strFirstGuildName = vGuild.GetGuildName();

                for (int j = 0; j < vGuild.GetGuildMembers().Count; j++)
                {
                    SMDGuildMember vMember = vGuild.GetGuildMembers()[j];
                    SendRewardToUser(vMember.CharGuid, 44);
                    if (vMember.GuildPosition == (int)EGuildPosition.EGP_CHIEF)
                    {
                        vLeaderMem = vMember;
                    }
                }
                if (vLeaderMem != null)
                {
                    LogSystem.Guild.Info("[GuildBattleEnd]: First! GuildGuid: {0}, Name : {1}, ZongZhuGuid : {2}, ZongZhuName : {3}, WinCount : {4}", vGuild.GetGuildId(), vGuild.GetGuildName(), vLeaderMem.CharGuid, vLeaderMem.CharName, m_GuildBattle.Champion.WinCount);
                }
            }
            // Broadcast even when the first guild is gone, carrying the fallback name.
            ChatOperator.SendSystemBroadCast(105, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { strFirstGuildName });
            //***********************奖励联盟成员***************************

            if (vOrderList.Count > 1)
            {
                // Second and third places are the next entries of the same sorted Level 0 list;
                // each is skipped when the league is that short or the guild is gone.
                if (IsGuildIdExist(vOrderList[1], ref nGuildIndex))
                {
                    vGuildKingData = GetGuildKingAvatarData(vOrderList[1]);
                    if (vGuildKingData != null)
                    {
                        vKingTask.KingDataList.Add(vGuildKingData);
                    }
                    SHMGuildData vGuild = m_Guilds[nGuildIndex];
                    SMDGuildMember vLeaderMem = null;
                    for (int j = 0; j < vGuild.GetGuildMembers().Count; j++)
                    {
                        SMDGuildMember vMember = vGuild.GetGuildMembers()[j];
                        SendRewardToUser(vMember.CharGuid, 42);
                        if (vMember.GuildPosition == (int)EGuildPosition.EGP_CHIEF)
                        {
                            vLeaderMem = vMember;
                        }
                    }
                    if (vLeaderMem != null)
                    {
                        LogSystem.Guild.Info("[GuildBattleEnd]: Second! GuildGuid: {0}, Name : {1}, ZongZhuGuid : {2}, ZongZhuName : {3}", vGuild.GetGuildId(), vGuild.GetGuildName(), vLeaderMem.CharGuid, vLeaderMem.CharName);
                    }
                }
            }

            if (vOrderList.Count > 2)
            {
                if (IsGuildIdExist(vOrderList[2], ref nGuildIndex))
                {
                    vGuildKingData = GetGuildKingAvatarData(vOrderList[2]);
                    if (vGuildKingData != null)
                    {
                        vKingTask.KingDataList.Add(vGuildKingData);
                    }
                    SHMGuildData vGuild = m_Guilds[nGuildIndex];
                    SMDGuildMember vLeaderMem = null;
                    for (int j = 0; j < vGuild.GetGuildMembers().Count; j++)
                    {
                        SMDGuildMember vMember = vGuild.GetGuildMembers()[j];
                        SendRewardToUser(vMember.CharGuid, 43);
                        if (vMember.GuildPosition == (int)EGuildPosition.EGP_CHIEF)
                        {
                            vLeaderMem = vMember;
                        }
                    }
                    if (vLeaderMem != null)
                    {
                        LogSystem.Guild.Info("[GuildBattleEnd]: Third! GuildGuid: {0}, Name : {1}, ZongZhuGuid : {2}, ZongZhuName : {3}", vGuild.GetGuildId(), vGuild.GetGuildName(), vLeaderMem.CharGuid, vLeaderMem.CharName);
                    }
                }
            }
            // King data of the placed guilds that still exist and return data goes out in one
            // task.
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.ST_RELATION_CHANGED, vKingTask);

            //联盟队伍位置交换
            for (int i = 1; i < m_GuildBattle.LeagueList.Count; i++)
            {
                // The first guild of each lower league trades places with the fourth of the league
                // above, when the upper one holds at least four and the lower one is not empty.
                // Going top-down, a guild moved down lands at index 0 and the next swap takes
                // index 3, so each guild moves at most one level per cycle. Example: [A,B,C,D]
                // over [E,F,G,H] becomes [A,B,C,E] over [D,F,G,H].
                SMDGuildBattleLeague vUpLeague = m_GuildBattle.LeagueList[i - 1];
                SMDGuildBattleLeague vDownLeague = m_GuildBattle.LeagueList[i];
                if (!(vDownLeague.GuildGuid.Count > 0))
                {
                    continue;
                }
                if (!(vUpLeague.GuildGuid.Count >= 4))
                {
                    continue;
                }
                int nIndex = 3;
                long vTemiGuildGuid = vDownLeague.GuildGuid[0];
                vDownLeague.GuildGuid[0] = vUpLeague.GuildGuid[nIndex];
                vUpLeague.GuildGuid[nIndex] = vTemiGuildGuid;

            }
        }
        /// <summary>
        /// Called with the winner and loser of one match. Adds a win only for guilds seeded in
        /// m_GuildRoundInfo, marks the first round holding the winner (Win 1 for red, 2 for blue),
        /// records capital for both guilds, broadcasts the result with fallback names for missing
        /// guilds, and may pay a shutdown bounty when the standing champion loses.
        /// </summary>
        public void OnGuildBattleRoundEnd(long lWinGuid, long lLoseGuid)
        {
            if (m_GuildRoundInfo.ContainsKey(lWinGuid))
            {
                m_GuildRoundInfo[lWinGuid]++;
            }
            //发送场次联盟获胜记录
            for (int j = 0; j < m_RoundInfo.Count; j++)
            {
                SMDGuildBattleRound vRound = m_RoundInfo[j];
                if (vRound.RedGuild == lWinGuid)
                {
                    vRound.Win = 1;
                    break;
                }
                else if (vRound.BlueGuild == lWinGuid)
                {
                    vRound.Win = 2;
                    break;
                }
            }

            string strWinGuildName = "空";
            string strLoseGuildName = "空";
            //战斗轮次结束
            long lZhuZhuGuid = 0;
            int nGuildIndex = -1;
            if (IsGuildIdExist(lWinGuid, ref nGuildIndex))
            {
                strWinGuildName = m_Guilds[nGuildIndex].GetGuildName();
                lZhuZhuGuid = m_Guilds[nGuildIndex].Data.ChiefGuid;
            }
            if (IsGuildIdExist(lLoseGuid, ref nGuildIndex))
            {
                strLoseGuildName = m_Guilds[nGuildIndex].GetGuildName();
            }

            AddGuildCapital(lWinGuid, -1, (int)EGuildCapitalRecordType.EGCRT_GuildBattle_Win);
            AddGuildCapital(lLoseGuid, -1, (int)EGuildCapitalRecordType.EGCRT_GuildBattle_Lose);

            // Notice 102 goes out in round one, 108 in any other state.
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EBegin)
            {
                ChatOperator.SendSystemBroadCast(102, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { strWinGuildName, strLoseGuildName });
            }
            else
            {
                ChatOperator.SendSystemBroadCast(108, ESystemMessageType.ESMT_GuildNotice, false, false, new string[] { strWinGuildName, strLoseGuildName });
            }
            // The bounty applies only to a champion on a streak of 2 or more that loses in round
            // one, or in round two after winning a match this cycle. nWinCount is the loser's wins
            // so far, and the mail goes to the winning guild's chief, 0 when the winner was not
            // found.
            if (m_GuildBattle.Champion.GuildGuid > 0 && m_GuildBattle.Champion.GuildGuid == lLoseGuid)
            {
                if (m_GuildBattle.Champion.WinCount > 1)
                {
                    int nWinCount = 0;
                    m_GuildRoundInfo.TryGetValue(lLoseGuid, out nWinCount);
                    if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EBegin || nWinCount > 0)
                    {
                        ShutDownReward(nWinCount, lZhuZhuGuid);
                    }
                }
            }
        }
        /// <summary>
        /// Mails the recipient template 40 with the first reward of blessing row nWinCount + 100 (a
        /// champion beaten after 1 win reads row 101) plus one each of the server-level items in
        /// ParamList[24] and [25], all unbound. A missing mail or blessing row sends nothing; a
        /// missing activity row sends only the blessing item.
        /// </summary>
        public void ShutDownReward(int nWinCount, long WinGuid)
        {
            Tab_Mail vTab = DataInstance<Tab_Mail>.Instance.GetDataById(40);
            Tab_GuildBlessBase vBase = DataInstance<Tab_GuildBlessBase>.Instance.GetDataById(nWinCount + 100);
            if (vBase == null)
            {
                return;
            }
            if (vTab == null)
            {
                return;
            }

            List<int> vItemIDList = new List<int>();
            vItemIDList.Add(vBase.RewardIDList[0]);
            List<int> vItemNumList = new List<int>();
            vItemNumList.Add(vBase.RewardNumList[0]);
            List<bool> vIsBindList = new List<bool>();
            vIsBindList.Add(false);

            Tab_ActivityBonus vActivity = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(DBConfig.ServerLevel);
            if (vActivity != null)
            {
                vItemIDList.Add((int)vActivity.ParamList[24]);
                vItemNumList.Add(1);
                vIsBindList.Add(false);
                vItemIDList.Add((int)vActivity.ParamList[25]);
                vItemNumList.Add(1);
                vIsBindList.Add(false);
            }

            MailOperator.SendMailByData(WinGuid, vTab.Title, vTab.Content, vItemIDList, vItemNumList, vIsBindList);
        }
        /// <summary>
        /// Ends the cycle by returning to EDefault, which lets the next UpdateGuildBattleLeague
        /// rebuild, and drops the Level 4 league so its slot is refilled from the strongest guilds
        /// outside the leagues. Only the first Level 4 league found is removed; nothing happens
        /// with no leagues or when already EDefault.
        /// </summary>
        public void UpdateNormalState()
        {
            if (m_GuildBattle.GuildBattleState == (int)GuildBattleRoundState.EDefault)
            {
                return;
            }
            if (!(m_GuildBattle.LeagueList.Count > 0))
            {
                return;
            }
            //更改正常状态
            m_GuildBattle.GuildBattleState = (int)GuildBattleRoundState.EDefault;

            for (int i = 0; i < m_GuildBattle.LeagueList.Count; i++)
            {
                if (m_GuildBattle.LeagueList[i].Level != 4)
                {
                    continue;
                }
                m_GuildBattle.LeagueList.RemoveAt(i);
                return;
            }
        }

        /// <summary>
        /// Sends a player into his guild's match scene while a round runs; a wrong state or missing
        /// pairing answers with a tip, other refusals return silently.
        /// </summary>
        public void RequestEnterToGuildBattleScene(long lUserGuid, long lGuildGuid, int nLastTime)
        {
            //判断战斗时间
            //判断状态
            if (m_GuildBattle.GuildBattleState != (int)GuildBattleRoundState.EBegin && m_GuildBattle.GuildBattleState != (int)GuildBattleRoundState.ESecondBegin)
            {
                SendGuildBattleTips(lUserGuid, "#{14006}");
                return;
            }
            int nYear = DateTime.Now.Year;
            int nMonth = DateTime.Now.Month;
            int nDay = DateTime.Now.Day;

            // nLastTime packs the player's last entry as yyyymmdd * 10 + battle state, with the
            // state in the last decimal digit; an entry earlier today in the same state is refused
            // silently, while one from the other round's state is let through.
            int nCurTime = nYear * 10000 + nMonth * 100 + nDay;
            int nLastRecordTime = nLastTime / 10;
            if (nCurTime == nLastRecordTime)
            {
                int nLastRecordState = nLastTime % 10;
                if (nLastRecordState == m_GuildBattle.GuildBattleState)
                {
                    return;
                }
            }

            //判断联盟战ID
            int nSceneInst = -1;
            // The guild must appear in this cycle's pairings; its index there becomes the scene
            // instance.
            if (!IsGuildInGuildBattle(lGuildGuid, out nSceneInst))
            {
                SendGuildBattleTips(lUserGuid, "#{14007}");
                return;
            }
            int nGuildIndex = -1;
            if (!IsGuildIdExist(lGuildGuid, ref nGuildIndex))
            {
                return;
            }
            int nMemIndex = -1;
            List<SMDGuildMember> lstMembers = m_Guilds[nGuildIndex].GetGuildMembers();
            for (int i = 0; i < lstMembers.Count; i++)
            {
                if (lstMembers[i].CharGuid == lUserGuid)
                {
                    nMemIndex = i;
                    break;
                }
            }
            if (nMemIndex < 0)
            {
                return;
            }

            // JoinTime is read as ticks; members who joined less than an hour ago are turned away
            // without a tip.
            DateTime vDateTime = new DateTime(lstMembers[nMemIndex].JoinTime);
            TimeSpan vTimeSpan = DateTime.Now - vDateTime;
            if (vTimeSpan.TotalHours < 1)
            {
                return;
            }
            RequestPlayerEnterToGuildBattleScene vTask = new RequestPlayerEnterToGuildBattleScene();
            vTask.lUserGuid = lUserGuid;
            vTask.sceneId.SetSceneId(101, nSceneInst);
            SendTaskToUser(lUserGuid, vTask);
        }
        /// <summary>
        /// Returns the index of the first round where the guild is red or blue; -1 and false when
        /// it has no match.
        /// </summary>
        bool IsGuildInGuildBattle(long lGuildGuid, out int nSceneInst)
        {
            nSceneInst = -1;
            for (int i = 0; i < m_RoundInfo.Count; i++)
            {
                if (m_RoundInfo[i].RedGuild == lGuildGuid)
                {
                    nSceneInst = i;
                    return true;
                }
                else if (m_RoundInfo[i].BlueGuild == lGuildGuid)
                {
                    nSceneInst = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// After CanUseGuildBattleTitle passes, tells the player's scene the title and its expiry,
        /// which is the next occurrence of the round-two end time.
        /// </summary>
        public void UseGuildBattleTitle(long lGuildId, long lUserGuid, int nTitleId)
        {
            if (!CanUseGuildBattleTitle(lGuildId, lUserGuid, nTitleId))
            {
                return;
            }
            UseGuildBattleTitleRetTask vTask = new UseGuildBattleTitleRetTask();
            vTask.UserGuid = lUserGuid;
            vTask.TitleId = nTitleId;

            //获取当前时间
            int nWeekDay = ServerConfig.Instance.GuildBattleTwoRoundEndTime / 10000;
            // GuildBattleTwoRoundEndTime packs weekday * 10000 + hour * 100 + minute with Monday 1
            // to Sunday 7, which is why Sunday's DayOfWeek 0 becomes 7 below. Example: 71230 means
            // Sunday 12:30; on a Wednesday nAddDay is 4, giving the coming Sunday at 12:30, and on
            // a Sunday after 12:30 it moves to the next Sunday.
            int nHour = ServerConfig.Instance.GuildBattleTwoRoundEndTime / 100 % 100;
            int nMinute = ServerConfig.Instance.GuildBattleTwoRoundEndTime % 100;
            DateTime vCurDateTime = DateTime.Now;
            int nCurWeekDay = (int)(vCurDateTime.DayOfWeek);
            if (nCurWeekDay == 0)
            {
                nCurWeekDay = 7;
            }
            if (nCurWeekDay != nWeekDay)
            {
                int nAddDay = nWeekDay - nCurWeekDay;
                if (nAddDay < 0)
                {
                    nAddDay += 7;
                }
                vCurDateTime = vCurDateTime.AddDays(nAddDay);
                vCurDateTime = new DateTime(vCurDateTime.Year, vCurDateTime.Month, vCurDateTime.Day, nHour, nMinute, 0);//时间切换到结束日
            }
            else
            {
                vCurDateTime = new DateTime(vCurDateTime.Year, vCurDateTime.Month, vCurDateTime.Day, nHour, nMinute, 0);//时间切换到结束日
                if (DateTime.Now > vCurDateTime)
                {
                    vCurDateTime = vCurDateTime.AddDays(7);
                    vCurDateTime = new DateTime(vCurDateTime.Year, vCurDateTime.Month, vCurDateTime.Day, nHour, nMinute, 0);//时间切换到下周结束日
                }
            }
            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds since the start
            // of year 1.
            vTask.EndTime = vCurDateTime.Ticks / 10000;

            TransportToUserTask vTrans = new TransportToUserTask();
            vTrans.m_Guid.m_lGuid = lUserGuid;
            vTrans.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_SCENE_CONTROL, vTrans);
        }
        /// <summary>
        /// Checks that the user belongs to the guild and that the guild holds the place the title
        /// needs in the first league of the list; title ids not listed below need only membership.
        /// </summary>
        public bool CanUseGuildBattleTitle(long lGuildId, long lUserGuid, int nTitleId)
        {
            //判断联盟排名
            //判断联盟id是否属于搞联盟战排名和该联盟成员职务
            if (!(m_GuildBattle.LeagueList.Count > 0))
            {
                return false;
            }
            // Ranking is read from index 0, whose first three places EndTwoRoundGuildBattle leaves
            // sorted; its relegation swap changes only index 3.
            SMDGuildBattleLeague vLeague = m_GuildBattle.LeagueList[0];
            int nGuildIndex = -1;
            if (!IsGuildIdExist(lGuildId, ref nGuildIndex))
            {
                return false;
            }
            if (nGuildIndex < 0 || nGuildIndex >= m_Guilds.Count)
            {
                return false;
            }
            SHMGuildData vGuild = m_Guilds[nGuildIndex];
            if (vGuild == null)
            {
                return false;
            }
            int nMemIndex = -1;
            List<SMDGuildMember> lstMem = vGuild.GetGuildMembers();
            for (int i = 0; i < lstMem.Count; i++)
            {
                if (lstMem[i].CharGuid == lUserGuid)
                {
                    nMemIndex = i;
                    break;
                }
            }
            if (nMemIndex < 0)
            {
                return false;
            }
            // Titles 130000013 to 130000015 need the guild at index 0, 1 or 2; 130000006 also
            // needs the user to be chief.
            if (nTitleId == 130000013)//第1名
            {
                if (vLeague.GuildGuid.Count <= 0 || lGuildId != vLeague.GuildGuid[0])
                {
                    return false;
                }
            }
            else if (nTitleId == 130000014)//第2名
            {
                if (vLeague.GuildGuid.Count <= 1 || lGuildId != vLeague.GuildGuid[1])
                {
                    return false;
                }
            }
            else if (nTitleId == 130000015)//第3名
            {
                if (vLeague.GuildGuid.Count <= 2 || lGuildId != vLeague.GuildGuid[2])
                {
                    return false;
                }
            }
            else if (nTitleId == 130000006)//第1名族长
            {
                if (!(vLeague.GuildGuid.Count > 0 && lGuildId == vLeague.GuildGuid[0] && lstMem[nMemIndex].GuildPosition == (int)EGuildPosition.EGP_CHIEF))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends one mail built from mail table row nRewardId to a single user through
        /// SendMailTask.
        /// </summary>
        void SendRewardToUser(long lUserGuid, int nRewardId)
        {
            SendMailTask vTask = new SendMailTask();
            vTask.ReceiverId = lUserGuid;
            vTask.MailTabId = nRewardId;
            vTask.Commit(0);
        }

        /// <summary>
        /// Sends one mail per member of the guild, each from its own ServerHelper.CloneData result
        /// of the template with that member set as receiver; a null result skips that member and an
        /// unknown guild sends nothing.
        /// </summary>
        public void OnRewardRankBonus(SMDMailData vMainData, long lGuildGuid)
        {
            int nIndex = -1;
            if (!IsGuildIdExist(lGuildGuid, ref nIndex))
            {
                return;
            }
            SHMGuildData vGuild = m_Guilds[nIndex];
            List<SMDGuildMember> vLstMember = vGuild.GetGuildMembers();
            for (int i = 0; i < vLstMember.Count; i++)
            {
                SMDMailData vData = ServerHelper.CloneData(typeof(SMDMailData), vMainData) as SMDMailData;
                if (vData == null)
                {
                    continue;
                }
                vData.ReceiverGuid = vLstMember[i].CharGuid;
                SendMailTask vTask = new SendMailTask();
                vTask.ReceiverId = vData.ReceiverGuid;
                vTask.MailData = vData;
                vTask.Commit(0);
            }
        }
        /// <summary>
        /// Appends both streak items from the server-level activity row to the champion's
        /// ItemIdList without checking the streak; does nothing while no champion is set (GuildGuid
        /// below 0).
        /// </summary>
        public void GMSendGuildBattleReward()
        {
            if (m_GuildBattle.Champion.GuildGuid < 0)
            {
                return;
            }
            Tab_ActivityBonus vActivity = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(DBConfig.ServerLevel);
            if (vActivity != null)
            {
                m_GuildBattle.Champion.ItemIdList.Add((int)vActivity.ParamList[24]);
                m_GuildBattle.Champion.ItemIdList.Add((int)vActivity.ParamList[25]);
            }
        }
        /// <summary>
        /// Shows a tip string to one user through SendTaskToUser.
        /// </summary>
        void SendGuildBattleTips(long lUserGuid, string strTipId)
        {
            SendGuildBattleTips vTask = new SendGuildBattleTips();
            vTask.lUserGuid = lUserGuid;
            vTask.Tips = strTipId;
            SendTaskToUser(lUserGuid, vTask);
        }
        /// <summary>
        /// Wraps any task in a TransportToUserTask addressed by user guid and hands it to the
        /// scene-control service, the same route UseGuildBattleTitle builds inline.
        /// </summary>
        void SendTaskToUser(long lUserGuid, BaseTask vTask)
        {
            TransportToUserTask vTrans = new TransportToUserTask();
            vTrans.m_Guid.m_lGuid = lUserGuid;
            vTrans.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_SCENE_CONTROL, vTrans);
        }
    }
}
