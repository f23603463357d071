/*
 * Runs a PVP activity on a timer and answers player requests that arrive as task objects through
 * the HandleTask overloads. Every second CheckActivity opens the activity (m_PvpType 1) and loads
 * all stored user data into a by-level index, or closes it (m_PvpType 0), mails unclaimed rewards
 * and clears the per-player state. ApplyPvpMatch picks a stored player of a nearby level as
 * opponent and requests a copy scene. A score-sorted queue in _matchList pairs waiting units or
 * gives them robot opponents. Battle results return through RecordPvpRankData or
 * ModifyPvpRankData, which update counts, scores, reward states and ranks. Every reply goes to
 * ServiceManager as a TransportToUserTask for the SENDUSER service.
 */
using CoreLib;
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;
using static System.Int32;
using System;

namespace Shark
{
    class PvpService : Service
    {
        /// <summary>
        /// A copy-scene request held together with the time it was queued. TickDelay forwards it
        /// once more than TickMatchDelay has passed since RequestTime.
        /// </summary>
        class PvpDelayUnit
        {
            public long RequestTime;
            public RequestCopyScene Task;
        }

        /// <summary>
        /// One waiting entry in the score-sorted match queue. It holds the team's match data, the
        /// score it is filed under, how far from that score an opponent may sit, and how many
        /// matching passes it has waited through.
        /// </summary>
        class PvpMatchUnit
        {
            public PvpMatchUnit(SMDPvpMatchData data, int matchScore, int acceptRange)
            {
                Data = data;
                HasOpponent = false;
                MatchScore = matchScore;
                AcceptRange = acceptRange;
                MatchCount = 0;
            }

            public SMDPvpMatchData Data { get; set; }

            public bool HasOpponent { get; set; }

            public int MatchScore { get; set; }

            public int AcceptRange { get; set; }

            public int MatchCount { get; set; }

            /// <summary>
            /// Called once for each matching pass that finds no opponent. The checks run in order
            /// and the last one wins, so from the 15th pass on AcceptRange becomes 0. At counts 20
            /// and 40 the earlier assignment is followed by this one, so the result there is also
            /// 0. TickMatch treats a range of 0 as the point to hand the unit a robot.
            /// </summary>
            public void IncreaseMatchCount()
            {
                MatchCount++;
                if (MatchCount == 20) AcceptRange = 200;
                if (MatchCount == 40) AcceptRange = 1600;
                if (MatchCount >= 15) AcceptRange = 0;
            }
        }

        /// <summary>
        /// Per-player record created at enrolment. It holds the model id shown to opponents, a
        /// match counter, and one reward flag per gift slot, indexed by gift type, where 0 means
        /// not yet given and 1 means given.
        /// </summary>
        class PvpInfo
        {
            public int ModelId;
            public int MatchNum;
            public List<int> Gift;
        }

        public override ServiceType GetServiceId()
        {
            return ServiceType.PVP;
        }

        public override void Init()
        {
            var invoker = new Invoker(this, 100, 100);
            AddInvoker(invoker);
        }

        /// <summary>
        /// These intervals are compared against differences of the nTime values passed to Tick, so
        /// they share that clock's unit.
        /// </summary>
        const int TickMatchInterval = 1000;
        const int TickMatchDelay = 3000;
        const int TickCheckActivity = 1000;    //检测pvp活动状态
        /// <summary>
        /// The first call only arms the activity timer, and CheckActivity runs on later ticks
        /// whenever the timer reports its period elapsed. Matching is throttled separately by
        /// _lastTickMatchTime. TickDelay runs on every tick whether or not the activity is open.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);

            // 检测Pvp活动状态
            if (m_CheckActivityTimer.IsSetTimer() == false)
            {
                m_CheckActivityTimer.BeginTimer(TickCheckActivity, nTime);
            }
            else
            {
                if (m_CheckActivityTimer.CountingTimer(nTime))
                {
                    CheckActivity();
                }
            }

            // 执行匹配
            if (nTime - _lastTickMatchTime >= TickMatchInterval)
            {
                // The stamp is taken only after a pass, so passes are at least TickMatchInterval
                // apart. With _lastTickMatchTime starting at 0, ticks at 0, 600 and 1200 run the
                // first pass at 1200, because 1200 - 0 >= 1000.
                TickMatch(nTime);
                _lastTickMatchTime = nTime;
            }

            TickDelay(nTime);
        }

