/*
 * Holds the server-wide state of the GLOBAL service and drives its clock: notice queues, cached
 * player data, the lucky-coin draw, activity ids, and various records and caches. Init builds
 * every container, starts four timers and sets m_sInstance, which every static accessor reads
 * through, so those accessors have no instance to read until Init has run. Tick saves at a
 * 5-second check when the data is dirty or the 180-second timer has run out, calls TickSecond each
 * second, and asks DBService for all user data, which arrives through the FetchAllUserData
 * callback. TickSecond calls TickMinute when the clock minute changes, and TickMinute calls
 * TickHour and TickDay on every run. Shutdown writes one last save, but only after m_bLoaded is
 * set.
 */
using System;
using CoreLib;
using System.Collections;
using System.Numerics;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using NLog;
using ProtoBuf;
using LitJson;
using cn.jpush.api.push;
using cn.jpush.api.common;
using cn.jpush.api.push.mode;
using System.IO.Compression;


namespace Shark
{
    partial class GlobalDataService : Service
    {
        private List<int> m_LevelGiftsNum;
        private List<SMDTianXingBaoGeRecord> m_TianXingBaoGeRecord;
        private List<SMDTianDaoShengYuanRank> m_TianDaoShengYuanRank;
        private List<SMDRewardDrop> m_QiYuanBaoGeRecord;
        private List<SMDRewardDrop> m_NiuDanJiRecord;
        private Queue<DropItemNotice> m_TopNoticeQueue;
        private Queue<DropItemNotice> m_CommonNoticeQueue;
        private List<ChatShowEquip> m_ListEquipCacheData;
        /// <summary>
        /// Init adds exactly the keys 0 and 1 to this dictionary and to the one below, each with an
        /// empty list, so no other key has an entry.
        /// </summary>
        private Dictionary<int, List<DropItemNotice>> m_TopNoticeDic_World;
        private Dictionary<int, List<DropItemNotice>> m_CommonNoticeDic_World;
        private List<ChatShowEquip> m_ListEquipCacheData_World;
        /// <summary>
        /// Filled only through AddArenaFullUserData and read through GetArenaFullUserDataDic; the
        /// concurrent type lets those static calls work without extra locking.
        /// </summary>
        private ConcurrentDictionary<long, SMDFullUserData> m_ArenaFullUserDataDic;//极乐之征的玩家数据缓存
        private List<SMDStarCraftOccupy> m_StarCraftOccupyList;  // 星际争锋占领数据
        private Dictionary<long, string> m_DictClearPushData;
        // Set once the stored global data has loaded; only then may the shutdown save write.
        private bool m_bLoaded = false;

        private const int TOP_NOTICE_MAX = 5;
        private const int COMMON_NOTICE_MAX = 25;
        public const int MaxKillInfo = 5;

        #region 全服玩家数据

        //缓存列表1，由FetchAllUserData获取，新创建的GetRoleNear等请求会触发一次，刷新时调用所有在服务器的数据的GetRoleNear
        private List<SMDFullUserData> m_lstFullUserData;
        #endregion

        #region 幸运投币数据

        private Dictionary<int, string> m_YunGouIndexDict;//投币顺序列表
        private List<string> m_YunGouRewardList;//投币奖励列表
        private int m_YunGouTotalCount;//投币次数
        private int m_YunGouCurPeriod;//投币期数
        private List<int> m_YunGouTotalColorEggList;//投币总彩蛋列表
        private List<int> m_YunGouWinColorEggList;//投币赢得的彩蛋列表
        private List<SMDYunGouPlayerData> m_CcurBuySuperList;//本期的大额投币排行
        private List<SMDYunGouPlayerData> m_LastBuySuperList;//上期的大额投币排行
        private List<SMDYunGouPlayerData> m_YunGouPlayerDataList;//投币玩家列表
        private List<SMDYunGouPlayerData> m_LastYunGouPlayerDataList;//前一期投币记录
        private List<SMDYunGouPlayerData> m_LastBigGiftWinner;//上次抽取的大奖获得者
        private List<SMDYunGouPlayerData> m_BigGiftWinnerList;//投币玩家中的大奖获得者
        private bool m_YunGouIsSuccess;//上一次是否控制奖励
        private bool m_CurDayYunGouEnd;//当前这一天的幸运投币已经结束
        private int m_LastYunGouTotalCount;
        private int m_LastYunGouRefreshTime; //上次投币时间
        public static bool m_IsYunGouMergetRef = false;

        #endregion

