/*
 * Keeps the arena ladder, month-card (YueKa) recharge rewards, per-role recharge totals and
 * star-craft occupation notices for the global data service, along with the fields the service
 * shares. The ladder is m_ArenaData.RankList, where index i holds rank i+1; it starts as 3000
 * robots. The challenge handler moves players by overwriting or swapping slots, appends to a
 * bounded record list, and sends the challenger's new rank through the AOI main service. Recharge
 * tasks add to per-role totals and feed the month-card logic: a card is granted once its gold
 * threshold is reached, and a daily tick mails each role one reward. InitYueKaRewards must run
 * before either month-card path, because both read m_YueKaRewardItemsMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using System.Data;
using LitJson;
using static LogSystem;

namespace Shark
{
    partial class GlobalDataService : Service
    {                                       
        private MyTimer m_TimerFaseSave = null;
        private MyTimer m_TimerSlowSave = null;
        private MyTimer m_TimerSecond = null;
        private MyTimer m_TimerFetchAllUserData = null;
        private SMDGlobalData m_GlobalData = null;
        private bool m_bDateDirty = false;
        private float m_fServerExpRate = 0.0f;//原服经验加成
        private float m_fMergeServerExpRate = 0.0f;//原服经验加成
        private float m_nYuanShenExpRate = 0.0f;//原神经验加成
        private float m_fMergeYuanShenExpRate = 0.0f;//原神经验加成

        private Dictionary<int, SMDBossData> m_WorldBossInfo = null;
        private List<SMDSceneBossInfo> m_SceneBossInfo = null;
        private List<int> m_AttentionList = null;
        private long m_DropItemCacheGuid = 0;
        public RobotBaseManager robotManager = new RobotBaseManager();
        private MemSaveMonitor memSaveMonitor = new MemSaveMonitor(1 * 60, "GlobalData", 100 * 1000 * 1000);
        private bool m_ResettingYunGouData = false;
        /// <summary>
        /// One time value per slot, six slots, so any index used with it must be from 0 to 5.
        /// </summary>
        private long[] m_ShenShiTuTengTime = new long[6];
        private List<int> m_ShenShiBossTime = new List<int>();
        /// <summary>
        /// Static entry point that reads through the m_sInstance singleton, like the other static
        /// accessors here; returns null when the activity has no record.
        /// </summary>
        public static SMDZaDanRecordData GetZaDanRecord(int activityId)
        {
            if (!m_sInstance.m_ZaDanRecord.ContainsKey(activityId))
                return null;
            return m_sInstance.m_ZaDanRecord[activityId];
        }

        /// <summary>
        /// Returns the first three ladder entries, which hold ranks 1 to 3 because each slot's Rank
        /// is kept equal to its index plus one; the ladder needs at least three entries.
        /// </summary>
        public static List<SMDArenaRankUnit> FindArenaTitleOpponnents()
        {
            List<SMDArenaRankUnit> opponentsList = new List<SMDArenaRankUnit>();
            for (int i = 0; i < 3; i++)
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[i]);
            return opponentsList;
        }

        /// <summary>
        /// Chooses opponents by the caller's rank, banded so that most picks sit above the caller
        /// on the ladder. The indexes below are 0-based slots, so slot n holds rank n+1.
        /// </summary>
        public static List<SMDArenaRankUnit> FindArenaOpponnents(int rank)
        {
            List<SMDArenaRankUnit> opponentsList = new List<SMDArenaRankUnit>();

            //排名1-5,显示4个对手（去掉自己)
            if (rank >= 1 && rank < 5)
            {
                // Takes the first five slots and skips the one whose Rank is the caller's, so rank
                // 3 gets ranks 1, 2, 4 and 5.
                for (int i = 0; i < 5; ++i)
                {
                    if (m_sInstance.m_ArenaData.RankList[i].Rank == rank)
                        continue;
                    opponentsList.Add(m_sInstance.m_ArenaData.RankList[i]);
                }
            }

            //排名5-10,显示4个对手
            else if (rank >= 5 && rank <= 10)
            {
                // Index rank-4 is rank rank-3. For rank 7 this picks ranks 4, 5 and 6, the three
                // ranks just above the caller.
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[rank-4]);
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[rank-3]);
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[rank-2]);
                // This pick uses index rank plus a random offset drawn with bounds 1 and 15, so it
                // comes from below the caller on the ladder.
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[rank + RandomHelper.Instance.Range(1, 15)]);
            }

            //排名11-50,显示4个对手
            else if (rank >= 11 && rank <= GLOBAL_NOTICE_MAX)
            {
                // Each pick is drawn from a band that is a fraction of the rank, and the float
                // bounds are truncated to int. For rank 20 the bands passed to Range are (10,12),
                // (13,15), (16,18) and (21,40); the last band reaches below the caller.
                float floatLow = 0.5f * rank;
                float floatHigh = 0.6f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 0.68f * rank;
                floatHigh = 0.75f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 0.84f * rank;
                floatHigh = 0.9f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 1.05f * rank;
                floatHigh = 2f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);
            }

            //排名51-3000,显示4个对手
            else if (rank >= 51 && rank <= 3000)
            {
                // All four bands lie above the caller. For rank 1000 the bounds are (660,690),
                // (740,780), (830,880) and (930,990); for rank 51 the first band truncates 33.66
                // and 35.19 to (33,35).
                float floatLow = 0.66f * rank;
                float floatHigh = 0.69f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 0.74f * rank;
                floatHigh = 0.78f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 0.83f * rank;
                floatHigh = 0.88f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);

                floatLow = 0.93f * rank;
                floatHigh = 0.99f * rank;
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range((int)floatLow, (int)floatHigh)]);
            }
            else
            {
                // Any rank outside the bands above, including 0, negatives and ranks over 3000,
                // gets one opponent from each of four fixed slices near the bottom of the
                // 3000-entry ladder.
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range(2201, 2400)]);
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range(2401, 2600)]);
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range(2601, 2800)]);
                opponentsList.Add(m_sInstance.m_ArenaData.RankList[RandomHelper.Instance.Range(2801, 3000)]);
            }

            return opponentsList;
        }

        /// <summary>
        /// Rank is 1-based. Returns null when the rank is outside 1 to Count, so callers may loop
        /// over table rank ranges without checking them first.
        /// </summary>
        public static SMDArenaRankUnit GetArenaRankUnit(int rank)
        {
            if (rank <= 0 || rank > m_sInstance.m_ArenaData.RankList.Count)
                return null;
            return m_sInstance.m_ArenaData.RankList[rank - 1];
        }

        /// <summary>
        /// Linear scan by Guid that returns the first matching unit, or null when the guid is not
        /// on the ladder.
        /// </summary>
        public static SMDArenaRankUnit GetArenaUserRankUnit(long guid)
        {
            SMDArenaRankUnit rankUnit = null;
            for (int i = 0; i < m_sInstance.m_ArenaData.RankList.Count; ++i)
            {
                if (m_sInstance.m_ArenaData.RankList[i].Guid == guid)
                {
                    rankUnit = m_sInstance.m_ArenaData.RankList[i];
                    break;
                }
            }
            return rankUnit;
        }

        /// <summary>
        /// Returns the unit's Rank field, or 0 when the guid is absent; callers such as the
        /// challenge handler treat 0 as "not ranked".
        /// </summary>
        public static int GetArenaUserRank(long guid)
        {
            int rank = 0;
            for (int i = 0; i < m_sInstance.m_ArenaData.RankList.Count; ++i)
            {
                if (m_sInstance.m_ArenaData.RankList[i].Guid == guid)
                {
                    rank = m_sInstance.m_ArenaData.RankList[i].Rank;
                    break;
                }
            }
            return rank;
        }

        /// <summary>
        /// Collects every stored record in which the guid was the challenger or the defender, in
        /// the order the records are stored (oldest first).
        /// </summary>
        public static List<SMDArenaRecord> FindArenaRecords(long guid)
        {
            List<SMDArenaRecord> recordList = new List<SMDArenaRecord>();
            foreach (SMDArenaRecord record in m_sInstance.m_ArenaData.RecordList)
            {
                if (record.Challenger.Guid == guid || record.Defender.Guid == guid)
                {
                    recordList.Add(record);
                }
            }
            return recordList;
        }

        //初始化竞技场
        private void InitArenaData(SMDArenaData data)
        {
            // With no saved data, builds a ladder of 3000 robots for ranks 1 to 3000, so slot i
            // holds rank i+1 from the start.
            if (data == null)
            {
                data = new SMDArenaData();
                for (int i = 0; i < 3000; ++i)
                    data.RankList.Add(CreateArenaRobotUnit(i + 1));
            }
            m_ArenaData = data;
        }

        //挑战排名
        private void EnterArenaRank(SMDArenaRankUnit unit, int rank)
        {
            // Overwrites the slot for this rank; the unit that held it is dropped from the ladder,
            // not moved. The unit's Rank is set so it agrees with its slot.
            if (unit == null || rank <= 0 || rank > m_sInstance.m_ArenaData.RankList.Count)
                return;
            unit.Rank = rank;
            m_sInstance.m_ArenaData.RankList[rank - 1] = unit;
        }

        //排名往上挪位置, 比如:(100,101) 交换位置
        private void ImproveArenaRank(int rankLow, int rankHigh)
        {
            // rankLow must be the larger number, meaning the worse position, and both must be
            // valid ranks. For example (100, 40) swaps slots 99 and 39, and then both Rank fields
            // are rewritten to match the new slots. Equal or reversed arguments do nothing.
            if (rankLow <= rankHigh || rankLow <= 0 || rankLow > m_sInstance.m_ArenaData.RankList.Count || rankHigh <= 0 || rankHigh > m_sInstance.m_ArenaData.RankList.Count)
                return;
            SMDArenaRankUnit temp = m_sInstance.m_ArenaData.RankList[rankHigh - 1];
            m_sInstance.m_ArenaData.RankList[rankHigh - 1] = m_sInstance.m_ArenaData.RankList[rankLow - 1];
            m_sInstance.m_ArenaData.RankList[rankLow - 1] = temp;
            m_sInstance.m_ArenaData.RankList[rankHigh - 1].Rank = rankHigh;
            m_sInstance.m_ArenaData.RankList[rankLow - 1].Rank = rankLow;
        }

        //创建竞技场机器人
        private SMDArenaRankUnit CreateArenaRobotUnit(int rank)
        {
            // Robot ids come from the rank. Ranks up to GLOBAL_STARWISH_NOTICE_MAX each get their
            // own id, ranks up to 100 share one id per ten, and ranks up to 3000 share one per
            // hundred. Rank 37 gives 3000 + 31 = 3031, and rank 250 gives 3000 + 201 = 3201. Any
            // rank above 3000 keeps id 0.
            int robotId = 0;
            if (rank <= GLOBAL_STARWISH_NOTICE_MAX)
                robotId = 3000 + rank;
            else if (rank <= 100)
                robotId = 3000 + ((rank - 1) / 10 * 10 + 1);
            else if (rank <= 3000)
                robotId = 3000 + ((rank - 1) / 100 * 100 + 1);

            // The Guid combines rank and robot id, e.g. rank 37 gives 370000 + 3031 = 373031.
            // Gender defaults to 1 in case the table lookups fail.
            SMDArenaRankUnit unit = new SMDArenaRankUnit() { Rank = rank, Guid = (long)(rank * 10000 + robotId), Gender = 1, Robot = true };

            Tab_RobotBase robotBase = DataInstance<Tab_RobotBase>.Instance.GetDataById(robotId);
            if (robotBase != null)
            {
                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(robotBase.RoleId);
                if (roleBaseAttr != null)
                {
                    unit.Name = roleBaseAttr.Name;
                    unit.Gender = roleBaseAttr.Sex == 0 ? 1 : 2;
                }
                unit.Menpai = robotBase.MenPai;
                unit.CombatPower = RandomHelper.Instance.Range(robotBase.MinRobotCombat, robotBase.MaxRobotCombat);
            }

            // Ranks below the per-robot band get a random name for their gender in place of the
            // table role name, so robots that share an id still get different names.
            if (rank > GLOBAL_STARWISH_NOTICE_MAX)
            {
                unit.Name = GuildManager.RandomCharName(unit.Gender);
            }

            return unit;
        }

        //挑战后更新排名
        public override void HandleTask(UpdateArenaRankTask vTask)
        {
            // The defender is looked up by Guid, and def snapshots the defender's name and
            // pre-fight rank before any slot changes; the record is built from that snapshot.
            if (vTask.Challenger == null)
                return;
            SMDArenaRankUnit defender = GetArenaUserRankUnit(vTask.DefenderGuid);
            if (defender == null)
            {
                return;
            }
            SMDArenaRecordUnit def = new SMDArenaRecordUnit();
            def.Guid = defender.Guid;
            def.Name = defender.Name;
            def.Rank = defender.Rank;

            if (vTask.Win)//挑战者赢了
            {
                // The challenger's rank is refreshed from the ladder, not taken from the task, so
                // a rank that is stale on arrival cannot move the wrong slot.
                vTask.Challenger.Rank = GetArenaUserRank(vTask.Challenger.Guid);
                if (vTask.Challenger.Rank <= 0)
                {
                    SMDArenaRankUnit unit = new SMDArenaRankUnit()
                    {
                        Guid = vTask.Challenger.Guid,
                        Name = vTask.Challenger.Name,
                        Gender = vTask.ChallengerGender,
                        Menpai = vTask.ChallengerManpai,
                        CombatPower = vTask.ChallengerCombatPower,
                        WingId = vTask.WingId,
                        ClothModelID = vTask.ClothModelID,
                        WeaponModelID = vTask.WeaponModelID,
                        HairModelID = vTask.HairModelID,
                        realmBigLevel = vTask.realmBigLevel,
                        realmSmallLevel = vTask.realmSmallLevel,
                    };
                    if (vTask.AvatarColorInfoList.Count > 0)
                        unit.AvatarColorInfo.AddRange(vTask.AvatarColorInfoList);
                    // An unranked winner takes the defender's slot directly. The defender's unit
                    // is overwritten there.
                    EnterArenaRank(unit, def.Rank);
                }
                else
                {
                    SMDArenaRankUnit unit = m_sInstance.m_ArenaData.RankList[vTask.Challenger.Rank - 1];
                    // The appearance fields are refreshed only when the slot still holds the
                    // challenger's Guid.
                    if (unit.Guid == vTask.Challenger.Guid)
                    {
                        unit.CombatPower = vTask.ChallengerCombatPower;
                        unit.Name = vTask.Challenger.Name;
                        unit.Gender = vTask.ChallengerGender;
                        unit.Menpai = vTask.ChallengerManpai;
                        unit.CombatPower = vTask.ChallengerCombatPower;
                        unit.WingId = vTask.WingId;
                        unit.ClothModelID = vTask.ClothModelID;
                        unit.WeaponModelID = vTask.WeaponModelID;
                        unit.HairModelID = vTask.HairModelID;
                        unit.realmBigLevel = vTask.realmBigLevel;
                        unit.realmSmallLevel = vTask.realmSmallLevel;
                        if (vTask.AvatarColorInfoList.Count > 0)
                        {
                            unit.AvatarColorInfo.Clear();
                            unit.AvatarColorInfo.AddRange(vTask.AvatarColorInfoList);
                        }
                    }
                    // Swaps the two slots only when the challenger's rank number is larger than
                    // the defender's. Otherwise the ladder is unchanged.
                    ImproveArenaRank(vTask.Challenger.Rank, def.Rank);
                }
                if (vTask.fullData != null)
                {
                    AddArenaFullUserData(vTask.fullData);
                }
            }

            int winner = 0;//0:挑战失败
            if (vTask.Win)
            {
                // The record's rank fields are swapped so that the stored record shows both sides
                // at their positions after the fight. Winner is 1 for a climb, 2 for a win without
                // a climb, and stays 0 for a loss.
                if (vTask.Challenger.Rank > def.Rank)//1:排名上升
                {
                    int rank = vTask.Challenger.Rank;
                    vTask.Challenger.Rank = def.Rank;
                    def.Rank = rank;
                    winner = 1;
                }
                else//2:排名不变
                {
                    winner = 2;
                }
            }

            //战斗记录满, 删除一个
            if (m_ArenaData.RecordList.Count >= 3000)
                m_ArenaData.RecordList.RemoveAt(0);
            m_ArenaData.RecordList.Add(new SMDArenaRecord() { Challenger = vTask.Challenger, Defender = def, Winner = winner });

            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = vTask.Challenger.Guid;
            // The rank is looked up again after all moves, so the challenger is told its current
            // ladder rank, or 0 if it is not on the ladder.
            task.m_Task = new UpdateArenaUserRankTask() { UserGuid = vTask.Challenger.Guid, Rank = GetArenaUserRank(vTask.Challenger.Guid) };
            ServiceManager.Instance.ReceiveTask(ServiceType.AOI_SERVICE_MAIN, task);
        }

        //每日奖励发邮件
        private void RewardArenaDailyRank()
        {
            // Uses mail 810 and only rows with RewardType 1. Each row's item lists are filtered in
            // parallel, so ItemCountList must be at least as long as ItemIdList. Entries with a
            // non-positive id or count are dropped, and every item is sent bound.
            Tab_Mail mailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(810);
            if (mailInfo == null)
                return;
            foreach (Tab_ArenaReward arenaReward in DataInstance<Tab_ArenaReward>.Instance.ListData)
            {
                if (arenaReward.RewardType != 1)
                    continue;

                List<int> itemIdList = new List<int>();
                List<int> itemCountList = new List<int>();
                List<bool> bindList = new List<bool>();
                for (int i = 0; i < arenaReward.ItemIdList.Count; ++i)
                {
                    if (arenaReward.ItemIdList[i] <= 0 || arenaReward.ItemCountList[i] <= 0)
                        continue;
                    itemIdList.Add(arenaReward.ItemIdList[i]);
                    itemCountList.Add(arenaReward.ItemCountList[i]);
                    bindList.Add(true);
                }

                if (itemIdList.Count <= 0)
                    continue;

                // RankMin and RankMax are both inclusive. GetArenaRankUnit returns null outside
                // the ladder, and robot slots are skipped, so only real players get mail.
                for (int rank = arenaReward.RankMin; rank <= arenaReward.RankMax; ++rank)
                {
                    SMDArenaRankUnit rankUnit = GetArenaRankUnit(rank);
                    if (rankUnit == null || rankUnit.Robot)
                        continue;
                    MailOperator.SendMailByData(rankUnit.Guid, mailInfo.Title, mailInfo.Content, itemIdList, itemCountList, bindList);
                }
            }
            Mail.Info("Send arena rank daily reward mail.");
        }

        private int m_LastTickMinute = -1;
        private int m_LastTickDay = -1;
        /// <summary>
        /// Starts at the current day of the month when the service object is created, not at -1
        /// like the other tick markers.
        /// </summary>
        private int m_LastTickDayNew = System.DateTime.Now.Day;
        private int HunLiId = -1;
        private int m_LastTickHour = -1;

        #region 全局统计数据 begin
        public static int ActivePlayerCount = 0;
        public static int OldActivePlayerCount = 0;
        public static int OtherServerPlayerCount = 0;
        public static int OldOtherServerPlayerCount = 0;

        /// <summary>
        /// Marks whether the opening-activity ranking has already been logged.
        /// </summary>
        private bool IsKaiFuPaiHangLog = false;//开服活动记录是不是记录过排行榜了
        #endregion
        #region 全服红包活动
        /// <summary>
        /// 发放多少次红包
        /// </summary>
        private int m_GlobalLuckyPacketSerial = 0;        
        private int m_CardRankActId = 0;
        private int m_LoveCharmManActId = 0;
        private int m_LoveCharmGirlActId = 0;
        private int m_StarWishActId = 0;
        #endregion

        #region 巨额返还
        private int m_JuBaoPenActivityId = 0;

        /// <summary>
        /// Singleton that every static accessor here reads without a null check, so it must be
        /// assigned before any of them is called.
        /// </summary>
        private static GlobalDataService m_sInstance = null;
        private SMDJuBaoFuDaiData m_JuBaoFuDaiData =new SMDJuBaoFuDaiData();
        #endregion

        #region 满V返还
        private readonly List<SMDRebateActivityData> m_RebateActivity = new List<SMDRebateActivityData>();
        #endregion

        #region 跨服等级封印
        /// <summary>
        /// 当前赛季ID
        /// </summary>
        public static int m_CcurSeasonId = -1;

        /// <summary>
        /// 当前跨服阶数ID
        /// </summary>
        public static int LevelSealId = -1;

        /// <summary>
        /// 等级封印上限
        /// </summary>
        public static int LevelSealLimitLevel = -1;

        /// <summary>
        /// 跨服等级封印状态
        /// </summary>
        public static int LevelSealState = 1;

        /// <summary>
        /// 贡城BOSS patch
        /// </summary>
        public static int GongChengBossLevel = 0;

        private SMDGlobalLevelSealData m_LevelSealData = null;
        #endregion
        #region YueKa

        /// <summary>
        /// Starts at 0, which no day of the month equals, so the first daily tick after startup
        /// sends rewards.
        /// </summary>
        private int m_LastYueKaTickDay = 0;

        /// <summary>
        /// One parsed reward set for a month card, kept as parallel lists of item ids and counts.
        /// </summary>
        private class YueKaReward
        {
            public List<int> itemIds = new List<int>();
            public List<int> itemCounts = new List<int>();

            /// <summary>
            /// Parses "id,count" pairs separated by ';', e.g. "1001,2;1002,5" gives ids [1001,
            /// 1002] and counts [2, 5]. A pair that does not split into exactly two parts is
            /// skipped, and a non-numeric part throws from int.Parse.
            /// </summary>
            public YueKaReward(string itemStr)
            {
                //解析奖励物品字符串
                string[] items = itemStr.Split(';');
                if (items != null && items.Length > 0)
                {
                    foreach (string item in items)
                    {
                        var ss = item.Split(',');
                        if(ss != null && ss.Length == 2)
                        {
                            itemIds.Add(int.Parse(ss[0]));
                            itemCounts.Add(int.Parse(ss[1]));
                        }
                    }
                }
                else
                {
                    var ss = itemStr.Split(',');
                    if (ss != null && ss.Length == 2)
                    {
                        itemIds.Add(int.Parse(ss[0]));
                        itemCounts.Add(int.Parse(ss[1]));
                    }
                }
            }
        }
        #endregion

        #region 新的充值奖励
        /***玩家充值记录处理。***/
        public override void HandleTask(AddRechargeTask vTask)
        {
            // Any positive recharge is also passed to the month-card logic scaled by 10, so 30
            // becomes 300 against the card gold thresholds.
            if (vTask.Recharge > 0)
            {
                //月卡
                AddYueKaInfo(vTask.Guid, vTask.Recharge * 10);
            }

            SMDRoleRechargeInfo roleRechargeInfo;
            // Existing roles add to their totals. Each CountItemMap entry is merged into
            // RebateItems by ItemId: it adds to a matching entry or appends a new one.
            if (m_RechargeRecords.TryGetValue(vTask.Guid, out roleRechargeInfo))
            {
                roleRechargeInfo.Recharge += vTask.Recharge;
                roleRechargeInfo.RebatePrice += vTask.RebatePrice;
                if (vTask.CountItemMap != null)
                {
                    foreach (var item in vTask.CountItemMap)
                    {
                        bool succ = false;
                        foreach (var rebateItem in roleRechargeInfo.RebateItems)
                        {
                            if (rebateItem.ItemId == item.Key)
                            {
                                rebateItem.Count += item.Value;
                                succ = true;
                                break;
                            }
                        }
                        if (!succ)
                        {
                            SMDRechargeNumInfo rechargeNumInfo = new SMDRechargeNumInfo()
                            {
                                ItemId = item.Key,
                                Count = item.Value
                            };
                            roleRechargeInfo.RebateItems.Add(rechargeNumInfo);
                        }
                    }
                }
                return;
            }
            // A first recharge creates the record with this task's totals and uses the same merge,
            // then stores the record under the role guid.
            roleRechargeInfo = new SMDRoleRechargeInfo() { Guid = vTask.Guid, Recharge = vTask.Recharge, RebatePrice = vTask.RebatePrice };
            if (vTask.CountItemMap != null)
            {
                foreach (var item in vTask.CountItemMap)
                {
                    bool succ = false;
                    foreach (var rebateItem in roleRechargeInfo.RebateItems)
                    {
                        if (rebateItem.ItemId == item.Key)
                        {
                            rebateItem.Count += item.Value;
                            succ = true;
                            break;
                        }
                    }
                    if (!succ)
                    {
                        SMDRechargeNumInfo rechargeNumInfo = new SMDRechargeNumInfo()
                        {
                            ItemId = item.Key,
                            Count = item.Value
                        };
                        roleRechargeInfo.RebateItems.Add(rechargeNumInfo);
                    }
                }
            }
            m_RechargeRecords.Add(roleRechargeInfo.Guid, roleRechargeInfo);
        }

        /// <summary>
        /// Indexes the role's cards by YueKaId. TryAdd keeps the first entry when an id appears
        /// twice.
        /// </summary>
        private Dictionary<int, SMDYueKaInfo> GetAcitvityYueKaIdList(SMDRoleYueKaInfo roleYueKaInfo)
        {
            Dictionary<int, SMDYueKaInfo> YueKaIdList = new Dictionary<int, SMDYueKaInfo>();
            foreach(var info in roleYueKaInfo.RebateItems)
            {
                YueKaIdList.TryAdd(info.YueKaId, info);
            }
            return YueKaIdList;
        }

        /// <summary>
        /// Needs mail 60190. Without it the function logs and returns before the recharge is added
        /// to the month-card total, so that amount is not counted.
        /// </summary>
        private void AddYueKaInfo(long roleGuid, int recharge)
        {
            var RewardMail = DataInstance<Tab_Mail>.Instance.GetDataById(60190);
            if(RewardMail == null )
            {
                LogSystem.Scene.Error("AddYueKaInfo error mail, user:{0}, mailId:{1}", roleGuid, 60190);
                return;
            }

            //月卡奖励处理
            SMDRoleYueKaInfo roleYueKaInfo;
            Dictionary<int, SMDYueKaInfo> YueKaIdList = null;
            if (m_YueKaRecords.TryGetValue(roleGuid, out roleYueKaInfo))
            {
                roleYueKaInfo.Recharge = roleYueKaInfo.Recharge + recharge;
                YueKaIdList = GetAcitvityYueKaIdList(roleYueKaInfo);
            }
            else
            {
                roleYueKaInfo = new SMDRoleYueKaInfo() { Guid = roleGuid, Recharge = recharge };
                m_YueKaRecords.Add(roleYueKaInfo.Guid, roleYueKaInfo);
            }

            // Every card whose Glod threshold the running total reaches, and which the role does
            // not already hold, is granted with RewardNum 1, and reward set 0 is mailed. Cards
            // with no parsed rewards are skipped without being recorded, so they are checked again
            // on later recharges.
            foreach (Tab_YueKaRebate yueKaEvent in DataInstance<Tab_YueKaRebate>.Instance.GetData().Values)
            {
                if (roleYueKaInfo.Recharge >= yueKaEvent.Glod)
                {
                    //发奖励
                    int yueKaId = yueKaEvent.ID;
                    if ((YueKaIdList != null) && YueKaIdList.ContainsKey(yueKaId))
                    {
                        continue;
                    }

                    List<YueKaReward> RewardArray = null;
                    if (!m_YueKaRewardItemsMap.TryGetValue(yueKaId, out RewardArray)) { continue; }
                    if (RewardArray.Count == 0) { continue; }

                    SMDYueKaInfo info = new SMDYueKaInfo() { YueKaId = yueKaId, RewardNum = 1 };
                    roleYueKaInfo.RebateItems.Add(info);

                    // The mail title shows Glod divided by 10, e.g. 300 shows as 30.
                    string title = string.Format(RewardMail.Title, yueKaEvent.Glod/10);
                    string content = string.Format(RewardMail.Content, info.RewardNum);

                    MailOperator.SendMailByData(roleGuid, title, content, RewardArray[info.RewardNum - 1].itemIds, RewardArray[info.RewardNum - 1].itemCounts);
                    Mail.Info("AddYueKaInfo success. user:{0}, yueKaId:{1}, rewardNum:{2}", roleGuid, yueKaId, info.RewardNum);
                }
            }
        }

        /// <summary>
        /// Picks the held card with the highest Glod that still has days left, meaning
        /// EffectiveDays greater than RewardNum. With one card at Glod 300 (RewardNum 30,
        /// EffectiveDays 30) and one at Glod 680 (RewardNum 5, EffectiveDays 30), the 680 card wins
        /// and gold is 680. Returns null and gold 0 when no card qualifies; ties keep the first
        /// card.
        /// </summary>
        private SMDYueKaInfo GetCurrentYueKaInfo(SMDRoleYueKaInfo roleYueKaInfo, out int gold)
        {
            SMDYueKaInfo ret = null;
            gold = 0;
            foreach (var info in roleYueKaInfo.RebateItems)
            {
                int yueKaId = info.YueKaId;
                int RewardNum = info.RewardNum;

                Tab_YueKaRebate yueKaEvent = DataInstance<Tab_YueKaRebate>.Instance.GetDataById(yueKaId);
                if (yueKaEvent != null && yueKaEvent.Glod > gold && yueKaEvent.EffectiveDays > RewardNum)
                {
                    gold = yueKaEvent.Glod;
                    ret = info;
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs once per change of the day-of-month value and mails at most one card per role: the
        /// one GetCurrentYueKaInfo picks.
        /// </summary>
        private void TickYueKaReward()
        {
            //每日零点发放
            if (m_LastYueKaTickDay == System.DateTime.Now.Day) { return; }
            m_LastYueKaTickDay = System.DateTime.Now.Day;

            var RewardMail = DataInstance<Tab_Mail>.Instance.GetDataById(60190);
            if (RewardMail == null)
            {
                LogSystem.Scene.Error("TickYueKaReward error mail, mailId:{0}", 60190);
                return;
            }
            foreach (SMDRoleYueKaInfo roleYueKaInfo in m_YueKaRecords.Values)
            {
                int gold = 0;
                SMDYueKaInfo info = GetCurrentYueKaInfo(roleYueKaInfo, out gold);
                if (info != null)
                {
                    int yueKaId = info.YueKaId;
                    List<YueKaReward> RewardArray = null;
                    if (!m_YueKaRewardItemsMap.TryGetValue(yueKaId, out RewardArray)) { continue; }
                    if (RewardArray.Count == 0) { continue; }
                    // RewardNum is increased before the mail, and the reward set index wraps
                    // around the available sets. With 3 sets and RewardNum now 5, index (5-1) % 3
                    // = 1 is sent.
                    info.RewardNum += 1;

                    string title = string.Format(RewardMail.Title, gold / 10);
                    string content = string.Format(RewardMail.Content,  info.RewardNum);

                    MailOperator.SendMailByData(roleYueKaInfo.Guid, title, content, RewardArray[(info.RewardNum-1)% RewardArray.Count].itemIds, RewardArray[(info.RewardNum-1)% RewardArray.Count].itemCounts);
                    Mail.Info("TickYueKaReward success. user:{0}, yueKaId:{1}, rewardCount:{2}", roleYueKaInfo.Guid, yueKaId, info.RewardNum);
                }
            }


        }

        /// <summary>
        /// Rebuilds the reward map from scratch. Each card's reward strings are parsed in order
        /// until the first entry that is null or at most two characters long, and everything after
        /// that entry is ignored. A card with no valid strings still gets an empty list, which both
        /// reward paths skip.
        /// </summary>
        private void InitYueKaRewards()
        {
            m_YueKaRewardItemsMap = new Dictionary<int, List<YueKaReward>>();
            foreach (Tab_YueKaRebate info in DataInstance<Tab_YueKaRebate>.Instance.GetData().Values)
            {
                List<YueKaReward> items = new List<YueKaReward>();
                foreach(string w in info.RewardItemIdList)
                {
                    if(w != null && w.Length > 2)
                    {
                        items.Add(new YueKaReward(w));
                    }
                    else
                    {
                        break;
                    }
                }
                m_YueKaRewardItemsMap.Add(info.ID, items);
            }
        }

        #endregion

        #region 星际战场击杀record
        /// <summary>
        /// Replaces the notice list contents with the loaded list; vlist must not be null because
        /// AddRange throws on null.
        /// </summary>
        private void InitStarCraftOccupyList(List<SMDStarCraftOccupy> vlist)
        {
            m_StarCraftOccupyList.Clear();
            m_StarCraftOccupyList.AddRange(vlist);
        }

        public override void HandleTask(ReqStarCraftOccupyTask vTask)
        {
            // A clear request empties the list and adds nothing.
            if (vTask.bClear)
            {
                m_StarCraftOccupyList.Clear();
                return;
            }
            SMDStarCraftOccupy unit = new SMDStarCraftOccupy();
            unit.RoleName = vTask.roleName;
            unit.ServerName = vTask.serverName;
            unit.BossName = vTask.bossName;
            unit.Time = System.DateTime.Now.Ticks;

            // The list holds at most COMMON_NOTICE_MAX notices; once full, the oldest one at index
            // 0 is dropped so the new one can be appended.
            if (m_StarCraftOccupyList.Count < COMMON_NOTICE_MAX)
            {
                m_StarCraftOccupyList.Add(unit);
                return;
            }
            m_StarCraftOccupyList.RemoveAt(0);
            m_StarCraftOccupyList.Add(unit);        
        }

        /// <summary>
        /// 获取星际战场占领公告
        /// </summary>
        public override void HandleTask(GetStarCraftOccupyNoticeTask vTask)
        {
            // Requests with a non-positive guid are ignored. Otherwise a copy of the current
            // notices is sent back to that user, wrapped for the AOI main service.
            if (vTask.UserGuid <= 0) return;
            GetStarCraftOccupyNoticeRetTask task = new GetStarCraftOccupyNoticeRetTask();
            task.List.AddRange(m_StarCraftOccupyList);
            task.UserGuid = vTask.UserGuid;

            TransportToUserTask user_task = new TransportToUserTask();
            user_task.m_Guid.m_lGuid = task.UserGuid;
            user_task.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.AOI_SERVICE_MAIN, user_task);
        }
        #endregion


        #region crts
        //世界Boss重生

        public override void HandleTask(WorldBossRespawnTask vTask)
        {
            // Passes the respawn to the robot manager; this service keeps no boss state of its own
            // for it.
            robotManager.OnWorldBossRespawn(vTask.WorldBossType, vTask.WorldBossId);
        }        
        #endregion
    }
}
