/*
 * Creates, rebuilds, updates and clears several per-player activity records stored on m_Data, and
 * calls MarkDirty after most changes. Getters usually build a record the first time it is asked
 * for, from a static table read through DataInstance<...>, keeping only rows that match a
 * ServerConfig.Instance setting. The marry shop record is also rebuilt when the configured end
 * time changes. Setters then find entries with linear scans by id. Many of them read the record
 * without a null check, so the matching getter must run first. Clear methods set a record to null
 * so that the next getter builds it again. The ancient seal grid and the mission picks are
 * randomised with RandomHelper and System.Random.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {

        #region 战斗塔挑战
        /// <summary>
        /// Linear scan of GetExtraData().DailyMissIndex that stops at the first equal entry; an
        /// empty list gives false.
        /// </summary>
        public bool IsDailyMissIndex(int index)
        {
            bool retmiss = false;
            for(int i=0;i< GetExtraData().DailyMissIndex.Count;i++)
            {
                if (index == GetExtraData().DailyMissIndex[i])
                {
                    retmiss = true;
                    break;
                }
            }
            return retmiss;
        }

        /// <summary>
        /// Creates ExtraField on first use, then appends without checking for duplicates, so the
        /// same index can be stored twice. Returns the stored List itself, so a caller that changes
        /// it changes the player's data.
        /// </summary>
        public List<int> AddDailyMissIndex(int index)
        {
            if (m_Data.ExtraField == null)
            {
                m_Data.ExtraField = new SMDExtraField();
                MarkDirty();
            }
            m_Data.ExtraField.DailyMissIndex.Add(index);
            MarkDirty();
            return m_Data.ExtraField.DailyMissIndex;
        }

        public void ClearDailyMissIndex()
        {
            // Does nothing when ExtraField was never created, so no empty record is made just to
            // be cleared.
            if (m_Data.ExtraField != null)
            {
                m_Data.ExtraField.DailyMissIndex.Clear();
                MarkDirty();
            }
        }

        #endregion

        /// <summary>
        /// Overwrites all three strings on each call, creating ExtraField first if needed.
        /// </summary>
        public void SetExtraFieldInfo(string ClientVersion,string ModelInformation,string DeviceInformation)
        {
            if (m_Data.ExtraField == null)
            {
                m_Data.ExtraField = new SMDExtraField();
                MarkDirty();
            }
            m_Data.ExtraField.ClientVersion = ClientVersion;
            m_Data.ExtraField.ModelInformation = ModelInformation;
            m_Data.ExtraField.DeviceInformation = DeviceInformation;
            MarkDirty();
        }
       

        #region 婚恋活动玩家数据

        /// <summary>
        /// 获取联恋活动商店数据
        /// </summary>
        public SMDMarryActivityShopData GetMarryShopData()
        {
            // Rebuilds when the record is missing or its stamped ShopEndTime differs from the
            // configured end time. For example, stored ticks X and a configured end time that now
            // gives ticks Y make the shop reset, and every BuyCount returns to 0.
            if(m_Data.MarryShopData==null)
            {
                ReserMarryShopData();
            }
            else
            {
                if(m_Data.MarryShopData.ShopEndTime!=ServerConfig.Instance.MarryShopActivityEndTime.Ticks)
                {
                    ReserMarryShopData();
                }
            }
            return m_Data.MarryShopData;
        }

        /// <summary>
        /// 给玩家创建新的婚恋活动商店数据
        /// </summary>
        private void ReserMarryShopData()
        {
            // Adds one entry per Tab_MarryShopItem row whose ActivityType equals the configured
            // MarryActivityType, keyed by the table key with BuyCount 0. This replaces any
            // existing record.
            m_Data.MarryShopData = new SMDMarryActivityShopData();
            foreach (var item in DataInstance<Tab_MarryShopItem>.Instance.GetData())
            {
                if (item.Value.ActivityType != ServerConfig.Instance.MarryActivityType)
                    continue;
                MarryShopData DataUnit = new MarryShopData();
                DataUnit.BuyCount = 0;
                DataUnit.TabId = item.Key;
                m_Data.MarryShopData.MarryShopData.Add(DataUnit);
            }
            // Stamping the current end time is what stops GetMarryShopData from rebuilding again
            // until the configured time changes.
            m_Data.MarryShopData.ShopEndTime = ServerConfig.Instance.MarryShopActivityEndTime.Ticks;
            MarkDirty();
        }

        /// <summary>
        /// 删除婚恋商店活动数据
        /// </summary>
        public void ClearMarryShopData()
        {
            // Setting the field to null makes the next GetMarryShopData build a fresh shop.
            if(m_Data.MarryShopData!=null)
            {
                m_Data.MarryShopData = null;
                MarkDirty();
            }
        }

        /// <summary>
        /// 获取婚恋每日任务活动数据
        /// </summary>
        public SMDMarryDailyMission GetMarryMissionData()
        {
            // Builds the record when absent. Otherwise it checks only the first unit: if that
            // unit's table row exists, a type is configured (>0) and the row's ActivityType
            // differs from it, the whole mission list is rebuilt.
            if(m_Data.MarryDailyMission==null)
            {
                ReserMarryMissionData();
            }
            else
            {
                if (m_Data.MarryDailyMission.MarryMissionUnits.Count > 0)
                {
                    SMDMarryMissionUnit tempMarryUnit = m_Data.MarryDailyMission.MarryMissionUnits[0];
                    // GetDataById may give null for an unknown DataId; the null check below then
                    // skips the type comparison.
                    Tab_MarryActivityMission tempMarryMissionData = DataInstance<Tab_MarryActivityMission>.Instance.GetDataById(tempMarryUnit.DataId);
                    if (tempMarryMissionData != null && ServerConfig.Instance.MarryActivityType > 0 && tempMarryMissionData.ActivityType != ServerConfig.Instance.MarryActivityType)
                    {
                        ReserMarryMissionData();
                    }
                    // A first unit with DataId zero or less triggers a reassignment in table
                    // order: the nth row matching the activity type gives its ID to the nth unit.
                    // This needs at least as many units as matching rows.
                    if(tempMarryUnit.DataId<=0)
                    {
                        int count = 0;
                        //重新将活动表数据存入玩家
                        foreach (var item in DataInstance<Tab_MarryActivityMission>.Instance.GetData())
                        {
                            if (item.Value.ActivityType != ServerConfig.Instance.MarryActivityType)
                                continue;
                            m_Data.MarryDailyMission.MarryMissionUnits[count].DataId = item.Value.ID;
                            count++;
                        }
                        MarkDirty();
                    }
                }
            }
            return m_Data.MarryDailyMission;
        }

        /// <summary>
        /// 给玩家创建新的婚恋活动任务数据
        /// </summary>
        private void ReserMarryMissionData()
        {
            // Adds one unit per Tab_MarryActivityMission row of the configured activity type, with
            // MissionId from the row's Type, DataId from its ID, and zero counters. If two rows
            // share a Type, two units share a MissionId.
            m_Data.MarryDailyMission = new SMDMarryDailyMission();
            foreach (var item in DataInstance<Tab_MarryActivityMission>.Instance.GetData())
            {
                Tab_MarryActivityMission entry = item.Value;
                if (entry.ActivityType != ServerConfig.Instance.MarryActivityType)
                    continue;
                SMDMarryMissionUnit DataUnit = new SMDMarryMissionUnit();
                DataUnit.CompTimes = 0;
                DataUnit.MissionId = entry.Type;
                DataUnit.TargetNum = 0;
                DataUnit.DataId = entry.ID;
                m_Data.MarryDailyMission.MarryMissionUnits.Add(DataUnit);
            }
            MarkDirty();
        }

        public void AddMarryMissionPoint(int num)
        {
        }


        /// <summary>
        /// 存储婚恋活动玩家任务进度数据
        /// </summary>
        public void SetMarryMissionData(int MissionId, int CompTimes)
        {
            // Overwrites CompTimes on the first unit with this MissionId only; an unknown id
            // changes nothing. MarryDailyMission is read directly, so GetMarryMissionData must
            // have created it.
            for(int i=0;i<m_Data.MarryDailyMission.MarryMissionUnits.Count;i++)
            {
                if(m_Data.MarryDailyMission.MarryMissionUnits[i].MissionId==MissionId)
                {
                    m_Data.MarryDailyMission.MarryMissionUnits[i].CompTimes = CompTimes;
                    MarkDirty();
                    break;
                }
            }
        }

        /// <summary>
        /// 获取婚恋活动某个任务数据
        /// </summary>
        public SMDMarryMissionUnit GetMarryMissionUnitData(int MissionId)
        {
            // Returns the stored unit object itself (the first match) or null, so a caller can
            // change it in place.
            SMDMarryMissionUnit UnitData = null;
            for (int i = 0; i < m_Data.MarryDailyMission.MarryMissionUnits.Count; i++)
            {
                if (m_Data.MarryDailyMission.MarryMissionUnits[i].MissionId == MissionId)
                {
                    UnitData = m_Data.MarryDailyMission.MarryMissionUnits[i];
                    break;
                }
            }
            return UnitData;
        }

        /// <summary>
        /// 存储婚恋活动的某个任务的数据
        /// </summary>
        public void SetMarryMissionUnitData(SMDMarryMissionUnit vUnit, int CompTimes,int nScore)
        {
            // A null unit is ignored. Otherwise CompTimes is set on the given object, and nScore
            // is added to the love points in the reward record, which GetMarryRewardData creates
            // if needed. For example, 30 points with nScore 5 gives 35.
            if (vUnit == null)
                return;
            vUnit.CompTimes = CompTimes;
            SMDMarryRewardData RewardData =  GetMarryRewardData();
            RewardData.MarryLovePoints += nScore;
            MarkDirty();
        }


        /// <summary>
        /// 更新婚恋活动任务数据
        /// </summary>
        public void UpMarryMissionData()
        {
            // Tops up the mission list when the table gained rows. It assumes the existing units
            // line up with the first rows of the filtered table in enumeration order. Units are
            // only ever appended here, never removed or changed.
            if (m_Data.MarryDailyMission != null)
            {
                List<Tab_MarryActivityMission> TabList = new List<Tab_MarryActivityMission>();
                foreach (var item in DataInstance<Tab_MarryActivityMission>.Instance.GetData())
                {
                    Tab_MarryActivityMission entry = item.Value;
                    if (entry.ActivityType != ServerConfig.Instance.MarryActivityType)
                        continue;
                       TabList.Add(entry);
                }
                int count = m_Data.MarryDailyMission.MarryMissionUnits.Count;
                if (count < TabList.Count)
                {
                    // With 3 stored units and 5 matching rows, this adds units for TabList[3] and
                    // TabList[4].
                    for (int i = 0; i < TabList.Count- count; i++)
                    {
                        Tab_MarryActivityMission vTab =  TabList[count+i];
                        if (vTab == null)
                            continue;
                        SMDMarryMissionUnit DataUnit = new SMDMarryMissionUnit();
                        DataUnit.CompTimes = 0;
                        DataUnit.MissionId = vTab.Type;
                        DataUnit.TargetNum = 0;
                        DataUnit.DataId = vTab.ID;
                        m_Data.MarryDailyMission.MarryMissionUnits.Add(DataUnit);
                    }
                }
            }
        }

        /// <summary>
        /// 设置婚恋活动任务类型的进度
        /// </summary>
        public void SetMarryMissionTargetNum(int MissionId, int TargetNum)
        {
            // Adds to the progress rather than replacing it, and has no break, so every unit with
            // this MissionId grows. For example, TargetNum 2 plus 3 becomes 5.
            for (int i = 0; i < m_Data.MarryDailyMission.MarryMissionUnits.Count; i++)
            {
                if (m_Data.MarryDailyMission.MarryMissionUnits[i].MissionId == MissionId)
                {
                    m_Data.MarryDailyMission.MarryMissionUnits[i].TargetNum += TargetNum;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// 获取婚恋活动任务类型的进度
        /// </summary>
        public int GetMarryMissionTargetNum(int MissionId)
        {
            // Returns the progress of the first matching unit. An unknown MissionId gives 0, the
            // same value as a mission with no progress yet.
            for (int i = 0; i < m_Data.MarryDailyMission.MarryMissionUnits.Count; i++)
            {
                if (m_Data.MarryDailyMission.MarryMissionUnits[i].MissionId == MissionId)
                {
                    return m_Data.MarryDailyMission.MarryMissionUnits[i].TargetNum;
                }
            }
            return 0;
        }

        /// <summary>
        /// 删除婚恋每日任务活动数据
        /// </summary>
        public void ClearMarryMissionData()
        {
            if (m_Data.MarryDailyMission != null)
            {
                m_Data.MarryDailyMission = null;
                MarkDirty();
            }
        }

        /// <summary>
        /// 获取婚恋总积分奖励数据
        /// </summary>
        public SMDMarryRewardData GetMarryRewardData()
        {
            // Created once with one 0 state per reward row of the configured activity type. Unlike
            // the shop, it is not rebuilt when the config changes; only ClearMarryRewardData
            // resets it.
            if(m_Data.MarryRewardData==null)
            {
                SMDMarryRewardData vData = new SMDMarryRewardData();
                foreach (var item in DataInstance<Tab_MarryActivityMissionReward>.Instance.GetData())
                {
                    if (item.Value.ActivityType != ServerConfig.Instance.MarryActivityType)
                        continue;
                    vData.MarryRewardState.Add(0);
                }
                m_Data.MarryRewardData = vData;
                vData.MarryLovePoints =0;
                MarkDirty();
            }
           
            return m_Data.MarryRewardData;
        }



        /// <summary>
        /// 存储婚恋活动玩家总积分奖励数据
        /// </summary>
        public void SetMarryRewardData(SMDMarryRewardData MarryRewardData)
        {
            // Replaces the whole record with the caller's object and calls MarkImmediateSave
            // instead of MarkDirty; a null argument is ignored.
            if (MarryRewardData != null)
            {
                m_Data.MarryRewardData = MarryRewardData;
                MarkImmediateSave();
            }

        }

        /// <summary>
        /// 删除婚恋总积分活动数据
        /// </summary>
        public void ClearMarryRewardData()
        {
            if (m_Data.MarryRewardData != null)
            {
                m_Data.MarryRewardData = null;
                MarkDirty();
            }
        }

        #endregion

        #region 藏宝阁
        /// <summary>
        /// Creates the tick record on first access so the setters below have something to write to.
        /// </summary>
        public SMDLongTimeTickStruct GetLongTimeTickStruct()
        {
            if(m_Data.LongTimeTickStruct == null)
            {
                m_Data.LongTimeTickStruct = new SMDLongTimeTickStruct();
                MarkDirty();
            }
            return m_Data.LongTimeTickStruct;
        }

        /// <summary>
        /// These four setters write through m_Data.LongTimeTickStruct directly, so
        /// GetLongTimeTickStruct must have created it first.
        /// </summary>
        public void SetNewTreasureFreeTime(long time)
        {
            m_Data.LongTimeTickStruct.NewTreasureFreeTime = time;
        }
        public void SetNewTreasureHuaShenFreeTime(long time)
        {
            m_Data.LongTimeTickStruct.NewTreasureHuaShenFreeTime = time;
        }
        public void SetNewTreasureFreeTimeNew(long time)
        {
            m_Data.LongTimeTickStruct.NewTreasureFreeTimeNew = time;
        }
        public void SetNewTreasureHuaShenFreeTimeNew(long time)
        {
            m_Data.LongTimeTickStruct.NewTreasureHuaShenFreeTimeNew = time;
        }
        #endregion

        #region 海市蜃楼
        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public List<SMDRealmPracticeData> GetRealmPracticeDataList()
        {
            return m_Data.RealmPracticeDataList;
        }

        /// <summary>
        /// First entry with the given id, or null when none matches.
        /// </summary>
        public SMDRealmPracticeData GetRealmPracticeData(int realmPracticeId)
        {

            for(int i=0;i< m_Data.RealmPracticeDataList.Count;i++)
            {
                if (m_Data.RealmPracticeDataList[i].RealmPracticeId == realmPracticeId)
                    return m_Data.RealmPracticeDataList[i];
            }
            return null;
        }

        /// <summary>
        /// Appends without checking whether an entry with the same RealmPracticeId already exists.
        /// GetRealmPracticeData would then return only the first one.
        /// </summary>
        public void AddRealmPracticeData(SMDRealmPracticeData data)
        {
            m_Data.RealmPracticeDataList.Add(data);
        }
        #endregion
        #region 远古封印
        
        /// <summary>
        /// 获取远古商店数据
        /// </summary>
        public SMDAncientSealShopData GetAncientSealShopData()
        {
            // Created once from every Tab_AncientSealShopItem row, with no activity-type filter,
            // and stamped with the ArcheanRelicsStopTime ticks. Later config changes do not
            // rebuild it; ClearAncientSealData does.
            if (m_Data.AncientSealShopData == null)
            {
                m_Data.AncientSealShopData = new SMDAncientSealShopData();
                foreach (var item in DataInstance<Tab_AncientSealShopItem>.Instance.GetData())
                {
                    AncientShopData DataUnit = new AncientShopData();
                    DataUnit.BuyCount = 0;
                    DataUnit.TabId = item.Key;
                    m_Data.AncientSealShopData.AncientShopData.Add(DataUnit);
                }
                m_Data.AncientSealShopData.ShopEndTime = ServerConfig.Instance.ArcheanRelicsStopTime.Ticks;
                MarkDirty();
            }
            return m_Data.AncientSealShopData;
        }

        /// <summary>
        /// Drops both the seal record and its shop so that both getters rebuild them, and marks
        /// dirty even when neither existed.
        /// </summary>
        public void ClearAncientSealData()
        {
            if (m_Data.AncientSealData != null)
            {
                m_Data.AncientSealData = null;
            }
            if (m_Data.AncientSealShopData != null)
            {
                m_Data.AncientSealShopData = null;
            }
            MarkDirty();
        }

        /// <summary>
        /// 获取远古封印数据
        /// </summary>
        public SMDAncientSealData GetAncientSealData(int Level)
        {
            // Builds the record on first call, with one unit at TreasureLevel 1; later calls
            // return the stored record and ignore Level. The layout comes from the table row
            // chosen from Level, plus random placements.
            if (m_Data.AncientSealData == null)
            {
                m_Data.AncientSealData = new SMDAncientSealData();
                SMDAncientSealUnit DataUnit = new SMDAncientSealUnit();
                DataUnit.TreasureLevel = 1;
                // TreasureMaxReward starts as 40 slots of -1.
                for (int i = 0; i < 40; i++)
                {
                    DataUnit.TreasureMaxReward.Add(-1);
                }
                DataUnit.TreasureProgress = 0;

                int vMaxLevel = -1;

                // Scans rows whose ID divided by 1000 is 1 and keeps the WorldLevel of the last
                // one not above Level. It stops at the first such row above Level, so it relies on
                // those rows coming in ascending WorldLevel order. For example, WorldLevels 10,
                // 20, 30 with Level 25 give vMaxLevel 20.
                foreach (Tab_ActivityAncientSealSearch vSearch in DataInstance<Tab_ActivityAncientSealSearch>.Instance.GetData().Values)
                {
                    if (vSearch.WorldLevel > Level && vSearch.ID / 1000 == 1)
                    {
                        break;
                    }
                    if(vSearch.ID / 1000 == 1)
                    {
                        vMaxLevel = vSearch.WorldLevel;
                    }
                }

                // The row ID is 1000 plus the chosen WorldLevel, so vMaxLevel 20 loads row 1020.
                // If no row qualified, vMaxLevel stays -1 and row 999 is requested.
                Tab_ActivityAncientSealSearch TreasureList2 = DataInstance<Tab_ActivityAncientSealSearch>.Instance.GetDataById(vMaxLevel + 1000);

                DataUnit.ExportPoint = -1;
                DataUnit.TreasureLattice.Add(1);
                // UserLevel keeps the chosen WorldLevel; UpAncientSealData later adds 1000*Level
                // to it to find its row.
                m_Data.AncientSealData.UserLevel = vMaxLevel;
                for (int i = 0; i < 4; i++)
                {
                    DataUnit.TreasureRewardState.Add(0);
                }
                DataUnit.TreasureLevel = 1;
                DataUnit.UserPoint = 0;
                DataUnit.BaseCount = 0;
                // Cell 0 is already 1, so this fills cells 1 to CellsNum-1 with 0; CellsNum 20
                // gives indices 0 to 19.
                for (int i = 1; i < TreasureList2.CellsNum; i++)
                {
                    DataUnit.TreasureLattice.Add(0);
                }
                int randomNumber = RandomHelper.Instance.Range(1, 1000);
                int[] ArrayData = { 2, 4, 6, 7, 11, 12, 13, 15 };
                List<int> ProcessList = new List<int>();
                // Shuffles the fixed candidate positions and keeps two distinct ones.
                ProcessList = GetYiJiListInt(ArrayData, 2);
                // Returns null without storing anything, so the record remains but holds no unit.
                if (ProcessList == null || ProcessList.Count < 2)
                {
                    return null;
                }
                // Marks BackNum of the two drawn positions with 2. BackNum may be at most 2, and
                // the lattice must reach the largest candidate position.
                for (int i = 0; i < TreasureList2.BackNum; i++)
                {
                    DataUnit.TreasureLattice[ProcessList[i]] = 2;
                }
                List<int> lm_items = new List<int>();
                List<int> maxArray = new List<int>();

                // TreasureLevel was just set to 1, so this branch is the one that runs here.
                if (DataUnit.TreasureLevel <= 3)
                {
                    // lm_items collects the indices whose MaxItemsList value is positive;
                    // WeightMaxList is read at the same indices as a parallel list.
                    for (int i = 0; i < TreasureList2.MaxItemsList.Count; i++)
                    {
                        if (TreasureList2.MaxItemsList[i] > 0)
                        {
                            lm_items.Add(i);
                        }
                    }
                    int itemsWeightSum;
                    itemsWeightSum = 0;
                    for (int i = 0; i < lm_items.Count; i++)
                    {
                        itemsWeightSum += TreasureList2.WeightMaxList[lm_items[i]];
                    }

                    // Weighted draw repeated up to 10000 times to get two different values. The
                    // inner loop keeps walking after a pick, so one draw can add two values. For
                    // example, values [7,9] with weights [2,6] and a roll of 1 add both 7 and 9. A
                    // value equal to the first pick is skipped. A zero weight sum makes the modulo
                    // throw DivideByZeroException.
                    for (int j = 0; j < 10000; j++)
                    {
                        float lm_weight = RandomHelper.Instance.NextInt() % itemsWeightSum;
                        int count = 0;
                        for (int i = 0; i < lm_items.Count; i++)
                        {
                            count += TreasureList2.WeightMaxList[lm_items[i]];
                            if (lm_weight < count && maxArray.Count < 2)
                            {
                                if (maxArray.Count > 0 && TreasureList2.MaxItemsList[lm_items[i]] == maxArray[0])
                                {
                                    continue;
                                }
                                maxArray.Add(TreasureList2.MaxItemsList[lm_items[i]]);
                            }
                            else if (maxArray.Count >= 2)
                            {
                                DataUnit.TreasureLattice[9] = maxArray[0];
                                DataUnit.TreasureLattice[17] = maxArray[1];
                                break;
                            }
                        }
                    }
                }
                else if (DataUnit.TreasureLevel == 4)
                {
                    for (int i = 0; i < TreasureList2.MaxItemsList.Count; i++)
                    {
                        if (TreasureList2.MaxItemsList[i] > 0)
                        {
                            lm_items.Add(i);
                        }
                    }
                    int itemsWeightSum;
                    itemsWeightSum = 0;
                    for (int i = 0; i < lm_items.Count; i++)
                    {
                        itemsWeightSum += TreasureList2.WeightMaxList[lm_items[i]];
                    }
                    float lm_weight = RandomHelper.Instance.NextInt() % itemsWeightSum;
                    int count = 0;
                    int maxCount = 0;
                    for (int i = 0; i < lm_items.Count; i++)
                    {
                        count += TreasureList2.WeightMaxList[lm_items[i]];
                        if (lm_weight < count && maxCount < 1)
                        {
                            maxArray.Add(TreasureList2.MaxItemsList[lm_items[i]]);
                            maxCount += 1;
                        }
                        else if (maxCount >= 1)
                        {
                            break;
                        }
                    }
                    DataUnit.TreasureLattice[19] = maxArray[0];
                }
                m_Data.AncientSealData.AncientSealUnits.Add(DataUnit);
                MarkDirty();
            }
            // An existing record is returned unchanged, whatever Level is passed.
            return m_Data.AncientSealData;
        }

        /// <summary>
        /// Ordering by a random key and taking count gives distinct picks, as long as the input has
        /// no repeated values; a shorter input gives fewer.
        /// </summary>
        private List<int> GetYiJiListInt(int[] array, int count)
        {
            Random ro = new Random();
            List<int> newArr = new List<int>(array.ToArray().OrderBy(x => ro.Next()).Take(count));
            return newArr;
        }

        /// <summary>
        /// Appends a unit for the given Level, using row UserLevel + 1000*Level; with UserLevel 20
        /// and Level 3 that is row 3020. AncientSealData must already exist. A unit with the same
        /// level is not replaced, and GetAncientSealUnit returns the first one.
        /// </summary>
        public void UpAncientSealData(int Level)
        {
            SMDAncientSealUnit DataUnit = new SMDAncientSealUnit();
            for (int i = 0; i < 4; i++)
            {
                DataUnit.TreasureRewardState.Add(0);
            }
            DataUnit.ExportPoint = -1;
            DataUnit.TreasureProgress = 0;
            Tab_ActivityAncientSealSearch TreasureList2 = null;

            TreasureList2 = DataInstance<Tab_ActivityAncientSealSearch>.Instance.GetDataById(m_Data.AncientSealData.UserLevel + 1000 * Level);
            DataUnit.TreasureLattice.Add(1);
            DataUnit.TreasureLevel = Level;
            DataUnit.UserPoint = 0;
            DataUnit.BaseCount = 0;

            for (int i = 1; i < TreasureList2.CellsNum; i++)
            {
                DataUnit.TreasureLattice.Add(0);
            }
            for (int i = 0; i < 40; i++)
            {
                DataUnit.TreasureMaxReward.Add(-1);
            }
            int randomNumber = RandomHelper.Instance.Range(1, 1000);
            int[] ArrayData = { 2, 4, 6, 7, 11, 12, 13, 15 };
            List<int> ProcessList = new List<int>();

            ProcessList = GetYiJiListInt(ArrayData, 2);
            // With fewer than two positions, the method returns before anything is added.
            if (ProcessList == null || ProcessList.Count <2 )
            {
                return ;
            }
            for (int i = 0; i < TreasureList2.BackNum; i++)
            {
                DataUnit.TreasureLattice[ProcessList[i]] = 2;
            }
            List<int> lm_items = new List<int>();
            List<int> maxArray = new List<int>();


            // Levels up to 3 get two distinct weighted values in cells 9 and 17; level 4 gets one
            // in cell 19; other levels get no extra cells.
            if (DataUnit.TreasureLevel <= 3)
            {
                for (int i = 0; i < TreasureList2.MaxItemsList.Count; i++)
                {
                    if (TreasureList2.MaxItemsList[i] > 0)
                    {
                        lm_items.Add(i);
                    }
                }
                int itemsWeightSum;
                itemsWeightSum = 0;
                for (int i = 0; i < lm_items.Count; i++)
                {
                    itemsWeightSum += TreasureList2.WeightMaxList[lm_items[i]];
                }

                for (int j = 0; j < 10000; j++)
                {
                    float lm_weight = RandomHelper.Instance.NextInt() % itemsWeightSum;
                    int count = 0;
                    for (int i = 0; i < lm_items.Count; i++)
                    {
                        count += TreasureList2.WeightMaxList[lm_items[i]];
                        if (lm_weight < count && maxArray.Count < 2)
                        {
                            if (maxArray.Count > 0 && TreasureList2.MaxItemsList[lm_items[i]] == maxArray[0])
                            {
                                continue;
                            }
                            maxArray.Add(TreasureList2.MaxItemsList[lm_items[i]]);
                        }
                        else if (maxArray.Count >= 2)
                        {
                            DataUnit.TreasureLattice[9] = maxArray[0];
                            DataUnit.TreasureLattice[17] = maxArray[1];
                            break;
                        }
                    }
                }
            }
            else if (DataUnit.TreasureLevel == 4)
            {
                // Here every index is a candidate, including non-positive MaxItemsList entries.
                // Because lm_items[i] equals i, reading MaxItemsList[i] below reads the same item
                // as its weight.
                for (int i = 0; i < TreasureList2.MaxItemsList.Count; i++)
                {
                    lm_items.Add(i);
                }
                int itemsWeightSum;
                itemsWeightSum = 0;
                for (int i = 0; i < lm_items.Count; i++)
                {
                    itemsWeightSum += TreasureList2.WeightMaxList[lm_items[i]];
                }
                float lm_weight = RandomHelper.Instance.NextInt() % itemsWeightSum;
                int count = 0;
                int maxCount = 0;

                for (int i = 0; i < lm_items.Count; i++)
                {
                    count += TreasureList2.WeightMaxList[lm_items[i]];
                    if (lm_weight < count && maxCount < 1)
                    {
                        maxArray.Add(TreasureList2.MaxItemsList[i]);
                        maxCount += 1;
                    }
                    else if (maxCount >= 1)
                    {
                        break;
                    }
                }
                DataUnit.TreasureLattice[19] = maxArray[0];
            }
            // Marks dirty after adding; the early return above leaves the data untouched.
            m_Data.AncientSealData.AncientSealUnits.Add(DataUnit);
            MarkDirty();
        }

        /// <summary>
        /// 获取远古封印数据
        /// </summary>
        public SMDAncientSealUnit GetAncientSealUnit(int Level)
        {
            // First unit whose TreasureLevel equals Level, or null. AncientSealData must be
            // non-null.
            SMDAncientSealUnit vUnit = null;
            for (int i = 0; i < m_Data.AncientSealData.AncientSealUnits.Count; i++)
            {
                SMDAncientSealUnit tempSpecialCapsData = m_Data.AncientSealData.AncientSealUnits[i];
                if (tempSpecialCapsData.TreasureLevel == Level)
                {
                    vUnit = tempSpecialCapsData;
                    break;
                }
            }
            return vUnit;
        }

        public int GetAncientSealUserLevel()
        {
            // -1 means the seal record has not been created.
            if (m_Data.AncientSealData != null)
            {
                return m_Data.AncientSealData.UserLevel;
            }
            return -1;
        }

        /// <summary>
        /// Writes into UserLevel, the same value GetAncientSealUserLevel returns and
        /// UpAncientSealData uses to pick its table row. It is ignored when the record is absent.
        /// </summary>
        public void SetAncientSealLockStatus(int LockStatus)
        {
            if(m_Data.AncientSealData!=null)
            {
                m_Data.AncientSealData.UserLevel = LockStatus;
            }
        }

        #endregion
        #region 神器鉴定
        /// <summary>
        /// 获取神器鉴定数据
        /// </summary>
        public List<SMDEquipFusionData> GetSMDEquipFusionDataList()
        {
            // Returns the stored list itself.
            return m_Data.EquipFusionData;
        }

        /// <summary>
        /// 获取单条神器鉴定数据
        /// </summary>
        public SMDEquipFusionData GetSMDEquipFusionData(int nFustionBaseId)
        {
            // First entry with this FustionBaseId, or null.
            for (int i = 0; i < m_Data.EquipFusionData.Count; i++)
            {
                if (m_Data.EquipFusionData[i].FustionBaseId == nFustionBaseId)
                {
                    return m_Data.EquipFusionData[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 添加神器鉴定的数据
        /// </summary>
        public void AddSMDEquipFusionData(SMDEquipFusionData nData)
        {
            // Null is ignored and duplicates are not checked; IsSMDEquipFusionData can be called
            // first to avoid them.
            if (nData == null)
                return;
            m_Data.EquipFusionData.Add(nData);
            MarkDirty();
        }

        /// <summary>
        /// 是否存在神器鉴定的数据
        /// </summary>
        public bool IsSMDEquipFusionData(int nFustionBaseId)
        {
            // Same scan as GetSMDEquipFusionData, giving only whether a match exists.
            for (int i = 0; i < m_Data.EquipFusionData.Count; i++)
            {
                if (m_Data.EquipFusionData[i].FustionBaseId == nFustionBaseId)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 雪人活动数据

        /// <summary>
        /// Random order plus Take(count) gives distinct values when the input has none repeated,
        /// and fewer than count when the input is shorter.
        /// </summary>
        private List<int> GetUnRepeatedListInt(List<int> arrayList, int count)
        {
            Random ro = new Random();
            int[] array = arrayList.ToArray();
            List<int> newArr = new List<int>(array.OrderBy(x => ro.Next()).Take(count));
            return newArr;
        }

        //list随机打乱
        private List<Tab_ActivityChickenMission> ListRandom(List<Tab_ActivityChickenMission> myList)
        {
            // Swaps each position with a random index in place and returns the same list object.
            // Random.Next's upper bound is exclusive, so swapIndex is in 0..Count-2; for one
            // element, Next(0,0) gives 0 and nothing moves.
            int swapIndex = 0;
            Tab_ActivityChickenMission temp = null;
            Random rad = new Random();
            for (int i = 0; i < myList.Count; i++)
            {
                swapIndex = rad.Next(0, myList.Count - 1);//数组是从0开始算的  
                if (swapIndex != i)
                {
                    temp = myList[i];
                    myList[i] = myList[swapIndex];
                    myList[swapIndex] = temp;
                }
            }
            return myList;
        }

        /// <summary>
        /// 根据表来恢复玩家数据并获取某类型数据
        /// </summary>
        public SMDChickenFightReward GetChickenFightRewardData()
        {
            // On first call, draws four distinct MissionTypes. The first two feed the level 1
            // candidates, the third level 2 and the fourth level 3. For example, a draw of
            // [C,A,E,B] takes level 1 rows of type C or A, level 2 rows of E and level 3 rows of
            // B. The record is then fixed until it is cleared.
            if (m_Data.ChickenFightReward == null)
            {
                SMDChickenFightReward vData = new SMDChickenFightReward();
                List<int> vIdList = new List<int>();
                List<int> vIdList2 = new List<int>();
                List<int> vIdList3 = new List<int>();
                List<int> vIdList4 = new List<int>();
                List<Tab_ActivityChickenMission> vIdList1 = new List<Tab_ActivityChickenMission>();
                List<Tab_ActivityChickenMission> vIdList12 = new List<Tab_ActivityChickenMission>();
                List<Tab_ActivityChickenMission> vIdList13 = new List<Tab_ActivityChickenMission>();
                int taskLevel1 = 0;
                int taskLevel2 = 0;
                int taskLevel3 = 0;
                foreach (var item in DataInstance<Tab_ActivityChickenMission>.Instance.GetData())
                {
                    vIdList.Add(item.Key);
                    if (!vIdList2.Contains(item.Value.MissionType))
                    {
                        vIdList2.Add(item.Value.MissionType);
                    }
                }

                vIdList4 = GetUnRepeatedListInt(vIdList2, 4);
                // With fewer than four distinct types, null is returned and nothing is stored.
                if (vIdList4 == null || vIdList4.Count < 4)
                    return null;
                IEnumerator<KeyValuePair<int, Tab_ActivityChickenMission>> vEnumerator = DataInstance<Tab_ActivityChickenMission>.Instance.GetData().GetEnumerator();
                while (vEnumerator.MoveNext())
                {
                    if (vEnumerator.Current.Value.MissionLevel == 1 && (vEnumerator.Current.Value.MissionType == vIdList4[0] || vEnumerator.Current.Value.MissionType == vIdList4[1]))
                        vIdList1.Add(vEnumerator.Current.Value);
                    else if (vEnumerator.Current.Value.MissionLevel == 2 && vEnumerator.Current.Value.MissionType == vIdList4[2])
                        vIdList12.Add(vEnumerator.Current.Value);
                    else if (vEnumerator.Current.Value.MissionLevel == 3 && vEnumerator.Current.Value.MissionType == vIdList4[3])
                        vIdList13.Add(vEnumerator.Current.Value);
                }

                vIdList1 = ListRandom(vIdList1);
                vIdList12 = ListRandom(vIdList12);
                vIdList13 = ListRandom(vIdList13);

                // Takes up to two level 1 tasks from the shuffled list. A candidate is added as
                // soon as some chosen task has a different type. With [C] chosen, a second C
                // candidate is skipped and the next A candidate is added.
                for (int i = 0; i < vIdList1.Count; i++)
                {
                    if (taskLevel1 < 2)
                    {
                        if (vIdList3.Count != 0)
                        {
                            for (int j = 0; j < vIdList3.Count; j++)
                            {
                                Tab_ActivityChickenMission entry2 = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(vIdList3[j]);
                                if (entry2 != null)
                                {
                                    if (entry2.MissionType != vIdList1[i].MissionType)
                                    {
                                        vIdList3.Add(vIdList1[i].ID);
                                        taskLevel1++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            vIdList3.Add(vIdList1[i].ID);
                            taskLevel1++;
                        }

                    }
                    else
                    {
                        break;
                    }
                }
                // Level 2 candidates share one type that differs from both level 1 types, so the
                // first candidate is accepted whenever the list is non-empty.
                for (int i = 0; i < vIdList12.Count; i++)
                {
                    if (taskLevel2 < 1)
                    {
                        if (vIdList3.Count != 0)
                        {
                            for (int j = 0; j < vIdList3.Count; j++)
                            {
                                Tab_ActivityChickenMission entry2 = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(vIdList3[j]);
                                if (entry2 != null)
                                {
                                    if (entry2.MissionType != vIdList12[i].MissionType)
                                    {
                                        vIdList3.Add(vIdList12[i].ID);
                                        taskLevel2++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            vIdList3.Add(vIdList12[i].ID);
                            taskLevel2++;
                        }

                    }
                    else
                    {
                        break;
                    }
                }
                // The same rule takes one level 3 task of the fourth drawn type.
                for (int i = 0; i < vIdList13.Count; i++)
                {
                    if (taskLevel3 < 1)
                    {
                        if (vIdList3.Count != 0)
                        {
                            for (int j = 0; j < vIdList3.Count; j++)
                            {
                                Tab_ActivityChickenMission entry2 = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(vIdList3[j]);
                                if (entry2 != null)
                                {
                                    if (entry2.MissionType != vIdList13[i].MissionType)
                                    {
                                        vIdList3.Add(vIdList13[i].ID);
                                        taskLevel3++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            vIdList3.Add(vIdList13[i].ID);
                            taskLevel3++;
                        }

                    }
                    else
                    {
                        break;
                    }
                }
                // ChickenTaskId, ChickenRewardState and ChickenProgress stay parallel, with one 0
                // state and one 0 progress per chosen task.
                vData.ChickenTaskId.AddRange(vIdList3);
                for (int i = 0; i < vIdList3.Count; i++)
                {
                    vData.ChickenRewardState.Add(0);
                    vData.ChickenProgress.Add(0);
                }
                m_Data.ChickenFightReward = vData;

                MarkDirty();
                return vData;
            }
            return m_Data.ChickenFightReward;
        }

        #endregion
    }
}