        #region 华丽转身数据
        private long m_TuTengRefreshTime;//华丽转身奖池刷新时间
        /// <summary>
        /// The 7L makes the whole product long; in int arithmetic 604800 * 10,000,000 =
        /// 6,048,000,000,000 would overflow. 10000 * 1000 is the number of 100-nanosecond DateTime
        /// ticks in a second, so the value is seven days in ticks.
        /// </summary>
        private long m_TuTenglifeTime = 7L * 24 * 3600 * 10000 * 1000;//刷新时间
        #endregion

        #region 充值追踪数据

        private List<SMDRechargeTask> _uncompletedRechargeList;

        #endregion

        #region 等级奖励数据

        private List<SMDRankActPlayerData> m_ActRankPlayerData;

        #endregion

        #region 限时活动数据

        private int TimeLimitActivityId = -1;

        #endregion

        #region 世界杯活动数据

        private SMDWorldCupData m_WorldCupData;

        #endregion

        #region 充值活动

        private SMDLastActivityData m_LastActivityData;

        #endregion

        #region 世界杯活动数据2

        /// <summary>
        /// Static, so it is shared by all instances; Init sets it back to 1 and copies it into the
        /// current match data.
        /// </summary>
        public static int WorldCupMatchId; // 当前比赛场次id（数据驱动）
        #endregion

        #region 排行榜活动
        public int CurActivityIdRank;
        public int CurActivityRankWorldLvl;
        public int CurActivityIdBossWorldLvl;
        public int CurActivityIdBoss;
        #endregion

        public int TianXingBaoGeActivityId;//天行宝阁活动ID
        public int QiYuanBaoGeActivityId;//奇缘宝箱活动ID
        public int NiuDanJiActivityId;//扭蛋机活动ID

        /// <summary>
        /// 御水数据
        /// </summary>
        private List<SMDMarryInfo> m_MarryInfo;
        private List<bool> m_MarryStageList;

        /// <summary>
        /// 五一圣魔战答案
        /// </summary>
        private int[] m_AnswerArry;

        /// <summary>
        /// 天降鸿福公告
        /// </summary>
        private Queue<MondayLuckDrawNotice> m_GlobalNoticeQueue;
        private const int GLOBAL_NOTICE_MAX = 50;

        private List<RankActWitPlayerData> m_AnswerRankList;

        #region 等级拉齐
        private List<SMDLvRewardPlayerData> m_LvRewardPlayerDataList;
        #endregion

        #region 帮派红包
        private List<SMDGuildLuckyPacket> m_GlobalLuckyPackets; // 全服帮派红包
        #endregion

        #region 夺宝数据
        private List<SMDHistoryDuoBaoData> m_HistoryDuoBaoData;

        public static Dictionary<long, int> m_QingYuanChooseList;
        #endregion

        /// <summary>
        /// 开服基金
        /// </summary>
        private ConcurrentDictionary<long, SMDFoundFund> m_FoundFundDic;
        /// <summary>
        /// 邮箱充值(寄售商店活动)
        /// </summary>
        private ConcurrentDictionary<long, SMDExRechargeBackdata> m_ExRechargeBackdataDic;

        #region 每周活动全服数据

        private Queue<StarWishNotice> m_GlobalStarWishQueue;  // 许愿池公告
        private const int GLOBAL_STARWISH_NOTICE_MAX = 20;

        #endregion

        SMDActivityCommonData m_ActivityCommonData;


        #region 活动公共数据
        /// <summary>
        /// 临时封禁玩家昵称列表（活动结束之后统一再封禁）
        /// </summary>
        private List<SMDBossBanUser> _uncompletedBanUserList;

        #endregion 活动公共数据

        #region 主题活动

        SMDBattlefieldPlayerData m_BattlefieldPlayerData;  // 主题竞技玩家数据，定时计算
        long m_ClearBattlefieldBattleTime; // 玩家主题竞技排行榜活动中战斗数据清零时间

        #endregion 主题活动

        #region 活动

        Queue<BaoLunDrawNotice> m_GlobalBaoLunNoticeList; // 跨服四强赛抽奖公告

        Queue<SMDJuBaoPenPrizeRecord> m_JuBaoPenRecords; // 聚宝盆幸运记录
        int m_JuBaoFuDaiLotteryActivityId; // 聚宝盆福袋翻牌活动ID
        Queue<SMDJuBaoFuDaiLotteryRecord> m_JuBaoFuDaiLotteryRecords; // 聚宝盆福袋翻牌记录

