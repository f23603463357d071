/*
 * Reads and writes sections of the player record held in m_Data: talent points, offline rewards,
 * ShenShou, the activity avatar, artifacts, the level-2 password, 1v1 ladder, monitor data,
 * JingXiXianGou entries, World Cup, FuLing, BenYuan, LingBao, partner and marriage data, and the
 * random shop. Write paths raise one of two save flags: MarkImmediateSave for talent, partner and
 * appearance changes, or MarkDirty for most counters. Some setters raise no flag and only change
 * memory. Init methods replace a whole section with a new object whose lists are emptied. Fill
 * methods copy a section into a GC_UserBaseData message, either by sharing the object or by
 * copying list contents.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        /// <summary>
        /// Only UnUsePoint changes; TotlePoint and the unlocked units stay as they are, and the
        /// value is not checked against TotlePoint.
        /// </summary>
        public void SetTianFuUnUesPoint(int nPoint)
        {
            m_Data.TianFuData.UnUsePoint = nPoint;
            MarkImmediateSave();
        }
        /// <summary>
        /// Drops every unlocked talent and refunds all points. For example, ResetTianFu(20) leaves
        /// an empty unit list with TotlePoint 20 and UnUsePoint 20.
        /// </summary>
        public void ResetTianFu(int nPoint)
        {
            m_Data.TianFuData.TianFuUnitList.Clear();
            m_Data.TianFuData.TotlePoint = nPoint;
            m_Data.TianFuData.UnUsePoint = m_Data.TianFuData.TotlePoint;
            MarkImmediateSave();
        }

        /// <summary>
        /// Appends a level 1 unit with no duplicate check and no point deduction. Unlocking the
        /// same id twice leaves two entries, and GetTianFuUnitById then returns the earlier one.
        /// </summary>
        public void UnLockTianFu(int nId)
        {
            SMDTianFuUnit TianFuUnit = new SMDTianFuUnit();
            TianFuUnit.Id = nId;
            TianFuUnit.Level = 1;
            m_Data.TianFuData.TianFuUnitList.Add(TianFuUnit);
            MarkImmediateSave();
        }

        /// <summary>
        /// Linear search that returns the first unit with a matching Id, or null if there is none.
        /// The returned object is live, so editing it changes the stored data without raising a
        /// save flag.
        /// </summary>
        public SMDTianFuUnit GetTianFuUnitById(int nId)
        {
            SMDTianFuUnit Unit = null;
            for (int i = 0; i < m_Data.TianFuData.TianFuUnitList.Count; ++i)
            {
                if (m_Data.TianFuData.TianFuUnitList[i].Id == nId)
                {
                    Unit = m_Data.TianFuData.TianFuUnitList[i];
                    break;
                }
            }
            return Unit;
        }
        /// <summary>
        /// Assigns the reference, so the message and the user record share one TianFuData object
        /// rather than a copy.
        /// </summary>
        public void FillTianFuData(GC_UserBaseData vMsg)
        {
            vMsg.TianFuData = m_Data.TianFuData;
        }
        /// <summary>
        /// Builds a fresh offline section and zeroes its minutes, levels and exp. YuanShenExp,
        /// DevcourCount, SellEquipCount and StarDataList keep whatever the new object starts with.
        /// </summary>
        private void InitOffReward()
        {
            m_Data.OfflineData = new SMDOfflineReward();
            m_Data.OfflineData.offMin = 0;
            m_Data.OfflineData.OldLvl = 0;
            m_Data.OfflineData.NewLvl = 0;
            m_Data.OfflineData.Exp = 0;

            m_Data.OfflineData.RewardItem.Clear();
        }
        /// <summary>
        /// These offline setters call MarkDirty, a deferred save flag, unlike the immediate save
        /// used for talent changes above.
        /// </summary>
        public int offMin
        {
            get {
                return m_Data.OfflineData.offMin;
            }
            set {
                m_Data.OfflineData.offMin = value;
                MarkDirty();
            }
        }
        public int NewLvl
        {
            get { 
                return m_Data.OfflineData.NewLvl;

            }
            set {
                m_Data.OfflineData.NewLvl = value;
                MarkDirty();

            }
        }
        public int OldLvl
        {
            get {
                return m_Data.OfflineData.OldLvl;
            }
            set {
                m_Data.OfflineData.OldLvl =value;
                MarkDirty();
            }
        }
        public long OffExp
        {
            get {
                return m_Data.OfflineData.Exp;
            }
            set {
                m_Data.OfflineData.Exp = value;
                MarkDirty();

            }
        }
        public long OffLineYuanShenExp
        {
            get
            {
                return m_Data.OfflineData.YuanShenExp;
            }
            set
            {
                m_Data.OfflineData.YuanShenExp = value;
                MarkDirty();

            }
        }
        /// <summary>
        /// This setter and the SellEquipCount setter below raise no save flag, so the value stays
        /// in memory until another write marks the record.
        /// </summary>
        public int DevcourCount
        {
            get
            {
                return m_Data.OfflineData.DevcourCount;
            }
            set
            {
                m_Data.OfflineData.DevcourCount = value;
            }
        }
        public int SellEquipCount
        {
            get
            {
                return m_Data.OfflineData.SellEquipCount;
            }
            set
            {
                m_Data.OfflineData.SellEquipCount = value;
            }
        }
        /// <summary>
        /// Pairs ReListId[i] with ReListNum[i]. For example, ids [101,102] with nums [5,1] give
        /// items (101,5) and (102,1). ReListNum must be at least as long as ReListId or indexing
        /// throws, and extra nums are ignored. RewardItem is rebuilt from scratch while
        /// StarDataList is appended to, and no save flag is raised.
        /// </summary>
        public void FillRewardId(List<int> ReListId, List<int> ReListNum, List<long> star_data_List) {
            m_Data.OfflineData.RewardItem.Clear();
            m_Data.OfflineData.StarDataList.AddRange(star_data_List);
            for (int i = 0; i < ReListId.Count; i++)
            {
                SMDOfflineItem item = new SMDOfflineItem();
                item.RewardId = ReListId[i];
                item.RewardNum = ReListNum[i];
                m_Data.OfflineData.RewardItem.Add(item);
            }
        }
        /// <summary>
        /// Returns the live offline section rather than a snapshot.
        /// </summary>
        public SMDOfflineReward GetOffRewardData() {
            return m_Data.OfflineData; 
        }
        //神兽
        #region 神兽
        public void InitShenShou()
        {
            // Replaces the section and empties its lists. Players start with MaxSelectCount set to
            // 3.
            m_Data.ShenShouData = new SMDShenShouData();
            m_Data.ShenShouData.BagList.Clear();
            m_Data.ShenShouData.EquipedList.Clear();
            m_Data.ShenShouData.MaxSelectCount = 3;
            m_Data.ShenShouData.SelectList.Clear();
        }
        public int ShenShouMaxSelectCount
        {
            get
            {
                return m_Data.ShenShouData.MaxSelectCount;
            }
            set
            {
                m_Data.ShenShouData.MaxSelectCount = value;
                MarkDirty();
            }
        }
        /// <summary>
        /// These list getters hand out the stored lists themselves. Callers that add or remove
        /// entries change the record directly and must raise a save flag on their own.
        /// </summary>
        public List<SMDShenShouUnit> ShenShouEquipList
        { 
            get
            {
                return m_Data.ShenShouData.EquipedList;
            }
        }
        public List<SMDShenShouItem> ShenShouBagList
        {
            get
            {
                return m_Data.ShenShouData.BagList;
            }
        }
        public List<int> ShenShouSelectList
        {
            get
            {
                return m_Data.ShenShouData.SelectList;
            }
        }
        /// <summary>
        /// Pre-increments the counter stored in the section and returns the new value. For example,
        /// a counter at 5 returns 6 and stores 6. No save flag is raised here.
        /// </summary>
        public long AllocateShenShouGuild()
        {
            SMDShenShouData data = m_Data.ShenShouData;
            long guid = ++data.ShenShouGuid;
            return guid;
        }
        /// <summary>
        /// Equipped ShenShou are looked up by their Id, while bag items below are looked up by
        /// Guid. Both return the first match or null.
        /// </summary>
        public SMDShenShouUnit GetShenShouUnitById(int nId)
        {
            for (int i = 0; i < m_Data.ShenShouData.EquipedList.Count; i++)
            {
                if (m_Data.ShenShouData.EquipedList[i].Id == nId)
                {
                    return m_Data.ShenShouData.EquipedList[i];
                }
            }
            return null;
        }
        public SMDShenShouItem GetShenShouItemByGuid(long lGuid)
        {
            for (int i = 0; i < m_Data.ShenShouData.BagList.Count; ++i)
            {
                if (m_Data.ShenShouData.BagList[i].Guid == lGuid)
                {
                    return m_Data.ShenShouData.BagList[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the first bag item with this Guid, marks the record dirty and returns true. It
        /// returns false, with nothing changed, when no item matches. Removing inside the loop is
        /// sound because the method returns at once.
        /// </summary>
        public bool RemoveShenShouItemByGuid(long lGuid)
        {
            for (int i = 0; i < m_Data.ShenShouData.BagList.Count; i++)
            {
                if (m_Data.ShenShouData.BagList[i].Guid == lGuid)
                {
                    m_Data.ShenShouData.BagList.RemoveAt(i);
                    MarkDirty();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Shares the whole ShenShouData object with the message instead of copying it.
        /// </summary>
        public void FillShenShouData(GC_UserBaseData vMsg)
        {
            vMsg.ShenShouData = m_Data.ShenShouData;
        }
        #endregion

        #region 活动小人
        public void SetActivityAvatarLevel(int nLevel)
        {
            m_Data.ActivityAvatarData.Level = nLevel;
            MarkDirty();
        }
        public int GetActivityAvatarLevel()
        {
            return m_Data.ActivityAvatarData.Level;
        }
        /// <summary>
        /// Adds to CurExp without any level handling. For example, CurExp 80 plus 30 gives 110 with
        /// Level unchanged, and a negative nExp lowers the value. Level changes only through
        /// SetActivityAvatarLevel.
        /// </summary>
        public void AddActivityAvatarExp(int nExp)
        {
            m_Data.ActivityAvatarData.CurExp += nExp;
            MarkDirty();
        }
        public void SetActivityAvatarExp(int nExp)
        {
            m_Data.ActivityAvatarData.CurExp = nExp;
            MarkDirty();
        }
        public int GetActivityAvatarExp()
        {
            return m_Data.ActivityAvatarData.CurExp;
        }
        public void SetActivityAvatarCurActiveID(int nId)
        {
            m_Data.ActivityAvatarData.CurActiveAvatarID = nId;
            MarkDirty();
        }
        public int GetActivityAvatarCurActiveID()
        {
            return m_Data.ActivityAvatarData.CurActiveAvatarID;
        }
        #endregion

        #region 天书录
        /// <summary>
        /// Creates a new artifact section and empties both its artifact and selection lists.
        /// </summary>
        private void InitArtifactData()
        {
            m_Data.ArtifactData = new SMDArtifactData();
            m_Data.ArtifactData.ArtifactList.Clear();
            m_Data.ArtifactData.SelectList.Clear();
        }
        public List<SMDArtifactUnit> ArtifactList
        {
            get
            {
                return m_Data.ArtifactData.ArtifactList;
            }
        }
        public List<int> SelectArtifactList
        {
            get
            {
                return m_Data.ArtifactData.SelectList;
            }
        }
        public SMDArtifactUnit GetArtifactUnitById(int nId)
        {
            for (int i = 0;i < m_Data.ArtifactData.ArtifactList.Count;++i)
            {
                if (m_Data.ArtifactData.ArtifactList[i].Id == nId)
                {
                    return m_Data.ArtifactData.ArtifactList[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Ignores the call when the Id already exists, so the first add wins and the existing
        /// level, score and rank are not updated. Score and Rank are copied only when positive. For
        /// example, (7,1,0,3) stores Rank 3 and leaves Score at its default. No save flag is
        /// raised.
        /// </summary>
        public void AddArtifactUnit (int nId,int nLevel,int nScore,int nRank)
        {
            for (int i = 0; i < m_Data.ArtifactData.ArtifactList.Count; ++i)
            {
                if (m_Data.ArtifactData.ArtifactList[i].Id == nId)
                {
                    return;
                }
            }
            SMDArtifactUnit Unit = new SMDArtifactUnit();
            Unit.Id = nId;
            Unit.Level = nLevel;
            if (nScore > 0)
            {
                Unit.Score = nScore;
            }
            if (nRank > 0)
            {
                Unit.Rank = nRank;
            }
            m_Data.ArtifactData.ArtifactList.Add(Unit);
        }
        public void FillArtifactData(GC_UserBaseData vMsg)
        {
            vMsg.ArtifactData = m_Data.ArtifactData;
        }

        #endregion

        #region 二级密码
        /// <summary>
        /// Level-2 password fields pass straight through to m_Data with no validation, and none of
        /// these setters raises a save flag.
        /// </summary>
        public String Level2Password
        {
            get { return m_Data.Level2Password; }
            set { m_Data.Level2Password = value; }
        }

        public int Level2Question
        {
            get { return m_Data.Level2Question; }
            set { m_Data.Level2Question = value; }
        }

        public String Level2Answer
        {
            get { return m_Data.Level2Answer; }
            set { m_Data.Level2Answer = value; }
        }

        public long Level2PwdErrorCD
        {
            get { return m_Data.Level2PwdErrorCD; }
            set { m_Data.Level2PwdErrorCD = value; }

        }

        public int Level2PwdErrorTime
        {
            get { return m_Data.Level2PwdErrorTime; }
            set { m_Data.Level2PwdErrorTime = value; }
        }

        public long Level2PwdForceCancelTime
        {
            get {return m_Data.Level2PwdForceCancelTime;}
            set {m_Data.Level2PwdForceCancelTime = value;}
        }
        #endregion

        #region 天梯数据
        public int LadderHonor1v1
        {
            get
            {
                return m_Data.LadderData1v1.Honor;
            }
        }
        /// <summary>
        /// Adds nHonor to the running total (it does not replace it) and marks the record dirty.
        /// Score below behaves the same way.
        /// </summary>
        public void AddLadderHonor1v1(int nHonor)
        {
            m_Data.LadderData1v1.Honor += nHonor;
            MarkDirty();
        }
        public int LadderScore1v1
        {
            get
            {
                return m_Data.LadderData1v1.Score;
            }
        }
        public void AddLadderScore1v1(int nScore)
        {
            m_Data.LadderData1v1.Score += nScore;
            MarkDirty();
        }

        /// <summary>
        /// Returns the live ladder object, so edits made through it bypass the save flag.
        /// </summary>
        public SMDLadderData LadderData1v1
        {
            get
            {
                return m_Data.LadderData1v1;
            }
        }
        /// <summary>
        /// Zeroes honor, score and the first three mission entries in place. LadderMission must
        /// hold at least three entries or indexing throws. Any entries beyond the third are left
        /// untouched.
        /// </summary>
        public void CleanLadderData1v1()
        {
            m_Data.LadderData1v1.Honor = 0;
            m_Data.LadderData1v1.Score = 0;
            for(int i = 0;i < 3;++i)
            {
                m_Data.LadderData1v1.LadderMission[i].CurProgress = 0;
                m_Data.LadderData1v1.LadderMission[i].MissionTarget = 0;
                m_Data.LadderData1v1.LadderMission[i].MissionType = 0;
                m_Data.LadderData1v1.LadderMission[i].IsAward = false;
            }
            MarkDirty();
        }
        #endregion

        #region 监控信息数据
        /// <summary>
        /// Monitor Level starts at -1, not 0, and Time starts at 0.
        /// </summary>
        private void InitMonitorData()
        {
            m_Data.MonitorData = new SMDMonitorData();
            m_Data.MonitorData.Time = 0;
            m_Data.MonitorData.Level = -1;
            m_Data.MonitorData.MonitorList.Clear();
        }
        /// <summary>
        /// Monitor setters write through without raising a save flag.
        /// </summary>
        public int MonitorTime
        {
            get
            {
                return m_Data.MonitorData.Time;
            }
            set
            {
                m_Data.MonitorData.Time = value;
            }
        }
        public int MonitorLevel
        {
            get
            {
                return m_Data.MonitorData.Level;
            }
            set
            {
                m_Data.MonitorData.Level = value;
            }
        }

        public List<SMDMonitorUnit> MonitorList
        {
            get
            {
                return m_Data.MonitorData.MonitorList;
            }
        }
        #endregion

        #region 惊喜马上购信息

        public List<SMDJingXiXianGouUnit> JingXiXianGouList
        {
            get { return m_Data.JingXiXianGouData; }
        }

        /// <summary>
        /// Upsert keyed by Id. An existing unit gets only the new DelTime, keeping its Type. A new
        /// unit gets Id and DelTime, and Type stays at the new object's default.
        /// </summary>
        public void AddJingXiXianGouUnit(int nId, long lDelTime)
        {
            SMDJingXiXianGouUnit vData = GetJingXiXianGouUnit(nId);
            if (vData != null)
            {
                vData.DelTime = lDelTime;
            }
            else {
                vData = new SMDJingXiXianGouUnit();
                vData.Id = nId;
                vData.DelTime = lDelTime;
                m_Data.JingXiXianGouData.Add(vData);
            }
        }

        /// <summary>
        /// Leaves any existing unit untouched. Otherwise it adds one with Type 1 and a default
        /// DelTime. Neither overload raises a save flag.
        /// </summary>
        public void AddJingXiXianGouUnit(int nId)
        {
            SMDJingXiXianGouUnit vData = GetJingXiXianGouUnit(nId);
            if (vData != null) return;

            vData = new SMDJingXiXianGouUnit();
            vData.Id = nId;
            vData.Type = 1;
            m_Data.JingXiXianGouData.Add(vData);
        }

        public SMDJingXiXianGouUnit GetJingXiXianGouUnit(int nId)
        {
            for (int i = 0; i < m_Data.JingXiXianGouData.Count; ++i)
            {
                SMDJingXiXianGouUnit _vunit = m_Data.JingXiXianGouData[i];
                if (_vunit.Id == nId)
                {
                    return _vunit;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes only the first unit with this Id. An absent Id is a no-op.
        /// </summary>
        public void RemoveJingXiXianGouUnit(int nId)
        {
            for (int i = 0; i < m_Data.JingXiXianGouData.Count; ++i)
            {
                SMDJingXiXianGouUnit _vunit = m_Data.JingXiXianGouData[i];
                if (_vunit.Id == nId)
                {
                    m_Data.JingXiXianGouData.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the message list and copies entries into it, so the lists are separate while the
        /// unit objects themselves are shared.
        /// </summary>
        public void FillJingXiXianGouData(GC_UserBaseData vMsg)
        {
            vMsg.JingXiXianGouData.Clear();
            vMsg.JingXiXianGouData.AddRange(m_Data.JingXiXianGouData);
        }
        #endregion

        #region   世界杯
        /// <summary>
        /// Replaces the section and starts CurMatch as a fresh object, so WorldCupCurMatch is never
        /// null right after init.
        /// </summary>
        private void InitWorldCupData()
        {
            m_Data.WorldCupData = new SMDWorldCupUserData();
            m_Data.WorldCupData.WorldCupPoint = 0;
            m_Data.WorldCupData.CurMatch = new SMDWorldCupBetUserUnit();
            m_Data.WorldCupData.CheckTime = 0;
            m_Data.WorldCupData.ShopList.Clear();
            m_Data.WorldCupData.GetWorldCupPoint = 0;
        }
      
        public int WorldCupPoint
        {
            get { return m_Data.WorldCupData.WorldCupPoint; }
            set{ m_Data.WorldCupData.WorldCupPoint = value; }
        }

        public SMDWorldCupBetUserUnit WorldCupCurMatch
        {
            get { return m_Data.WorldCupData.CurMatch; }
        }

        public int WorldCupShopCheckTime
        {
            get { return m_Data.WorldCupData.CheckTime; }
            set{m_Data.WorldCupData.CheckTime = value; }
        }
        public List<SMDWorldCupShopUnit> WorldCupShopList
        {
            get { return m_Data.WorldCupData.ShopList; }
        }

        public int ActivityGetWorldCupPoint
        {
            get { return m_Data.WorldCupData.GetWorldCupPoint; }
            set { m_Data.WorldCupData.GetWorldCupPoint = value; }
        }
        #endregion 世界杯

        #region 附灵系统
        /// <summary>
        /// Resets the unit list and both point totals. HuLingGongLevel and HuLingYuLevel keep the
        /// new object's defaults.
        /// </summary>
        private void InitFuLingData()
        {
            m_Data.EquipFuLingData = new SMDEquipFuLingData();
            m_Data.EquipFuLingData.UnitList.Clear();
            m_Data.EquipFuLingData.LingGongPoint = 0;
            m_Data.EquipFuLingData.LingYuPoint = 0;
        }
        public List<SMDEquipFuLingUnit> FuLingUnitList
        {
            get {return m_Data.EquipFuLingData.UnitList; }
        }
        public long LingGongPoint
        {
            get { return m_Data.EquipFuLingData.LingGongPoint; }
            set { m_Data.EquipFuLingData.LingGongPoint = value; }
        }
        public long LingYuPoint
        {
            get { return m_Data.EquipFuLingData.LingYuPoint; }
            set { m_Data.EquipFuLingData.LingYuPoint = value; }
        }
        public int HuLingGongLevel
        {
            get { return m_Data.EquipFuLingData.HuLingGongLevel; }
            set { m_Data.EquipFuLingData.HuLingGongLevel = value; }
        }
        public int HuLingYuLevel
        {
            get { return m_Data.EquipFuLingData.HuLingYuLevel; }
            set { m_Data.EquipFuLingData.HuLingYuLevel = value; }
        }
        /// <summary>
        /// Returns the first unit for this equipment component, or null.
        /// </summary>
        public SMDEquipFuLingUnit GetFuLingUnitByComponent(int nComponent)
        {
            for (int i = 0; i < m_Data.EquipFuLingData.UnitList.Count;++i)
            {
                SMDEquipFuLingUnit vUnit = m_Data.EquipFuLingData.UnitList[i];
                if (vUnit.Component == nComponent)
                {
                    return vUnit;
                }
            }
            return null;
        }
        /// <summary>
        /// Adds a level 0 unit only if the component has none yet, so repeat calls change nothing.
        /// No save flag is raised.
        /// </summary>
        public void UnLockFuLingUnit(int nComponent)
        {
            SMDEquipFuLingUnit vUnit = GetFuLingUnitByComponent(nComponent);
            if (null == vUnit)
            {
                vUnit = new SMDEquipFuLingUnit();
                vUnit.Component = nComponent;
                vUnit.Level = 0;
                m_Data.EquipFuLingData.UnitList.Add(vUnit);
            }
        }
        #endregion

        #region 本源系统
        /// <summary>
        /// Builds a new BenYuanData for the message with its own lists holding the stored items.
        /// Adding or removing items afterwards does not alter the message's lists.
        /// </summary>
        public void FillBenYuanData(GC_UserBaseData vMsg)
        {
            vMsg.BenYuanData = new SMDBenYuanData();
            vMsg.BenYuanData.BagList.Clear();
            vMsg.BenYuanData.EquipList.Clear();
            vMsg.BenYuanData.BagList.AddRange(BenYuanBagList);
            vMsg.BenYuanData.EquipList.AddRange(BenYuanEquipList);
        }
        private void InitBenYuan()
        {
            m_Data.BenYuanData = new SMDBenYuanData();
            m_Data.BenYuanData.BagList.Clear();
            m_Data.BenYuanData.EquipList.Clear();
        }
        public List<SMDBenYuanItemUnit> BenYuanBagList 
        { 
            get{ return m_Data.BenYuanData.BagList; } 
        }
        public List<SMDBenYuanItemUnit> BenYuanEquipList
        {
            get { return m_Data.BenYuanData.EquipList; }
        }
        public SMDUCGiftInfo ChannelGiftList
        {
            get {return m_Data.ChannelGiftList;}
            set {m_Data.ChannelGiftList = value;}
        }
        /// <summary>
        /// Both lookups go through the BenYuan list properties and return the first item with the
        /// Guid, or null.
        /// </summary>
        public SMDBenYuanItemUnit GetBenYuanItemByGuidInBagList(long lGuid)
        {
            for (int i = 0;i < BenYuanBagList.Count;++i)
            {
                if (BenYuanBagList[i].Guid == lGuid)
                {
                    return BenYuanBagList[i];
                }
            }
            return null;
        }
        public SMDBenYuanItemUnit GetBenYuanItemByGuidInEquipList(long lGuid)
        {
            for (int i = 0; i < BenYuanEquipList.Count; ++i)
            {
                if (BenYuanEquipList[i].Guid == lGuid)
                {
                    return BenYuanEquipList[i];
                }
            }
            return null;
        }
        #endregion 

        #region 灵宝系统
        /// <summary>
        /// Replaces the section, empties the unit list and zeroes all four point counters.
        /// </summary>
        public void InitLingBao()
        {
            m_Data.LingBaoData = new SMDLingBaoData();
            m_Data.LingBaoData.LingBaoList.Clear();
            m_Data.LingBaoData.LingBaoPointPurple = 0;
            m_Data.LingBaoData.LingBaoPointOrange = 0;
            m_Data.LingBaoData.LingBaoPointRed = 0;
            m_Data.LingBaoData.LingBaoPointGold = 0;
        }
        /// <summary>
        /// Copies the unit list and the four point values into a new message section. Later changes
        /// to the points do not reach a message that has already been built.
        /// </summary>
        public void FillLingBaoData(GC_UserBaseData vMsg)
        {
            vMsg.LingBaoData = new SMDLingBaoData();
            vMsg.LingBaoData.LingBaoList.Clear();
            vMsg.LingBaoData.LingBaoList.AddRange(LingBaoUnitList);
            vMsg.LingBaoData.LingBaoPointPurple = LingBaoPointPurple;
            vMsg.LingBaoData.LingBaoPointOrange = LingBaoPointOrange;
            vMsg.LingBaoData.LingBaoPointRed = LingBaoPointRed;
            vMsg.LingBaoData.LingBaoPointGold = LingBaoPointGold;
        }
        public List<SMDLingBaoUnit> LingBaoUnitList
        {
            get { return m_Data.LingBaoData.LingBaoList; }
        }
        public SMDLingBaoUnit GetLingBaoUnit(int nId)
        {
            for (int i = 0;i < m_Data.LingBaoData.LingBaoList.Count;++i)
            {
                SMDLingBaoUnit vUnit = m_Data.LingBaoData.LingBaoList[i];
                if (vUnit.Id == nId)
                {
                    return vUnit;
                }
            }
            return null;
        }
        /// <summary>
        /// Appends with no duplicate Id check. When Ids repeat, GetLingBaoUnit returns the earliest
        /// unit.
        /// </summary>
        public void AddLingBaoUnit(SMDLingBaoUnit vUnit)
        {
            m_Data.LingBaoData.LingBaoList.Add(vUnit);
            MarkDirty();
        }
        public int LingBaoPointPurple
        {
            get { return m_Data.LingBaoData.LingBaoPointPurple; }
            set
            {
                m_Data.LingBaoData.LingBaoPointPurple = value;
                MarkDirty();
            }
        }
        public int LingBaoPointOrange
        {
            get { return m_Data.LingBaoData.LingBaoPointOrange; }
            set
            {
                m_Data.LingBaoData.LingBaoPointOrange = value;
                MarkDirty();
            }
        }
        public int LingBaoPointRed
        {
            get { return m_Data.LingBaoData.LingBaoPointRed; }
            set
            {
                m_Data.LingBaoData.LingBaoPointRed = value;
                MarkDirty();
            }
        }
        public int LingBaoPointGold
        {
            get { return m_Data.LingBaoData.LingBaoPointGold; }
            set
            {
                m_Data.LingBaoData.LingBaoPointGold = value;
                MarkDirty();
            }
        }
        #endregion

        /// <summary>
        /// Returns the stored list itself.
        /// </summary>
        public List<int> FuLiDaTingData
        {
            get { return m_Data.FuLiDaTingData; }
        }

        public int BanFuncStage
        {
            get { return m_Data.BanFuncStage; }
            set { m_Data.BanFuncStage = value; }
        }

        #region 伴侣系统
        /// <summary>
        /// Sets name and Guid together and saves immediately. SetPartnerName alone changes only the
        /// name and raises no flag.
        /// </summary>
        public void SetPartnerInfo(string PartnerName, long PartnerGuid)
        {
            m_Data.PartnerName = PartnerName;
            m_Data.PartnerGuid = PartnerGuid;
            MarkImmediateSave();
        }
        public void SetPartnerName(string PartnerName)
        {
            m_Data.PartnerName = PartnerName;
        }
        public string GetPartnerName()
        {
            return m_Data.PartnerName;
        }
        public long GetPartnerGuid()
        {
            return m_Data.PartnerGuid;
        }
        /// <summary>
        /// The marriage date, stage, CD and DicorceTime accessors write through without raising a
        /// save flag.
        /// </summary>
        public long GetMarriageDate()
        {
            return m_Data.MarriageDate;
        }
        public void SetMarriageDate(long value)
        {
            m_Data.MarriageDate = value;
        }
        public int GetMarryStage()
        {
            return m_Data.MarryStage;
        }
        public void SetMarryStage(int value)
        {
            m_Data.MarryStage = value;
        }
        public long GetMarryCD()
        {
            return m_Data.MarryCD;
        }
        public void SetMarryCD(long value)
        {
            m_Data.MarryCD = value;
        }
        public long GetDicorceTime()
        {
            return m_Data.DicorceTime;
        }
        public void SetDicorceTime(long value)
        {
            m_Data.DicorceTime = value;
        }

        /// <summary>
        /// Replaces the XinWu object with zeroed exp, level and step level, and a false status.
        /// </summary>
        public void InitXinWu()
        {
            m_Data.MarryXinWuInfo = new SMDMarryXinWuInfo();
            m_Data.MarryXinWuInfo.XinWuExp = 0;
            m_Data.MarryXinWuInfo.XinWuLevel = 0;
            m_Data.MarryXinWuInfo.XinWuStatus = false;
            m_Data.MarryXinWuInfo.XinWuStepLevel = 0;
        }

        public int XinWuLevel
        {
            get { return m_Data.MarryXinWuInfo.XinWuLevel;}
            set { m_Data.MarryXinWuInfo.XinWuLevel = value;}
        }

        public int XinWuStepLevel
        {
            get { return m_Data.MarryXinWuInfo.XinWuStepLevel; }
            set { m_Data.MarryXinWuInfo.XinWuStepLevel = value; }
        }

        public int XinWuExp
        {
            get { return m_Data.MarryXinWuInfo.XinWuExp; }
            set { m_Data.MarryXinWuInfo.XinWuExp = value; }
        }

        public bool XinWuStatus
        {
            get { return m_Data.MarryXinWuInfo.XinWuStatus; }
            set { m_Data.MarryXinWuInfo.XinWuStatus = value; }
        }

        /// <summary>
        /// Replaces the whole XinWu object. The XinWu property setters above then write into the
        /// new object, and passing null would make them throw.
        /// </summary>
        public void SetMarryXinWuInfo(SMDMarryXinWuInfo value)
        {
            m_Data.MarryXinWuInfo = value;
            MarkImmediateSave();
        }

        public SMDMarryXinWuInfo GetMyMarryXinWuInfo()
        {
            return m_Data.MarryXinWuInfo;
        }

        /// <summary>
        /// Creates each gift object only when it is null, so loaded gift states survive the call.
        /// </summary>
        private void InitGiftInfo()
        {
            if (null == m_Data.MarryGiftInfo)
            {
                m_Data.MarryGiftInfo = new SMDMarryGiftInfo();
            }
            if (null == m_Data.MarryGiftPatInfo)
            {
                m_Data.MarryGiftPatInfo = new SMDMarryGiftInfo();
            }
        }

        public void SetMarryGiftInfo(SMDMarryGiftInfo value)
        {
            m_Data.MarryGiftInfo = value;
            MarkImmediateSave();
        }

        public void SetOtherMarryGiftInfo(SMDMarryGiftInfo value)
        {
            m_Data.MarryGiftPatInfo = value;
            MarkImmediateSave();
        }

        public SMDMarryGiftInfo GetMyMarryGiftInfo()
        {
            return m_Data.MarryGiftInfo;
        }

        public SMDMarryGiftInfo GetOtherMarryGiftInfo()
        {
            return m_Data.MarryGiftPatInfo;
        }

        /// <summary>
        /// Reads ActiveStatus directly, so it throws if MarryGiftPatInfo is null. This can happen
        /// before InitGiftInfo or after SetOtherMarryGiftInfo(null). GetMyMarryGiftStatus has the
        /// same requirement.
        /// </summary>
        public Boolean GetOtherMarryGiftStatus()
        {
            return m_Data.MarryGiftPatInfo.ActiveStatus;
        }

        public Boolean GetMyMarryGiftStatus()
        {
            return m_Data.MarryGiftInfo.ActiveStatus;
        }

        /// <summary>
        /// Partner appearance setters each save immediately.
        /// </summary>
        public void SetPartnerKneadfaceData(SMDKneadFaceFinalData value)
        {
            m_Data.PartnerKneadfaceData = value;
            MarkImmediateSave();
        }
        public SMDKneadFaceFinalData GetPartnerKneadfaceData()
        {
            return m_Data.PartnerKneadfaceData;
        }
        public void SetPartnerHair(int value)
        {
            m_Data.PartnerHair = value;
            MarkImmediateSave();
        }
        public int GetPartnerHair()
        {
            return m_Data.PartnerHair;
        }
        public AvatarColorInfo GetPartnerHairColorInfo()
        {
            return m_Data.PartnerHairColorInfo;
        }
        public void SetPartnerHairColorInfo(AvatarColorInfo info)
        {
            m_Data.PartnerHairColorInfo = info;
            MarkImmediateSave();
        }

        #endregion

        public List<SMDLotteryGrnt> LotteryGrntData
        {
            get { return m_Data.LotteryGrntData; }
        }


        public List<SMDDropBoxRefix> DropBoxRefixData
        {
            get { return m_Data.DropBoxRefixData; }
        }

        #region 随机商店
        /// <summary>
        /// Replaces the random shop section and empties all four of its lists.
        /// </summary>
        public void InitRandomShopInfo()
        {
            m_Data.RandomShopInfo = new SMDRandomShopInfo();
            m_Data.RandomShopInfo.RandomShopInfo.Clear();
            m_Data.RandomShopInfo.LimitItemInfo.Clear();
            m_Data.RandomShopInfo.PurchaseInfo.Clear();
            m_Data.RandomShopInfo.CurRandomPurchaseInfo.Clear();
        }

        public List<SMDRandomShopData> RandomShopInfo
        {
            get { return m_Data.RandomShopInfo.RandomShopInfo; }
        }

        public List<SMDRandomShopData> PurchaseInfo
        {
            get { return m_Data.RandomShopInfo.PurchaseInfo; }
        }

        /// <summary>
        /// Matches on m_ShopId even though the parameter is named an item id, and returns the first
        /// entry or null.
        /// </summary>
        public SMDRandomShopData GetPurchaseInfoById(int nItemId)
        {
            for (int i = 0; i < m_Data.RandomShopInfo.PurchaseInfo.Count; ++i)
            {
                if (m_Data.RandomShopInfo.PurchaseInfo[i].m_ShopId == nItemId)
                {
                    SMDRandomShopData item = m_Data.RandomShopInfo.PurchaseInfo[i];
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Accumulates rather than overwrites. For example, an entry at count 2 called with 3
        /// becomes 5, and a new entry is added only when the shop id is absent. No save flag is
        /// raised.
        /// </summary>
        public void SetPurchaseInfo(int nItemId, int nCount)
        {
            SMDRandomShopData item = new SMDRandomShopData();
            item.m_ShopId = nItemId;
            item.m_ItemCount = nCount;
            for (int i = 0; i < m_Data.RandomShopInfo.PurchaseInfo.Count; ++i)
            {
                if (m_Data.RandomShopInfo.PurchaseInfo[i].m_ShopId == nItemId)
                {
                    m_Data.RandomShopInfo.PurchaseInfo[i].m_ItemCount += nCount;
                    return;
                }
            }
            m_Data.RandomShopInfo.PurchaseInfo.Add(item);
        }

        /// <summary>
        /// Replaces the contents but keeps the same list instance, so lists already obtained
        /// through RandomShopInfo see the new entries. SetLimitItemInfo works the same way.
        /// </summary>
        public void SetRandomShopInfo(List<SMDRandomShopData> vList)
        {
            m_Data.RandomShopInfo.RandomShopInfo.Clear();
            m_Data.RandomShopInfo.RandomShopInfo.AddRange(vList);
        }

        public void ClearPurchaseInfo()
        {
            m_Data.RandomShopInfo.PurchaseInfo.Clear();
        }

        public void ClearCurRandomPurchaseInfo()
        {
            m_Data.RandomShopInfo.CurRandomPurchaseInfo.Clear();
        }
        /// <summary>
        /// Appends without a duplicate check, so the same shop id can appear more than once.
        /// </summary>
        public void AddCurRandomPurchaseInfo(int ShopId)
        {
            m_Data.RandomShopInfo.CurRandomPurchaseInfo.Add(ShopId);
        }
        public List<int> GetCurRandomPurchaseInfo()
        {
            return m_Data.RandomShopInfo.CurRandomPurchaseInfo;
        }

        public void SetLimitItemInfo(List<SMDRandomShopData> vList)
        {
            m_Data.RandomShopInfo.LimitItemInfo.Clear();
            m_Data.RandomShopInfo.LimitItemInfo.AddRange(vList);
        }

        public List<SMDRandomShopData> GetLimitItemInfo()
        {
            return m_Data.RandomShopInfo.LimitItemInfo;
        }

        /// <summary>
        /// These Fill methods append without clearing the message list. It must start empty or
        /// entries repeat.
        /// </summary>
        public void FillRandomShopInfo(GC_UserBaseData vMsg)
        {
            vMsg.RandomShopInfo.AddRange(m_Data.RandomShopInfo.RandomShopInfo);
        }

        public void FillPurchaseInfo(GC_UserBaseData vMsg)
        {
            vMsg.PurchaseInfo.AddRange(m_Data.RandomShopInfo.PurchaseInfo);
        }

        public void FillCurRandomPurchaseInfo(GC_UserBaseData vMsg)
        {
            vMsg.CurRandomPurchaseInfo.AddRange(m_Data.RandomShopInfo.CurRandomPurchaseInfo);
        }

        public void FillLimitItemInfo(GC_UserBaseData vMsg)
        {
            vMsg.LimitItemInfo.AddRange(m_Data.RandomShopInfo.LimitItemInfo);
        }
        #endregion
        /// <summary>
        /// Builds a new JieYuan section on the message with copied bag and equipment lists, the
        /// point value, and the strengthen level and exp lists appended in order.
        /// </summary>
        public void FillJieYuanData(GC_UserBaseData vMsg)
        {
            vMsg.JieYuanData = new SMDJieYuanData();
            vMsg.JieYuanData.BagList.Clear();
            vMsg.JieYuanData.BagList.AddRange(JieYuanBagList);
            vMsg.JieYuanData.EquipList.Clear();
            vMsg.JieYuanData.EquipList.AddRange(JieYuanEquipList);
            vMsg.JieYuanData.JieYuanPoint = JieYuanPoint;
            vMsg.JieYuanData.JieYuanStrengthenLevel.AddRange(GetJieYuanStrengthenLevelList());
            vMsg.JieYuanData.JieYuanStrengthenExp.AddRange(GetJieYuanStrengthenExpList());
        }
    }
}