        /// <summary>
        /// Refills the user cache when it is empty. It then checks the activity row looked up by id
        /// 8: any open-time trigger opens the activity, and any end-time trigger closes it. Each
        /// branch returns on its first hit, so one check never both opens and closes. Both lists
        /// are tested with the row's OpenTimeType.
        /// </summary>
        private void CheckActivity()
        {

            if (m_UserData == null || m_UserData.Count == 0 )
            {
                // The loaded data comes back through RecordAllUserData. Until that callback has
                // run, the level index that ApplyPvpMatch draws opponents from stays empty.
                DBService.getAllUserData(RecordAllUserData, ServiceType.PVP);
            }
                
            var activityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(8);
            if (activityBase != null)
            {
                for (var i = 0; i < activityBase.OpenTimeList.Count; i++)
                {
                    // A service started inside the window (enrolment is open there) opens it at once too.
                    if (TimeCheck.IsTrigger((ETriggerType)activityBase.OpenTimeType, activityBase.OpenTimeList[i]) || (m_PvpType == 0 && PvpOperator.GetPvpType() == 1))
                    {
                        // The type is set before reloading. Once it is 1, the second half of the
                        // condition is false, so on later checks the reload repeats only while an
                        // open-time trigger itself fires.
                        m_PvpType = 1;
                        DBService.getAllUserData(RecordAllUserData, ServiceType.PVP);
                        return;
                    }
                }

                for (var i = 0; i < activityBase.EndTimeList.Count; i++)
                {
                    if (TimeCheck.IsTrigger((ETriggerType)activityBase.OpenTimeType, activityBase.EndTimeList[i]))
                    {
                        m_PvpType = 0;
                        // Rewards go out before CleanUp, because SendPvpGift reads the
                        // reward-state dictionaries that CleanUp empties.
                        SendPvpGift();
                        CleanUp();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Callback for the full user-data load. It replaces the flat list and merges each user
        /// into m_UserDataByLevel under their current level. An entry with the same CharGuid at
        /// that level is overwritten; otherwise the user is appended. Entries at other levels are
        /// not removed. A player stored at level 30 who reloads at level 31 ends up listed under
        /// both 30 and 31.
        /// </summary>
        private void RecordAllUserData(object data)
        {
            m_UserData = data as List<SMDFullUserData>;

            for (var i = 0; i < m_UserData.Count; i++)
            {
                var level = m_UserData[i].basedata.Level;
                if (m_UserDataByLevel.ContainsKey(level))
                {
                    var isInList = false;
                    // There is no break here, so every entry at this level that carries the same
                    // CharGuid is replaced, not just the first.
                    for (var j = 0; j < m_UserDataByLevel[level].Count; j++)
                    {
                        if (m_UserDataByLevel[level][j].basedata.CharGuid == m_UserData[i].basedata.CharGuid)
                        {
                            m_UserDataByLevel[level][j] = m_UserData[i];
                            isInList = true;
                        }

                    }
                    if (!isInList) m_UserDataByLevel[level].Add(m_UserData[i]);

                }

                else
                {
                    var tmp = new List<SMDFullUserData> {m_UserData[i]};
                    m_UserDataByLevel.Add(level,tmp);
                }
            }      

        }

        /// <summary>
        /// Resets activity state when the activity closes. The delayed copy-scene queue, the
        /// punishment list and the timers are left as they are.
        /// </summary>
        private void CleanUp()
        {
            m_UserData.Clear();
            m_UserDataByLevel.Clear();
            m_FirstWinReward.Clear();
            m_FiveBattleReward.Clear();
            m_MatchScore.Clear();
            m_TopPlayers.Clear();
            m_WinningStreak.Clear();
            m_RankData.Clear();
            m_MatchData.Clear();
            _matchList.Clear();
            m_PvpInfo.Clear();
        }

        /// <summary>
        /// Walks backwards so RemoveAt never shifts an entry that has not been visited yet. The
        /// test is strict: a request queued at 1000 goes out at a tick of 4001 or later, not at
        /// 4000.
        /// </summary>
        private void TickDelay(long nTime)
        {
            for (var i = m_Delay.Count - 1; i >= 0; i--)
            {
                if (nTime - m_Delay[i].RequestTime > TickMatchDelay)
                {
                    ServiceManager.Instance.ReceiveTask(ServiceType.COPYSCENE, m_Delay[i].Task);
                    m_Delay.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Walks the queue in ascending score order and settles each waiting unit: a robot for
        /// players well behind, a paired opponent, or another wait. Paired units are only removed
        /// after the loop. Removing them inside it would shift the index positions that this loop
        /// and FindOpponent rely on. The leader guid must already have a rank row, or the
        /// dictionary lookup throws.
        /// </summary>
        private void TickMatch(long nTime)
        {
            for (var i = 0; i < _matchList.Count; ++i)
            {
                var unit = _matchList[_matchList.Keys[i]];
                var leaderGuid = unit.Data.LeaderGuid;
                var playerRank = m_RankData[leaderGuid];
                // A player who has lost more than two games beyond their wins skips human
                // matching. For example, 4 losses and 1 win gives 3 and a robot, while 3 losses
                // and 1 win gives 2 and normal matching.
                if (playerRank.LoseNum - playerRank.WinNum > 2)
                {
                    unit.HasOpponent = true;
                    RecordMatchData(unit.Data.PlayerId, unit.Data);
                    BattleBeginRobot(unit.Data, m_PvpType);
                }
                // This also skips a unit that an earlier unit in this same pass already took as
                // its opponent.
                if (unit.HasOpponent) continue;

                var pos = FindOpponent(i);
                if (pos < 0)
                {
                    unit.IncreaseMatchCount();
                    if (unit.AcceptRange == 0)
                    {
                        unit.HasOpponent = true;
                        RecordMatchData(unit.Data.PlayerId, unit.Data);
                        BattleBeginRobot(unit.Data, m_PvpType);
                    }                       
                }
                else
                {
                    unit.HasOpponent = true;
                    // The opponent is marked as well, so when the loop reaches its position it is
                    // skipped and not paired a second time.
                    var opponent = _matchList[_matchList.Keys[pos]];
                    opponent.HasOpponent = true;
                    RecordMatchData(unit.Data.PlayerId, unit.Data);
                    RecordMatchData(opponent.Data.PlayerId, opponent.Data);
                    BattleBegin(unit.Data, opponent.Data, m_PvpType);

                }
            }

            // Iterates over a copy of the keys because removing from _matchList while enumerating
            // its own Keys collection would invalidate the enumerator.
            foreach (var i in _matchList.Keys.ToList())
            {
                if (_matchList[i].HasOpponent)
                {
                    _matchList.Remove(i);
                }
            }

        }

        /// <summary>
        /// Returns the queue index of the nearest usable neighbour, or -1. It looks downward first,
        /// then upward. Paired units are stepped over. A neighbour whose key differs from this
        /// unit's score by more than this unit's AcceptRange ends that direction, and so does one
        /// with the same PlayerId. For example, with score 1000, range 100 and keys 850, 950, 1000,
        /// the downward search stops at 950 because 1000 - 950 = 50 is within range.
        /// </summary>
        private int FindOpponent(int index)
        {
            var unit = _matchList[_matchList.Keys[index]];
            // 向前寻找
            for (var i = index - 1; i >= 0; --i)
            {
                if (_matchList[_matchList.Keys[i]].HasOpponent) continue;
                if (unit.MatchScore - _matchList.Keys[i] > unit.AcceptRange) break;
                if (unit.Data.PlayerId == _matchList[_matchList.Keys[i]].Data.PlayerId) break;

                return i;
            }

            // 向后寻找
            for (var i = index + 1; i < _matchList.Count; ++i)
            {
                if (_matchList[_matchList.Keys[i]].HasOpponent) continue;
                if (_matchList.Keys[i] - unit.MatchScore > unit.AcceptRange) break;
                if (unit.Data.PlayerId == _matchList[_matchList.Keys[i]].Data.PlayerId) break;

                return i;
            }

            return -1;
        }

        /// <summary>
        /// Keeps only the most recent match data for each player id; a later record for the same id
        /// replaces the earlier one.
        /// </summary>
        public void RecordMatchData(long PlayerId, SMDPvpMatchData Data)
        {
            if (m_MatchData.ContainsKey(PlayerId))
            {
                m_MatchData[PlayerId] = Data;
            }
            else
            {
                m_MatchData.Add(PlayerId, Data);
            }
        }

        /// <summary>
        /// On a first enrolment this creates a match score of 1000, a rank row and a PvpInfo
        /// record. A repeat enrolment leaves all three untouched. In every case it acknowledges the
        /// player, echoing back the PvpType and Result it was given.
        /// </summary>
        public void PvpEnroll(long PlayerId, int ModelId, string PlayerName, int PvpType, int Result, int RealmLevel, int VipLevel)
        {

            if (!m_MatchScore.ContainsKey(PlayerId))
            {
                m_MatchScore.Add(PlayerId, 1000);
            }

            if (!m_RankData.ContainsKey(PlayerId))
            {
                // Rank is set from the current row count here; UpdatePlayerRank later replaces it
                // with the score-based position.
                var rankTemp = new SMDPvpRankData
                {
                    WinNum = 0,
                    LoseNum = 0,
                    MaxWinningStreak = 0,
                    PlayerId = PlayerId,
                    PlayerName = PlayerName,
                    Rank = m_RankData.Count + 1,
                    Score = 0,
                    WinningStreak = 0,
                    RealmLevel = RealmLevel,
                    VipLevel = VipLevel
                };
                m_RankData.Add(PlayerId, rankTemp);
                if (m_RankData[PlayerId].Rank < 50 && m_RankData[PlayerId].Score > 0)
                {
                    var player = new SMDPvpTopPlayer
                    {
                        WinNum = m_RankData[PlayerId].WinNum,
                        LoseNum = m_RankData[PlayerId].LoseNum,
                        PlayerName = m_RankData[PlayerId].PlayerName,
                        Rank = m_RankData[PlayerId].Rank,
                        Score = m_RankData[PlayerId].Score,
                        RealmLevel = m_RankData[PlayerId].RealmLevel,
                        VipLevel = m_RankData[PlayerId].VipLevel
                    };
                    m_TopPlayers.Add(player);
                }              
            }

            if (!m_PvpInfo.ContainsKey(PlayerId))
            {
                var temp = new PvpInfo
                {
                    ModelId = ModelId,
                    MatchNum = 0,
                    Gift = new List<int>()
                };
                var giftData = DataInstance<Tab_PvpBouns>.Instance.GetData();
                // Adds one flag fewer than the number of bonus rows; a table of 8 rows gives 7
                // flags, indices 0 to 6. ModifyPvpRankData reads slots 0 through 5, so the table
                // needs at least seven rows for those reads to stay in range.
                for (int i = giftData.Count - 1, j = 0; j < i; j++)
                {
                    temp.Gift.Add(0);
                }
                m_PvpInfo.Add(PlayerId, temp);
            }

            var info = new PvpEnrollRetTask
            {
                PlayerId = PlayerId,                
                PvpType = PvpType,
                Result = Result
            };
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = info.PlayerId },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// Replies with the stored state of one reward and moves state 1 to 2. Type 0 is the
        /// first-win reward and type 1 the five-battle reward. A player with no entry for the
        /// requested type gets no reply. Any other type skips both checks and replies with Result
        /// left at its default.
        /// </summary>
        public void GetPvpReward(long PlayerGuid, int ClickRewardType)
        {
            var info = new SendPvpGiftToUserTask
            {
                PlayerId = PlayerGuid,
                GiftType = ClickRewardType
            };
            if (ClickRewardType == 0)
            {
                if (m_FirstWinReward.ContainsKey(PlayerGuid))
                {
                    // The reply carries the state before the update. With state 1 the player
                    // receives 1 and the stored value becomes 2, so a second click receives 2.
                    info.Result = m_FirstWinReward[PlayerGuid];
                    if (m_FirstWinReward[PlayerGuid] == 1) m_FirstWinReward[PlayerGuid] = 2;
                }
                else return;
            }
            
            if (ClickRewardType == 1)
            {
                if (m_FiveBattleReward.ContainsKey(PlayerGuid))
                {
                    info.Result = m_FiveBattleReward[PlayerGuid];
                    if (m_FiveBattleReward[PlayerGuid] == 1) m_FiveBattleReward[PlayerGuid] = 2;
                }
                else return;
            }
            
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = PlayerGuid },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// If the player has no rank row yet, this creates an empty one: Rank 0, the current
        /// server-time stamp, and the given name and levels. Missing reward states are set to 0. It
        /// then replies with the player's row, both reward states and the current top-player list.
        /// For an existing row the passed name and levels are ignored.
        /// </summary>
        public void GetPvpRankData(long PlayerGuid, string PlayerName,int RealmLevel, int VipLevel)
        {
            if (!m_RankData.ContainsKey(PlayerGuid))
            {
                var rankTemp = new SMDPvpRankData
                {
                    PlayerId = PlayerGuid,
                    PlayerName = PlayerName,
                    WinNum = 0,
                    LoseNum = 0,
                    WinningStreak = 0,
                    MaxWinningStreak = 0,
                    Rank = 0,
                    Score = 0,
                    TimeStamp = ServerHelper.GetServerTime() * 10000L,
                    RealmLevel = RealmLevel, 
                    VipLevel = VipLevel
                };
                m_RankData.Add(PlayerGuid, rankTemp);
            }

            if (!m_FirstWinReward.ContainsKey(PlayerGuid))
            {
                m_FirstWinReward.Add(PlayerGuid, 0);
            }

            if (!m_FiveBattleReward.ContainsKey(PlayerGuid))
            {
                m_FiveBattleReward.Add(PlayerGuid, 0);
            }
            var info = new SendPvpRankDataToUserTask
            {
                RankData = m_RankData[PlayerGuid],
                FirstWinReward = m_FirstWinReward[PlayerGuid],
                FiveBattleReward = m_FiveBattleReward[PlayerGuid]
            };
            info.TopPlayers.AddRange(m_TopPlayers);
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = PlayerGuid },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// While the activity is closed this replies EndOfAcitvity. When it is open, several cases
        /// return with no reply at all: no rank row, empty level or guid lists, a missing activity
        /// row, or the round limit already played. Otherwise it tries four widening level bands in
        /// turn. Only when all four find nobody does it send FindFail.
        /// </summary>
        public void ApplyPvpMatch(SMDPvpMatchData MatchData)
        {
            var Result = EPvpMatchResultType.Null;
            if (m_PvpType == 0)
            {
                Result = EPvpMatchResultType.EndOfAcitvity;
                SendPvpMatchFailTip(Result, MatchData.PlayerId);
            }
            else
            {
                //真人匹配逻辑

                if (!m_RankData.TryGetValue(MatchData.PlayerId, out var RankData) || RankData == null)
                {
                    return;
                }

                if (MatchData.PlayerLevelList == null || MatchData.PlayerLevelList.Count == 0 ||
                    MatchData.PlayerGuidList == null || MatchData.PlayerGuidList.Count == 0)
                {
                    return;
                }

                var ActivityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(8);
                if (ActivityData == null)
                {
                    return;
                }

                if (RankData.LoseNum + RankData.WinNum >= ActivityData.Rounds)
                {
                    return;
                }

                var tab = m_UserDataByLevel;
                // The target level scales the first member's level by 0.9 plus 0.02 times the
                // current streak minus the total losses. For example, level 50 with streak 3 and 1
                // loss gives 0.94 and level 47. Level 50 with no streak and 5 losses gives 0.8 and
                // level 40.
                var level = (int)(MatchData.PlayerLevelList[0] *
                                  ((m_RankData[MatchData.PlayerId].WinningStreak - m_RankData[MatchData.PlayerId].LoseNum) *
                                      0.02 + 0.9));
                List<int> levelList = new List<int>();
                var isFindTarget = false;
                // The band is 0.9 to 1.1 times the target, with the upper bound excluded. For
                // level 47 that is 42.3 truncated to 42 up to 51.7 truncated to 51, so levels 42
                // through 50 are checked.
                var lowLevel = (int)(level * 0.9f);
                var highLevel = (int)(level * 1.1f);
                for (var i = lowLevel; i < highLevel; i++)
                {
                    if (tab.ContainsKey(i) && tab[i].Count>0)
                    {
                        levelList.Add(i);
                    }
                }
                if (levelList.Count > 0)
                {
                    
                    // Each draw picks a level uniformly and then a player within that level, so
                    // players at thinly filled levels are drawn more often. A draw that lands on
                    // the first member's own guid is retried. If that player is the only
                    // candidate, all 1000 draws fail.
                    for (var i = 0; i < 1000; i++)
                    {
                        var dataListIndex = levelList[RandomHelper.Instance.Range(0, levelList.Count)];
                        var userIndex = RandomHelper.Instance.Range(0, tab[dataListIndex].Count);
                        if (tab[dataListIndex][userIndex].basedata.CharGuid == MatchData.PlayerGuidList[0]) continue;
                        var opponentFullUserData = tab[dataListIndex][userIndex];
                        CreatePvpCopyScene(MatchData, opponentFullUserData);
                        isFindTarget = true;
                        break;
                    }

                }
                // This band spans 0.8 to 1.2 times the target. levelList is not cleared first, so
                // levels already found in the first band are added again and count double in the
                // draw.
                if (!isFindTarget)
                {
                    lowLevel = (int)(level * 0.8f);
                    highLevel = (int)(level * 1.2f);
                    for (var i = lowLevel; i < highLevel; i++)
                    {
                        if (tab.ContainsKey(i) && tab[i].Count > 0)
                        {
                            levelList.Add(i);
                        }
                    }
                    if (levelList.Count > 0)
                    {

                        for (var i = 0; i < 1000; i++)
                        {
                            var dataListIndex = levelList[RandomHelper.Instance.Range(0, levelList.Count)];
                            var userIndex = RandomHelper.Instance.Range(0, tab[dataListIndex].Count);
                            if (tab[dataListIndex][userIndex].basedata.CharGuid == MatchData.PlayerGuidList[0]) continue;
                            var opponentFullUserData = tab[dataListIndex][userIndex];
                            CreatePvpCopyScene(MatchData, opponentFullUserData);
                            isFindTarget = true;
                            break;
                        }                       
                    }
                }
                
                // Scans down from the target level itself toward 1 and collects at most five
                // non-empty levels; the break comes after the fifth.
                if (!isFindTarget)
                {
                    int n = 0;
                    for (var i = level; i >0; i--)
                    {
                        if (tab.ContainsKey(i) && tab[i].Count > 0)
                        {
                            levelList.Add(i);
                            n++;  // 找5个就可以了
                            if (n > 4) break;
                        }
                    }
                    if (levelList.Count > 0)
                    {
                        for (var i = 0; i < 1000; i++)
                        {
                            var dataListindex = levelList[RandomHelper.Instance.Range(0, levelList.Count)];
                            var userIndex = RandomHelper.Instance.Range(0, tab[dataListindex].Count);
                            if (tab[dataListindex][userIndex].basedata.CharGuid == MatchData.PlayerGuidList[0])continue;
                            var opponentFullUserData = tab[dataListindex][userIndex];
                            CreatePvpCopyScene(MatchData, opponentFullUserData);
                            isFindTarget = true;
                            break;
                        }
                    }
                }

                // Scans upward from the target level across the next 500 levels, again stopping
                // after five non-empty ones.
                if (!isFindTarget)
                {
                    int n = 0;
                    for (var i = level; i < level + 500; i++)
                    {
                        if (tab.ContainsKey(i) && tab[i].Count > 0)
                        {
                            levelList.Add(i);
                            n++;
                            if (n > 4) break;
                        }
                    }
                    if (levelList.Count > 0)
                    {
                        for (var i = 0; i < 1000; i++)
                        {
                            var dataListindex = levelList[RandomHelper.Instance.Range(0, levelList.Count)];
                            var userIndex = RandomHelper.Instance.Range(0, tab[dataListindex].Count);
                            if (tab[dataListindex][userIndex].basedata.CharGuid == MatchData.PlayerGuidList[0]) continue;
                            var opponentFullUserData = tab[dataListindex][userIndex];
                            CreatePvpCopyScene(MatchData, opponentFullUserData);
                            isFindTarget = true;
                            break;
                        }
                    }
                }
                

                if (!isFindTarget)
                {
                    Result = EPvpMatchResultType.FindFail;
                    SendPvpMatchFailTip(Result, MatchData.PlayerId);
                }
                    
               
            }
        }

        /// <summary>
        /// Wraps a match result type in a reply addressed to that player.
        /// </summary>
        private void SendPvpMatchFailTip(EPvpMatchResultType nType, long nPlayerId)
        {
            var info = new ApplyPvpMatchRetTask
            {
                PlayerId = nPlayerId,
                Type = nType
            };
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = nPlayerId },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// Asks the copy-scene service for a PVP scene. The requesting team is team 1, and the
        /// chosen stored player's full data is passed as the opponent. Nothing is sent when there
        /// is no limit row for the PVP scene type. The request goes out at once rather than through
        /// m_Delay.
        /// </summary>
        public void CreatePvpCopyScene(SMDPvpMatchData MatchData, SMDFullUserData FullUserData)
        {
            int sceneType = (int)ECopySceneSpecialType.Pvp;
            var data = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(sceneType);
            if (data == null)
            {
                return;
            }
            var info = new RequestCopyScene
            {
                m_nCopySceneId = sceneType,
                m_nTeamId = MatchData.TeamId,
                m_nSceneClassId = data.SceneId,
                m_nLeaderGuidTeam1 = MatchData.LeaderGuid,
                m_nAdaptedLvl = 1,
                m_PvpFullUserData = FullUserData
            };
            info.m_lstMemGuidTeam1.AddRange(MatchData.PlayerGuidList);
            ServiceManager.Instance.ReceiveTask(ServiceType.COPYSCENE, info);
        }

        /// <summary>
        /// Maps activity-type values to copy-scene type ids for human matches; the table after it
        /// gives the ids used for robot matches.
        /// </summary>
        static Dictionary<int, int> s_PvpTypeToScene = new Dictionary<int, int>()
        {
            {(int) EPvpActivityType.OneVOne, (int) ECopySceneSpecialType.Pvp},
            {(int) EPvpActivityType.CrossServer, (int) ECopySceneSpecialType.CrossServerPvp},
            {(int) EPvpActivityType.ServerPkBfDay, 52}
        };

        static Dictionary<int, int> s_PvpTypeToScene_robot = new Dictionary<int, int>()
        {
            {(int) EPvpActivityType.OneVOne, 53},
            {(int) EPvpActivityType.CrossServer, 54},
            {(int) EPvpActivityType.ServerPkBfDay, 55}
        };

        static int[] s_PvpActivityBaseId = new int[]
        {
            8,
            13,
            14
        };

        /// <summary>
        /// Integer average of the members' match scores, or 0 for an empty list. Every guid must
        /// already have a score entry. For example, 1000 and 1150 give 1075, and 1000 and 1001 give
        /// 1000 because of truncation.
        /// </summary>
        public int CalculateMatchScore(List<long> guidsList)
        {
            var score = 0;
            if (guidsList.Count == 0) return score;

            foreach (var guid in guidsList)
            {
                score += m_MatchScore[guid];
            }

            return score / guidsList.Count;
        }

        /// <summary>
        /// Sends one side's match result and, when there is an opponent, fills name and model lists
        /// for both sides. Human entries come from m_PvpInfo and m_RankData, so each guid must be
        /// present in both. For a robot opponent the guids are role-attribute table ids, and any id
        /// without a row is skipped, so the opponent lists can be shorter than the guid list.
        /// </summary>
        public void SendPvpMatchResultToUser(long PlayerId, SMDPvpMatchData SelfMatchData, SMDPvpMatchData OpponentMatchData, int Result, bool IsRobot = false, bool IsNeedCreate = false)
        {
            var info = new SendPvpMatchResultToUserTask
            {
                PlayerId = PlayerId,
                Result = Result,
                SelfPvpMatchData = SelfMatchData,
                OpponentPvpMatchData = OpponentMatchData,
                IsRobot = IsRobot,
                IsNeedCreate = IsNeedCreate,
            };
            if (OpponentMatchData != null)
            {
                if (IsRobot)
                {
                    for (int i = 0; i < SelfMatchData.PlayerGuidList.Count; i++)
                    {
                        info.SelfModelId.Add(m_PvpInfo[SelfMatchData.PlayerGuidList[i]].ModelId);
                        info.SelfName.Add(m_RankData[SelfMatchData.PlayerGuidList[i]].PlayerName);
                    }
                    for (var i = 0; i < OpponentMatchData.PlayerGuidList.Count; i++)
                    {
                        var attr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById((int)OpponentMatchData.PlayerGuidList[i]);
                        if (attr == null) continue;
                        info.OpponentModelId.Add(attr.CharModelID);
                        info.OpponentName.Add(attr.Name);
                    }
                }
                else
                {
                    for (var i = 0; i < SelfMatchData.PlayerGuidList.Count; i++)
                    {
                        info.SelfModelId.Add(m_PvpInfo[SelfMatchData.PlayerGuidList[i]].ModelId);
                        info.SelfName.Add(m_RankData[SelfMatchData.PlayerGuidList[i]].PlayerName);
                    }
                    for (var i = 0; i < OpponentMatchData.PlayerGuidList.Count; i++)
                    {
                        info.OpponentModelId.Add(m_PvpInfo[OpponentMatchData.PlayerGuidList[i]].ModelId);
                        info.OpponentName.Add(m_RankData[OpponentMatchData.PlayerGuidList[i]].PlayerName);
                    }
                }
            }
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = PlayerId },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// Removes the first queue entry, in score order, whose PlayerId matches. The cancellation
        /// is then echoed to the player whether or not an entry was found.
        /// </summary>
        public void CancelPvpMatch(SMDPvpMatchData MatchData)
        {

            var iIndex = -1;
            foreach (var unit in _matchList)
            {
                if (unit.Value.Data.PlayerId == MatchData.PlayerId)
                {
                    iIndex = unit.Key;
                    break;
                }
            }

            if (iIndex != -1)
            {
                _matchList.Remove(iIndex);
            }
            var info = new SendPvpMatchCancelToUserTask
            {
                PvpMatchData = MatchData
            };
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = info.PvpMatchData.PlayerId },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// Applies one battle result using the config win and lose amounts. It adjusts the match
        /// score, grants reward slots and records streak events. The player must have a rank row, a
        /// match score and a PvpInfo, or the call returns silently. The local counters start from
        /// the stored values and are stepped alongside the stored fields, so the checks below see
        /// the post-battle counts.
        /// </summary>
        public void ModifyPvpRankData(long PlayerId, bool Win, long OpPlayerId)
        {
            if (!m_RankData.ContainsKey(PlayerId) || !m_MatchScore.ContainsKey(PlayerId) || !m_PvpInfo.ContainsKey(PlayerId)) return;

            var RankData = m_RankData[PlayerId];
            var WinNum = RankData.WinNum;
            var LoseNum = RankData.LoseNum;
            var WinningStreak = RankData.WinningStreak;
            var MatchScore = m_MatchScore[PlayerId];
            var Gift = m_PvpInfo[PlayerId].Gift;

            m_RankData[PlayerId].TimeStamp = ServerHelper.GetServerTime() * 10000L;

            if (Win)
            {
                m_RankData[PlayerId].WinNum++;
                m_RankData[PlayerId].Score = RankData.Score + ServerConfig.Instance.PvpMoneyWin;
                m_RankData[PlayerId].WinningStreak++;
                
                WinNum++;
                WinningStreak++;
                m_RankData[PlayerId].MaxWinningStreak = (WinningStreak > RankData.MaxWinningStreak) ? WinningStreak : RankData.MaxWinningStreak;

                // On a win at 1000 or above, this adds 100 capped at 1600, so 1200 becomes 1300
                // and 1550 becomes 1600. Below 1000 it takes the larger of +100 and the halfway
                // point to 1000, so 700 becomes 850 and 950 becomes 1050. Together with the loss
                // rule, scores stay between 600 and 1600.
                if (MatchScore >= 1000) m_MatchScore[PlayerId] = (MatchScore + 100) < 1600 ? (MatchScore + 100) : 1600;
                else m_MatchScore[PlayerId] = (MatchScore + 100) > (1000 + MatchScore) / 2 ? (MatchScore + 100) : (1000 + MatchScore) / 2;

                // Reward slots by gift type: 0 for the first win, 2 for the fifth win, 3 for the
                // tenth win, 4 and 5 for streaks of 5 and 10, 1 for the fifth battle, and 6 for
                // the opponent who ends a streak. A flag of 1 stops a slot from being granted
                // twice.
                if (WinNum == 1)
                {
                    if (Gift[0] == 0)
                    {
                        SendGiftToPlayer(PlayerId, 0);
                        m_PvpInfo[PlayerId].Gift[0] = 1;
                    }
                }
                else if (WinNum == 5)
                {
                    if(Gift[2] == 0)
                    {
                        SendGiftToPlayer(PlayerId, 2);
                        m_PvpInfo[PlayerId].Gift[2] = 1;
                    }
                }
                else if (WinNum == 10)
                {
                    if (Gift[3] == 0)
                    {
                        SendGiftToPlayer(PlayerId, 3);
                        m_PvpInfo[PlayerId].Gift[3] = 1;
                    }
                }

                // Fires on every streak that is a multiple of 5. A streak of 10 gives s = 2 and
                // slot 5. If the slot was already granted, only a message is sent. A streak of 15
                // or more grants nothing but is still recorded in m_WinningStreak.
                if (WinningStreak >= 5 && WinningStreak % 5 == 0)
                {
                    int s = WinningStreak / 5;
                    if (s == 1)
                    {
                        if (Gift[4] == 0)
                        {
                            SendGiftToPlayer(PlayerId, 4);
                            m_PvpInfo[PlayerId].Gift[4] = 1;
                        }
                        else
                        {
                            SendGiftToPlayer(PlayerId, 4, null, 0, true);
                        }
                    }
                    else if (s == 2)
                    {
                        if (Gift[5] == 0)
                        {
                            SendGiftToPlayer(PlayerId, 5);
                            m_PvpInfo[PlayerId].Gift[5] = 1;
                        }
                        else
                        {
                            SendGiftToPlayer(PlayerId, 5, null, 0, true);
                        }
                    }
                    var winningStreak = new SMDPvpWinningStreak
                    {
                        IsShutDown = false,
                        PlayerNameWin = RankData.PlayerName
                    };
                    winningStreak.PlayerGuidWin.Add(PlayerId);
                    winningStreak.WinningStreak = WinningStreak;
                    m_WinningStreak.Add(winningStreak);
                }
            }
            else
            {
                // The streak checked here is the pre-loss value, because the reset below comes
                // later. The winner receives gift type 6 naming the loser and the broken streak,
                // and a shut-down entry is logged.
                if (WinningStreak >= 5 && m_RankData.ContainsKey(OpPlayerId))
                {
                    SendGiftToPlayer(OpPlayerId, 6, RankData.PlayerName, WinningStreak);

                    var winningStreak = new SMDPvpWinningStreak
                    {
                        IsShutDown = true,
                        PlayerNameWin = m_RankData[OpPlayerId].PlayerName
                    };
                    winningStreak.PlayerGuidWin.Add(OpPlayerId);
                    winningStreak.PlayerNameLose = RankData.PlayerName;
                    winningStreak.PlayerGuidLose.Add(PlayerId);
                    winningStreak.WinningStreak = RankData.WinningStreak;
                    m_WinningStreak.Add(winningStreak);
                }

                m_RankData[PlayerId].LoseNum++;
                m_RankData[PlayerId].Score = RankData.Score + ServerConfig.Instance.PvpMoneyLose;
                m_RankData[PlayerId].WinningStreak = 0;

                LoseNum++;
                WinningStreak = 0;

                // On a loss at 1000 or above, this takes the smaller of -100 and the halfway point
                // to 1000, so 1400 becomes 1200 and 1100 becomes 1000. Below 1000 it subtracts 100
                // with a floor of 600, so 650 becomes 600.
                if (MatchScore >= 1000) m_MatchScore[PlayerId] = (MatchScore - 100) < (1000 + MatchScore) / 2 ? (MatchScore - 100) : (1000 + MatchScore) / 2;
                else m_MatchScore[PlayerId] = (MatchScore - 100) > 600 ? (MatchScore - 100) : 600;
            }

            // Uses the counts after this battle, so the five-battle slot is granted on the battle
            // that makes the total exactly 5.
            if (WinNum + LoseNum == 5 && Gift[1] == 0)
            {
                SendGiftToPlayer(PlayerId, 1);
                m_PvpInfo[PlayerId].Gift[1] = 1;
            }

            var info = new SendPvpBattleResultToUserTask
            {
                PlayerId = PlayerId,
                Win = Win,
                TotalScore = m_RankData[PlayerId].Score,
            };           
            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 { m_lGuid = info.PlayerId },
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
        }

        /// <summary>
        /// Assigns 1-based ranks. Order is by score from high to low, then by the earlier
        /// timestamp, then by the lower guid. For example, C with 40 points, B with 30 points
        /// stamped 3 and A with 30 points stamped 5 get ranks 1, 2 and 3.
        /// </summary>
        public void UpdatePlayerRank()
        {
            var tab = m_RankData.ToDictionary(o => o.Key, p => p.Value).OrderByDescending(o => o.Value.Score).ThenBy(o => o.Value.TimeStamp).ThenBy(o => o.Key).ToDictionary(o => o.Key, p => p.Value);
            for (var i = 0; i < tab.Count; i++)
            {
                m_RankData[tab.ElementAt(i).Key].Rank = i + 1;
            }
        }

        /// <summary>
        /// Rebuilds the top list from scratch with players ranked 1 to 49 who have a positive
        /// score. Entries follow m_RankData's enumeration order, not rank order. Ranks must be
        /// current first, which is why RecordPvpRankData calls UpdatePlayerRank before this.
        /// </summary>
        public void UpdateTopRank()
        {
            m_TopPlayers.Clear();
            for (var i = 0; i < m_RankData.Count; i++)
            {
                var mPlayer = m_RankData.ElementAt(i).Value;
                if (mPlayer.Rank < 50 && mPlayer.Score > 0)
                {
                    var player = new SMDPvpTopPlayer
                    {
                        Rank = mPlayer.Rank,
                        PlayerName = mPlayer.PlayerName,
                        WinNum = mPlayer.WinNum,
                        LoseNum = mPlayer.LoseNum,
                        Score = mPlayer.Score,
                        RealmLevel = mPlayer.RealmLevel,
                        VipLevel = mPlayer.VipLevel
            };
                    m_TopPlayers.Add(player);
                }
            }
        }

        /// <summary>
        /// In mail mode, gift types 0 and 1 map to fixed mail ids, and mail is sent only when the
        /// mail table has that row. Otherwise a gift task goes straight to the player, carrying the
        /// current activity type.
        /// </summary>
        public void SendGiftToPlayer(long PlayerId, int PvpGiftType, string OpPlayerName = null, int WinningStreak = 0, bool IsOnlyMsg = false, bool ByMail = false)
        {
            if (ByMail)
            {
                int gId = 0;
                if (PvpGiftType == 0) gId = 301;
                if (PvpGiftType == 1) gId = 302;
                var mailData = DataInstance<Tab_Mail>.Instance.GetDataById(gId);
                if (mailData != null)
                {
                    MailOperator.SendMailById(PlayerId, gId);
                }
            }
            else
            {
                var info = new SendPvpGiftToUserTask
                {
                    GiftType = PvpGiftType,
                    PlayerId = PlayerId,
                    PvpType = m_PvpType,
                    OpPlayerName = OpPlayerName,
                    WinningStreak = WinningStreak,
                    IsOnlyMsg = IsOnlyMsg,
                    ByMail = ByMail
                };

                var retTask = new TransportToUserTask
                {
                    m_Guid = new Guid64 { m_lGuid = PlayerId },
                    m_Task = info
                };

                ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);
            }
        }

        /// <summary>
        /// Mails every reward still in state 1, earned but not yet claimed through GetPvpReward.
        /// States 0 and 2 are skipped. CheckActivity calls this when the activity closes.
        /// </summary>
        public void SendPvpGift()
        {
            foreach (var KeyValue in m_FirstWinReward)
            {
                var Type = KeyValue.Value;
                if (Type == 1)
                {        
                    var playerId = KeyValue.Key;
                    SendGiftToPlayer(playerId, 0, null, 0, false, true);
                }
            }

            foreach (var KeyValue in m_FiveBattleReward)
            {
                var Type = KeyValue.Value;
                if (Type == 1)
                {             
                    var playerId = KeyValue.Key;
                    SendGiftToPlayer(playerId, 1, null, 0, false, true);
                }
            }
        }

        /// <summary>
        /// Records a level-scored battle result, then recomputes ranks and the top list before
        /// replying. A missing rank row or missing reward states are created first, as in
        /// GetPvpRankData.
        /// </summary>
        public void RecordPvpRankData(long PlayerGuid, string Name, int Level, bool Win, int GetReward, int RealmLevel, int VipLevel)
        {
            if (!m_RankData.ContainsKey(PlayerGuid))
            {
                var rankTemp = new SMDPvpRankData
                {
                    PlayerId = PlayerGuid,
                    PlayerName = Name,
                    WinNum = 0,
                    LoseNum = 0,
                    WinningStreak = 0,
                    MaxWinningStreak = 0,
                    Rank = 0,
                    Score = 0,
                    RealmLevel = RealmLevel,
                    VipLevel = VipLevel,
                    TimeStamp = ServerHelper.GetServerTime() * 10000L
                };
                m_RankData.Add(PlayerGuid, rankTemp);
            }

            if (!m_FirstWinReward.ContainsKey(PlayerGuid))
            {
                m_FirstWinReward.Add(PlayerGuid, 0);
            }

            if (!m_FiveBattleReward.ContainsKey(PlayerGuid))
            {
                m_FiveBattleReward.Add(PlayerGuid, 0);
            }

            var info = new SendPvpBattleResultToUserTask
            {
                PlayerId = PlayerGuid,
                Win = Win,
                Level = Level
            };
            if (Win)
            {
                m_RankData[PlayerGuid].WinNum++;
                m_RankData[PlayerGuid].WinningStreak++;
                // From a streak of 3, the bonus is Level times streak times 0.02, truncated. Level
                // 50 with streak 4 gives 4 and a total of 54. Level 30 with streak 3 gives 1.8,
                // truncated to 1, and a total of 31.
                int ExtraScore = m_RankData[PlayerGuid].WinningStreak >= 3 ? (int)(Level * m_RankData[PlayerGuid].WinningStreak * 0.02f) : 0;
                m_RankData[PlayerGuid].Score += Level + ExtraScore;
                info.Score = Level + ExtraScore;
                info.ExtraScore = ExtraScore;
            }
            else
            {
                m_RankData[PlayerGuid].LoseNum++;
                m_RankData[PlayerGuid].WinningStreak = 0;
                if (GetReward == 1)
                {
                    // A loss with the reward flag earns half the level, truncated, so level 45
                    // gives 22.
                    m_RankData[PlayerGuid].Score += (int)(Level * 0.5);
                    info.Score = (int)(Level * 0.5);
                }
                else info.Score = 0;
                info.ExtraScore = 0;
            }
            info.TotalScore = m_RankData[PlayerGuid].Score;
            info.WinningStreak = m_RankData[PlayerGuid].WinningStreak;

            m_RankData[PlayerGuid].TimeStamp = ServerHelper.GetServerTime() * 10000L;

            UpdatePlayerRank();
            UpdateTopRank();

         

            var retTask = new TransportToUserTask
            {
                m_Guid = new Guid64 {m_lGuid = PlayerGuid},
                m_Task = info
            };

            ServiceManager.Instance.ReceiveTask(ServiceType.SENDUSER, retTask);

            // Reward states are updated after the reply has gone out. The first-win state moves
            // only from 0, so a claimed 2 is never reset to 1.
            if (m_RankData[PlayerGuid].WinNum == 1 && m_FirstWinReward[PlayerGuid] == 0)
            {
                m_FirstWinReward[PlayerGuid] = 1;
            }

            if (m_RankData[PlayerGuid].WinNum+ m_RankData[PlayerGuid].LoseNum == 5)
            {
                m_FiveBattleReward[PlayerGuid] = 1;
            }


            // Broadcasts a system shout on every win that leaves the streak at 5 or more, not only
            // at multiples of 5.
            if (m_RankData[PlayerGuid].WinningStreak >= 5)
            {
                ChatOperator.SendSystemShoutChat((int)ESystemMessageID.PvpWinningStreak, ESystemMessageType.Pvp, roleCareer: false, roleLevel: false, args: new string[] { Name, m_RankData[PlayerGuid].WinningStreak + "" });
            }
        }

        public bool isWin(long playerGuid)
        {
            return false;
        }

        /// <summary>
        /// When the activity is closed nothing is sent. Otherwise each side receives the other as
        /// its opponent, and only the first side's reply has IsNeedCreate set.
        /// </summary>
        public void BattleBegin(SMDPvpMatchData DataOne, SMDPvpMatchData DataTwo, int PvpType)
        {
            if (PvpType == 0)
            {
                //活动已关闭
            }
            else
            {
                SendPvpMatchResultToUser(DataOne.PlayerId, DataOne, DataTwo, 0, false, true);
                SendPvpMatchResultToUser(DataTwo.PlayerId, DataTwo, DataOne, 0, false, false);
            }
        }

        /// <summary>
        /// Builds a robot team with one member per human guid. Each member comes from a weighted
        /// random robot row, and a member whose attribute row is missing is skipped. The team's
        /// PlayerId and name come from slot 0 only when that slot's row exists. The stored guids
        /// are role-attribute ids, which SendPvpMatchResultToUser looks up when IsRobot is true.
        /// </summary>
        public void BattleBeginRobot(SMDPvpMatchData DataHuman,  int PvpType) 
        {
            if (PvpType == 0)
            {
                //活动已关闭
            }
            else
            {
                var DataRobot = new SMDPvpMatchData();
                for(int i = 0; i < DataHuman.PlayerGuidList.Count; i++)
                {
                    int rodot_base_id = CreateRandomRobotRoleBaseId();
                    var rodot_base_data = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(rodot_base_id);
                    if (rodot_base_data == null)
                        continue;
                    if(i == 0)
                    {
                        DataRobot.PlayerId = rodot_base_id;
                        DataRobot.PlayerName = rodot_base_data.Name;
                    }
                    DataRobot.PlayerGuidList.Add(rodot_base_id);
                    DataRobot.PlayerLevelList.Add(rodot_base_data.Level);
                }
                SendPvpMatchResultToUser(DataHuman.PlayerId, DataHuman, DataRobot, 0, true, true);
            }
        }

        /// <summary>
        /// Ignored while the activity is closed. When punished, the id is appended to a list, so
        /// repeats add duplicates. Either way a known player gets one more loss and a streak reset,
        /// while score and ranks stay unchanged.
        /// </summary>
        public void RecordPunishment(long PlayerId,bool Punish)
        {
            if (m_PvpType == 0)
            {
                return;
            }
            if (Punish)
            {
                m_Punishment.Add(PlayerId);
            }
            if (m_RankData.ContainsKey(PlayerId))
            {
                m_RankData[PlayerId].LoseNum++;
                m_RankData[PlayerId].WinningStreak = 0;
            }
        }

        /// <summary>
        /// Weighted pick over the robot table. The draw runs from 1 to the weight sum, and each row
        /// owns a band as wide as its weight. With weights A=2 and B=3 the sum is 5, A covers 1 to
        /// 2 and B covers 3 to 5, so a draw of 4 picks B. The return is the chosen row's DataID,
        /// not its key.
        /// </summary>
        public int CreateRandomRobotRoleBaseId()
        {
            int SumWeitght = 0;
            var rodotData = DataInstance<Tab_PvpRobot>.Instance.GetData();
            foreach (KeyValuePair<int, Tab_PvpRobot> data in rodotData)
            {
                SumWeitght += data.Value.Weight;
            }

            int Random = RandomHelper.Instance.Range(1, SumWeitght + 1);
            int SumWeitghtTemp = 1;

            int iDataID = 0;
            foreach (KeyValuePair<int, Tab_PvpRobot> data in rodotData)
            {
                if(Random >= SumWeitghtTemp && Random < data.Value.Weight + SumWeitghtTemp)
                {
                    iDataID = data.Key;
                    break;
                }
                SumWeitghtTemp += data.Value.Weight;
            }

            if(rodotData.ContainsKey(iDataID))
                return rodotData[iDataID].DataID;
            return 0;

        }

        //Task Handle 
        public override void HandleTask(PvpEnrollTask vTask)
        {
            // Each handler unpacks its task's fields and passes them to the matching public
            // method.
            PvpEnroll(vTask.PlayerId, vTask.ModelId, vTask.PlayerName, vTask.PvpType, vTask.Result, vTask.RealmLevel, vTask.VipLevel);
        }

        public override void HandleTask(GetPvpRewardTask vTask)
        {
            GetPvpReward(vTask.PlayerId, vTask.ClickRewardType);
        }

        public override void HandleTask(GetPvpRankDataTask vTask)
        {
            GetPvpRankData(vTask.PlayerId, vTask.PlayerName, vTask.RealmLevel, vTask.VipLevel);
        }

        public override void HandleTask(ApplyPvpMatchTask vTask)
        {
            ApplyPvpMatch(vTask.MatchData);
        }

        public override void HandleTask(ApplyPvpMatchCancelTask vTask)
        {
            CancelPvpMatch(vTask.MatchData);
        }

        public override void HandleTask(RecordPvpRankDataTask vTask)
        {
            RecordPvpRankData(vTask.PlayerIdOne, vTask.Name, vTask.Level, vTask.Win, vTask.GetReward, vTask.RealmLevel,vTask.VipLevel);
        }

        public override void HandleTask(SendPvpRankGiftTask vTask)
        {
        }

        public override void HandleTask(CreatePvpCopySceneTask vTask)
        {
        }

        public override void HandleTask(RecordPunishmentTask vTask)
        {
            RecordPunishment(vTask.PlayerId, vTask.Punish);
        }

        /// <summary>
        /// Flat copy of the last full user-data load; CheckActivity reloads when it is empty.
        /// </summary>
        List<SMDFullUserData> m_UserData = new List<SMDFullUserData>();
        /// <summary>
        /// Stored users grouped by level at load time; this is the opponent pool for ApplyPvpMatch.
        /// </summary>
        Dictionary<int, List<SMDFullUserData>> m_UserDataByLevel = new Dictionary<int, List<SMDFullUserData>>();
        /// <summary>
        /// Reward states per player: 0 not earned, 1 earned and unclaimed, 2 claimed. The
        /// five-battle dictionary below uses the same states.
        /// </summary>
        Dictionary<long, int> m_FirstWinReward = new Dictionary<long, int>();
        Dictionary<long, int> m_FiveBattleReward = new Dictionary<long, int>();
        /// <summary>
        /// Starts at 1000 on enrolment and is kept between 600 and 1600 by ModifyPvpRankData.
        /// </summary>
        Dictionary<long, int> m_MatchScore = new Dictionary<long, int>();           //key:guid.value:score
        Dictionary<long, SMDPvpMatchData> m_MatchData = new Dictionary<long, SMDPvpMatchData>();
        Dictionary<long, SMDPvpRankData> m_RankData = new Dictionary<long, SMDPvpRankData>();
        Dictionary<long, PvpInfo> m_PvpInfo = new Dictionary<long, PvpInfo>();
        List<SMDPvpTopPlayer> m_TopPlayers = new List<SMDPvpTopPlayer>();
        List<SMDPvpWinningStreak> m_WinningStreak = new List<SMDPvpWinningStreak>();
        List<PvpDelayUnit> m_Delay = new List<PvpDelayUnit>();
        List<long> m_Punishment = new List<long>();
        /// <summary>
        /// 0 while the activity is closed, 1 while it is open; matching, battle starts and
        /// punishment all check it.
        /// </summary>
        int m_PvpType = 0;
        private long _lastTickMatchTime;
        private MyTimer m_CheckActivityTimer = new MyTimer();
        int m_LastTickMinute = -1;
        int m_TimeIndex = -1;
        /// <summary>
        /// Keyed by match score, so the queue stays in ascending score order and no two units can
        /// share the same score key.
        /// </summary>
        private readonly SortedList<int, PvpMatchUnit> _matchList = new SortedList<int, PvpMatchUnit>();
    }
}