        /// <summary>
        /// Returns the service's own queue object, not a copy, so a caller that enqueues or
        /// dequeues changes the shared record list.
        /// </summary>
        public static Queue<SMDJuBaoPenPrizeRecord> JuBaoPenRecords { get { return m_sInstance.m_JuBaoPenRecords; } }
        #endregion 活动
        #region 许愿&扎蛋
        private SMDPrayRecordData m_PrayRecord;
        private Dictionary<int, SMDZaDanRecordData> m_ZaDanRecord;
        #endregion

        #region 个人对抗赛

        private SMDArenaData m_ArenaData;  // 数据


        #endregion 个人对抗赛

        #region 充值记录

        private Dictionary<long, SMDRoleRechargeInfo> m_RechargeRecords;

        #endregion

        #region 月卡基金

        int m_YearCardActivityID;
        //  没中间字段 YueKaRewardDay
        private Dictionary<int, List<YueKaReward>> m_YueKaRewardItemsMap;
        private Dictionary<long, SMDRoleYueKaInfo> m_YueKaRecords;

        #endregion

        #region get/set

        /// <summary>
        /// The getter pre-increments, so each read uses up a value. Init assigns 0, so the first
        /// read returns 1 and the next returns 2. Even a read made only for logging moves the
        /// counter forward.
        /// </summary>
        public long DropItemCacheGuid
        {
            get { return ++m_DropItemCacheGuid; }
            set { m_DropItemCacheGuid = value; }
        }

        public override ServiceType GetServiceId()
        {
            return ServiceType.GLOBAL;
        }
        /// <summary>
        /// These static getters all go through m_sInstance and return the live field values or list
        /// objects of the one running service.
        /// </summary>
        public static float ServerExpRate { get { return m_sInstance.m_fServerExpRate; } }
        public static float MergeServerExpRate { get { return m_sInstance.m_fMergeServerExpRate; } }
        public static float MergeYuanShenExpRate { get { return m_sInstance.m_fMergeYuanShenExpRate; } }
        public static float YuanShenExpRate { get { return m_sInstance.m_nYuanShenExpRate; } }
        public static List<int> LevelGiftsNum { get { return m_sInstance.m_LevelGiftsNum; } }
        public static List<SMDTianXingBaoGeRecord> TianXingBaoGeRecord { get { return m_sInstance.m_TianXingBaoGeRecord; } }
        public static int TianXingActivityId { get { return m_sInstance.TianXingBaoGeActivityId; } }
        public static List<SMDRewardDrop> QiYuanBaoGeRecord { get { return m_sInstance.m_QiYuanBaoGeRecord; } }
        public static List<SMDRewardDrop> NiuDanJiRecord { get { return m_sInstance.m_NiuDanJiRecord; } }
        public static int QiYuanActivityId { get { return m_sInstance.QiYuanBaoGeActivityId; } }
        public static int NiuActivityId { get { return m_sInstance.NiuDanJiActivityId; } }
        public static List<SMDTianDaoShengYuanRank> TianDaoShengYuanRank { get { return m_sInstance.m_TianDaoShengYuanRank; } }
        public static int mCurActivityIdBossWorldLvl//当前领取奖励的 BOSS世界等级活动ID 和是否重置等级有关
        {
            get { return m_sInstance.CurActivityIdBossWorldLvl; }
        }

        public static int nCurActivityIdRank //当前领取奖励的 排行榜ID 和是否重置等级有关
        {
            get { return m_sInstance.CurActivityIdRank; }
        }
        public static int nCurActivityRankWorldLvl //当前领取奖励的 排行榜 世界等级活动ID 和是否重置等级有关
        {
            get { return m_sInstance.CurActivityRankWorldLvl; }
        }

        public static List<SMDSceneBossInfo> SceneBossInfo
        {
            get { return m_sInstance.m_SceneBossInfo; }
        }
        public static List<SMDRankActPlayerData> ActRankData { get { return m_sInstance.m_ActRankPlayerData; } } //等级奖励集合

        public static int RandomBossCount { get; set; }//共刷新BOSS总数


        /// <summary>
        /// Returns -1 while the global data or its king data is null; otherwise it returns the
        /// number of king avatars.
        /// </summary>
        public static int KingDataCount { get { return m_sInstance.m_GlobalData != null && m_sInstance.m_GlobalData.KingData != null ? m_sInstance.m_GlobalData.KingData.KingAvatars.Count : -1; } }

       
        public static int CcurSeasonId//当前为几赛季
        {
            get { return m_CcurSeasonId; }
        }
        /// <summary>
        /// Returns null when no data is cached for charGuid, because TryGetValue leaves value at
        /// its null default.
        /// </summary>
        public static SMDFullUserData GetArenaFullUserDataDic(long charGuid)
        {
            SMDFullUserData value = null;
            m_sInstance.m_ArenaFullUserDataDic.TryGetValue(charGuid, out value);
            return value;
        }

