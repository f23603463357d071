/*
 * Gives the player's stored record typed read and write access for many feature blocks: combat
 * pets and war pet equipment, the WanGu QiBao event's missions and prop levels, battlefield
 * counters, soul power, the XingYun lucky star state, job change items, LingGang and JiLing data,
 * auto bind, ShouHuangXi, ShenZhiJing and ShenShi. Some blocks are created lazily by their Get
 * method, while others must first be built by an Init method because their accessors dereference
 * the block without a null check. Most mutators call MarkDirty after changing state, but several
 * setters and Init methods do not, and SetShenZhiJingData uses MarkImmediateSave instead. Fill
 * methods put a block into a GC_UserBaseData message, most by handing over the same object
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    // 用户的基本数据
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        /// <summary>
        /// Created on first read, so a record saved before the system existed reads as empty.
        /// </summary>
        public SMDWarPetBaseData GetSMDWarPetBaseData()
        {
            // The lazy creation here does not call MarkDirty, unlike GetSMDBattlefieldData and
            // GetSoulPowerData.
            if (Data.WarPetBaseData == null)
            {
                Data.WarPetBaseData = new SMDWarPetBaseData();
            }
            return Data.WarPetBaseData;
        }

        /// <summary>
        /// Returns the combat pet scene block, creating an empty one on first use without marking
        /// dirty; the other combat pet methods reach the unit list only through here.
        /// </summary>
        public SMDCombatPetSceneData GetSMDCombatPetSceneData()
        {
            if (Data.CombatPetUnits == null)
            {
                Data.CombatPetUnits = new SMDCombatPetSceneData();
            }
            return Data.CombatPetUnits;
        }

        /// <summary>
        /// Returns the unit at list index PassId, or null when PassId is negative or not below the
        /// unit count; the loop acts only as a bounds check, e.g. with 3 units PassId 2 returns the
        /// third and PassId 3 returns null.
        /// </summary>
        public CombatPetUnit GetCombatPetUnit(int PassId)
        {
            for (int i = 0; i < GetSMDCombatPetSceneData().CombatPetUnits.Count; i++)
            {
                if (i == PassId) { return GetSMDCombatPetSceneData().CombatPetUnits[PassId]; }
            }
            return null;
        }
        /// <summary>
        /// Star level for a pass id: the unit index is nId / 100000 - 1, and the star is read from
        /// StarList at the position where PassListId holds nId. Example: nId 200305 gives type 2
        /// and unit index 1, and if PassListId[4] is 200305 the result is StarList[4]. Returns 0
        /// when the unit or the id is missing.
        /// </summary>
        public int GetCombatPetUnitStarLevel(int nId)
        {
            int nRet = 0;
            //------类型
            int nType = nId / 100000;
            // A type of 0 or below gives an index of -1 or lower, so GetCombatPetUnit returns null
            // and the result is 0, e.g. nId 50000.
            CombatPetUnit pUnit = GetCombatPetUnit(nType - 1);
            if (null != pUnit)
            {
                //------星级
                for (int i = 0; i < pUnit.PassListId.Count; i++)
                {
                    // There is no break, so if nId occurs twice the later position's star wins;
                    // StarList must be at least as long as PassListId.
                    if (pUnit.PassListId[i] == nId)
                    {
                        nRet = pUnit.StarList[i];
                    }
                }
            }
           
            return nRet; 
        }
        /// <summary>
        /// Highest pass id in the last unit of the list, or -1 when there are no units or that unit
        /// has no pass ids; earlier units are not looked at.
        /// </summary>
        public int GetMaxCombatPetUnitId()
        {
            int nRet = -1;
            if (GetSMDCombatPetSceneData().CombatPetUnits.Count > 0)
            {
                CombatPetUnit pUnit = GetCombatPetUnit(GetSMDCombatPetSceneData().CombatPetUnits.Count - 1);
                if (null != pUnit)
                {
                    if (pUnit.PassListId.Count > 0) { 
                        nRet = pUnit.PassListId.Max();
                    }
                }
            }
            return nRet;
        }
        #region 玩家——玩国奇暴活动
        /// <summary>
        /// Mission data must be built first, because InitWanGuQiBaoPropData reads
        /// WanGuQiBaoMissionData.ActStartId without a null check.
        /// </summary>
        public void InitWanGuQiBaoData()
        {
            InitWanGuQiBaoMissionData();
            InitWanGuQiBaoPropData();
        }

        /// <summary>
        /// Drops both event blocks and the cached sign-in mission reference, so the getters return
        /// null and the query methods below fall back to their defaults (0, false or -1) until
        /// InitWanGuQiBaoData runs again.
        /// </summary>
        public void ClearWanGuQiBaoData()
        {
            if(m_Data.WanGuQiBaoMissionData != null)
            {
                m_Data.WanGuQiBaoMissionData = null;
            }
            if(m_Data.WanGuQiBaoPropData != null)
            {
                m_Data.WanGuQiBaoPropData = null;
            }
            WanGuSignDayData = null;
            MarkDirty();
        }

        public SMDWanGuQiBaoMissionData GetWanGuQiBaoMissionData()
        {
            return m_Data.WanGuQiBaoMissionData;
        }
        
        public SMDWanGuQiBaoPropData GetWanGuQiBaoPropData()
        {
            return m_Data.WanGuQiBaoPropData;
        }

        /// <summary>
        /// Builds a new mission block with one WanGuMissionUnitData per row of
        /// Tab_ActWanGuMissionBase, in table order, each carrying only the row's ID; any earlier
        /// block is replaced.
        /// </summary>
        private void InitWanGuQiBaoMissionData()
        {
            SMDWanGuQiBaoMissionData pWanGuMissionData = new SMDWanGuQiBaoMissionData();
            var pTabWanGuMissionList = DataInstance<Tab_ActWanGuMissionBase>.Instance.ListData;
            for (int i = 0; i < pTabWanGuMissionList.Count; i++)
            {
                var pMissionData = new WanGuMissionUnitData();
                pMissionData.Id = pTabWanGuMissionList[i].ID;
                pWanGuMissionData.MissionData.Add(pMissionData);

                //------找签到奖励
                if(null == WanGuSignDayData)
                {
                    // This runs only while WanGuSignDayData is null: the first mission whose
                    // subclass row has Type 1 becomes the sign-in mission, and later matches are
                    // ignored. ClearWanGuQiBaoData resets it to null so the search runs again.
                    var pTabData = DataInstance<Tab_ActWanGuMissionSubClass>.Instance.GetDataById(pTabWanGuMissionList[i].SubClassID);
                    if (null != pTabData && pTabData.Type == 1)
                    {
                        WanGuSignDayData = pMissionData;
                    }
                }
            }

            // The block is stored before the event fields are set, because those writes go through
            // m_Data.
            m_Data.WanGuQiBaoMissionData = pWanGuMissionData;
            //--------设置活动开始ID
            if(ServerConfig.Instance.WnGuQiBaoActId > 0)
            {
                // Event fields are filled only when the server config holds a positive event id;
                // otherwise ActStartId, BaoXiangId and ActStartTime keep the values the new object
                // had. ActStartTime is stored as DateTime ticks.
                m_Data.WanGuQiBaoMissionData.ActStartId = ServerConfig.Instance.WnGuQiBaoActId;
                //--------奇宝
                var pTabWanGu = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(ServerConfig.Instance.WnGuQiBaoActId);
                if(null != pTabWanGu) 
                {
                    // BaoXiangId stays unset when there is no config row for the event id.
                    m_Data.WanGuQiBaoMissionData.BaoXiangId = pTabWanGu.BaoXiangId;
                }
                m_Data.WanGuQiBaoMissionData.ActStartTime = ServerConfig.Instance.WnGuQiBaoActStartTime.Ticks;
            }

            MarkDirty();
        }

        /// <summary>
        /// Builds the prop level block for the event chosen by ActStartId, falling back to the
        /// server config id when ActStartId is 0. It reads the mission block, so
        /// InitWanGuQiBaoMissionData must have run first.
        /// </summary>
        private void InitWanGuQiBaoPropData()
        {
            //--------初始化自己的经验道具信息
            SMDWanGuQiBaoPropData pPropData = new SMDWanGuQiBaoPropData();
            //--------当前经验为0
            pPropData.CurExp = 0;
            //--------检查ID
            int nCurWanGuId = 0;
            if(m_Data.WanGuQiBaoMissionData.ActStartId != 0)
            {
                nCurWanGuId = m_Data.WanGuQiBaoMissionData.ActStartId;
            }
            else
            {
                nCurWanGuId = ServerConfig.Instance.WnGuQiBaoActId;
            }

            var pTabData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(nCurWanGuId);
            if(null != pTabData)
            {
                var pLevelList = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.ListData;
                for (int i = 0; i < pLevelList.Count; i++)
                {
                    var pLevelData = pLevelList[i];
                    // Only rows of this event with Level above 0 get an entry. The entry's Level
                    // field is given the row's Id, not its Level, and GetWanGuPropDataById and
                    // WanGuPropMarkReward compare against that value.
                    if(pLevelData.ActWanGuId == pTabData.ID && pLevelData.Level > 0)
                    {
                        var pLevelCellData = new WanGuPropLevelData();
                        pLevelCellData.Level = pLevelData.Id;

                        //--------添加道具
                        pPropData.PropLevelData.Add(pLevelCellData);
                    }
                }
                // CurLevel starts at the event's PropRewardId. When the config row is missing, the
                // level list stays empty and CurLevel keeps the new object's value.
                pPropData.CurLevel = pTabData.PropRewardId;
            }

            //--------设置等级上限
            pPropData.ActStartWorldLvl = ServerConfig.Instance.WnGuQiBaoActWorldLvl;
            m_Data.WanGuQiBaoPropData = pPropData;
            //--------存储脏
            MarkDirty();
        }

        /// <summary>
        /// Linear search for the first mission with this Id; returns null when the mission block is
        /// absent or holds no such Id. Every mission status method goes through it.
        /// </summary>
        private WanGuMissionUnitData GetWanGuMissionDataById(int nMissionId)
        {
            WanGuMissionUnitData pFindData = null;

            if(null != m_Data.WanGuQiBaoMissionData)
            {
                for (int i = 0; i < m_Data.WanGuQiBaoMissionData.MissionData.Count; i++)
                {
                    if(m_Data.WanGuQiBaoMissionData.MissionData[i].Id == nMissionId)
                    {
                        pFindData = m_Data.WanGuQiBaoMissionData.MissionData[i];
                        break;
                    }
                }
            }

            return pFindData;
        }

        /// <summary>
        /// Returns the live list, not a copy, so edits by the caller change saved data without
        /// marking it dirty; returns null when the block is absent.
        /// </summary>
        public List<WanGuMissionUnitData> GetWanGuMission()
        {
            if(null != m_Data.WanGuQiBaoMissionData)
            {
                return m_Data.WanGuQiBaoMissionData.MissionData;
            }

            return null;
        }

        /// <summary>
        /// Finds the level entry whose Level equals nLevelId, appending a new entry and marking
        /// dirty when none exists, so it returns null only when the prop block is absent. Example:
        /// with entries 11 and 12, asking for 13 adds a third entry with Level 13.
        /// </summary>
        public WanGuPropLevelData GetWanGuPropDataById(int nLevelId)
        {
            WanGuPropLevelData pFindData = null;

            if(null != m_Data.WanGuQiBaoPropData)
            {
                for (int i = 0; i < m_Data.WanGuQiBaoPropData.PropLevelData.Count; i++)
                {
                    if(m_Data.WanGuQiBaoPropData.PropLevelData[i].Level == nLevelId)
                    {
                        pFindData = m_Data.WanGuQiBaoPropData.PropLevelData[i];
                        break;
                    }
                }

                if(null == pFindData)
                {
                    pFindData = new WanGuPropLevelData();
                    pFindData.Level = nLevelId;
                    m_Data.WanGuQiBaoPropData.PropLevelData.Add(pFindData);
                    MarkDirty();
                }
            }

            return pFindData;
        }

        /// <summary>
        /// Moves a mission from Nothing to Finish and adds its table RewardPoint to BaoXiangNum
        /// once; calling it again on a finished or rewarded mission adds nothing. Example:
        /// BaoXiangNum 40 and RewardPoint 10 give 50 on the first call only.
        /// </summary>
        public void WanGuMission_MarkFinish(int nMissionId)
        {
            //--------完成玩国奇暴某项任务
            WanGuMissionUnitData pMissionData = GetWanGuMissionDataById(nMissionId);
            if(null != pMissionData)
            {
                //--------初始化
                if(pMissionData.Status == (int)EWanGuStatus.Nothing)
                {
                    var pTabWanGuMissionRow = DataInstance<Tab_ActWanGuMissionBase>.Instance.GetDataById(pMissionData.Id);
                    // If the mission row is missing, the status still becomes Finish but no points
                    // are added.
                    if(null != pTabWanGuMissionRow)
                    {
                        m_Data.WanGuQiBaoMissionData.BaoXiangNum += pTabWanGuMissionRow.RewardPoint;
                    }
                    pMissionData.Status = (int)EWanGuStatus.Finish;
                }
            }
            // Marks dirty even when the mission was not found or nothing changed.
            MarkDirty();
        }

        /// <summary>
        /// The reward claim succeeds only from Finish and moves the mission to FinishReward, so a
        /// second claim, or a claim on an unfinished mission, returns false and changes nothing.
        /// </summary>
        public bool WanGuMissionMarkReward(int Id)
        {
            bool bReward = false;
            WanGuMissionUnitData pMissionData = GetWanGuMissionDataById(Id);
            if(null != pMissionData)
            {
                if(pMissionData.Status == (int)EWanGuStatus.Finish)
                {
                    pMissionData.Status = (int)EWanGuStatus.FinishReward;
                    MarkDirty();
                    bReward = true;
                }
            }
            return bReward;
        }

        /// <summary>
        /// Uses &gt;= so a mission already at FinishReward also counts as finished; this relies on
        /// FinishReward having a numeric value at least that of Finish in EWanGuStatus.
        /// </summary>
        public bool WanGuMissionIsFinished(int Id)
        {
            WanGuMissionUnitData pMissionData = GetWanGuMissionDataById(Id);
            if(null != pMissionData)
            {
                return pMissionData.Status >= (int)EWanGuStatus.Finish;
            }
            return false;
        }

        public bool WanGuMissionIsAwarded(int Id)
        {
            WanGuMissionUnitData pMissionData = GetWanGuMissionDataById(Id);
            if(null != pMissionData)
            {
                return pMissionData.Status == (int)EWanGuStatus.FinishReward;
            }
            return false;
        }

        /// <summary>
        /// Adds progress to the stored total and returns the new total, e.g. 3 stored plus 2
        /// returns 5. When the mission is missing, nothing is stored and the input itself is
        /// returned. It does not call MarkDirty.
        /// </summary>
        public int WanGuMissionUpdateProgress(int Id, int progress)
        {
            WanGuMissionUnitData pMissionData = GetWanGuMissionDataById(Id);
            if(null != pMissionData)
            {
                pMissionData.Progress += progress;
                return pMissionData.Progress;
            }
            return progress;
        }

        /// <summary>
        /// Returns 0 when the prop block is absent, which also makes WanGuPropMarkReward refuse any
        /// level above 0.
        /// </summary>
        public int WanGuPropLevel()
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                return m_Data.WanGuQiBaoPropData.CurLevel;
            }

            return 0;
        }

        /// <summary>
        /// The setter silently does nothing without the prop block and does not mark the record
        /// dirty; SetWanGuPropExp behaves the same way.
        /// </summary>
        public void SetWanGuPropLevel(int nLevel)
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                m_Data.WanGuQiBaoPropData.CurLevel = nLevel;
            }
        }

        public int WanGuPropExp()
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                return m_Data.WanGuQiBaoPropData.CurExp;
            }
            return 0;
        }

        public void SetWanGuPropExp(int nExp)
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                m_Data.WanGuQiBaoPropData.CurExp = nExp;
            }
        }

        /// <summary>
        /// Grants a level reward once the current level has reached vData.Level: the low reward
        /// flag is set, and the high one too if WanGuPropUnlockHighReward has run. Example:
        /// CurLevel 5, vData.Level 3 and high reward unlocked set both flags. Flags that are
        /// already set are set again, so a true result does not show that the reward was newly
        /// claimed.
        /// </summary>
        public bool WanGuPropMarkReward(WanGuPropLevelData vData)
        {
            bool bReward = false;
            if (null != vData)
            {
                //--------检查添加是否满级
                if (WanGuPropLevel() >= vData.Level)
                {
                    //--------处理奖励逻辑
                    if (m_Data.WanGuQiBaoPropData.OpenHightReward)
                    {
                        vData.LowRewardStatus = true;
                        vData.HighRewardStatus = true;
                    }
                    else
                    {
                        vData.LowRewardStatus = true;
                    }
                    MarkDirty();
                    bReward = true;
                }
            }
            return bReward;
        }

        /// <summary>
        /// One-way unlock: returns true only on the call that flips OpenHightReward, and false when
        /// it is already unlocked or the block is absent.
        /// </summary>
        public bool WanGuPropUnlockHighReward()
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                if(!m_Data.WanGuQiBaoPropData.OpenHightReward)
                {
                    m_Data.WanGuQiBaoPropData.OpenHightReward = true;
                    MarkDirty();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Read-only query of OpenHightReward; returns false without the prop block.
        /// </summary>
        public bool UnlockHighReward()
        {
            if(null != m_Data.WanGuQiBaoPropData)
            {
                return m_Data.WanGuQiBaoPropData.OpenHightReward;
            }
            return false;
        }

        public int CurActStartId
        {
            get
            {
                // Returns -1 when the mission block is absent, and the setter is then ignored. The
                // setter never marks the record dirty.
                if(null != m_Data.WanGuQiBaoMissionData)
                {
                    return m_Data.WanGuQiBaoMissionData.ActStartId;
                }
                return -1;
            }
            set
            {
                if(null != m_Data.WanGuQiBaoMissionData)
                {
                    m_Data.WanGuQiBaoMissionData.ActStartId = value;
                }
            }
        }
        #endregion

        #region 战灵装备道具
        //-----------战灵装备数据-----------

        public int GetWarPetBagCount()
        {
            // Count of war pet equipment bag entries; the block is created on first use.
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            return pSMDWarPetBaseData.BagList.Count;
        }

        /// <summary>
        /// Hands out equipment ids from a per-player counter: it increments EquipGuid and returns
        /// the new value, e.g. counter 41 gives 42. It does not call MarkDirty; AddWarPetEquipData
        /// does.
        /// </summary>
        public long AllocateWarPetEquipGuild()
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            var guid = pSMDWarPetBaseData.EquipGuid + 1;
            pSMDWarPetBaseData.EquipGuid = guid;
            return guid;
        }

        public void AddWarPetEquipData(SMDWarPetEquipData equipData)
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            pSMDWarPetBaseData.BagList.Add(equipData);
            MarkDirty();
        }

        /// <summary>
        /// Returns the first bag entry with this Guid, or null.
        /// </summary>
        public SMDWarPetEquipData GetSMDWarPetEquipData(long nGuid)
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            var pSMDWarPetEquipDatas = pSMDWarPetBaseData.BagList;
            for (int i = 0; i < pSMDWarPetEquipDatas.Count; i++)
            {
                if (pSMDWarPetEquipDatas[i].Guid == nGuid)
                {
                    return pSMDWarPetEquipDatas[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the first entry that List.Remove treats as equal to equipData, so pass the
        /// object returned by GetSMDWarPetEquipData; marks dirty even if nothing was removed.
        /// </summary>
        public void DelWarPetEquipData(SMDWarPetEquipData equipData)
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            pSMDWarPetBaseData.BagList.Remove(equipData);
            MarkDirty();
        }

        /// <summary>
        /// Adds to one exp pool shared by all war pet equipment, not to a single item; a negative
        /// addExp lowers it.
        /// </summary>
        public void AddWarPetEquipExp(int addExp)
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            pSMDWarPetBaseData.warPetEquipExp += addExp;
            MarkDirty();
        }
        public int GetWarPetEquipExp()
        {
            var pSMDWarPetBaseData = GetSMDWarPetBaseData();
            return pSMDWarPetBaseData.warPetEquipExp;
        }
        #endregion

        #region 战场
        /// <summary>
        /// The lazy creation here also marks the record dirty so the new block gets saved.
        /// </summary>
        public SMDBattlefieldData GetSMDBattlefieldData()
        {
            if(m_Data.BattlefieldData == null)
            {
                m_Data.BattlefieldData = new SMDBattlefieldData();
                MarkDirty();
            }
            return m_Data.BattlefieldData;
        }

        /// <summary>
        /// Zeros the four battlefield counters in place and keeps the block object itself.
        /// </summary>
        public void ClearSMDBattlefieldData()
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            pSMDBattlefieldData.CollectNum = 0;
            pSMDBattlefieldData.SeniorCollectNum = 0;
            pSMDBattlefieldData.SubmitType = 0;
            pSMDBattlefieldData.KillBossNum = 0;
            MarkDirty();
        }

        public int GetCollectNum()
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            return pSMDBattlefieldData.CollectNum;
        }

        public int GetSeniorCollectNum()
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            return pSMDBattlefieldData.SeniorCollectNum;
        }

        public void SetCollectNum(int num)
        {
            // The setters overwrite rather than add, so callers pass the new total.
            GetSMDBattlefieldData().CollectNum = num;
            MarkDirty();
        }
        public void SetSeniorCollectNum(int num)
        {
            GetSMDBattlefieldData().SeniorCollectNum = num;
            MarkDirty();
        }

        public void SetSubmitType(int type)
        {
            GetSMDBattlefieldData().SubmitType = type;
            MarkDirty();
        }

        public int GetSubmitType()
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            return pSMDBattlefieldData.SubmitType;
        }

        public void SetKillBossNum(int num)
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            pSMDBattlefieldData.KillBossNum =  num;
            MarkDirty();
        }

        public int GetKillBossNum()
        {
            var pSMDBattlefieldData = GetSMDBattlefieldData();
            return pSMDBattlefieldData.KillBossNum;
        }

        #endregion

        #region 九灵

        /// <summary>
        /// Creates the soul power block on first access and marks dirty; the other methods in this
        /// region reach the list only through here, so they never see a null block.
        /// </summary>
        public SMDSoulPowerData GetSoulPowerData()
        {
            if (m_Data.SoulPowerData == null) 
            {
                m_Data.SoulPowerData = new SMDSoulPowerData();
                MarkDirty();
            }

            var data = m_Data.SoulPowerData;
            return data;
        }
        /// <summary>
        /// Appends without a duplicate check; use IsSameSoulPowerData to test an Id first.
        /// </summary>
        public void AddSMDSoulPowerData(SoulPowerDataUnit PowerDataUnit)
        {
            GetSoulPowerData().PowerDataUnit.Add(PowerDataUnit);
            MarkDirty();
        }

        /// <summary>
        /// True when any stored unit has this table Id; false on an empty list.
        /// </summary>
        public bool IsSameSoulPowerData(int TableId)
        {
            bool bRet = false;
            for (int i = 0; i < GetSoulPowerData().PowerDataUnit.Count; i++)
            {
                if (GetSoulPowerData().PowerDataUnit[i].Id == TableId)
                {
                    //重复
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// First unit with this id, or null; the Count check only skips the loop on an empty list.
        /// </summary>
        public SoulPowerDataUnit GetPowerDataUnit(int id)
        {
            var pPowerDataUnit = GetSoulPowerData().PowerDataUnit;
            if (pPowerDataUnit.Count > 0)
            {
                for (int i = 0; i < pPowerDataUnit.Count; i++)
                {
                    if (pPowerDataUnit[i].Id == id)
                    {
                        return pPowerDataUnit[i];
                    }
                }
            }
            return null;
        }
        #endregion

        #region 幸运之星

        public void FillXingYunData(GC_UserBaseData vMsg)
        {
            // Puts the same XingYunUserData object into the message, so the message holds null if
            // InitXingYunData never ran.
            vMsg.XingYunUserData = m_Data.XingYunUserData;
        }

        /// <summary>
        /// Creates the block if it is missing, then resets every field: lists are emptied, new
        /// bless and guide event objects get id -1 and state false, and all counters become 0. It
        /// does not call MarkDirty. The properties below read XingYunUserData and its event objects
        /// without null checks, so this must run first for the record.
        /// </summary>
        public void InitXingYunData()
        {
            if (null == m_Data.XingYunUserData)
            {
                m_Data.XingYunUserData = new SMDXingYunUserData();
            }

            m_Data.XingYunUserData.ExtraGuideEventData.Clear();
            m_Data.XingYunUserData.XingYunMissionList.Clear();
            m_Data.XingYunUserData.IsGuideEventAccept = false;
            m_Data.XingYunUserData.XingYunBlessEventData = new SMDXingYunBlessEventData();
            m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventId = -1;
            m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventState = false;
            m_Data.XingYunUserData.XingYunBlessEventData.XingYunBuffAddTicks = 0;
            m_Data.XingYunUserData.XingYunGuideEventData = new SMDXingYunGuideEventData();
            m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventId = -1;
            m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventState = false;
            m_Data.XingYunUserData.XingYunCurLuckyValue = 0;
            m_Data.XingYunUserData.XingYunDailyFortune = 0;
            m_Data.XingYunUserData.XingYunTotalFortune = 0;
            m_Data.XingYunUserData.XingYunExtraCount = 0;
        }

        public SMDXingYunUserData XingYunUserData
        {
            get
            {
                // Null until InitXingYunData runs.
                return m_Data.XingYunUserData;
            }
        }

        //--------幸运之星-任务列表
        public List<SMDXingYunMissionData> XingYunMissionList
        {
            get
            {
                // Live list; edits made by the caller are not marked dirty.
                return m_Data.XingYunUserData.XingYunMissionList;
            }
        }

        //--------幸运之星-指引事件是否接取
        public bool IsGuideEventAccept
        {
            get
            {
                return m_Data.XingYunUserData.IsGuideEventAccept;
            }
            set
            {
                // Like every setter in this region, it writes straight through without MarkDirty.
                m_Data.XingYunUserData.IsGuideEventAccept = value;
            }
        }

        //--------幸运之星-额外随机事件
        public List<SMDExtractXingYunGuideEventData> ExtraGuideEventData
        {
            get
            {
                return m_Data.XingYunUserData.ExtraGuideEventData;
            }
        }

        /// <summary>
        /// First extra guide event with this ExtraEventId, or null.
        /// </summary>
        public SMDExtractXingYunGuideEventData GetExtraGuideDataById(int nId)
        {
            for (int i = 0; i < ExtraGuideEventData.Count; i++)
            {
                if (ExtraGuideEventData[i].ExtraEventId == nId)
                {
                    return ExtraGuideEventData[i];
                }
            }
            return null;
        }

        //--------幸运之星-当前指引事件Id
        public int XingYunGuideEventId
        {
            get
            {
                // Reads through XingYunGuideEventData, which InitXingYunData creates with id -1.
                return m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventId;
            }
            set
            {
                m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventId = value;
            }
        }

        //--------幸运之星-当前指引事件完成状态
        public bool XingYunGuideEventState
        {
            get
            {
                return m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventState;
            }
            set
            {
                m_Data.XingYunUserData.XingYunGuideEventData.XingYunGuideEventState = value;
            }
        }

        //--------幸运之星-福缘时间Id
        public int XingYunBlessEventId
        {
            get
            {
                // The bless event id is -1 right after InitXingYunData.
                return m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventId;
            }
            set
            {
                m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventId = value;
            }
        }

        //--------幸运之星-福缘事件状态
        public bool XingYunBlessEventState
        {
            get
            {
                return m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventState;
            }
            set
            {
                m_Data.XingYunUserData.XingYunBlessEventData.XingYunBlessEventState = value;
            }
        }

        public long XingYunBuffAddTicks
        {
            get
            {
                // Tick count stored exactly as given; InitXingYunData sets it to 0.
                return m_Data.XingYunUserData.XingYunBlessEventData.XingYunBuffAddTicks;
            }
            set
            {
                m_Data.XingYunUserData.XingYunBlessEventData.XingYunBuffAddTicks = value;
            }
        }

        //--------幸运之星-当前幸运值
        public int XingYunCurLuckyValue
        {
            get
            {
                return m_Data.XingYunUserData.XingYunCurLuckyValue;
            }
            set
            {
                m_Data.XingYunUserData.XingYunCurLuckyValue = value;
            }
        }

        //--------幸运之星-每天福缘值
        public int XingYunDailyFortune
        {
            get
            {
                return m_Data.XingYunUserData.XingYunDailyFortune;
            }
            set
            {
                m_Data.XingYunUserData.XingYunDailyFortune = value;
            }
        }

        //--------幸运之星-累计福缘值
        public int XingYunTotalFortune
        {
            get
            {
                return m_Data.XingYunUserData.XingYunTotalFortune;
            }
            set
            {
                m_Data.XingYunUserData.XingYunTotalFortune = value;
            }
        }

        //--------幸运之星-额外指引事件触发次数
        public int XingYunExtraCount
        {
            get
            {
                return m_Data.XingYunUserData.XingYunExtraCount;
            }
            set
            {
                m_Data.XingYunUserData.XingYunExtraCount = value;
            }
        }

        #endregion

        #region 通天之路六转
        public void FillChangeJobSixUserData(GC_UserBaseData vMsg)
        {
            // Hands the block reference to the message.
            vMsg.ChangeJobSixUserData = m_Data.ChangeJobSixUserData;
        }

        /// <summary>
        /// Creates the block if it is missing and empties its item list; it does not mark the
        /// record dirty.
        /// </summary>
        public void InitChangeJobSixUserData()
        {
            if (null == m_Data.ChangeJobSixUserData)
            {
                m_Data.ChangeJobSixUserData = new SMDChangeJobSixUserData();
            }

            //------------初始化转职技能列表（默认都是锁是）
            m_Data.ChangeJobSixUserData.ChangeJobItemList.Clear();
        }

        public List<SMDChangeJobSixItemData> ChangeJobSixItemList
        {
            get
            {
                // Throws NullReferenceException if InitChangeJobSixUserData has never run for the
                // record.
                return m_Data.ChangeJobSixUserData.ChangeJobItemList;
            }
        }

        public SMDChangeJobSixItemData GetChangeJobSixItemDataById(int ItemId)
        {
            for (int i = 0; i < ChangeJobSixItemList.Count; i++)
            {
                if (ChangeJobSixItemList[i].ItemId == ItemId)
                {
                    return ChangeJobSixItemList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Changes only the first item with this ItemId and marks dirty only then; an unknown
        /// ItemId is ignored and no entry is added.
        /// </summary>
        public void SetChangeJobSixItemState(int ItemId, bool bState)
        {
            for (int i = 0; i < ChangeJobSixItemList.Count; i++)
            {
                if (ChangeJobSixItemList[i].ItemId == ItemId)
                {
                    ChangeJobSixItemList[i].IsUnlock = bState;
                    MarkDirty();
                    break;
                }
            }
        }
        #endregion

        #region 猪霸三国——猪天霸伦

        /// <summary>
        /// Always replaces the block with a new one, dropping any earlier state; returns quietly
        /// when m_Data is null. It does not call MarkDirty.
        /// </summary>
        public void InitZhuTianBaoLunData()
        {
            if (null == m_Data)
            {
                return;
            }

            if (null != m_Data.ZhuTianBaoLunData)
            {
                m_Data.ZhuTianBaoLunData = null;
            }

            m_Data.ZhuTianBaoLunData = new SMDZhuTianBaoLunData();
        }

        /// <summary>
        /// Marks dirty only when there was a block to drop.
        /// </summary>
        public void ClearZhuTianBaoLunData()
        {
            if (null == m_Data)
            {
                return;
            }

            if (null != m_Data.ZhuTianBaoLunData)
            {
                m_Data.ZhuTianBaoLunData = null;
                MarkDirty();
            }
        }

        /// <summary>
        /// Creates the block lazily without MarkDirty; unlike the Init and Clear methods, it does
        /// not check m_Data.
        /// </summary>
        public SMDZhuTianBaoLunData GetZhuTianBaoLunData()
        {
            if (null == m_Data.ZhuTianBaoLunData)
            {
                m_Data.ZhuTianBaoLunData = new SMDZhuTianBaoLunData();
            }
            return m_Data.ZhuTianBaoLunData;
        }

        #endregion

        #region 灵纲——玩家属性

        #region 显玉之意

        //--------显玉之意-数据存储
        public List<SMDXianYuZhiYiData> GetSMDXianYuZhiYiDataList()
        {
            // Live list, used as if it is never null on the record.
            return m_Data.XianYuZhiYiData;
        }

        /// <summary>
        /// First entry with this TabId, or null.
        /// </summary>
        public SMDXianYuZhiYiData GetSMDXianYuZhiYiDataByTabId(int nTabId)
        {
            for (int i = 0; i < m_Data.XianYuZhiYiData.Count; i++)
            {
                if (m_Data.XianYuZhiYiData[i].TabId == nTabId)
                {
                    return m_Data.XianYuZhiYiData[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Appends without a TabId duplicate check; look it up with GetSMDXianYuZhiYiDataByTabId
        /// first.
        /// </summary>
        public void AddSMDXianYuZhiYiData(SMDXianYuZhiYiData xianYuZhiYiData)
        {
            m_Data.XianYuZhiYiData.Add(xianYuZhiYiData);
            MarkDirty();
        }

        #endregion

        #region 灵纲徐灵
        public void FillLingGangXuLingData(GC_UserBaseData vMsg)
        {
            // Hands the block reference to the message; it is null until initialized.
            vMsg.LingGangXuLingData = m_Data.LingGangXuLing;
        }

        /// <summary>
        /// Replaces the block and seeds one level 1 XuLing id for each type, so the list holds four
        /// entries. It does not call MarkDirty.
        /// </summary>
        public void InitLingGangXuLing()
        {
            if (null == m_Data)
            {
                return;
            }

            m_Data.LingGangXuLing = new SMDLingGangXuLing();

            m_Data.LingGangXuLing.XuLingList.Clear();
            m_Data.LingGangXuLing.LingWuCount = 0;

            //--------玩家初始化，各个属性的一级灵纲徐灵Id
            for(int i = 1; i < 5; i++)
            {
                // The loop bound 5 is exclusive, so the types are 1, 2, 3 and 4.
                int nXuLingId = GameDefineLingGang.GetLingGangXuLingId(i, 1);
                m_Data.LingGangXuLing.XuLingList.Add(nXuLingId);
            }
        }

        /// <summary>
        /// Initializes on first access, so callers always get a seeded block.
        /// </summary>
        public SMDLingGangXuLing GetSMDLingGangXuLing()
        {
            if(null == m_Data.LingGangXuLing)
            {
                InitLingGangXuLing();
            }

            return m_Data.LingGangXuLing;
        }

        /// <summary>
        /// Replaces the first entry whose id maps to the given type, so each type keeps one slot;
        /// an unknown type changes nothing but still marks dirty. It reads LingGangXuLing directly,
        /// so the block must exist, for example through GetSMDLingGangXuLing.
        /// </summary>
        public void UpdateLingGangXuLing(int type, int val)
        {
            for(int i = 0; i < m_Data.LingGangXuLing.XuLingList.Count; i++)
            {
                int nType = GameDefineLingGang.GetLingGangXuLingType(m_Data.LingGangXuLing.XuLingList[i]);
                if(nType == type)
                {
                    m_Data.LingGangXuLing.XuLingList[i] = val;
                    break;
                }
            }
            MarkDirty();
        }

        /// <summary>
        /// Clamps negatives to 0, e.g. -3 is stored as 0.
        /// </summary>
        public void SetLingGangLingWuCount(int val)
        {
            if(val < 0)
            {
                val = 0;
            }
            m_Data.LingGangXuLing.LingWuCount = val;
            MarkDirty();
        }
        #endregion

        #region 猎魂-int 激灵-int
        /// <summary>
        /// Creates the block on first access with JiLingAttrPercent 1 and marks dirty; every JiLing
        /// accessor below goes through here, so none sees a null block.
        /// </summary>
        public SMDJiLingData GetSMDJiLingData()
        {
            if (null == m_Data.JiLingData)
            {
                m_Data.JiLingData = new SMDJiLingData();
                //--------初始化属性加成数量
                m_Data.JiLingData.JiLingAttrPercent = 1;

                MarkDirty();
            }

            // Also adds a missing WuHunJiLingData to an existing block, without marking dirty.
            if(null == m_Data.JiLingData.WuHunJiLingData)
            {
                m_Data.JiLingData.WuHunJiLingData = new SMDWuHunJiLingData();
            }

            return m_Data.JiLingData;
        }

        //--------战灵历程-当前关卡Id
        public int CcurTreasureSceneId
        {
            get
            {
                return GetSMDJiLingData().CcurTreasureSceneId;
            }
            set
            {
                // Every setter in this region writes through GetSMDJiLingData and then marks
                // dirty.
                GetSMDJiLingData().CcurTreasureSceneId = value;
                MarkDirty();
            }
        }

        //--------战灵历程-下一关卡Id
        public int NextTreasureSceneId
        {
            get
            {
                return GetSMDJiLingData().NextTreasureSceneId;
            }
            set
            {
                GetSMDJiLingData().NextTreasureSceneId = value;
                MarkDirty();
            }
        }

        //--------战灵历程-上次奖励时间
        public long LastRewTime
        {
            get
            {
                return GetSMDJiLingData().LastRewTime;
            }
            set
            {
                GetSMDJiLingData().LastRewTime = value;
                MarkDirty();
            }
        }

        //--------战灵历程-领取时间
        public long GetRewardTime
        {
            get
            {
                return GetSMDJiLingData().GetRewardTime;
            }
            set
            {
                GetSMDJiLingData().GetRewardTime = value;
                MarkDirty();
            }
        }

        //--------战灵历程-数量统计
        public int JiLingAttrPercent
        {
            get
            {
                return GetSMDJiLingData().JiLingAttrPercent;
            }
            set
            {
                GetSMDJiLingData().JiLingAttrPercent = value;
                MarkDirty();
            }
        }

        //--------战灵历程-当前境界
        public int JingJieLevel
        {
            get
            {
                return GetSMDJiLingData().JingJieLevel;
            }
            set
            {
                GetSMDJiLingData().JingJieLevel = value;
                MarkDirty();
            }
        }

        //--------战灵历程-天命等级
        public int DestinyLevel
        {
            get
            {
                return GetSMDJiLingData().DestinyLevel;
            }
            set
            {
                GetSMDJiLingData().DestinyLevel = value;
                MarkDirty();
            }
        }
        public List<int> GetTreasureRewardList()
        {
            // Live list handed out for direct edits, which are not marked dirty.
            return GetSMDJiLingData().TreasureRewardList;
        }

        #region 猎魂背包
        //--------添加猎魂背包道具
        public SMDJiLingBagUnit AddJiLingBagItem(int nId, int Num)
        {
            // Merges by Id: an existing entry gains Num, e.g. 5 plus 3 gives 8; otherwise a new
            // entry is appended. Num is not checked, so a negative value lowers a count or creates
            // a negative one.
            SMDJiLingBagUnit pBagUnit = GetSMDJiLingBagUnitById(nId);
            if (null != pBagUnit)
            {
                pBagUnit.Num += Num;
            }
            else
            {
                pBagUnit = new SMDJiLingBagUnit();
                pBagUnit.Id = nId;
                pBagUnit.Num = Num;
                //--------加入列表
                GetSMDJiLingData().JiLingBagList.Add(pBagUnit);
            }
            MarkDirty();
            return pBagUnit;
        }

        //--------获取猎魂背包道具数量
        public int GetJiLingBagItemNum(int nId)
        {
            SMDJiLingBagUnit pData = GetSMDJiLingBagUnitById(nId);
            // Returns 0 when the item is absent.
            if (null == pData) { return 0; }
            return pData.Num;
        }

        //--------删除猎魂背包道具
        public SMDJiLingBagUnit DelJiLingBagItemNum(int nId, int nNum)
        {
            // Returns null and changes nothing when the item is missing or holds fewer than nNum.
            // An entry that reaches 0 stays in the list, e.g. 5 minus 5 leaves Num 0.
            SMDJiLingBagUnit pData = GetSMDJiLingBagUnitById(nId);
            if (null == pData || pData.Num < nNum) { return null; }
            pData.Num -= nNum;
            MarkDirty();
            return pData;
        }

        public List<SMDJiLingBagUnit> GetSMDJiLingBagUnitList()
        {
            return GetSMDJiLingData().JiLingBagList;
        }

        /// <summary>
        /// Linear search over the bag; returns the first entry with this Id, or null.
        /// </summary>
        public SMDJiLingBagUnit GetSMDJiLingBagUnitById(int nId)
        {
            var pSMDJiLingData = GetSMDJiLingData();
            for (int i = 0; i < pSMDJiLingData.JiLingBagList.Count; i++)
            {
                if (pSMDJiLingData.JiLingBagList[i].Id == nId)
                {
                    return pSMDJiLingData.JiLingBagList[i];
                }
            }

            return null;
        }
        #endregion

        #region 武魂
        //--------获取武魂数据
        public SMDWuHunJiLingData GetSMDWuHunJiLingData()
        {
            // GetSMDJiLingData normally fills this already; this check creates and attaches one if
            // it is still null.
            SMDWuHunJiLingData pWuHunData = GetSMDJiLingData().WuHunJiLingData;
            if (null == pWuHunData)
            {
                pWuHunData = new SMDWuHunJiLingData();
                GetSMDJiLingData().WuHunJiLingData = pWuHunData;
            }
            return pWuHunData;
        }
        #endregion

        #region 器灵

        //--------获取器灵列表
        public SMDQiLingLevelData GetSMDQiLingLevelDataById(int nTabId)
        {
            // First QiLing entry with this TabId, or null.
            var pSMDJiLingData = GetSMDJiLingData();
            var pQiLingDataList = pSMDJiLingData.QiLingDataList;
            for (int i = 0; i < pQiLingDataList.Count; i++)
            {
                if (pQiLingDataList[i].TabId == nTabId)
                {
                    return pQiLingDataList[i];
                }
            }

            return null;
        }

        //--------添加器灵
        public void AddSMDQiLingLevelData(SMDQiLingLevelData qiLingData)
        {
            // Null is ignored, and no TabId duplicate check is made.
            if (null == qiLingData)
                return;

            GetSMDJiLingData().QiLingDataList.Add(qiLingData);
            MarkDirty();
        }



        #endregion

        #region 播放特效
        public List<int> GetPlayEffect()
        {
            // Live list of ints kept in the JiLing block.
            return GetSMDJiLingData().PlayList;
        }
        #endregion

        #endregion
        #endregion

        #region 自动绑定——功能列表
        public List<int> AutoBindData
        {
            get
            {
                // Returns the live list.
                return m_Data.AutoBindData;
            }
        }
        public void FillAutoBindData(GC_UserBaseData vMsg)
        {
            // Appends the stored ids to the message list instead of assigning the list, so a
            // message that already holds entries keeps them.
            vMsg.AutoBindData.AddRange(m_Data.AutoBindData);
        }
        #endregion

        #region 狩荒戏

        /// <summary>
        /// Replaces the block with zero time and level. The properties below read it without a null
        /// check and do not mark dirty, so this must run first.
        /// </summary>
        public void InitShouHuangXiData()
        {
            m_Data.ShouHuangXiData = new SMDShouHuanXiData();
            m_Data.ShouHuangXiData.ActiveTime = 0;
            m_Data.ShouHuangXiData.Level = 0;
        }

        //--------狩荒戏-当前累计时长
        public int ShouHuangXiActiveTime
        {
            get
            {
                return m_Data.ShouHuangXiData.ActiveTime;
            }
            set
            {
                m_Data.ShouHuangXiData.ActiveTime = value;
            }
        }

        //--------狩荒戏-当前奖励等级
        public int ShouHuangXiLevel
        {
            get
            {
                return m_Data.ShouHuangXiData.Level;
            }
            set
            {
                m_Data.ShouHuangXiData.Level = value;
            }
        }

        public void FillShouHuangXiData(GC_UserBaseData vMsg)
        {
            // Hands the block reference to the message.
            vMsg.ShouHuangXiData = m_Data.ShouHuangXiData;
        }

        #endregion

        #region 神之镜

        public void FillShenZhiJingData(GC_UserBaseData vMsg)
        {
            vMsg.ShenZhiJingData = m_Data.ShenZhiJingData;
        }
 
        public List<SMDShenZhiJingUnit> ShenZhiJingDataList
        {
            get
            {
                // Throws NullReferenceException if InitShenZhiJingData has never run for the
                // record.
                return m_Data.ShenZhiJingData.ShenZhiJingUnitList;
            }
        }
        /// <summary>
        /// 获取神之镜目标类型数据
        /// </summary>
        public SMDShenZhiJingUnit GetTargetUnitById(int targetId, out int index)
        {
            // Linear search that yields both the unit and its list position, or null and -1 when
            // no unit has targetId; the position is what SetShenZhiJingData expects.
            SMDShenZhiJingUnit unit = null;
            index = -1;

            var pShenZhiJingData = m_Data.ShenZhiJingData;
            var pShenZhiJingUnitList = pShenZhiJingData.ShenZhiJingUnitList;
            for (int i = 0; i < pShenZhiJingUnitList.Count; i++)
            {
                if (pShenZhiJingUnitList[i].Id == targetId)
                {
                    unit = pShenZhiJingUnitList[i];
                    index = i;
                    break;
                }
            }
            return unit;
        }

        //-----------添加指定的单元
        public void AddShenZhiJingUnitInList(SMDShenZhiJingUnit nShenZhiJingUnit)
        {
            // Ignores null and any unit whose Id is already listed, so each Id appears once; it
            // does not mark dirty.
            if (null == nShenZhiJingUnit)
                return;
            //--------添加数据
            for (int i = 0; i < m_Data.ShenZhiJingData.ShenZhiJingUnitList.Count; i++)
            {
                if (nShenZhiJingUnit.Id == m_Data.ShenZhiJingData.ShenZhiJingUnitList[i].Id)
                {
                    return;
                }
            }
            m_Data.ShenZhiJingData.ShenZhiJingUnitList.Add(nShenZhiJingUnit);
        }

        public void InitShenZhiJingData()
        {
            // Creates the block only when it is missing; an existing list is kept as it is.
            if (null == m_Data.ShenZhiJingData)
            {
                m_Data.ShenZhiJingData = new SMDShenZhiJingData();
                m_Data.ShenZhiJingData.ShenZhiJingUnitList.Clear();
            }
        }

        /// <summary>
        /// 神之镜挑战成功 刷新数据
        /// </summary>
        public void SetShenZhiJingData(int index, SMDShenZhiJingUnit DataUnit)
        {
            // Guards only the upper bound: an index of -1 from a failed GetTargetUnitById passes
            // this check and the List indexer throws, so check the lookup result first.
            if (index >= m_Data.ShenZhiJingData.ShenZhiJingUnitList.Count)
            {
                return;
            }

            var pShenZhiJingDataUnit = m_Data.ShenZhiJingData.ShenZhiJingUnitList;

            // Copies fields into the stored unit instead of replacing it, so other references to
            // that unit stay valid; DataUnit.ShenZhiJingSkill must not be null.
            pShenZhiJingDataUnit[index].Level = DataUnit.Level;
            pShenZhiJingDataUnit[index].IsUnlock = DataUnit.IsUnlock;

            if (null == pShenZhiJingDataUnit[index].ShenZhiJingSkill)
            {
                pShenZhiJingDataUnit[index].ShenZhiJingSkill = new SMDShenZhiJingSkillUnit();
            }

            pShenZhiJingDataUnit[index].ShenZhiJingSkill.SkillId = DataUnit.ShenZhiJingSkill.SkillId;
            pShenZhiJingDataUnit[index].ShenZhiJingSkill.Level = DataUnit.ShenZhiJingSkill.Level;

            // Requests an immediate save instead of MarkDirty.
            MarkImmediateSave();
        }
        #endregion

        #region 神识

        /// <summary>
        /// Replaces any earlier block with UsedPoint 0. ShenShiUsedPoint reads it without a null
        /// check, and its setter does not mark dirty.
        /// </summary>
        public void InitShenShiData()
        {
            m_Data.ShenShiData = new SMDShenShiData();
            m_Data.ShenShiData.UsedPoint = 0;
        }

        //--------自己已经消耗的神识点
        public int ShenShiUsedPoint
        {
            get
            {
                return m_Data.ShenShiData.UsedPoint;
            }
            set
            {
                m_Data.ShenShiData.UsedPoint = value;
            }
        }
        #endregion
    }

}
