using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Shark
{
    /// <summary>
    /// The server's running settings. The start fills the machine's part from the ServerConfigList
    /// row (DBConfig.LoadFromServerConfigList); the activity windows, ids and world levels are set
    /// while the server runs (the Lua activity functions, GM commands) and sent to the clients.
    /// </summary>
    public class ServerConfig
    {
        /// <summary>
        /// Built once by the type initializer. Every caller shares this one instance, with its
        /// tables and settings.
        /// </summary>
        private static readonly ServerConfig s_Instance = new ServerConfig();

        public static ServerConfig Instance
        {
            get { return s_Instance; }
        }

        /// <summary>
        /// One opened activity (m_dicActivityOpen, by trigger type).
        /// </summary>
        public class ActivityOpenData
        {
            public DateTime DateStart;
            public DateTime DateEnd;
            public int ActivityId;
            public int ActivityBaseId;
            public int WorldLvl;
            public int ActMD;
        }

        /// <summary>
        /// Returns a new, empty message on each call. Nothing is cached or filled in here.
        /// </summary>
        public static GC_CREATE_PLAYER GetGCCreatePlayer()
        {
            return new GC_CREATE_PLAYER();
        }

        /// <summary>
        /// Returns null when no activity of this trigger type is open, so callers must check for
        /// null.
        /// </summary>
        public ActivityOpenData GetActivityOpenData(int nType)
        {
            ActivityOpenData data;
            m_dicActivityOpen.TryGetValue(nType, out data);
            return data;
        }

        #region opened activities, by activity id

        /// <summary>
        /// Each table is keyed by ActivityId. Adding a trigger whose id is already present replaces
        /// the older one instead of throwing, and nothing in this class removes entries.
        /// </summary>
        private readonly Dictionary<int, SMDActivityTrigger> m_dicDirectPurchase = new Dictionary<int, SMDActivityTrigger>();
        private readonly Dictionary<int, SMDActivityTrigger> m_dicDirectBuy = new Dictionary<int, SMDActivityTrigger>();
        private readonly Dictionary<int, SMDActivityTrigger> m_dicMergeRank = new Dictionary<int, SMDActivityTrigger>();
        private readonly Dictionary<int, SMDActivityTrigger> m_dicRecharge = new Dictionary<int, SMDActivityTrigger>();
        private readonly Dictionary<int, SMDActivityTrigger> m_dicZaDan = new Dictionary<int, SMDActivityTrigger>();

        /// <summary>
        /// Despite its general name, this fills the direct-purchase table that GetActiviyTrigger
        /// and OpenedDirectPurchaseActivities read.
        /// </summary>
        public void SetActivityTrigger(SMDActivityTrigger trigger) { m_dicDirectPurchase[trigger.ActivityId] = trigger; }
        public SMDActivityTrigger GetActiviyTrigger(int nActivityId) { return Find(m_dicDirectPurchase, nActivityId); }
        /// <summary>
        /// Returns the live table, not a copy. A caller's edits change every later lookup, and
        /// changing it while another caller enumerates it makes that enumeration throw
        /// InvalidOperationException.
        /// </summary>
        public Dictionary<int, SMDActivityTrigger> OpenedDirectPurchaseActivities() { return m_dicDirectPurchase; }

        public void AddDirectBuyTrigger(SMDActivityTrigger trigger) { m_dicDirectBuy[trigger.ActivityId] = trigger; }
        public Dictionary<int, SMDActivityTrigger> OpenedDirectBuyActivities() { return m_dicDirectBuy; }

        public void AddMergeRankTrigger(SMDActivityTrigger trigger) { m_dicMergeRank[trigger.ActivityId] = trigger; }
        public SMDActivityTrigger GetMergeRankTrigger(int nActivityId) { return Find(m_dicMergeRank, nActivityId); }
        public Dictionary<int, SMDActivityTrigger> OpenedMergeRankActivities() { return m_dicMergeRank; }

        /// <summary>
        /// True while a merge rank activity of this rank (its Kind) is open.
        /// </summary>
        public bool IsMergeRankActivityOpen(int nRankId)
        {
            // DateTime.Now.Ticks is local time in 100-ns units, so StartTime and EndTime must be
            // stored as local ticks.
            long lNow = DateTime.Now.Ticks;
            // The window is half-open and any one trigger of the kind is enough. With StartTime
            // 100 and EndTime 200, ticks 100 counts as open and ticks 200 as closed.
            return m_dicMergeRank.Values.Any(t => t.Kind == nRankId && t.StartTime <= lNow && lNow < t.EndTime);
        }

        public void AddRechargeTrigger(SMDActivityTrigger trigger) { m_dicRecharge[trigger.ActivityId] = trigger; }
        public SMDActivityTrigger GetRechargeTrigger(int nActivityId) { return Find(m_dicRecharge, nActivityId); }
        /// <summary>
        /// When several recharge triggers share a kind, the one returned follows the dictionary's
        /// enumeration order. Returns null when none matches.
        /// </summary>
        public SMDActivityTrigger GetRechargeTriggerWithKind(int nKind) { return m_dicRecharge.Values.FirstOrDefault(t => t.Kind == nKind); }
        public Dictionary<int, SMDActivityTrigger> OpenedRechargeActivities() { return m_dicRecharge; }

        public void AddZaDanTrigger(SMDActivityTrigger trigger) { m_dicZaDan[trigger.ActivityId] = trigger; }
        public SMDActivityTrigger GetZaDanTrigger(int nActivityId) { return Find(m_dicZaDan, nActivityId); }
        public Dictionary<int, SMDActivityTrigger> OpenedZaDanActivities() { return m_dicZaDan; }

        /// <summary>
        /// Returns null when the id is absent, because TryGetValue leaves the out value at its
        /// default.
        /// </summary>
        private static SMDActivityTrigger Find(Dictionary<int, SMDActivityTrigger> dic, int nActivityId)
        {
            SMDActivityTrigger trigger;
            dic.TryGetValue(nActivityId, out trigger);
            return trigger;
        }

        #endregion

        /// <summary>
        /// The direct-buy gift whose recharge id is nRMBId, or null.
        /// </summary>
        public Tab_IapGift FindIapGiftWithRMB(int nRMBId)
        {
            // Scans the whole gift table on every call. If two gifts share an IapId, the one
            // returned depends on the table's enumeration order.
            return DataInstance<Tab_IapGift>.Instance.GetData().Values.FirstOrDefault(g => g.IapId == nRMBId);
        }

        /// <summary>
        /// The direct-buy gift of the open direct-buy activity nActivityId, or null.
        /// </summary>
        public Tab_IapGift FindIapGiftWithTrigger(int nActivityId)
        {
            SMDActivityTrigger trigger;
            // Only the direct-buy table is searched, so an id opened as another kind gives null.
            if (!m_dicDirectBuy.TryGetValue(nActivityId, out trigger))
            {
                return null;
            }
            // The trigger's BaseId serves as the gift's row id.
            return DataInstance<Tab_IapGift>.Instance.GetDataById(trigger.BaseId);
        }

        /// <summary>
        /// The mission data ids whose every change is logged with a stack trace (none unless set).
        /// </summary>
        public readonly HashSet<int> LogMdIds = new HashSet<int>();

        public bool ContainsMdId(int nMdId)
        {
            return LogMdIds.Contains(nMdId);
        }

        /// <summary>
        /// Item cost of the nIndex-th talent lock (from 0); -1 when not set.
        /// </summary>
        public readonly List<int> TalentLockCostNum = new List<int>();

        public int GeTalentLockCostNum(int nIndex)
        {
            // Example: with costs {5, 10}, index 1 gives 10, while index 2 or -1 gives -1. A
            // configured cost of -1 cannot be told apart from a missing entry.
            return nIndex >= 0 && nIndex < TalentLockCostNum.Count ? TalentLockCostNum[nIndex] : -1;
        }

        /// <summary>
        /// Reads the machine's settings again (GM reload).
        /// </summary>
        public void LoadReloadableConfig()
        {
            // The file is read last, so a setting written by both ends with the file's value.
            DBConfig.LoadFromServerConfigList();
            LoadSettings(SETTINGS_FILE_PATH);
        }

        public const string SETTINGS_FILE_PATH = "data/Server/ServerConfig.ini";

        /// <summary>
        /// Sets each "Name = value" line of the [settings] section of the file to the setting of
        /// that name: a property, or the field m_Name behind a getter.
        /// </summary>
        public void LoadSettings(string strPath)
        {
            IniFile ini = new IniFile(strPath);
            // NonPublic and Static let keys reach private m_ fields and static properties such as
            // BufferLen. Without IgnoreCase, a key must match the member name's case exactly.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            foreach (KeyValuePair<string, string> pair in ini.GetSection("settings"))
            {
                // A property of that name wins. Fields are searched only when no property matches.
                PropertyInfo property = GetType().GetProperty(pair.Key, flags);
                // The m_ prefix is tried first, so the key BagSizeDefault reaches
                // m_BagSizeDefault. The bare name is the fallback, for public fields such as
                // WanGuActServerOpenedStartTime.
                FieldInfo field = property == null ? GetType().GetField("m_" + pair.Key, flags) ?? GetType().GetField(pair.Key, flags) : null;
                Type type = property != null ? property.PropertyType : field != null ? field.FieldType : null;
                if (type == null)
                {
                    // An unknown key is logged and skipped, and the remaining lines are still
                    // applied.
                    LogSystem.Config.Error("unknown setting {0} in {1}", pair.Key, strPath);
                    continue;
                }
                // Parsing uses the current culture. A value that cannot be read throws, and
                // nothing here catches it: lines already applied stay set and later lines are
                // skipped. Only IConvertible targets convert; a List, array or SMDActivityTrigger
                // member throws InvalidCastException.
                object value = type == typeof(DateTime) ? DateTime.Parse(pair.Value) : Convert.ChangeType(pair.Value, type);
                if (property != null)
                {
                    // Static members are set with a null target and instance members on this. The
                    // getter's IsStatic stands for the whole property.
                    property.SetValue(property.GetMethod.IsStatic ? null : this, value);
                }
                else
                {
                    field.SetValue(field.IsStatic ? null : this, value);
                }
            }
        }

        #region settings

        /// <summary>
        /// These names double as keys in the [settings] section. Renaming one turns its existing
        /// key into an unknown-setting error, and the value stays at its default.
        /// </summary>
        public DateTime ActivityAllPeopleEndTime { get; set; }
        public DateTime ActivityAllPeopleStartTime { get; set; }
        public DateTime ActivityFireworkEndTime { get; set; }
        public DateTime ActivityFireworkStartTime { get; set; }
        public int ActivityPointToWorldCupPoint { get; set; }
        /// <summary>
        /// Cannot be parsed from text, so a file key for it makes LoadSettings throw
        /// InvalidCastException; set it through the setter.
        /// </summary>
        public SMDActivityTrigger ActivityPray { get; set; }
        /// <summary>
        /// Unlike the other times, this starts at the value given here rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ActivityRankEndTime { get; set; } = new DateTime(1970, 1, 1);
        public DateTime ActivityRankStartTime { get; set; }
        public DateTime ActivityReChargeEndTime { get; set; }
        public DateTime ActivityReChargeStartTime { get; set; }
        public DateTime ADDLExpEndTime { get; set; }
        public DateTime ADDLExpEndTime2 { get; set; }
        /// <summary>
        /// Floats parse in the current culture, so where the decimal mark is a comma, the text 1.5
        /// fails.
        /// </summary>
        public float ADDLExpRate { get; set; }
        public DateTime ADDLExpRateEndTime { get; set; }
        public DateTime ADDLExpRateStartTime { get; set; }
        public DateTime ADDLExpStartTime { get; set; }
        public DateTime ADDLExpStartTime2 { get; set; }
        public int AfterPlayerCountAdder { get; set; }
        public int AppStoreFormalEnv { get; set; }
        public int ArcheanRelicsActId { get; set; }
        public DateTime ArcheanRelicsStartTime { get; set; }
        public DateTime ArcheanRelicsStopTime { get; set; }
        public int AutoPickupBuffId { get; set; }
        public int AwardRank1 { get; set; }
        public int AwardRank2 { get; set; }
        public int AwardRank3 { get; set; }
        public int AwardRank4 { get; set; }
        public int BaiWanActId { get; set; }
        public int BaiWanActId2 { get; set; }
        public DateTime BaiWanActivityEndTime { get; set; }
        public DateTime BaiWanActivityEndTime2 { get; set; }
        public DateTime BaiWanActivityStartTime { get; set; }
        public DateTime BaiWanActivityStartTime2 { get; set; }
        public int BaiWanGroup { get; set; }
        public int BaiWanGroup2 { get; set; }
        public DateTime BlackCardBonusEndTime { get; set; }
        public DateTime BlackCardTicketEndTime { get; set; }
        public int BombCommonDropBoxID { get; set; }
        public int BombSpecialDropBoxID { get; set; }
        public float BombSpecialRate { get; set; }
        public int BornSceneId { get; set; }
        public int BronzeBoxEnd { get; set; }
        public int BronzeBoxStart { get; set; }
        /// <summary>
        /// Static settings are shared by the whole process, and LoadSettings sets them with a null
        /// target.
        /// </summary>
        public static int BufferLen { get; set; }
        public int BuySuperCount { get; set; }
        public int CancelImpact { get; set; }
        public int CardFlopActId { get; set; }
        public DateTime CardFlopActivityEndTime { get; set; }
        public DateTime CardFlopActivityStartTime { get; set; }
        public int CardJiBanActId { get; set; }
        public DateTime CardJiBanActivityEndTime { get; set; }
        public DateTime CardJiBanActivityStartTime { get; set; }
        public int CardRankActId { get; set; }
        public DateTime CardRankActivityContinueTime { get; set; }
        public DateTime CardRankActivityEndTime { get; set; }
        public DateTime CardRankActivityStartTime { get; set; }
        public int CardXunBaoActId { get; set; }
        public DateTime CardXunBaoActivityEndTime { get; set; }
        public DateTime CardXunBaoActivityStartTime { get; set; }
        public int CardXunBaoRewardId { get; set; }
        public string ChatMonitorHost { get; set; }
        public int ChatMonitorOn { get; set; }
        public string ChatMonitorPassword { get; set; }
        public string ChatMonitorUser { get; set; }
        public int ChickenLittleActId { get; set; }
        public DateTime ChickenLittleStartTime { get; set; }
        public DateTime ChickenLittleStopTime { get; set; }
        public SMDActivityTrigger ChongJiGiftActivity { get; set; }
        public int CollectActivityAllTime { get; set; }
        public int CollectActivityOpenLvl { get; set; }
        public int CombatStateTimerMonster { get; set; }
        public int CombatStateTimerUser { get; set; }
        public int CommonItemSaveDay { get; set; }
        public int DailyFriendPoint { get; set; }
        public int DailyRechargeActId { get; set; }
        public int DailyRechargeActType { get; set; }
        public DateTime DailyRechargeEnd { get; set; }
        public DateTime DailyRechargeStart { get; set; }
        public int DaliyHelpLimit { get; set; }
        public int DefaultSceneId { get; set; }
        public int DefaultScenePosX { get; set; }
        public int DefaultScenePosZ { get; set; }
        public DateTime DragonBoatFestivalDropEnd { get; set; }
        public DateTime DragonBoatFestivalDropEnd2 { get; set; }
        public DateTime DragonBoatFestivalDropEnd3 { get; set; }
        public DateTime DragonBoatFestivalDropStart { get; set; }
        public DateTime DragonBoatFestivalDropStart2 { get; set; }
        public DateTime DragonBoatFestivalDropStart3 { get; set; }
        public DateTime DragonBoatFestivalExchangeEnd { get; set; }
        public DateTime DragonBoatFestivalExchangeEnd2 { get; set; }
        public DateTime DragonBoatFestivalExchangeEnd3 { get; set; }
        public DateTime DragonBoatFestivalExchangeStart { get; set; }
        public DateTime DragonBoatFestivalExchangeStart2 { get; set; }
        public DateTime DragonBoatFestivalExchangeStart3 { get; set; }
        public DateTime DragonBoatFestivalMonsterEnd { get; set; }
        public DateTime DragonBoatFestivalMonsterStart { get; set; }
        public DateTime DragonBoatFestivalSignInEndTime { get; set; }
        public DateTime DragonBoatFestivalSignInEndTime2 { get; set; }
        public DateTime DragonBoatFestivalSignInStartTime { get; set; }
        public DateTime DragonBoatFestivalSignInStartTime2 { get; set; }
        public DateTime DuoBaoContiueTime { get; set; }
        public DateTime DuoBaoEndTime { get; set; }
        public DateTime DuoBaoStartTime { get; set; }
        public int EquipStrengthenCriticalPercent1 { get; set; }
        public int EquipStrengthenCriticalPercent2 { get; set; }
        public int EquipStrengthenCriticalPercent3 { get; set; }
        public int EquipStrengthenCriticalPercent4 { get; set; }
        public int EquipStrengthenCriticalPercent5 { get; set; }
        public int EquipStrengthenCriticalTimes1 { get; set; }
        public int EquipStrengthenCriticalTimes2 { get; set; }
        public int EquipStrengthenCriticalTimes3 { get; set; }
        public int EquipStrengthenCriticalTimes4 { get; set; }
        public int EquipStrengthenCriticalTimes5 { get; set; }
        public int EquipTreasureAddMoney { get; set; }
        public int EquipTreasureNeedItemId { get; set; }
        public float ExpRateImpact { get; set; }
        /// <summary>
        /// This machine's addresses; world 1 keeps these, other worlds take them from their
        /// ServerConfigList row.
        /// </summary>
        public static string ExternalServerIp { get; set; } = "127.0.0.1";
        public DateTime FesCarnivalEndTime { get; set; }
        public DateTime FesCarnivalStartTime { get; set; }
        public DateTime FesRandomShopEndTime { get; set; }
        public DateTime FesRandomShopStartTime { get; set; }
        public int FirstImpactToBlood { get; set; }
        public int FirstLimitToDISTPlayer { get; set; }
        public int FirstMoBaiDropBoxId { get; set; }
        public int FleeTimeCD { get; set; }
        public int FlowerDropBoxID { get; set; }
        public int FreeWishCd { get; set; }
        public int FreeXHWishCd { get; set; }
        /// <summary>
        /// Null until a settings line or other code assigns it.
        /// </summary>
        public static string GAME_ID { get; set; }
        public int GasRefiningHighNum { get; set; }
        public int GasRefiningLowNum { get; set; }
        public int GasRefiningMiddNum { get; set; }
        public int GDQGuildCapital { get; set; }
        public int GDQGuildContribution { get; set; }
        public int GDQGuildContributionOffset { get; set; }
        public int GDQPersonContribution { get; set; }
        public int GMCommandOn { get; set; }
        public int GoldBoxEnd { get; set; }
        public int GoldBoxStart { get; set; }
        public DateTime GreetingCardEndTime { get; set; }
        public int GreetingCardJoinRew1 { get; set; }
        public int GreetingCardJoinRew2 { get; set; }
        public int GreetingCardJoinRew3 { get; set; }
        public DateTime GreetingCardStartTime { get; set; }
        public int GuildBattleLoseGuildMoney { get; set; }
        public int GuildBattleNotBeginTime { get; set; }
        public int GuildBattleOneRoundEndTime { get; set; }
        public int GuildBattleOneRoundTime { get; set; }
        public int GuildBattleReadyBeginTime { get; set; }
        public int GuildBattleTwoRoundEndTime { get; set; }
        public int GuildBattleTwoRoundTime { get; set; }
        public int GuildBattleWinGuildMoney { get; set; }
        public int GuildFormationMissionExp { get; set; }
        public int GuildFormationMissionExpLimit { get; set; }
        public int GuildWarehouseMustItemId { get; set; }
        public int HighShouHuPeng { get; set; }
        public int HighShouHuRen { get; set; }
        // The web listener's port: the ladder server's messages (LadderSystem) and the GM queries.
        public ushort HttpPort { get; set; }
        /// <summary>
        /// Loopback until something assigns it.
        /// </summary>
        public static string InternalServerIp { get; set; } = "127.0.0.1";
        public int InvBuffIdForEnterScene { get; set; }
        /// <summary>
        /// Bool settings need the text true or false in the file; 1 or 0 throws FormatException.
        /// </summary>
        public bool Is669Monitor { get; set; }
        public bool IsBatchEmailClose { get; set; }
        public bool IsCanShowCDK { get; set; }
        public bool IsEditDebug { get; set; }
        public bool IsLoginAndKeep { get; set; }
        public bool IsLoginVerify { get; set; }
        public bool IsOnlineReport { get; set; }
        public bool IsRebateOpen { get; set; }
        public bool IsRobotOpen { get; set; }
        public bool IsTcpSwitch { get; set; }
        public bool IsVelraRiaMonitor { get; set; }
        public bool IsXingFeiMonitor { get; set; }
        public bool IsYiDunOpen { get; set; }
        public int ItemNoticeTime { get; set; }
        public int ItemReviewTime { get; set; }
        public int JianBaoGeActivityBaseId { get; set; }
        public int JianBaoGeActivityId { get; set; }
        public DateTime JianBaoGeEndTime { get; set; }
        public DateTime JianBaoGeStartTime { get; set; }
        public int JianBaoGeWorld { get; set; }
        public DateTime JingXiShiKeEndTime { get; set; }
        public DateTime JingXiShiKeStartTime { get; set; }
        public int JiYiJoinRewardId { get; set; }
        public int JiYiRightExpColumn { get; set; }
        public int JiYiRightMoney { get; set; }
        public int JiYiRound1RewardId { get; set; }
        public int JiYiRound2RewardId { get; set; }
        public int JiYiRound3RewardId { get; set; }
        public int JuBaoPenActivityBaseId { get; set; }
        public int JuBaoPenActivityId { get; set; }
        public DateTime JuBaoPenEndTime { get; set; }
        public int JuBaoPenGroup { get; set; }
        public DateTime JuBaoPenStartTime { get; set; }
        public int KINGMOBAI_TRIGGER_STARTTIME_1 { get; set; }
        public int KINGMOBAI_TRIGGER_STARTTIME_3 { get; set; }
        public int KINGMOBAI_TRIGGER_STARTTIME_4 { get; set; }
        public int KINGMOBAI_TRIGGER_STRATTIME_0 { get; set; }
        public int KINGMOBAI_TRIGGER_TIME_0 { get; set; }
        public int KINGMOBAI_TRIGGER_TIME_1 { get; set; }
        public int KINGMOBAI_TRIGGER_TIME_3 { get; set; }
        public int KINGMOBAI_TRIGGER_TIME_4 { get; set; }
        public string LadderAddr { get; set; }
        public int LevelPlayerCheck { get; set; }
        public int LevelRewardDuration { get; set; }
        public DateTime LevelRewardEndTime { get; set; }
        public int LevelRewardStartDay { get; set; }
        public DateTime LevelRewardStartTime { get; set; }
        public int LevelSealDoubleExp { get; set; }
        public int LevelSealOneHalfExp { get; set; }
        public int LingYuanGouDayDuration { get; set; }
        public DateTime LingYuanGouEndTime { get; set; }
        public int LingYuanGouStartDay { get; set; }
        public DateTime LingYuanGouStartTime { get; set; }
        public int LowShouHuPeng { get; set; }
        public int LowShouHuRen { get; set; }
        public int LuckyRollABId { get; set; }
        public DateTime LuckyRollEndTime { get; set; }
        public int LuckyRollGroup { get; set; }
        public int LuckyRollShopABId { get; set; }
        public DateTime LuckyRollShopEndTime { get; set; }
        public DateTime LuckyRollShopStartTime { get; set; }
        public int LuckyRollShopTAId { get; set; }
        public int LuckyRollShopWorldLvl { get; set; }
        public DateTime LuckyRollStartTime { get; set; }
        public int LuckyRollTAId { get; set; }
        public int LuckyRollWorldLvl { get; set; }
        /// <summary>
        /// One window per trigger type, read through GetActivityOpenData. Writing with the indexer
        /// replaces an existing entry, while Add throws on a duplicate type.
        /// </summary>
        public Dictionary<int, ActivityOpenData> m_dicActivityOpen = new Dictionary<int, ActivityOpenData>();
        public int MarryActivityType { get; set; }
        public DateTime MarryMissionStartTime { get; set; }
        public DateTime MarryMissionStopTime { get; set; }
        public DateTime MarryRankActivityEndTime { get; set; }
        public DateTime MarryRankActivityStartTime { get; set; }
        public DateTime MarryShopActivityEndTime { get; set; }
        public DateTime MarryShopActivityStartTime { get; set; }
        public int MaxCountCommonItem { get; set; }
        // Nothing sets these two while the server runs; the login queue needs a capacity.
        public int MaxOnlinePlayerCount { get; set; } = 1000;
        public int MaxPlayerCountOnLoginQueue { get; set; } = 1000;
        public int MaxXiLianNum { get; set; }
        public int MergeActivityIdSignIn { get; set; }
        public float MergeADDLExpRate { get; set; }
        public DateTime MergeADDLExpRateEndTime { get; set; }
        public DateTime MergeADDLExpRateStartTime { get; set; }
        public float MergeADDLYuanShenExpRate { get; set; }
        public SMDActivityTrigger MergeDirectBuy { get; set; }
        public int MergeExpAddActivityId { get; set; }
        public float MergeExpRateImpact { get; set; }
        public int MergeExpTriggerActivityId { get; set; }
        public int MergeRechageIndex { get; set; }
        public SMDActivityTrigger MergeRecharge { get; set; }
        public int MergeRechargeActivityId { get; set; }
        public DateTime MergeReChargeEndTime { get; set; }
        public DateTime MergeReChargeStartTime { get; set; }
        public static int MergeServerTimes { get; set; }
        public DateTime MergeSignInEndTime { get; set; }
        public DateTime MergeSignInStartTime { get; set; }
        public int MergeTotalRechargeActBaseId { get; set; }
        public int MergeTotalRechargeActId { get; set; }
        public DateTime MergeTotalRechargeEndTime { get; set; }
        public DateTime MergeTotalRechargeStartTime { get; set; }
        public int MergeTouZiActBaseId { get; set; }
        public int MergeTouZiActId { get; set; }
        public DateTime MergeTouZiEndTime { get; set; }
        public DateTime MergeTouZiStartTime { get; set; }
        public static int MergetServerActTime { get; set; }
        public int MergeWorldLvl { get; set; }
        public int MergeXianShiQiangGouActBaseId { get; set; }
        public DateTime MergeXianShiQiangGouEndTime { get; set; }
        public DateTime MergeXianShiQiangGouStartTime { get; set; }
        public int MissionBloodAwake { get; set; }
        public int NewbieAutoPickupBuffId { get; set; }
        public int NiuDanJiActivityBaseId { get; set; }
        public int NiuDanJiActivityId { get; set; }
        public DateTime NiuDanJiEndTime { get; set; }
        public DateTime NiuDanJiStartTime { get; set; }
        public int nWanGuActOpenWeek { get; set; }
        public int OpenXiLianAttrMoneyNum { get; set; }
        public int PeelFruitsExpColumn { get; set; }
        public int PeelFruitsJoinRew { get; set; }
        public int PeelFruitsMoney { get; set; }
        public int PeelFruitsRew { get; set; }
        public int PetExpCriticalFiveRate { get; set; }
        public DateTime PetExpCriticalRateEndTime { get; set; }
        public DateTime PetExpCriticalRateStartTime { get; set; }
        public int PetExpCriticalTenRate { get; set; }
        public int PetExpCriticalThreeRate { get; set; }
        public int PetExpCriticalTwoRate { get; set; }
        public int PinTuJoinRew { get; set; }
        public int PinTuRew { get; set; }
        public static int PlatformId { get; set; }
        public static string PlatformName { get; set; }
        public int PlayMethodBroadcastLimit { get; set; }
        public int PrintMsgMaxLength { get; set; }
        public int PrisonAdaptLvl { get; set; }
        public int PrisonPkValue { get; set; }
        public int PvpMoneyLose { get; set; }
        public int PvpMoneyWin { get; set; }
        public int QiYuanBaoGeRefreshType { get; set; }
        public int QuestionAwardMoney { get; set; }
        public int QusetionActivityAchievement { get; set; }
        public int RandomShopItemCount { get; set; }
        public int RareItemSaveDay { get; set; }
        public float RebateRate { get; set; }
        public string RobotDBName { get; set; }
        public int RongYaoLotteryActivityBaseId { get; set; }
        public int RongYaoLotteryActivityId { get; set; }
        public DateTime RongYaoLotteryEndTime { get; set; }
        public int RongYaoLotteryParmsec { get; set; }
        public DateTime RongYaoLotteryStartTime { get; set; }
        public int RuneDecQuality3 { get; set; }
        public int RuneDecQuality4 { get; set; }
        public int RuneDecQuality5 { get; set; }
        public int RunesTreasureItemId { get; set; }
        public int RuneTreasureAddMoney { get; set; }
        public int RuneTreasureAddRuneSpar { get; set; }
        public int SecLimitToDISTPlayer { get; set; }
        public int ServerBoxMaxTime { get; set; }
        /// <summary>
        /// Null until assigned; a byte array cannot be set from the settings file.
        /// </summary>
        public static byte[] ServerConfigMsg { get; set; }
        public int ServerCuprumMaxTime { get; set; }
        public static string ServerName { get; set; }
        public DateTime SevenDaysActivityEnd { get; set; }
        public DateTime SevenDaysCombatBegin { get; set; }
        public DateTime SevenDaysCombatBegin_1 { get; set; }
        public DateTime SevenDaysCombatEnd { get; set; }
        public DateTime SevenDaysCombatEnd_1 { get; set; }
        public DateTime SevenDaysDiamondsBegin { get; set; }
        public DateTime SevenDaysDiamondsEnd { get; set; }
        public DateTime SevenDaysJieYuanBegin { get; set; }
        public DateTime SevenDaysJieYuanEnd { get; set; }
        public DateTime SevenDaysLevelBegin { get; set; }
        public DateTime SevenDaysLevelEnd { get; set; }
        public DateTime SevenDaysMountBegin { get; set; }
        public DateTime SevenDaysMountEnd { get; set; }
        public DateTime SevenDaysShenShouBegin { get; set; }
        public DateTime SevenDaysShenShouEnd { get; set; }
        public DateTime SevenDaysStarSoulBegin { get; set; }
        public DateTime SevenDaysStarSoulEnd { get; set; }
        public DateTime SevenDaysWarPetBegin { get; set; }
        public DateTime SevenDaysWarPetEnd { get; set; }
        public DateTime SevenDaysWingBegin { get; set; }
        public DateTime SevenDaysWingEnd { get; set; }
        /// <summary>
        /// Indexed by camp value. The length is Camp_Three + 1, so Camp_Three itself is a valid
        /// index.
        /// </summary>
        public static int[] ShenYuAddExpRate = new int[(int)ESceneCamp.Camp_Three + 1];
        public static int ShenYuCamp { get; set; }
        public float ShenYuFlagAddExpRate { get; set; }
        public int ShenYuFlagAutoChangeTime { get; set; }
        public int ShenYuFlagCanPickTime { get; set; }
        public int ShenYuFlagCount { get; set; }
        public int ShenYuFlagEndTime { get; set; }
        public int ShenYuFlagNextDayTime { get; set; }
        public int ShenYuFlagStartTime { get; set; }
        public static int ShenYuLevel { get; set; }
        public static int ShenYuMatchTime { get; set; }
        public int ShenYuMaxFlagPoint { get; set; }
        public int ShenYuMaxKillPoint { get; set; }
        public static int ShenYuOpen { get; set; }
        public int ShenYuSeason { get; set; }
        public static string ShenYuServerHost { get; set; }
        public int ShenYuShenYuDieCount { get; set; }
        public int ShenYuStarCraftActivityId { get; set; }
        public int ShenYuStarCraftBaseId { get; set; }
        public DateTime ShenYuStarCraftDateTime { get; set; }
        public DateTime ShenYuStarCraftEndTime { get; set; }
        public int ShenYuStarCraftGroup { get; set; }
        public float ShenYuStarCraftRate { get; set; }
        public int SliverBoxEnd { get; set; }
        public int SliverBoxStart { get; set; }
        public int StarWishGroup { get; set; }
        public int StarWishNeedItemId { get; set; }
        public DateTime TaiGuRelicStartTime { get; set; }
        public int ThreadLock { get; set; }
        public int TianQianBuff { get; set; }
        public int TIME_ITEMSAVE_CHECK { get; set; }
        public int TreasureAddMoney { get; set; }
        public int TreasureFiftyNeedTimes { get; set; }
        public int TreasureHuntActivityId { get; set; }
        public DateTime TreasureHuntEndTime { get; set; }
        public DateTime TreasureHuntStartTime { get; set; }
        public int TreasureNeedItemId { get; set; }
        public DateTime TreasurePlaceEndTime { get; set; }
        public int TreasurePlaceNumOfIndex { get; set; }
        public DateTime TreasurePlaceStartTime { get; set; }
        public int TreasurePlaceWorldLvl { get; set; }
        public int TreasureTenNeedTimes { get; set; }
        public string Version { get; set; }
        // Base of the sign-in and payment verify services (stubs/VerifyServices.cs stands in for them here).
        public static string VerifyServiceHost { get; set; } = "http://127.0.0.1:18090";
        public int WanGuActOpenTriggerId { get; set; }
        /// <summary>
        /// A public field, so LoadSettings finds it only by its bare name, and cannot convert text
        /// into a list.
        /// </summary>
        public List<int> WanGuActServerOpenedStartTime = new List<int>();
        public int WanGuExpCriticalFiveRate { get; set; }
        public int WanGuExpCriticalTenRate { get; set; }
        public int WanGuExpCriticalThreeRate { get; set; }
        public int WanGuExpCriticalTwoRate { get; set; }
        public int WnGuQiBaoActBaseId { get; set; }
        public DateTime WnGuQiBaoActEndTime { get; set; }
        public int WnGuQiBaoActId { get; set; }
        public DateTime WnGuQiBaoActStartTime { get; set; }
        public int WnGuQiBaoActWorldLvl { get; set; }
        public DateTime WorldCupBeginTime { get; set; }
        public DateTime WorldCupEndTime { get; set; }
        public int WorldCupMaxActivityGetWorldCupPoint { get; set; }
        public DateTime WorldCupNotActiveTime { get; set; }
        public DateTime WorldCupPointShopEndTime { get; set; }
        public int WorldCupRankRewardTime { get; set; }
        public static string WorldServerHost { get; set; }
        public string YiDunURL { get; set; }
        public int YingYanCountRewardId { get; set; }
        public int YingYanPigBindMoney { get; set; }
        public int YingYanPigExp { get; set; }
        public int YingYanWinBindMoney { get; set; }
        public int YuanBaoInvestOpenLvl { get; set; }
        public int YuanBaoToWorldCupPoint { get; set; }
        public float YuanShenAddExpRate { get; set; }
        public int YunGouDayDuration { get; set; }
        public DateTime YunGouEndTime { get; set; }
        public int YunGouStartDay { get; set; }
        public DateTime YunGouStartTime { get; set; }
        public int YunGouTotalCount { get; set; }
        public DateTime ZhuTianBaoLunEndTime { get; set; }
        public DateTime ZhuTianBaoLunStartTime { get; set; }
        #endregion

        #region activity windows set while running
        /// <summary>
        /// These setters write the same properties the settings file does. For any key the file
        /// names, a later reload puts back the file's value over what was set here.
        /// </summary>
        public void SetActivityAllPeopleEndTime(DateTime value) { ActivityAllPeopleEndTime = value; }
        public void SetActivityAllPeopleStartTime(DateTime value) { ActivityAllPeopleStartTime = value; }
        public void SetActivityFireworkEndTime(DateTime value) { ActivityFireworkEndTime = value; }
        public void SetActivityFireworkStartTime(DateTime value) { ActivityFireworkStartTime = value; }
        private int m_ActivityId1;
        public void SetActivityId1(int value) { m_ActivityId1 = value; }
        private int m_ActivityId2;
        public void SetActivityId2(int value) { m_ActivityId2 = value; }
        private int m_ActivityId3;
        public void SetActivityId3(int value) { m_ActivityId3 = value; }
        private int m_ActivityId4;
        public void SetActivityId4(int value) { m_ActivityId4 = value; }
        private int m_ActivityIdDrop;
        public int GetActivityIdDrop() { return m_ActivityIdDrop; }
        public void SetActivityIdDrop(int value) { m_ActivityIdDrop = value; }
        private int m_ActivityIdDrop2;
        public int GetActivityIdDrop2() { return m_ActivityIdDrop2; }
        public void SetActivityIdDrop2(int value) { m_ActivityIdDrop2 = value; }
        private int m_ActivityIdDrop3;
        public int GetActivityIdDrop3() { return m_ActivityIdDrop3; }
        public void SetActivityIdDrop3(int value) { m_ActivityIdDrop3 = value; }
        private int m_ActivityIdExchange;
        public int GetActivityIdExchange() { return m_ActivityIdExchange; }
        public void SetActivityIdExchange(int value) { m_ActivityIdExchange = value; }
        private int m_ActivityIdExchange2;
        public int GetActivityIdExchange2() { return m_ActivityIdExchange2; }
        public void SetActivityIdExchange2(int value) { m_ActivityIdExchange2 = value; }
        private int m_ActivityIdExchange3;
        public int GetActivityIdExchange3() { return m_ActivityIdExchange3; }
        public void SetActivityIdExchange3(int value) { m_ActivityIdExchange3 = value; }
        private int m_ActivityIdMonster;
        public int GetActivityIdMonster() { return m_ActivityIdMonster; }
        public void SetActivityIdMonster(int value) { m_ActivityIdMonster = value; }
        private int m_ActivityIdSignIn;
        public int GetActivityIdSignIn() { return m_ActivityIdSignIn; }
        public void SetActivityIdSignIn(int value) { m_ActivityIdSignIn = value; }
        private int m_ActivityIdSignIn2;
        public int GetActivityIdSignIn2() { return m_ActivityIdSignIn2; }
        public void SetActivityIdSignIn2(int value) { m_ActivityIdSignIn2 = value; }
        /// <summary>
        /// Replaces the non-default starting value given on the property.
        /// </summary>
        public void SetActivityRankEndTime(DateTime value) { ActivityRankEndTime = value; }
        public void SetActivityRankStartTime(DateTime value) { ActivityRankStartTime = value; }
        public void SetActivityReChargeEndTime(DateTime value) { ActivityReChargeEndTime = value; }
        public void SetActivityReChargeStartTime(DateTime value) { ActivityReChargeStartTime = value; }
        private int m_ADDLExpClinetParam;
        public int GetADDLExpClinetParam() { return m_ADDLExpClinetParam; }
        public void SetADDLExpClinetParam(int value) { m_ADDLExpClinetParam = value; }
        private int m_ADDLExpClinetParam2;
        public int GetADDLExpClinetParam2() { return m_ADDLExpClinetParam2; }
        public void SetADDLExpClinetParam2(int value) { m_ADDLExpClinetParam2 = value; }
        public void SetADDLExpEndTime(DateTime value) { ADDLExpEndTime = value; }
        public void SetADDLExpEndTime2(DateTime value) { ADDLExpEndTime2 = value; }
        public void SetADDLExpRate(float value) { ADDLExpRate = value; }
        public void SetADDLExpRateEndTime(DateTime value) { ADDLExpRateEndTime = value; }
        public void SetADDLExpRateStartTime(DateTime value) { ADDLExpRateStartTime = value; }
        public void SetADDLExpStartTime(DateTime value) { ADDLExpStartTime = value; }
        public void SetADDLExpStartTime2(DateTime value) { ADDLExpStartTime2 = value; }
        private int m_AllPeopleActivityBaseId;
        public int GetAllPeopleActivityBaseId() { return m_AllPeopleActivityBaseId; }
        public void SetAllPeopleActivityBaseId(int value) { m_AllPeopleActivityBaseId = value; }
        private int m_ArcheanRelicsWorldLvl;
        public int GetArcheanRelicsWorldLvl() { return m_ArcheanRelicsWorldLvl; }
        public void SetArcheanRelicsWorldLvl(int value) { m_ArcheanRelicsWorldLvl = value; }
        /// <summary>
        /// There is no setter in this class. A BagSizeDefault key in the settings file fills it;
        /// without one it reads 0.
        /// </summary>
        private int m_BagSizeDefault;
        public int GetBagSizeDefault() { return m_BagSizeDefault; }
        private int m_ChickenLittleWorldLvl;
        public void SetChickenLittleWorldLvl(int value) { m_ChickenLittleWorldLvl = value; }
        public void SetDailyRechargeActId(int value) { DailyRechargeActId = value; }
        public void SetDailyRechargeActType(int value) { DailyRechargeActType = value; }
        public void SetDailyRechargeEnd(DateTime value) { DailyRechargeEnd = value; }
        public void SetDailyRechargeStart(DateTime value) { DailyRechargeStart = value; }
        private int m_DailyRechargeWorldLvl;
        public int GetDailyRechargeWorldLvl() { return m_DailyRechargeWorldLvl; }
        public void SetDailyRechargeWorldLvl(int value) { m_DailyRechargeWorldLvl = value; }
        private int m_DirectBuyGiftActId;
        public int GetDirectBuyGiftActId() { return m_DirectBuyGiftActId; }
        public void SetDirectBuyGiftActId(int value) { m_DirectBuyGiftActId = value; }
        /// <summary>
        /// Both times read DateTime.MinValue until set.
        /// </summary>
        private DateTime m_DirectBuyGiftEndTime;
        public DateTime GetDirectBuyGiftEndTime() { return m_DirectBuyGiftEndTime; }
        public void SetDirectBuyGiftEndTime(DateTime value) { m_DirectBuyGiftEndTime = value; }
        private DateTime m_DirectBuyGiftStartTime;
        public DateTime GetDirectBuyGiftStartTime() { return m_DirectBuyGiftStartTime; }
        public void SetDirectBuyGiftStartTime(DateTime value) { m_DirectBuyGiftStartTime = value; }
        public void SetDragonBoatFestivalDropEnd(DateTime value) { DragonBoatFestivalDropEnd = value; }
        public void SetDragonBoatFestivalDropEnd2(DateTime value) { DragonBoatFestivalDropEnd2 = value; }
        public void SetDragonBoatFestivalDropEnd3(DateTime value) { DragonBoatFestivalDropEnd3 = value; }
        public void SetDragonBoatFestivalDropStart(DateTime value) { DragonBoatFestivalDropStart = value; }
        public void SetDragonBoatFestivalDropStart2(DateTime value) { DragonBoatFestivalDropStart2 = value; }
        public void SetDragonBoatFestivalDropStart3(DateTime value) { DragonBoatFestivalDropStart3 = value; }
        public void SetDragonBoatFestivalExchangeEnd(DateTime value) { DragonBoatFestivalExchangeEnd = value; }
        public void SetDragonBoatFestivalExchangeEnd2(DateTime value) { DragonBoatFestivalExchangeEnd2 = value; }
        public void SetDragonBoatFestivalExchangeEnd3(DateTime value) { DragonBoatFestivalExchangeEnd3 = value; }
        public void SetDragonBoatFestivalExchangeStart(DateTime value) { DragonBoatFestivalExchangeStart = value; }
        public void SetDragonBoatFestivalExchangeStart2(DateTime value) { DragonBoatFestivalExchangeStart2 = value; }
        public void SetDragonBoatFestivalExchangeStart3(DateTime value) { DragonBoatFestivalExchangeStart3 = value; }
        public void SetDragonBoatFestivalMonsterEnd(DateTime value) { DragonBoatFestivalMonsterEnd = value; }
        public void SetDragonBoatFestivalMonsterStart(DateTime value) { DragonBoatFestivalMonsterStart = value; }
        public void SetDragonBoatFestivalSignInEndTime(DateTime value) { DragonBoatFestivalSignInEndTime = value; }
        public void SetDragonBoatFestivalSignInEndTime2(DateTime value) { DragonBoatFestivalSignInEndTime2 = value; }
        public void SetDragonBoatFestivalSignInStartTime(DateTime value) { DragonBoatFestivalSignInStartTime = value; }
        public void SetDragonBoatFestivalSignInStartTime2(DateTime value) { DragonBoatFestivalSignInStartTime2 = value; }
        private int m_ExpAddActivityId;
        public int GetExpAddActivityId() { return m_ExpAddActivityId; }
        public void SetExpAddActivityId(int value) { m_ExpAddActivityId = value; }
        private int m_ExpAddActivityId2;
        public int GetExpAddActivityId2() { return m_ExpAddActivityId2; }
        public void SetExpAddActivityId2(int value) { m_ExpAddActivityId2 = value; }
        public void SetExpRateImpact(float value) { ExpRateImpact = value; }
        private int m_FesCarnivalActivityBaseId;
        public int GetFesCarnivalActivityBaseId() { return m_FesCarnivalActivityBaseId; }
        public void SetFesCarnivalActivityBaseId(int value) { m_FesCarnivalActivityBaseId = value; }
        private int m_FesCarnivalActivityId;
        public int GetFesCarnivalActivityId() { return m_FesCarnivalActivityId; }
        public void SetFesCarnivalActivityId(int value) { m_FesCarnivalActivityId = value; }
        public void SetFesCarnivalEndTime(DateTime value) { FesCarnivalEndTime = value; }
        public void SetFesCarnivalStartTime(DateTime value) { FesCarnivalStartTime = value; }
        private int m_FesCarnivalWorldLvl;
        public int GetFesCarnivalWorldLvl() { return m_FesCarnivalWorldLvl; }
        public void SetFesCarnivalWorldLvl(int value) { m_FesCarnivalWorldLvl = value; }
        private int m_FesDropActivityBaseId;
        public int GetFesDropActivityBaseId() { return m_FesDropActivityBaseId; }
        public void SetFesDropActivityBaseId(int value) { m_FesDropActivityBaseId = value; }
        private int m_FesDropActivityBaseId2;
        public int GetFesDropActivityBaseId2() { return m_FesDropActivityBaseId2; }
        public void SetFesDropActivityBaseId2(int value) { m_FesDropActivityBaseId2 = value; }
        private int m_FesDropActivityBaseId3;
        public int GetFesDropActivityBaseId3() { return m_FesDropActivityBaseId3; }
        public void SetFesDropActivityBaseId3(int value) { m_FesDropActivityBaseId3 = value; }
        private int m_FesMonsterActivityBaseId;
        public int GetFesMonsterActivityBaseId() { return m_FesMonsterActivityBaseId; }
        public void SetFesMonsterActivityBaseId(int value) { m_FesMonsterActivityBaseId = value; }
        private int m_FesRandomShopActivityBaseId;
        public int GetFesRandomShopActivityBaseId() { return m_FesRandomShopActivityBaseId; }
        public void SetFesRandomShopActivityBaseId(int value) { m_FesRandomShopActivityBaseId = value; }
        private int m_FesRandomShopActivityId;
        public int GetFesRandomShopActivityId() { return m_FesRandomShopActivityId; }
        public void SetFesRandomShopActivityId(int value) { m_FesRandomShopActivityId = value; }
        public void SetFesRandomShopEndTime(DateTime value) { FesRandomShopEndTime = value; }
        public void SetFesRandomShopStartTime(DateTime value) { FesRandomShopStartTime = value; }
        private int m_FesRandomShopWorldLvl;
        public int GetFesRandomShopWorldLvl() { return m_FesRandomShopWorldLvl; }
        public void SetFesRandomShopWorldLvl(int value) { m_FesRandomShopWorldLvl = value; }
        private int m_FesShopActivityBaseId;
        public int GetFesShopActivityBaseId() { return m_FesShopActivityBaseId; }
        public void SetFesShopActivityBaseId(int value) { m_FesShopActivityBaseId = value; }
        private int m_FesShopActivityBaseId2;
        public int GetFesShopActivityBaseId2() { return m_FesShopActivityBaseId2; }
        public void SetFesShopActivityBaseId2(int value) { m_FesShopActivityBaseId2 = value; }
        private int m_FesShopActivityBaseId3;
        public int GetFesShopActivityBaseId3() { return m_FesShopActivityBaseId3; }
        public void SetFesShopActivityBaseId3(int value) { m_FesShopActivityBaseId3 = value; }
        private int m_FesShopActivityRefreshType3;
        public int GetFesShopActivityRefreshType3() { return m_FesShopActivityRefreshType3; }
        public void SetFesShopActivityRefreshType3(int value) { m_FesShopActivityRefreshType3 = value; }
        private int m_FireWorkActivityBaseId;
        public int GetFireWorkActivityBaseId() { return m_FireWorkActivityBaseId; }
        public void SetFireWorkActivityBaseId(int value) { m_FireWorkActivityBaseId = value; }
        private int m_FirstRechargeBaseId;
        public int GetFirstRechargeBaseId() { return m_FirstRechargeBaseId; }
        public void SetFirstRechargeBaseId(int value) { m_FirstRechargeBaseId = value; }
        private DateTime m_FirstRechargeEndTime;
        public DateTime GetFirstRechargeEndTime() { return m_FirstRechargeEndTime; }
        public void SetFirstRechargeEndTime(DateTime value) { m_FirstRechargeEndTime = value; }
        private DateTime m_FirstRechargeStartTime;
        public DateTime GetFirstRechargeStartTime() { return m_FirstRechargeStartTime; }
        public void SetFirstRechargeStartTime(DateTime value) { m_FirstRechargeStartTime = value; }
        private int m_GreetingCardBaseId;
        public void SetGreetingCardBaseId(int value) { m_GreetingCardBaseId = value; }
        private int m_GreetingCardEffActivityBaseId;
        public int GetGreetingCardEffActivityBaseId() { return m_GreetingCardEffActivityBaseId; }
        public void SetGreetingCardEffActivityBaseId(int value) { m_GreetingCardEffActivityBaseId = value; }
        /// <summary>
        /// Wraps the property, so both a settings-file value and SetGreetingCardEndTime show up
        /// here.
        /// </summary>
        public DateTime GetGreetingCardEndTime() { return GreetingCardEndTime; }
        public void SetGreetingCardEndTime(DateTime value) { GreetingCardEndTime = value; }
        public DateTime GetGreetingCardStartTime() { return GreetingCardStartTime; }
        public void SetGreetingCardStartTime(DateTime value) { GreetingCardStartTime = value; }
        private int m_Index1;
        public int GetIndex1() { return m_Index1; }
        public void SetIndex1(int value) { m_Index1 = value; }
        private int m_Index2;
        public int GetIndex2() { return m_Index2; }
        public void SetIndex2(int value) { m_Index2 = value; }
        private int m_Index3;
        public int GetIndex3() { return m_Index3; }
        public void SetIndex3(int value) { m_Index3 = value; }
        private int m_Index4;
        public int GetIndex4() { return m_Index4; }
        public void SetIndex4(int value) { m_Index4 = value; }
        private int m_JiuTianActivityBaseId;
        public int GetJiuTianActivityBaseId() { return m_JiuTianActivityBaseId; }
        public void SetJiuTianActivityBaseId(int value) { m_JiuTianActivityBaseId = value; }
        /// <summary>
        /// The list is handed out live and never replaced in this class, so callers fill or clear
        /// it in place.
        /// </summary>
        private List<UnityEngine.Vector4> m_KuangYeZhanTaiList = new List<UnityEngine.Vector4>();
        public List<UnityEngine.Vector4> GetKuangYeZhanTaiList() { return m_KuangYeZhanTaiList; }
        public void SetLuckyRollEndTime(DateTime value) { LuckyRollEndTime = value; }
        public void SetLuckyRollShopEndTime(DateTime value) { LuckyRollShopEndTime = value; }
        public void SetLuckyRollShopStartTime(DateTime value) { LuckyRollShopStartTime = value; }
        public void SetLuckyRollStartTime(DateTime value) { LuckyRollStartTime = value; }
        public void SetMergeADDLExpRate(float value) { MergeADDLExpRate = value; }
        public void SetMergeADDLExpRateEndTime(DateTime value) { MergeADDLExpRateEndTime = value; }
        public void SetMergeADDLExpRateStartTime(DateTime value) { MergeADDLExpRateStartTime = value; }
        public void SetMergeExpRateImpact(float value) { MergeExpRateImpact = value; }
        public void SetMergeReChargeEndTime(DateTime value) { MergeReChargeEndTime = value; }
        public void SetMergeReChargeStartTime(DateTime value) { MergeReChargeStartTime = value; }
        public void SetMergeSignInEndTime(DateTime value) { MergeSignInEndTime = value; }
        public void SetMergeSignInStartTime(DateTime value) { MergeSignInStartTime = value; }
        private int m_NewDirectBuyGiftActId;
        public int GetNewDirectBuyGiftActId() { return m_NewDirectBuyGiftActId; }
        public void SetNewDirectBuyGiftActId(int value) { m_NewDirectBuyGiftActId = value; }
        private DateTime m_NewDirectBuyGiftEndTime;
        public DateTime GetNewDirectBuyGiftEndTime() { return m_NewDirectBuyGiftEndTime; }
        public void SetNewDirectBuyGiftEndTime(DateTime value) { m_NewDirectBuyGiftEndTime = value; }
        private DateTime m_NewDirectBuyGiftStartTime;
        public DateTime GetNewDirectBuyGiftStartTime() { return m_NewDirectBuyGiftStartTime; }
        public void SetNewDirectBuyGiftStartTime(DateTime value) { m_NewDirectBuyGiftStartTime = value; }
        private int m_OneConsumeActivityBaseId;
        public int GetOneConsumeActivityBaseId() { return m_OneConsumeActivityBaseId; }
        public void SetOneConsumeActivityBaseId(int value) { m_OneConsumeActivityBaseId = value; }
        private int m_OneConsumeActivityId;
        public int GetOneConsumeActivityId() { return m_OneConsumeActivityId; }
        public void SetOneConsumeActivityId(int value) { m_OneConsumeActivityId = value; }
        private DateTime m_OneConsumeEndTime;
        public DateTime GetOneConsumeEndTime() { return m_OneConsumeEndTime; }
        public void SetOneConsumeEndTime(DateTime value) { m_OneConsumeEndTime = value; }
        private DateTime m_OneConsumeOpenTime;
        public DateTime GetOneConsumeOpenTime() { return m_OneConsumeOpenTime; }
        public void SetOneConsumeOpenTime(DateTime value) { m_OneConsumeOpenTime = value; }
        private int m_OneConsumeWorld;
        public int GetOneConsumeWorld() { return m_OneConsumeWorld; }
        public void SetOneConsumeWorld(int value) { m_OneConsumeWorld = value; }
        private int m_OneRechargeActivityBaseId;
        public int GetOneRechargeActivityBaseId() { return m_OneRechargeActivityBaseId; }
        public void SetOneRechargeActivityBaseId(int value) { m_OneRechargeActivityBaseId = value; }
        private int m_OneRechargeActivityId;
        public int GetOneRechargeActivityId() { return m_OneRechargeActivityId; }
        public void SetOneRechargeActivityId(int value) { m_OneRechargeActivityId = value; }
        private DateTime m_OneRechargeEndTime;
        public DateTime GetOneRechargeEndTime() { return m_OneRechargeEndTime; }
        public void SetOneRechargeEndTime(DateTime value) { m_OneRechargeEndTime = value; }
        private DateTime m_OneRechargeOpenTime;
        public DateTime GetOneRechargeOpenTime() { return m_OneRechargeOpenTime; }
        public void SetOneRechargeOpenTime(DateTime value) { m_OneRechargeOpenTime = value; }
        private int m_OneRechargeWorld;
        public int GetOneRechargeWorld() { return m_OneRechargeWorld; }
        public void SetOneRechargeWorld(int value) { m_OneRechargeWorld = value; }
        public void SetPetExpCriticalRateEndTime(DateTime value) { PetExpCriticalRateEndTime = value; }
        public void SetPetExpCriticalRateStartTime(DateTime value) { PetExpCriticalRateStartTime = value; }
        private int m_QiYuanActivityBaseId;
        public int GetQiYuanActivityBaseId() { return m_QiYuanActivityBaseId; }
        public void SetQiYuanActivityBaseId(int value) { m_QiYuanActivityBaseId = value; }
        private int m_QiYuanBaoGeActivityId;
        public void SetQiYuanBaoGeActivityId(int value) { m_QiYuanBaoGeActivityId = value; }
        private DateTime m_QiYuanBaoGeEndTime;
        public DateTime GetQiYuanBaoGeEndTime() { return m_QiYuanBaoGeEndTime; }
        public void SetQiYuanBaoGeEndTime(DateTime value) { m_QiYuanBaoGeEndTime = value; }
        private DateTime m_QiYuanBaoGeOpenTime;
        public DateTime GetQiYuanBaoGeOpenTime() { return m_QiYuanBaoGeOpenTime; }
        public void SetQiYuanBaoGeOpenTime(DateTime value) { m_QiYuanBaoGeOpenTime = value; }
        private int m_QiYuanBaoGeWorld;
        public int GetQiYuanBaoGeWorld() { return m_QiYuanBaoGeWorld; }
        public void SetQiYuanBaoGeWorld(int value) { m_QiYuanBaoGeWorld = value; }
        private int m_RankActivityBaseId;
        public int GetRankActivityBaseId() { return m_RankActivityBaseId; }
        public void SetRankActivityBaseId(int value) { m_RankActivityBaseId = value; }
        private int m_RechargeActivityBaseId;
        public int GetRechargeActivityBaseId() { return m_RechargeActivityBaseId; }
        public void SetRechargeActivityBaseId(int value) { m_RechargeActivityBaseId = value; }
        private int m_SignInActivityBaseId;
        public int GetSignInActivityBaseId() { return m_SignInActivityBaseId; }
        public void SetSignInActivityBaseId(int value) { m_SignInActivityBaseId = value; }
        private int m_SignInActivityBaseId2;
        public int GetSignInActivityBaseId2() { return m_SignInActivityBaseId2; }
        public void SetSignInActivityBaseId2(int value) { m_SignInActivityBaseId2 = value; }
        /// <summary>
        /// Getter only: SpokesmanStartTime and SpokesmanEndTime keys in the settings file fill
        /// these; without them they read DateTime.MinValue.
        /// </summary>
        private DateTime m_SpokesmanEndTime;
        public DateTime GetSpokesmanEndTime() { return m_SpokesmanEndTime; }
        private DateTime m_SpokesmanStartTime;
        public DateTime GetSpokesmanStartTime() { return m_SpokesmanStartTime; }
        private int m_StarWishBaseId;
        public void SetStarWishBaseId(int value) { m_StarWishBaseId = value; }
        private int m_StarWishEffActivityBaseId;
        public int GetStarWishEffActivityBaseId() { return m_StarWishEffActivityBaseId; }
        public void SetStarWishEffActivityBaseId(int value) { m_StarWishEffActivityBaseId = value; }
        private DateTime m_StarWishEndTime;
        public DateTime GetStarWishEndTime() { return m_StarWishEndTime; }
        public void SetStarWishEndTime(DateTime value) { m_StarWishEndTime = value; }
        private DateTime m_StarWishStartTime;
        public DateTime GetStarWishStartTime() { return m_StarWishStartTime; }
        public void SetStarWishStartTime(DateTime value) { m_StarWishStartTime = value; }
        private int m_StarWishWordLevel;
        public int GetStarWishWordLevel() { return m_StarWishWordLevel; }
        public void SetStarWishWordLevel(int value) { m_StarWishWordLevel = value; }
        /// <summary>
        /// Getter only: a TalentLockCostItem key in the settings file fills it; without one it
        /// reads 0.
        /// </summary>
        private int m_TalentLockCostItem;
        public int GetTalentLockCostItem() { return m_TalentLockCostItem; }
        private int m_TianCiHongFuactType;
        public int GetTianCiHongFuactType() { return m_TianCiHongFuactType; }
        public void SetTianCiHongFuactType(int value) { m_TianCiHongFuactType = value; }
        private int m_TianCiHongFuBsseId;
        public void SetTianCiHongFuBsseId(int value) { m_TianCiHongFuBsseId = value; }
        private int m_TianCiHongFuEffActivityBaseId;
        public int GetTianCiHongFuEffActivityBaseId() { return m_TianCiHongFuEffActivityBaseId; }
        public void SetTianCiHongFuEffActivityBaseId(int value) { m_TianCiHongFuEffActivityBaseId = value; }
        private DateTime m_TianCiHongFuEndTime;
        public DateTime GetTianCiHongFuEndTime() { return m_TianCiHongFuEndTime; }
        public void SetTianCiHongFuEndTime(DateTime value) { m_TianCiHongFuEndTime = value; }
        private DateTime m_TianCiHongFuStartTime;
        public DateTime GetTianCiHongFuStartTime() { return m_TianCiHongFuStartTime; }
        public void SetTianCiHongFuStartTime(DateTime value) { m_TianCiHongFuStartTime = value; }
        private int m_TianCiHongFuWordLevel;
        public int GetTianCiHongFuWordLevel() { return m_TianCiHongFuWordLevel; }
        public void SetTianCiHongFuWordLevel(int value) { m_TianCiHongFuWordLevel = value; }
        private int m_TianXingActivityBaseId;
        public int GetTianXingActivityBaseId() { return m_TianXingActivityBaseId; }
        public void SetTianXingActivityBaseId(int value) { m_TianXingActivityBaseId = value; }
        private int m_TianXingBaoGeActivityId;
        public void SetTianXingBaoGeActivityId(int value) { m_TianXingBaoGeActivityId = value; }
        private DateTime m_TianXingBaoGeEndTime;
        public DateTime GetTianXingBaoGeEndTime() { return m_TianXingBaoGeEndTime; }
        public void SetTianXingBaoGeEndTime(DateTime value) { m_TianXingBaoGeEndTime = value; }
        private DateTime m_TianXingBaoGeOpenTime;
        public DateTime GetTianXingBaoGeOpenTime() { return m_TianXingBaoGeOpenTime; }
        public void SetTianXingBaoGeOpenTime(DateTime value) { m_TianXingBaoGeOpenTime = value; }
        private int m_TianXingBaoGeWorld;
        public int GetTianXingBaoGeWorld() { return m_TianXingBaoGeWorld; }
        public void SetTianXingBaoGeWorld(int value) { m_TianXingBaoGeWorld = value; }
        /// <summary>
        /// Getter only: keys such as TimeActivityIdRank in the settings file fill these four;
        /// without them they read 0.
        /// </summary>
        private int m_TimeActivityIdAllPeople;
        public int GetTimeActivityIdAllPeople() { return m_TimeActivityIdAllPeople; }
        private int m_TimeActivityIdFireWork;
        public int GetTimeActivityIdFireWork() { return m_TimeActivityIdFireWork; }
        private int m_TimeActivityIdRank;
        public int GetTimeActivityIdRank() { return m_TimeActivityIdRank; }
        private int m_TimeActivityIdRecharge;
        public int GetTimeActivityIdRecharge() { return m_TimeActivityIdRecharge; }
        private int m_TotalConsumeActivityBaseId;
        public int GetTotalConsumeActivityBaseId() { return m_TotalConsumeActivityBaseId; }
        public void SetTotalConsumeActivityBaseId(int value) { m_TotalConsumeActivityBaseId = value; }
        private int m_TotalConsumeActivityId;
        public int GetTotalConsumeActivityId() { return m_TotalConsumeActivityId; }
        public void SetTotalConsumeActivityId(int value) { m_TotalConsumeActivityId = value; }
        private DateTime m_TotalConsumeEndTime;
        public DateTime GetTotalConsumeEndTime() { return m_TotalConsumeEndTime; }
        public void SetTotalConsumeEndTime(DateTime value) { m_TotalConsumeEndTime = value; }
        private DateTime m_TotalConsumeOpenTime;
        public DateTime GetTotalConsumeOpenTime() { return m_TotalConsumeOpenTime; }
        public void SetTotalConsumeOpenTime(DateTime value) { m_TotalConsumeOpenTime = value; }
        private int m_TotalConsumeWorld;
        public int GetTotalConsumeWorld() { return m_TotalConsumeWorld; }
        public void SetTotalConsumeWorld(int value) { m_TotalConsumeWorld = value; }
        private int m_TotalRechargeActivityBaseId;
        public int GetTotalRechargeActivityBaseId() { return m_TotalRechargeActivityBaseId; }
        public void SetTotalRechargeActivityBaseId(int value) { m_TotalRechargeActivityBaseId = value; }
        private int m_TotalRechargeActivityId;
        public int GetTotalRechargeActivityId() { return m_TotalRechargeActivityId; }
        public void SetTotalRechargeActivityId(int value) { m_TotalRechargeActivityId = value; }
        private DateTime m_TotalRechargeEndTime;
        public DateTime GetTotalRechargeEndTime() { return m_TotalRechargeEndTime; }
        public void SetTotalRechargeEndTime(DateTime value) { m_TotalRechargeEndTime = value; }
        private DateTime m_TotalRechargeOpenTime;
        public DateTime GetTotalRechargeOpenTime() { return m_TotalRechargeOpenTime; }
        public void SetTotalRechargeOpenTime(DateTime value) { m_TotalRechargeOpenTime = value; }
        private int m_TotalRechargeWorld;
        public int GetTotalRechargeWorld() { return m_TotalRechargeWorld; }
        public void SetTotalRechargeWorld(int value) { m_TotalRechargeWorld = value; }
        public void SetTreasurePlaceEndTime(DateTime value) { TreasurePlaceEndTime = value; }
        public void SetTreasurePlaceNumOfIndex(int value) { TreasurePlaceNumOfIndex = value; }
        public void SetTreasurePlaceStartTime(DateTime value) { TreasurePlaceStartTime = value; }
        public void SetTreasurePlaceWorldLvl(int value) { TreasurePlaceWorldLvl = value; }
        private int m_World1;
        public int GetWorld1() { return m_World1; }
        public void SetWorld1(int value) { m_World1 = value; }
        private int m_World2;
        public int GetWorld2() { return m_World2; }
        public void SetWorld2(int value) { m_World2 = value; }
        private int m_World3;
        public int GetWorld3() { return m_World3; }
        public void SetWorld3(int value) { m_World3 = value; }
        private int m_World4;
        public int GetWorld4() { return m_World4; }
        public void SetWorld4(int value) { m_World4 = value; }
        private int m_WorldLvlExchange;
        public int GetWorldLvlExchange() { return m_WorldLvlExchange; }
        public void SetWorldLvlExchange(int value) { m_WorldLvlExchange = value; }
        private int m_WorldLvlExchange2;
        public int GetWorldLvlExchange2() { return m_WorldLvlExchange2; }
        public void SetWorldLvlExchange2(int value) { m_WorldLvlExchange2 = value; }
        private int m_WorldLvlExchange3;
        public void SetWorldLvlExchange3(int value) { m_WorldLvlExchange3 = value; }
        private int m_WorldLvlMonster;
        public int GetWorldLvlMonster() { return m_WorldLvlMonster; }
        public void SetWorldLvlMonster(int value) { m_WorldLvlMonster = value; }
        private int m_WorldLvlSignIn;
        public int GetWorldLvlSignIn() { return m_WorldLvlSignIn; }
        public void SetWorldLvlSignIn(int value) { m_WorldLvlSignIn = value; }
        private int m_WorldLvlSignIn2;
        public int GetWorldLvlSignIn2() { return m_WorldLvlSignIn2; }
        public void SetWorldLvlSignIn2(int value) { m_WorldLvlSignIn2 = value; }
        private int m_XianShiActivityBaseId;
        public int GetXianShiActivityBaseId() { return m_XianShiActivityBaseId; }
        public void SetXianShiActivityBaseId(int value) { m_XianShiActivityBaseId = value; }
        private int m_XianShiQiangGouActivityId;
        public void SetXianShiQiangGouActivityId(int value) { m_XianShiQiangGouActivityId = value; }
        private DateTime m_XianShiQiangGouEndTime;
        public DateTime GetXianShiQiangGouEndTime() { return m_XianShiQiangGouEndTime; }
        public void SetXianShiQiangGouEndTime(DateTime value) { m_XianShiQiangGouEndTime = value; }
        private DateTime m_XianShiQiangGouOpenTime;
        public DateTime GetXianShiQiangGouOpenTime() { return m_XianShiQiangGouOpenTime; }
        public void SetXianShiQiangGouOpenTime(DateTime value) { m_XianShiQiangGouOpenTime = value; }
        private int m_XianShiQiangGouWorld;
        public int GetXianShiQiangGouWorld() { return m_XianShiQiangGouWorld; }
        public void SetXianShiQiangGouWorld(int value) { m_XianShiQiangGouWorld = value; }
        public void SetYunGouEndTime(DateTime value) { YunGouEndTime = value; }
        public void SetYunGouStartTime(DateTime value) { YunGouStartTime = value; }
        #endregion
    }
}