        /// <summary>
        /// TryAdd does not overwrite: if data for the same CharGuid is already cached, the new
        /// object is dropped and the first one stays. A null data throws when basedata is read.
        /// </summary>
        public static void AddArenaFullUserData(SMDFullUserData data)
        {
            m_sInstance.m_ArenaFullUserDataDic.TryAdd(data.basedata.CharGuid, data);
        }

        #endregion

        public override void OpenUp()
        {

        }

        // 标记数据发生改变
        private void MarkDirty()
        {
            m_bDateDirty = true;
        }

        /// <summary>
        /// The order matters. m_GlobalData must exist before its KingData, YunGouData,
        /// m_RankActData and LevelRewardData are assigned. InitLevelGift and InitTianDaoShengYuan
        /// run before m_sInstance is set, so nothing they call can go through the static accessors
        /// yet. TickDay and TickYueKaReward come last so that they see fully built containers.
        /// </summary>
        public override void Init()
        {
            base.Init();

            AddInvoker(new Invoker(this, 100, 500));

            #region 各种器召唤令

            InitLevelGift();
            InitTianDaoShengYuan();

            #endregion
            m_GlobalData = new SMDGlobalData();

            m_TimerFaseSave = new MyTimer();
            m_TimerSlowSave = new MyTimer();
            m_TimerSecond = new MyTimer();
            m_TimerFetchAllUserData = new MyTimer();

            // Intervals are in milliseconds: a 5 s fast-save check, a 180 s slow save, a 1 s
            // heartbeat and a 5 s user-data fetch.
            m_TimerFaseSave.BeginTimer(5 * 1000, 0);
            m_TimerSlowSave.BeginTimer(180 * 1000, 0);
            m_TimerSecond.BeginTimer(1 * 1000, 0);
            m_TimerFetchAllUserData.BeginTimer(5 * 1000, 0);

            m_sInstance = this;


            m_AttentionList = new List<int>();

            m_TopNoticeQueue = new Queue<DropItemNotice>();
            m_CommonNoticeQueue = new Queue<DropItemNotice>();
            m_ListEquipCacheData = new List<ChatShowEquip>();

            //初始化各区数据
            m_TopNoticeDic_World = new Dictionary<int, List<DropItemNotice>>();
            m_CommonNoticeDic_World = new Dictionary<int, List<DropItemNotice>>();
            // i runs over 1 and 2 but i - 1 is stored, so the keys are 0 and 1.
            for (int i = 1; i <= 2; i++)
            {
                m_TopNoticeDic_World.Add(i - 1, new List<DropItemNotice>());
                m_CommonNoticeDic_World.Add(i - 1, new List<DropItemNotice>());
            }
            m_ListEquipCacheData_World = new List<ChatShowEquip>();


            // Goes through the property setter, so the counter starts at 0 and the first getter
            // read gives 1.
            DropItemCacheGuid = 0;
            m_DictClearPushData = new Dictionary<long, string>();

            m_WorldBossInfo = new Dictionary<int, SMDBossData>();
            m_GlobalData.KingData = new SMDKingData();
            m_GlobalNoticeQueue = new Queue<MondayLuckDrawNotice>();
            m_GlobalStarWishQueue = new Queue<StarWishNotice>();


            #region 幸运投币初始化
            m_GlobalData.YunGouData = new SMDYunGouData();
            #endregion
            m_SceneBossInfo = new List<SMDSceneBossInfo>();

            #region 等级奖励
            m_GlobalData.m_RankActData = new SMDRankActData();
            m_ActRankPlayerData = new List<SMDRankActPlayerData>();
            #endregion

            #region 幸运投币存取初始化
            m_YunGouIndexDict = new Dictionary<int, string>();
            m_YunGouRewardList = new List<string>();
            m_YunGouWinColorEggList = new List<int>();

            m_CcurBuySuperList = new List<SMDYunGouPlayerData>();
            m_LastBuySuperList = new List<SMDYunGouPlayerData>();



            m_YunGouTotalCount = 300;//设置初始投币次数
            SetYunGouColorEgg();
            m_YunGouCurPeriod = 1;//设置初始投币期数
            m_YunGouPlayerDataList = new List<SMDYunGouPlayerData>();
            m_LastYunGouPlayerDataList = new List<SMDYunGouPlayerData>();
            m_LastBigGiftWinner = new List<SMDYunGouPlayerData>();
            m_BigGiftWinnerList = new List<SMDYunGouPlayerData>();
            m_YunGouIsSuccess = false;
            m_CurDayYunGouEnd = false;
            #endregion


            // -1 marks that no rank or boss activity id has been chosen yet; the two world-level
            // fields start at 10.
            CurActivityIdRank = -1; //排行榜活动ID 由世界等级定 
            CurActivityRankWorldLvl = 10; // 当前 排行榜等级 按照哪一等级的ID
            CurActivityIdBossWorldLvl = 10;// 当前 BOSS等级活动 按照哪一等级的ID (要和CurActivityIdBoss)区分相应排行榜ID
            CurActivityIdBoss = -1;

            _uncompletedRechargeList = new List<SMDRechargeTask>();

            m_GlobalData.LadderRecored1v1.Clear();


            #region 世界杯活动初始化

            m_WorldCupData = new SMDWorldCupData();
            m_LastActivityData = new SMDLastActivityData();
            m_WorldCupData.CurMatchData = new SMDWorldCupMatchData();
            m_WorldCupData.LastMatchData = new SMDWorldCupLastMatchData();
            // Match ids count up from 1, and the current match data starts on that id.
            WorldCupMatchId = 1; // 当前比赛场次 从1开始(和策划表有关) 顺序
            m_WorldCupData.CurMatchData.MatchId = WorldCupMatchId; // 当前比赛场次 1
            // Reset on every start, so the special log task in Tick is sent again after a restart
            // that happens past SevenDaysCombatEnd.
            IsKaiFuPaiHangLog = false;

            #endregion

            RandomBossCount = 0;//刷新BOSS召唤器等级

            m_MarryInfo = new List<SMDMarryInfo>();


            m_LevelSealData = new SMDGlobalLevelSealData();

            m_GlobalData.ChiJiRankData.Clear();

            #region 等级奖励初始化
            m_GlobalData.LevelRewardData = new SMDLevelRewardData();

            m_LvRewardPlayerDataList = new List<SMDLvRewardPlayerData>();// 等级热度值等级的玩家集合
            #endregion

            #region 帮派红包

            m_GlobalLuckyPackets = new List<SMDGuildLuckyPacket>();
            m_GlobalLuckyPacketSerial = 0;

            #endregion

            #region 夺宝

            m_HistoryDuoBaoData = new List<SMDHistoryDuoBaoData>();

            #endregion

            #region Boss全球广播相关初始化

            m_QingYuanChooseList = new Dictionary<long, int>();

            #endregion

            _uncompletedBanUserList = new List<SMDBossBanUser>();

            #region 四强赛通知记录

            // -1 is the starting value before any clear time has been set.
            m_ClearBattlefieldBattleTime = -1;
            m_GlobalBaoLunNoticeList = new Queue<BaoLunDrawNotice>();

            m_JuBaoFuDaiLotteryRecords = new Queue<SMDJuBaoFuDaiLotteryRecord>();
            m_JuBaoPenRecords = new Queue<SMDJuBaoPenPrizeRecord>();
            #endregion
            #region 充值记录初始化
            m_PrayRecord = new SMDPrayRecordData();
            m_ZaDanRecord = new Dictionary<int, SMDZaDanRecordData>();
            m_RechargeRecords = new Dictionary<long, SMDRoleRechargeInfo>();
            m_YueKaRecords = new Dictionary<long, SMDRoleYueKaInfo>();
            m_ArenaFullUserDataDic = new ConcurrentDictionary<long, SMDFullUserData>();
            m_StarCraftOccupyList = new List<SMDStarCraftOccupy>();
            InitYueKaRewards();
            #endregion 充值记录初始化
            #region 全球军团战
            InitShenShiBossTime();
            #endregion
            TickDay();
            TickYueKaReward();
            robotManager.Init();
        }

