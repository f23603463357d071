/*
 * Copies the service's global in-memory state into a database record and restores it from a loaded
 * record. It also prepares world boss entries from the boss table, copies boss data for a single
 * player, and sends push notices for bosses that are about to respawn. SaveDB builds one
 * SMDGlobalData and one SMDArenaFullUserData and submits each through its own DBServerDataTask.
 * HandleTask reads both records back from a LoadGlobalDataTask. Once that work ends, HandleTask
 * sets m_bLoaded and calls OpenUpOK, even if an exception cut the restore short. The world boss
 * methods share m_WorldBossInfo and m_AttentionList: InitWorldBossData fills them, and the tick
 * and push methods read them.
 */
using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{

    partial class GlobalDataService : Service
    {
        /// <summary>
        /// Builds a new record on each call. Lists are copied into the record's own lists with
        /// AddRange, so the record holds the same element objects but not the service's list
        /// instances. Several single objects, such as KingData, LevelSealData, PrayRecord and
        /// ArenaData, are assigned by reference.
        /// </summary>
        private void SaveDB()
        {
            SMDGlobalData globalData = new SMDGlobalData();
            // Only each boss's attention and first-kill entries are saved; KillInfo and
            // RespawnTime are not written to the record.
            Dictionary<int, SMDBossData>.Enumerator iter = m_WorldBossInfo.GetEnumerator();
            while (iter.MoveNext())
            {
                globalData.BossAttentionInfo.Add(iter.Current.Value.AttentionInfo);
                globalData.BossFirstKillInfo.Add(iter.Current.Value.FirstKillInfo);

                // Looks up the boss's table row by the dictionary key, which is the boss id.
                Tab_WorldBoss worldBossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(iter.Current.Key);
                if (null != worldBossData)
                {
                    // The Data value of a boss whose table Type is 3 becomes RandomBossCount. If
                    // several such bosses exist, the one enumerated last wins; if none exist, the
                    // field is never set.
                    if (worldBossData.Type == 3)
                    {
                        globalData.RandomBossCount = iter.Current.Value.Data;
                    }
                }
            }
            iter.Dispose();
            // ToList turns the queues into lists in dequeue order, and the load side enqueues them
            // again in list order.
            globalData.TopList.AddRange(m_TopNoticeQueue.ToList());
            globalData.CommonList.AddRange(m_CommonNoticeQueue.ToList());
            globalData.EquipList.AddRange(m_ListEquipCacheData);

            // The per-world dictionaries are flattened: only the entry lists are saved,
            // concatenated in dictionary order, and the int keys are dropped.
            Dictionary<int, List<DropItemNotice>>.Enumerator iterWorld;
            iterWorld = m_TopNoticeDic_World.GetEnumerator();
            while (iterWorld.MoveNext())
            {
                globalData.WorldTopList.AddRange(iterWorld.Current.Value);
            }
            iterWorld.Dispose();

            iterWorld = m_CommonNoticeDic_World.GetEnumerator();
            while (iterWorld.MoveNext())
            {
                globalData.WorldCommontList.AddRange(iterWorld.Current.Value);
            }
            iterWorld.Dispose();

            globalData.WorldEquipList.AddRange(m_ListEquipCacheData_World);

            globalData.DropItemCacheGuid = m_DropItemCacheGuid;
            globalData.GlobalList.AddRange(m_GlobalNoticeQueue.ToList());
            globalData.GlobalStarWishList.AddRange(m_GlobalStarWishQueue.ToList());
            globalData.GlobalBaoLunList.AddRange(m_GlobalBaoLunNoticeList);
            globalData.ClearPushList.AddRange(GetClearPushList());
            globalData.KingData = m_GlobalData.KingData;
            globalData.m_LevelGiftsNum.AddRange(m_LevelGiftsNum);
            // The null guard assigns an empty list to the field itself, so the service keeps that
            // empty list after the save. The guard also stops AddRange from throwing on a null
            // argument.
            if (null == m_TianXingBaoGeRecord)
            {
                m_TianXingBaoGeRecord = new List<SMDTianXingBaoGeRecord>();
            }
            globalData.TianXingBaoGeActivityId = TianXingBaoGeActivityId;
            globalData.m_TianXingBaoGeRecord.AddRange(m_TianXingBaoGeRecord);
            if (null == m_QiYuanBaoGeRecord)
            {
                m_QiYuanBaoGeRecord = new List<SMDRewardDrop>();
            }
            globalData.QiYuanBaoGeActivityId = QiYuanBaoGeActivityId;
            globalData.QiYuanBaoGeRecord.AddRange(m_QiYuanBaoGeRecord);
            if (null == m_NiuDanJiRecord)
            {
                m_NiuDanJiRecord = new List<SMDRewardDrop>();
            }
            globalData.NiuDanJiActivityId = NiuDanJiActivityId;
            globalData.NiuDanJiRecord.AddRange(m_NiuDanJiRecord);
            if (null == m_TianDaoShengYuanRank)
            {
                m_TianDaoShengYuanRank = new List<SMDTianDaoShengYuanRank>();
            }
            globalData.m_TianDaoShengYuanRank.AddRange(m_TianDaoShengYuanRank);
           
            globalData.SceneBoss.AddRange(m_SceneBossInfo);

            // The record is new, so this branch runs only when the SMDGlobalData constructor
            // leaves m_RankActData null.
            if (null == globalData.m_RankActData)
            {
                globalData.m_RankActData = new SMDRankActData();
            }

            globalData.m_RankActData.ActivityData.AddRange(m_ActRankPlayerData);
            globalData.m_RankActData.CurActivityIdBoss = CurActivityIdBoss;
            globalData.m_RankActData.CurActivityIdBossWorldLvl = CurActivityIdBossWorldLvl;
            globalData.m_RankActData.CurActivityIdRank = CurActivityIdRank;
            globalData.m_RankActData.CurActivityRankWorldLvl = CurActivityRankWorldLvl;

            //云购
            if (null == globalData.YunGouData)
            {
                globalData.YunGouData = new SMDYunGouData();
            }

            globalData.YunGouData.TotalCount = m_YunGouTotalCount;
            globalData.YunGouData.CurPeriod = m_YunGouCurPeriod;
            globalData.YunGouData.YunGouPlayerData.AddRange(m_YunGouPlayerDataList);
            globalData.YunGouData.LastYunGouPlayerData.AddRange(m_LastYunGouPlayerDataList);
            globalData.YunGouData.LastBigGiftWinner.AddRange(m_LastBigGiftWinner);
            globalData.YunGouData.BigGiftWinner.AddRange(m_BigGiftWinnerList);
            globalData.YunGouData.IsSuccess = m_YunGouIsSuccess;
            globalData.YunGouData.CurDayIsEnd = m_CurDayYunGouEnd;
            globalData.YunGouData.LastTotalCount = m_LastYunGouTotalCount;
            globalData.YunGouData.LastYunGouRefreshTime = m_LastYunGouRefreshTime;
            globalData.YunGouData.TotalColorEggList.AddRange(m_YunGouTotalColorEggList);
            globalData.YunGouData.WinColorEggList.AddRange(m_YunGouWinColorEggList);
            globalData.YunGouData.CcurBuySuperList.AddRange(m_CcurBuySuperList);
            globalData.YunGouData.LastBuySuperList.AddRange(m_LastBuySuperList);
            globalData.YunGouData.IsYunGouMergetRef = m_IsYunGouMergetRef;
			
            globalData.UncompletedRechargeList.AddRange(_uncompletedRechargeList);
            globalData.LadderRecored1v1.AddRange(m_GlobalData.LadderRecored1v1);

            // World cup data goes through ServerHelper.CloneData instead of being assigned
            // directly like the other single objects.
            globalData.WorldCupData = ServerHelper.CloneData(typeof(SMDWorldCupData), m_WorldCupData) as SMDWorldCupData;

            globalData.ActivePlayerCount = ActivePlayerCount;
            globalData.OldActivePlayerCount = OldActivePlayerCount;
            globalData.OtherServerPlayerCount = OtherServerPlayerCount;
            globalData.OldOtherServerPlayerCount = OldOtherServerPlayerCount;

            globalData.LastActivityData = m_LastActivityData;

            globalData.m_MarryInfo.AddRange(m_MarryInfo);

            globalData.LevelSealData = m_LevelSealData;
            globalData.GongChengBossLevel = GongChengBossLevel;
            globalData.ChiJiRankData.AddRange(m_GlobalData.ChiJiRankData);

            //等级奖励
            if (null == globalData.LevelRewardData)
            {
                globalData.LevelRewardData = new SMDLevelRewardData();
            }
            globalData.LevelRewardData.LvRewardPlayerData.AddRange(m_LvRewardPlayerDataList);

            //红包
            globalData.GlobalLuckyPackets.AddRange(m_GlobalLuckyPackets);
            globalData.GlobalLuckyPacketSerial = m_GlobalLuckyPacketSerial;

            globalData.HistoryDuoBaoData.AddRange(m_HistoryDuoBaoData);

            globalData.CardRankActId = m_CardRankActId;
            globalData.LoveManRankActId = m_LoveCharmManActId;
            globalData.LoveGirlRankActId = m_LoveCharmGirlActId;
            globalData.StarWishActId = m_StarWishActId;

            // A null field is skipped here, so the record keeps whatever its constructor set.
            if (null != m_ActivityCommonData)
            {
                globalData.ActivityCommonData = m_ActivityCommonData;
            }
            // Same pattern as the record lists above: a null ban list is replaced on the service
            // with an empty one before it is copied.
            if (null == _uncompletedBanUserList)
            {
                _uncompletedBanUserList = new List<SMDBossBanUser>();
            }
            globalData.BanOrLiftBanList.AddRange(_uncompletedBanUserList);

            if (null != m_BattlefieldPlayerData)
            {
                globalData.BattlefieldPlayerData = m_BattlefieldPlayerData;
            }
            globalData.ClearBattlefieldBattleTime = m_ClearBattlefieldBattleTime;

            globalData.JuBaoFuDaiLotteryActivityId = m_JuBaoFuDaiLotteryActivityId;
            globalData.JuBaoFuDaiLotteryRecords.AddRange(m_JuBaoFuDaiLotteryRecords);

            //聚宝盆
            globalData.JuBaoPenActivityId = m_JuBaoPenActivityId;
            globalData.JuBaoPenRecords.AddRange(m_JuBaoPenRecords);
             //祈愿
            globalData.PrayRecord = m_PrayRecord;

            // Only the values of the keyed collections are stored. HandleTask rebuilds the keys
            // from each entry's ActivityId or Guid.
            globalData.ZaDanRecord.AddRange(m_ZaDanRecord.Values);

            //充值记录
            globalData.RechargeRecords.AddRange(m_RechargeRecords.Values);
            //月卡记录
            globalData.YueKaRecords.AddRange(m_YueKaRecords.Values);
            globalData.LastYueKaTickDay = m_LastYueKaTickDay;

            //竞技场
            globalData.ArenaData = m_ArenaData;

            //聚宝斋商城
            globalData.JuBaoFuDaiData = m_JuBaoFuDaiData;

            //占星争霸
            globalData.StarCraftOccupyList.AddRange(m_StarCraftOccupyList);

            // The main record is committed with the hash code of a fixed label string as its
            // argument.
            DBServerDataTask task = new DBServerDataTask();
            task.DataToSave = globalData;
            task.CommitForSave("save global".GetHashCode());

            //全服数据
            SMDArenaFullUserData ArenaFullUserData = new SMDArenaFullUserData();
            ArenaFullUserData.RankUserData.AddRange(m_ArenaFullUserDataDic.Values);
            DBServerDataTask ArenaTask = new DBServerDataTask();
            ArenaTask.DataToSave = ArenaFullUserData;
            ArenaTask.CommitForSave("save ArenaFullUserData".GetHashCode());
        }

        /// <summary>
        /// The whole restore sits in one try block. The first exception skips every later step, and
        /// the catch logs only the message. After that, m_bLoaded is set and OpenUpOK runs anyway,
        /// so the service can open with only part of its state restored.
        /// </summary>
        public override void HandleTask(LoadGlobalDataTask vTask)
        {
            try
            {
                SMDGlobalData globalData = vTask.Data;

                // With no saved record, only boss, level seal, marriage and arena state get
                // defaults, in the else branch.
                if (null != globalData)
                {
                    InitGlobalLuckPackets(globalData.GlobalLuckyPackets, globalData.GlobalLuckyPacketSerial);
                    InitGlobalNotice(globalData.GlobalList);
                    InitGlobalStarWishNotice(globalData.GlobalStarWishList);
                    InitTopNotice(globalData.TopList);
                    // Boss entries are built from the table, and the saved attention and
                    // first-kill entries are matched to them by BossId.
                    InitWorldBossData(globalData.BossAttentionInfo, globalData.BossFirstKillInfo);
                    InitCommonNotice(globalData.CommonList);
                    InitCacheEquip(globalData.EquipList);
                    InitTopNotice_World(globalData.WorldTopList);
                    InitCommonNotice_World(globalData.WorldCommontList);
                    InitCacheEquip_World(globalData.WorldEquipList);
                    InitClearPushData(globalData.ClearPushList);
                    SendKingDataToScene(globalData.KingData);
                    InitLevelGiftsNum(globalData.m_LevelGiftsNum);
                    InitTianDaoShengYuanRank(globalData.m_TianDaoShengYuanRank);                 
                    InitSMDTianXingBaoGeRecord(globalData.m_TianXingBaoGeRecord);
                    InitSMDQiYuanBaoGeRecord(globalData.QiYuanBaoGeRecord);
                    InitSMDNiuDanJiRecord(globalData.NiuDanJiRecord);
                    InitMarryInfo(globalData.m_MarryInfo);
                    InitGlobalBaoLunNoticeList(globalData.GlobalBaoLunList);
                    // The ...Specified flags tell whether a value was present in the stored
                    // record. When a flag is false, the service field keeps its current value.
                    if (globalData.DropItemCacheGuidSpecified)
                    {
                        DropItemCacheGuid = globalData.DropItemCacheGuid;
                    }
                    
                    if (null != globalData.m_RankActData)
                    {
                        InitActRankData(globalData.m_RankActData);
                    }

                    // The scene boss list is replaced outright, not merged.
                    if (globalData.SceneBoss != null)
                    {
                        m_SceneBossInfo.Clear();
                        m_SceneBossInfo.AddRange(globalData.SceneBoss);
                    }

                    //云购
                    if (null != globalData.YunGouData)
                    {
                        InitYunGouData(globalData.YunGouData);
                    }

                    //等级奖励
                    if (null != globalData.LevelRewardData)
                    {
                        InitLevelRewardData(globalData.LevelRewardData);
                    }

                    // Restored entries are appended to the pending recharge list without clearing
                    // it first.
                    _uncompletedRechargeList.AddRange(globalData.UncompletedRechargeList);

                    TianXingBaoGeActivityId = globalData.TianXingBaoGeActivityId;
                    QiYuanBaoGeActivityId = globalData.QiYuanBaoGeActivityId;
                    NiuDanJiActivityId = globalData.NiuDanJiActivityId;

                    // Only a non-empty stored ladder list is appended; otherwise the current
                    // ladder records stay unchanged.
                    if (globalData.LadderRecored1v1 != null && globalData.LadderRecored1v1.Count > 0)
                    {
                        m_GlobalData.LadderRecored1v1.AddRange(globalData.LadderRecored1v1);                      
                    }

                    // When stored world cup data exists, it replaces m_WorldCupData, and its
                    // current match id is read into WorldCupMatchId.
                    if (null != globalData.WorldCupData)
                    {
                        m_WorldCupData = globalData.WorldCupData;
                        WorldCupMatchId = globalData.WorldCupData.CurMatchData.MatchId;                        
                    }

                    // A match id of 0 becomes 1 and is written back into the world cup data. For
                    // example, a stored MatchId of 0 leaves both WorldCupMatchId and
                    // CurMatchData.MatchId at 1. If no world cup data was stored and
                    // WorldCupMatchId is still 0, the id becomes 1 in the existing m_WorldCupData.
                    if (WorldCupMatchId == 0)
                    {
                        WorldCupMatchId = 1;
                        m_WorldCupData.CurMatchData.MatchId = WorldCupMatchId;
                    }
                   

                    // Each current/old pair is applied only when both values were stored, so the
                    // two fields of a pair are never restored one without the other.
                    if (globalData.ActivePlayerCountSpecified && globalData.OldActivePlayerCountSpecified)
                    {
                        ActivePlayerCount = globalData.ActivePlayerCount;
                        OldActivePlayerCount = globalData.OldActivePlayerCount;
                    }

                    if (globalData.OtherServerPlayerCountSpecified && globalData.OldOtherServerPlayerCountSpecified)
                    {
                        OtherServerPlayerCount = globalData.OtherServerPlayerCount;
                        OldOtherServerPlayerCount = globalData.OldOtherServerPlayerCount;
                    }

                    if (null != globalData.LastActivityData)
                    {
                        InitLastActivityData(globalData.LastActivityData);
                    }

                    if (globalData.RandomBossCountSpecified)
                    {
                        RandomBossCount = globalData.RandomBossCount;
                    }

                    InitLevelSeal(vTask.Data.LevelSealData);

                    if (globalData.GongChengBossLevelSpecified)
                    {
                        GongChengBossLevel = globalData.GongChengBossLevel;
                    }

                    // Like the ladder records, chi ji ranking entries are appended only when the
                    // stored list has items.
                    if (null != globalData.ChiJiRankData && globalData.ChiJiRankData.Count > 0)
                    {
                        m_GlobalData.ChiJiRankData.AddRange(globalData.ChiJiRankData);
                    }

                    // A new history list is created only when the stored list has items; an empty
                    // stored list leaves the previous list in place.
                    if (null != globalData.HistoryDuoBaoData && globalData.HistoryDuoBaoData.Count > 0)
                    {
                        m_HistoryDuoBaoData = new List<SMDHistoryDuoBaoData>();
                        m_HistoryDuoBaoData.AddRange(globalData.HistoryDuoBaoData);
                    }

                    m_CardRankActId = globalData.CardRankActId;
                    m_LoveCharmManActId = globalData.LoveManRankActId;
                    m_LoveCharmGirlActId = globalData.LoveGirlRankActId;
                    m_StarWishActId = globalData.StarWishActId;
                    // Unlike SaveDB, which skips a null value, this assignment is unconditional,
                    // so a missing stored value sets the field to null.
                    m_ActivityCommonData = globalData.ActivityCommonData;

                    if (null != globalData.BanOrLiftBanList
                        && globalData.BanOrLiftBanList.Count > 0)
                    {
                        _uncompletedBanUserList.AddRange(globalData.BanOrLiftBanList);
                    }

                    InitSMDBattlefieldPlayerData(globalData.BattlefieldPlayerData);
                    m_ClearBattlefieldBattleTime = globalData.ClearBattlefieldBattleTime;
                    // The queues are cleared and refilled in stored list order, which restores the
                    // order that SaveDB wrote with ToList.
                    m_JuBaoPenRecords.Clear();
                    for (int i = 0; i < globalData.JuBaoPenRecords.Count; i++)
                    {
                        m_JuBaoPenRecords.Enqueue(globalData.JuBaoPenRecords[i]);
                    }
                    m_JuBaoPenActivityId = globalData.JuBaoPenActivityId;
                    if (null != globalData.PrayRecord)
                    {
                        m_PrayRecord = globalData.PrayRecord;
                    }

                    // The rebate activity collection is cleared, and nothing in this method
                    // refills it.
                    m_RebateActivity.Clear();
                    m_ZaDanRecord.Clear();
                    for (int i = 0; i < globalData.ZaDanRecord.Count; i++)
                    {
                        // Dictionary.Add throws on a duplicate ActivityId. That exception reaches
                        // the outer catch and stops every remaining restore step.
                        m_ZaDanRecord.Add(globalData.ZaDanRecord[i].ActivityId, globalData.ZaDanRecord[i]);
                    }
                    m_RechargeRecords.Clear();
                    for (int i = 0; i < globalData.RechargeRecords.Count; i++)
                    {
                        // The same holds for the recharge records: two stored entries with the
                        // same Guid throw and end the restore here.
                        m_RechargeRecords.Add(globalData.RechargeRecords[i].Guid, globalData.RechargeRecords[i]);
                    }
                   
                    m_JuBaoFuDaiLotteryRecords.Clear();
                    for (int i = 0; i < globalData.JuBaoFuDaiLotteryRecords.Count; i++)
                    {
                        m_JuBaoFuDaiLotteryRecords.Enqueue(globalData.JuBaoFuDaiLotteryRecords[i]);
                    }
                    m_JuBaoFuDaiLotteryActivityId = globalData.JuBaoFuDaiLotteryActivityId;
                    m_YueKaRecords.Clear();
                    for (int i = 0; i < globalData.YueKaRecords.Count; i++)
                    {
                        m_YueKaRecords.Add(globalData.YueKaRecords[i].Guid, globalData.YueKaRecords[i]);
                    }
                    m_LastYueKaTickDay = globalData.LastYueKaTickDay;
                    InitArenaData(globalData.ArenaData);
                    if (globalData.JuBaoFuDaiData != null)
                    {
                        m_JuBaoFuDaiData = globalData.JuBaoFuDaiData;
                    }
                    InitStarCraftOccupyList(globalData.StarCraftOccupyList);

                    // GMQuery receives the recharge dictionary only after it has been rebuilt.
                    GMQuery.Instance.InitGlobalRechargeInfo(m_RechargeRecords);
                }
                else
                {
                    InitWorldBossData(null, null);
                    InitLevelSeal(null);
                    InitMarryInfo(null);
                    InitArenaData(null);
                }

                // The arena ranking record is handled in both branches, whether or not the main
                // record was present. Null entries in it are skipped.
                SMDArenaFullUserData ArenaFullUserData = vTask.ArenaData;
                if (null != ArenaFullUserData)
                {
                    foreach (var userdata in ArenaFullUserData.RankUserData)
                    {
                        if (null != userdata)
                        {
                            AddArenaFullUserData(userdata);
                        }
                    }                    
                }
            }
            catch (Exception e)
            {
                LogSystem.Default.Error("GlobalDataService HandleTask " + e.Message);
            }
            // Runs after the try/catch, so loading is marked finished even when an exception
            // occurred.
            m_bLoaded = true;
            OpenUpOK();
        }

        /// <summary>
        /// Walks every Tab_WorldBoss row and makes sure m_WorldBossInfo holds a complete entry for
        /// each row that passes the filters. It clears m_AttentionList, so every boss can be
        /// announced again. Rows that are filtered out leave any existing entry for that id
        /// untouched.
        /// </summary>
        private void InitWorldBossData(List<SMDBossAttention> attentionList, List<SMDBossFirstKillInfo> firstKillList)
        {
            m_AttentionList.Clear();

            Dictionary<int, Tab_WorldBoss>.Enumerator iter = DataInstance<Tab_WorldBoss>.Instance.GetData().GetEnumerator();
            while (iter.MoveNext())
            {
                // A negative RefreshType excludes the row from boss tracking.
                if (iter.Current.Value.RefreshType < 0)
                {
                    continue;
                }

                //神域帮战boss需过滤等级不符合的
                if (iter.Current.Value.WorldServerType == 1 && iter.Current.Value.RefreshLevel > 0 
                    && iter.Current.Value.RefreshLevel != ServerConfig.ShenYuLevel)
                {
                    continue;
                }

                // Integer division takes the hundreds part of Class: for example, Class 612 gives
                // nType 6, and Class 715 gives 7.
                int nType = iter.Current.Value.Class / 100;

                SMDBossData data = null;
                if (m_WorldBossInfo.ContainsKey(iter.Current.Key))
                {
                    data = m_WorldBossInfo[iter.Current.Key];
                }

                // New entries of type 6 or 7, or with RefreshType 3, get a respawn time 86,400,000
                // ms (24 hours) after the current server time. Other new entries get -1. An
                // existing entry keeps its RespawnTime and Data.
                if (null == data)
                {
                    data = new SMDBossData();
                    data.BossId = iter.Current.Key;
                    if (nType == 6 || nType == 7 ||
                         iter.Current.Value.RefreshType == 3)
                    {
                        data.RespawnTime = ServerHelper.GetServerTime() + 24 * 3600000;
                    }
                    else
                    {
                        data.RespawnTime = -1;
                    }
                    data.Data = 0;
                }

                // Kill history is cleared each time, whether the entry was reused or newly
                // created.
                data.KillInfo.Clear();

                if (null != attentionList)
                {
                    // The whole list is scanned without a break, so if several entries share a
                    // BossId, the last one wins. When the list is null, an existing entry keeps
                    // its current attention info.
                    for (int i = 0; i < attentionList.Count; i++)
                    {
                        if (attentionList[i].BossId == iter.Current.Key)
                        {
                            data.AttentionInfo = attentionList[i];
                        }
                    }
                }

                if (null != firstKillList)
                {
                    for (int i = 0; i < firstKillList.Count; i++)
                    {
                        if (firstKillList[i].BossId == iter.Current.Key)
                        {
                            data.FirstKillInfo = firstKillList[i];
                        }
                    }
                }

                // A missing attention or first-kill object is filled with an empty one that
                // carries the boss id. CloneWorldBossData, SaveDB and TickPushWorldBossMessage
                // depend on these objects never being null.
                if (null == data.AttentionInfo)
                {
                    data.AttentionInfo = new SMDBossAttention();
                    data.AttentionInfo.BossId = iter.Current.Key;
                }

                if (null == data.FirstKillInfo)
                {
                    data.FirstKillInfo = new SMDBossFirstKillInfo();
                    data.FirstKillInfo.BossId = iter.Current.Key;
                }

                m_WorldBossInfo[iter.Current.Key] = data;
            }
            iter.Dispose();
        }

        /// <summary>
        /// Builds a copy of one boss entry for the player lGuid. Kill history and first-kill users
        /// are copied field by field. The attention list in the copy holds at most one entry:
        /// lGuid, and only if that player follows the boss. Other players' attention entries are
        /// left out of the copy.
        /// </summary>
        private SMDBossData CloneWorldBossData(long lGuid, SMDBossData vData)
        {
            SMDBossData data = new SMDBossData();

            data.BossId = vData.BossId;
            data.RespawnTime = vData.RespawnTime;
            data.Data = vData.Data;

            data.KillInfo.Clear();
            for (int i = 0; i < vData.KillInfo.Count; i++)
            {
                SMDBossKillInfo info = new SMDBossKillInfo();
                info.KillerName = vData.KillInfo[i].KillerName;
                info.KillTime = vData.KillInfo[i].KillTime;
                // The optional kill fields are copied only when marked present, so the copy's
                // Specified flags match the source.
                if (vData.KillInfo[i].KillerWorldSpecified)
                {
                    info.KillerWorld = vData.KillInfo[i].KillerWorld;
                }
                if (vData.KillInfo[i].CampSpecified)
                {
                    info.Camp = vData.KillInfo[i].Camp;
                }
                data.KillInfo.Add(info);
            }

            data.AttentionInfo = new SMDBossAttention();
            data.AttentionInfo.BossId = vData.BossId;
            // The scan stops at the first match, so duplicates of lGuid in the source produce a
            // single entry in the copy.
            for (int i = 0; i < vData.AttentionInfo.AttentionUser.Count; i++)
            {
                if (vData.AttentionInfo.AttentionUser[i].Guid == lGuid)
                {
                    SMDBossAttentionUser user = new SMDBossAttentionUser();
                    user.Guid = lGuid;
                    data.AttentionInfo.AttentionUser.Add(user);
                    break;
                }
            }

            data.FirstKillInfo = new SMDBossFirstKillInfo();
            data.FirstKillInfo.BossId = vData.BossId;
            data.FirstKillInfo.KillTime = vData.FirstKillInfo.KillTime;

            data.FirstKillInfo.KillUsers.Clear();
            for (int i = 0; i < vData.FirstKillInfo.KillUsers.Count; i++)
            {
                SMDBossKillUser user = new SMDBossKillUser();
                user.Guid = vData.FirstKillInfo.KillUsers[i].Guid;
                user.UserName = vData.FirstKillInfo.KillUsers[i].UserName;
                data.FirstKillInfo.KillUsers.Add(user);
            }

            return data;
        }
        
        /// <summary>
        /// Creates one empty rank entry for each row of the Tab_TianDaoShengYuan table.
        /// </summary>
        private void InitTianDaoShengYuan()
        {
            m_TianDaoShengYuanRank = new List<SMDTianDaoShengYuanRank>();
            for (int i = 0; i < DataInstance<Tab_TianDaoShengYuan>.Instance.ListData.Count; i++)
            {
                m_TianDaoShengYuanRank.Add(new SMDTianDaoShengYuanRank());
            }
        }
        /// <summary>
        /// Resets the level gift counters to 15 zeros.
        /// </summary>
        private void InitLevelGift()
        {
            m_LevelGiftsNum = new List<int>();
            for (int i = 0; i < 15; i++)
            {
                m_LevelGiftsNum.Add(0);
            }
        }
        /// <summary>
        /// Copies the loaded ranks and then pads with empty entries up to the table's row count.
        /// For example, 3 stored ranks and 5 table rows give 2 appended entries. A stored list
        /// longer than the table is kept as it is.
        /// </summary>
        private void InitTianDaoShengYuanRank(List<SMDTianDaoShengYuanRank> TianDaoShengYuanRank)
        {
            m_TianDaoShengYuanRank = new List<SMDTianDaoShengYuanRank>();
            m_TianDaoShengYuanRank.AddRange(TianDaoShengYuanRank);

            int shugaingeshu = m_TianDaoShengYuanRank.Count;
            int shugaigengcheng = DataInstance<Tab_TianDaoShengYuan>.Instance.ListData.Count;
            if (shugaigengcheng > shugaingeshu)
            {
                for (int i = 0; i < shugaigengcheng - shugaingeshu; i++)
                {
                    m_TianDaoShengYuanRank.Add(new SMDTianDaoShengYuanRank());
                }
            }
        
        }
        
        /// <summary>
        /// Rebuilds m_MarryStageList with one false flag for each marriage entry, so the two lists
        /// stay the same length and index-aligned.
        /// </summary>
        private void InitMarryInfo(List<SMDMarryInfo> MarryInfo)
        {
            m_MarryStageList = new List<bool>();
            m_MarryStageList.Clear();

            // The day refresh time is computed on every call, but only the default branch uses it.
            int nUpdateTime = TimeCheck.CheckRefreshTime(0, ERefreshType.ERefreshType_Day);

            // With nothing stored, one default entry is created for each non-null
            // Tab_MarrySceneInfo row, in the holiday stage, with both XinRen guids set to -1 and
            // empty names.
            if (MarryInfo == null || MarryInfo.Count <= 0)
            {
                m_MarryInfo.Clear();

                Dictionary<int, Tab_MarrySceneInfo>.Enumerator objDicEnum = DataInstance<Tab_MarrySceneInfo>.Instance.GetData().GetEnumerator();
                while (objDicEnum.MoveNext())
                {
                    Tab_MarrySceneInfo TabData = objDicEnum.Current.Value;

                    if (null == TabData)
                        continue;

                    SMDMarryInfo Data = new SMDMarryInfo();

                    Data.ApplyList.Clear();
                    Data.BinKeList.Clear();
                    Data.MaxNum = 0;
                    Data.Stage = (int)EMarrySceneStage.EMarrySceneStage_Holiday;              // 初始化为休假阶段

                    Data.XinRen_1 = new SMDMarryPlayerInfo();
                    Data.XinRen_2 = new SMDMarryPlayerInfo();

                    Data.XinRen_1.Guid = -1;
                    Data.XinRen_2.Guid = -1;

                    Data.XinRen_1.Name = "";
                    Data.XinRen_2.Name = "";

                    m_MarryInfo.Add(Data);
                    m_MarryStageList.Add(false);
                }

                // Only the first entry gets the refresh time. This indexing throws when the table
                // yields no non-null rows.
                m_MarryInfo[0].UpdateTime = nUpdateTime;
            }
            else
            {
                // Stored entries are taken as they are, without checking them against the scene
                // table.
                m_MarryInfo.Clear();
                m_MarryInfo.AddRange(MarryInfo);
                for (int nCount = 0; nCount < MarryInfo.Count; ++nCount)
                {
                    m_MarryStageList.Add(false);
                }
            }
        }

        /// <summary>
        /// Each of these three methods replaces its field with a fresh list filled from the stored
        /// records.
        /// </summary>
        private void InitSMDTianXingBaoGeRecord(List<SMDTianXingBaoGeRecord> vTianXingBaoGeRecords)
        {
            m_TianXingBaoGeRecord = new List<SMDTianXingBaoGeRecord>();
            m_TianXingBaoGeRecord.AddRange(vTianXingBaoGeRecords);
        }
        private void InitSMDQiYuanBaoGeRecord(List<SMDRewardDrop> vQiYuanBaoGeRecords)
        {
            m_QiYuanBaoGeRecord = new List<SMDRewardDrop>();
            m_QiYuanBaoGeRecord.AddRange(vQiYuanBaoGeRecords);
        }
        private void InitSMDNiuDanJiRecord(List<SMDRewardDrop> vNiuDanJiRecords)
        {
            m_NiuDanJiRecord = new List<SMDRewardDrop>();
            m_NiuDanJiRecord.AddRange(vNiuDanJiRecords);
        }

        /// <summary>
        /// Sends a notice at most once for each boss whose respawn time is after lTime and no more
        /// than 300,000 ms (5 minutes) later, and that has at least one follower. Example: lTime
        /// 1,000,000 and RespawnTime 1,200,000 is 200,000 ms ahead, so it is pushed. A respawn of
        /// -1, or one equal to lTime, is skipped. After a push, the boss id goes into
        /// m_AttentionList, so later ticks skip it until InitWorldBossData clears the list.
        /// </summary>
        private void TickPushWorldBossMessage(long lTime)
        {
            Dictionary<int, SMDBossData>.Enumerator iter = m_WorldBossInfo.GetEnumerator();
            while (iter.MoveNext())
            {
                if (!(iter.Current.Value.RespawnTime > lTime))
                {
                    continue;
                }

                if (m_AttentionList.Contains(iter.Current.Key))
                {
                    continue;
                }

                if (iter.Current.Value.RespawnTime > lTime + 5 * 60 * 1000)
                {
                    continue;
                }

                if (iter.Current.Value.AttentionInfo.AttentionUser.Count <= 0)
                {
                    continue;
                }

                PushWorldBossmessage(iter.Current.Key, iter.Current.Value.AttentionInfo.AttentionUser);
                m_AttentionList.Add(iter.Current.Key);
            }
            iter.Dispose();
        }

        private bool IsMatchUser(long nCharGUID, List<SMDBossAttentionUser> lUserGuidList, out SMDBossAttentionUser result)
        {
            // result is set to null first, so callers always get a defined out value, even when
            // there is no match.
            result = null;
            if (null == lUserGuidList || lUserGuidList.Count == 0)
                return false;

            // Linear search that returns the first follower whose Guid equals nCharGUID.
            var iter = lUserGuidList.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Guid == nCharGUID)
                {
                    result = iter.Current;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 将世界boss推送按渠道id分组
        /// </summary>
        /// <param name="nBossId"></param>
        /// <param name="lUserGuidList"></param>
        private void PushWorldBossmessage(int nBossId, List<SMDBossAttentionUser> lUserGuidList)
        {
            // No push is sent when the full user list is null or empty.
            if (null == m_lstFullUserData || m_lstFullUserData.Count == 0)
                return;

            var mDicGroupByChannelIdData = new Dictionary<string, List<SMDBossAttentionUser>>();
            string sChannelId = string.Empty;
            SMDBossAttentionUser findResult = null;
            // Only players in m_lstFullUserData who have a non-empty channel_id are considered. A
            // follower missing from that list gets no notice, and a player listed twice is added
            // twice.
            using (var iterFullUserData = m_lstFullUserData.GetEnumerator())
            {
                while (iterFullUserData.MoveNext())
                {
                    sChannelId = iterFullUserData.Current.basedata.channel_id;
                    if (string.IsNullOrEmpty(sChannelId))
                        continue;

                    if (IsMatchUser(iterFullUserData.Current.basedata.CharGuid, lUserGuidList, out findResult))
                    {
                        // Followers are grouped under their channel id as the dictionary key.
                        if (mDicGroupByChannelIdData.ContainsKey(sChannelId))
                        {
                            mDicGroupByChannelIdData[sChannelId].Add(findResult);
                        }
                        else
                        {
                            mDicGroupByChannelIdData[sChannelId] = new List<SMDBossAttentionUser>();
                            mDicGroupByChannelIdData[sChannelId].Add(findResult);
                        }
                    }
                }
            }

            // 按渠道发送推送数据任务
            using (var iter = mDicGroupByChannelIdData.GetEnumerator())
            {
                while (iter.MoveNext())
                {
                    // One push task is built for each channel group and handed to the JPush
                    // service, with the channel id first passed through
                    // JPushManager.AdjustJPChannelId.
                    WorldBossPushTask task = new WorldBossPushTask();
                    task.UserList.AddRange(iter.Current.Value);
                    task.BossId = nBossId;
                    task.JPushChannelId = JPushManager.Instance().AdjustJPChannelId(iter.Current.Key);

                    ServiceManager.Instance.ReceiveTask(ServiceType.JPush_SERVICE, task);
                }
            }

            mDicGroupByChannelIdData = null;
        }

    }
}