        /// <summary>
        /// The slow-save timer is only checked inside the fast-save branch, so a save happens only
        /// at a 5-second boundary. When the data is dirty, || short-circuits and the slow timer is
        /// not counted on that pass. Only the fast timer is restarted here.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            if (m_TimerFaseSave.CountingTimer(nTime))
            {
                if (m_bDateDirty || m_TimerSlowSave.CountingTimer(nTime))
                {
                    // The dirty flag is cleared only after SaveDB and the monitor call, so a
                    // failure in either one leaves it set.
                    SaveDB();
                    memSaveMonitor.OnMemSave();
                    m_bDateDirty = false;
                }
                m_TimerFaseSave.BeginTimer(5 * 1000, 0);
            }

            if (m_TimerSecond.CountingTimer(nTime))
            {
                TickSecond(nTime);
                TickPushWorldBossMessage(nTime);
            }
            if (m_TimerFetchAllUserData.CountingTimer(nTime))
            {
                // The result comes back asynchronously through FetchAllUserData, which replaces
                // m_lstFullUserData.
                DBService.getAllUserData(FetchAllUserData, ServiceType.GLOBAL);
            }

            //开服3天和排行榜互动特殊日志
            if (DateTime.Now.Ticks / 10000000 >= ServerConfig.Instance.SevenDaysCombatEnd.Ticks / 10000000 && !IsKaiFuPaiHangLog)
            {
                IsKaiFuPaiHangLog = true;
                KaiFuPaiHangLogTask kfphLogTask = new KaiFuPaiHangLogTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.RANK, kfphLogTask);
            }

            // Init always creates m_MarryInfo, so in practice this runs on every Tick, not on a
            // timer.
            if (m_MarryInfo != null)
            {
                UpdateMarryInfoToUser();
            }
        }

        /// <summary>
        /// The old list is cleared before it is replaced, so any holder of a reference to it now
        /// sees an empty list. If data is not a List&lt;SMDFullUserData&gt;, the as cast yields
        /// null and the cache becomes null.
        /// </summary>
        private void FetchAllUserData(object data)
        {
            if (m_lstFullUserData != null)
            {
                m_lstFullUserData.Clear();
                m_lstFullUserData = null;
            }
            m_lstFullUserData = data as List<SMDFullUserData>;
        }

        /// <summary>
        /// 心跳
        /// </summary>
        /// <param name="nTime"></param>
        void TickSecond(long nTime)
        {
            // Collects whether either YuanShen rate changed, so that a single refresh task is sent
            // at the end. The server and merge-server rate changes below do not set this flag.
            Boolean bAddExpRateChange = false;

            // 改变服务器经验加成
            if (m_fServerExpRate < 0.01f)
            {
                if (DateTime.Now > ServerConfig.Instance.ADDLExpRateStartTime && DateTime.Now < ServerConfig.Instance.ADDLExpRateEndTime)
                {
                    m_fServerExpRate = ServerConfig.Instance.ADDLExpRate;
                }
            }
            else
            {
                if (DateTime.Now > ServerConfig.Instance.ADDLExpRateEndTime || DateTime.Now < ServerConfig.Instance.ADDLExpRateStartTime)
                {
                    m_fServerExpRate = 0;
                }
            }
            if (m_fMergeServerExpRate < 0.01f)
            {
                if (DateTime.Now > ServerConfig.Instance.MergeADDLExpRateStartTime && DateTime.Now < ServerConfig.Instance.MergeADDLExpRateEndTime)
                {
                    m_fMergeServerExpRate = ServerConfig.Instance.MergeADDLExpRate;
                }
            }
            else
            {
                if (DateTime.Now > ServerConfig.Instance.MergeADDLExpRateEndTime || DateTime.Now < ServerConfig.Instance.MergeADDLExpRateStartTime)
                {
                    m_fMergeServerExpRate = 0;
                }
            }

            float fOldYuanShenExpRate = m_nYuanShenExpRate;
            // Uses <= 0 as the off test, not < 0.01. The change flag is set only if the new value
            // differs by more than 0.001, so a configured rate of 0 sends no refresh.
            if (m_nYuanShenExpRate <= 0)//元神 服务器奖励 经验加成
            {
                if (DateTime.Now > ServerConfig.Instance.ADDLExpRateStartTime && DateTime.Now < ServerConfig.Instance.ADDLExpRateEndTime)
                {
                    m_nYuanShenExpRate = ServerConfig.Instance.YuanShenAddExpRate;
                    if (Math.Abs(fOldYuanShenExpRate - m_nYuanShenExpRate) > 0.001)
                    {
                        bAddExpRateChange = true;
                    }
                }
            }
            else
            {
                if (DateTime.Now > ServerConfig.Instance.ADDLExpRateEndTime || DateTime.Now < ServerConfig.Instance.ADDLExpRateStartTime)
                {
                    m_nYuanShenExpRate = 0;
                    bAddExpRateChange = true;
                }
            }

            float j = m_fMergeYuanShenExpRate;
            // Switching off always flags a change, because this branch is entered only when the
            // rate is at least 0.01.
            if (m_fMergeYuanShenExpRate < 0.01f)//元神 合服  额外 经验加成
            {
                if (DateTime.Now > ServerConfig.Instance.MergeADDLExpRateStartTime && DateTime.Now < ServerConfig.Instance.MergeADDLExpRateEndTime)
                {
                    m_fMergeYuanShenExpRate = ServerConfig.Instance.MergeADDLYuanShenExpRate;
                    if (Math.Abs(j - m_fMergeYuanShenExpRate) > 0.001)
                    {
                        bAddExpRateChange = true;
                    }
                }
            }
            else
            {
                if (DateTime.Now > ServerConfig.Instance.MergeADDLExpRateEndTime || DateTime.Now < ServerConfig.Instance.MergeADDLExpRateStartTime)
                {
                    m_fMergeYuanShenExpRate = 0;
                    bAddExpRateChange = true;
                }
            }

            // The marker file is looked for in the working directory and deleted before reloading,
            // so each creation of the file triggers one reload, even if the reload throws.
            if (System.IO.File.Exists("reloadtable.cmd"))
            {
                System.IO.File.Delete("reloadtable.cmd");
                DataProvider.Instance.IsOnlineLoad = true; //设置在线加载表格

                LogSystem.Default.Debug("Start reload tables!");
                DataProvider.Instance.Init(MainClass.ReadTxtTable, null);
                // Rebuilt right after DataProvider reloads the tables, before the reloadable
                // config is read again.
                InitYueKaRewards();
                ServerConfig.Instance.LoadReloadableConfig();
                LogSystem.Default.Debug("Finish reload tables!");
                //强制下次连接的时候，从中心服获取游戏服列表配置.
                DataProvider.Instance.HasLoadServerListConfig = false;


                // Tells the SERVER service the version from the config that was just reloaded.
                RefreshVersionInfoTask task = new RefreshVersionInfoTask();
                task.VersionInfo = ServerConfig.Instance.Version;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, task);
            }

            if (System.IO.File.Exists("reloadlua.cmd"))//清除Lua缓存
            {
                ClearLuaTask task = new ClearLuaTask();

                // The content must be comma-separated integers; entries that do not parse, such as
                // blank entries or a trailing comma, are skipped. An empty file sends the task with no id list.
                string strContent = System.IO.File.ReadAllText("reloadlua.cmd");
                // int.TryParse also accepts surrounding spaces, so "3, 7,x," gives the list [3,
                // 7]; "x" and the empty entry after the last comma are skipped.
                if (strContent != null && strContent.Equals("") == false)
                {
                    string[] sArrayContent = strContent.Split(',');
                    if (sArrayContent != null && sArrayContent.Length > 0)
                    {
                        List<int> clearLuaIdList = new List<int>();
                        for (int i = 0; i < sArrayContent.Length; i++)
                        {
                            int nLuaId;
                            if (int.TryParse(sArrayContent[i], out nLuaId))
                            {
                                clearLuaIdList.Add(nLuaId);
                            }
                        }

                        task.m_ClearLuaIdList = clearLuaIdList;
                    }
                }

                // The file is deleted after its content is read, so a file holding only unparsable
                // text still sends a task, just with an empty id list.
                System.IO.File.Delete("reloadlua.cmd");
                LogSystem.Default.Debug("Start reload Lua!");


                // The actual Lua clearing is done by the SERVER service, so the "Finish" log means
                // the task was queued, not that it has finished.
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, task);

                LogSystem.Default.Debug("Finish reload Lua!");
            }
            TriggerLevelSealTick();
            LevelSealTick();

            // Only the minute-of-hour field is compared, so TickMinute fires once each time the
            // clock minute changes. Because it is called from this 1-second heartbeat, it may
            // start up to about a second late.
            if (m_LastTickMinute != DateTime.Now.Minute)
            {
                m_LastTickMinute = DateTime.Now.Minute;
                /*每分钟*/
                TickMinute(nTime);
            }

            // Sent at most once per second, after all four rate checks, however many of the
            // YuanShen rates changed.
            if (bAddExpRateChange)//服务器经验加成改变了，刷新玩家属性
            {
                ServerAddExpRateChangeTask task = new ServerAddExpRateChangeTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, task);
            }
            robotManager.TickSecond();
        }

        /// <summary>
        /// 分钟计时 
        /// </summary>
        void TickMinute(long lTime)
        {
            // TickMinute runs once per clock minute, so these TimeCheck triggers are polled at
            // one-minute granularity.
            if (TimeCheck.IsTrigger(ETriggerType.SERVER, 501))
            {
                ResetWorldBossDAU();
                LogSystem.Default.Info("[WorldBossDAU]: Change World Boss DAU, PlayerCount : {0}", OldActivePlayerCount);
                // A server that is not the world server, with world-server support enabled, also
                // resets the other-world DAU at this trigger; the world server does that on its
                // own trigger below.
                if (!WorldServerTool.IsWorldServer() && WorldServerTool.IsWorldServerEnable())
                {
                    ResetOtherWorldBossDAU();
                }

            }
            if (TimeCheck.IsTrigger(ETriggerType.SERVER, 2200))
            {
                RewardArenaDailyRank();
            }

            if (WorldServerTool.IsWorldServer())
            {
                if (TimeCheck.IsTrigger(ETriggerType.SERVER, 530))
                {
                    ResetOtherWorldBossDAU();
                    LogSystem.Default.Info("[OtherWorldDAU]: Change Other World DAU, PlayerCount : {0}", OldOtherServerPlayerCount);
                }
            }
            // TickHour and TickDay are called every minute; TickDay keeps its own day fields to
            // skip repeat work.
            TickHour(lTime);
            TickDay();

            // 清除主题竞技战斗数据
            ClearBattlefieldBattleDataTick();

            RefreshBattlefieldData();

            TickYueKaReward();
        }

        /// <summary>
        /// 天 
        /// </summary>
        public void TickDay()
        {

            // m_LastTickDayNew drives the daily JuBaoPen refresh separately from m_LastTickDay, so
            // that refresh runs on the first call of each new day even when no season row covers
            // today.
            if (m_LastTickDayNew != DateTime.Now.Day)
            {
                RefreshJuBaoPenDaily(); //幸运聚宝盆的每日刷新
                m_LastTickDayNew = DateTime.Now.Day;
            }
           

            // Both guards compare only the day-of-month, not the full date.
            if (m_LastTickDay == DateTime.Now.Day)
            {
                return;
            }

            List<Tab_ShenWangZhanJiaBase> list = DataInstance<Tab_ShenWangZhanJiaBase>.Instance.ListData;
            if (null == list)
                return;
            //触发英雄争霸奖励发放
            int nToday = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            foreach (Tab_ShenWangZhanJiaBase seasonRecord in list)
            {
                if (null == seasonRecord)
                    continue;
                // 奇怪的逻辑，开始结束都是一个带入的值，写成这样逻辑便于维护
                if (nToday < seasonRecord.StartTime || nToday > seasonRecord.EndTime)
                    continue;
                // The day is marked as done only when a row covers today. If none does, the scan
                // and the season reward check below run again on every minute of that day.
                m_LastTickDay = DateTime.Now.Day;

                // The SERVER service is told only when the active season id actually changes, and
                // the first matching row wins.
                if (m_CcurSeasonId != seasonRecord.Id)
                {
                    m_CcurSeasonId = seasonRecord.Id;
                    UpdateCurrSeasonIdTask task = new UpdateCurrSeasonIdTask();
                    task.CurrSeasonId = m_CcurSeasonId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, task);
                }
                break;
            }
            // Reached on every call that gets past the day guard and finds a non-null table,
            // whether or not a season row matched.
            TickJiLeZhiZhengSeasonReward();
        }

        /// <summary>
        /// Scans every season row with Id above 1 and stops at the first one whose StartTime %
        /// 1000000, the low six decimal digits (12345678 gives 345678), equals the value
        /// TimeCheck.CheckRefreshTime returns for it. At most one rank request is sent per call.
        /// </summary>
        private void TickJiLeZhiZhengSeasonReward()
        {
            bool tick = false;
            foreach (var x in DataInstance<Tab_ShenWangZhanJiaBase>.Instance.GetData())
            {
                Tab_ShenWangZhanJiaBase LevelRecord = x.Value;
                if (null == LevelRecord)
                {
                    continue;
                }

                if (LevelRecord.StartTime % 1000000 == TimeCheck.CheckRefreshTime(LevelRecord.StartTime, ERefreshType.ERT_ARENASEASON) && LevelRecord.Id > 1)//刷新时间
                {
                    tick = true;
                    break;
                }
            }
            if (tick)
            {
                RewardZhanJiaRank();
            }
        }
        /// <summary>
        /// Builds a rank-lookup request stamped with this server's internal IP and the current
        /// ticks, then dispatches it through SendLadderMsgTask.RunAsync; its result is not read
        /// here.
        /// </summary>
        private void RewardZhanJiaRank()
        {
            CGL_LookZhanJiaRank_Ask info = new CGL_LookZhanJiaRank_Ask();
            info.MyPlayerGuid = -1024;
            info.ServerIp = ServerConfig.InternalServerIp;
            info.TimeTick = DateTime.Now.Ticks;

            var task = new SendLadderMsgTask() { Msg = info };
            task.RunAsync();
        }
        public override void Shutdown()
        {
            // Saves before base shutdown, whatever the dirty flag says, once the data has loaded.
            if (m_bLoaded)
                SaveDB();
            base.Shutdown();
        }
    }
}
