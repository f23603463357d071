/*
 * Reads, writes and initializes one user's per-system save data, which is kept in shared memory in
 * `m_Data` (and reached through `Data` in a few systems). Each region wraps one game system's
 * section: properties and lookups read it in place, and the lists they return are the stored lists
 * themselves, so callers that change them change the saved data. `Init*` methods build default
 * state, some by walking config tables such as `Tab_QuickChangeEquip`, `Tab_GrowUpBag` and
 * `Tab_ZhanLingLibao`. `Fill*` methods attach or copy a section into an outgoing `GC_UserBaseData`
 * message. Writes are flagged through `MarkDirty` or `MarkImmediateSave` depending on the member,
 * and many setters call neither. The old-god lookups chain: god by Id, then inlay unit by
 * component, then slot by index, then the diamond held in that slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    //****************************************************
    //用户二进制附表数据共享内存
    //****************************************************
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        #region 神拾系统
        /// <summary>
        /// Returns the stored list itself, not a copy, so adding or removing units here changes the
        /// saved data without any dirty flag being raised.
        /// </summary>
        public List<SMDShenShiUnit> ShenShiUnitList
        {
            get { return m_Data.ShenShiData.ShenShiUnitList; }
        }

        /// <summary>
        /// Linear scan that returns the first unit whose `Id` matches; if two units share an Id,
        /// later ones are never reached. Returns null when nothing matches or the list is empty.
        /// </summary>
        public SMDShenShiUnit GetShenShiUnitById(int nId)
        {
            for (int i = 0; i < m_Data.ShenShiData.ShenShiUnitList.Count; i++)
            {
                if (m_Data.ShenShiData.ShenShiUnitList[i].Id == nId)
                {
                    return m_Data.ShenShiData.ShenShiUnitList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Exposes `ShenShiSystemList` under a different property name; the list is returned by
        /// reference.
        /// </summary>
        public List<SMDShenShiSystemPoint> ShenShiSystemPoint
        {
            get { return m_Data.ShenShiData.ShenShiSystemList; }
        }

        /// <summary>
        /// Same first-match linear search as `GetShenShiUnitById`, but over the system-point list.
        /// Null means no entry with that Id.
        /// </summary>
        public SMDShenShiSystemPoint GetShenShiSystemPoint(int nId)
        {
            for (int i = 0; i < m_Data.ShenShiData.ShenShiSystemList.Count; i++)
            {
                if (m_Data.ShenShiData.ShenShiSystemList[i].Id == nId)
                {
                    return m_Data.ShenShiData.ShenShiSystemList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Hands the message the same `ShenShiData` object that is stored in `m_Data`, so any
        /// change to the message's section before it is sent is also a change to the user's data.
        /// </summary>
        public void FillShenShiData(GC_UserBaseData vMsg)
        {
            vMsg.ShenShiData = m_Data.ShenShiData;
        }
        #endregion
        #region 神装系统
        /// <summary>
        /// Replaces any existing data with a fresh object, so previous points and levels are
        /// discarded. The level list is cleared before filling, so it holds exactly 16 entries
        /// afterwards.
        /// </summary>
        public void InitShenZhuangData()
        {
            m_Data.ShenZhuangData = new SMDShenZhuangData();
            m_Data.ShenZhuangData.ShenZhuangPoint = 0;
            m_Data.ShenZhuangData.ShenZhuangLevelList.Clear();
            // Creates one level slot per component index 0 to 15; `GetShenZhuangLevel` and
            // `SetShenZhuangLevel` treat any index outside this count as out of range.
            for (int i = 0; i < 16; i++)
            {
                m_Data.ShenZhuangData.ShenZhuangLevelList.Add(0);
            }
        }

        /// <summary>
        /// Unlike the ShenShi fill, this builds a new data object for the message and copies the
        /// point value and level values into it. The message therefore does not share the stored
        /// list.
        /// </summary>
        public void FillShenZhuangData(GC_UserBaseData vMsg)
        {
            vMsg.ShenZhuangData = new SMDShenZhuangData();
            vMsg.ShenZhuangData.ShenZhuangPoint = ShenZhuangPoint;
            vMsg.ShenZhuangData.ShenZhuangLevelList.AddRange(GetShenZhuangLevelList());
        }

        /// <summary>
        /// Out-of-range components read as level 0 rather than throwing. For example, with the 16
        /// slots from `InitShenZhuangData`, component 16 or -1 returns 0, and component 3 returns
        /// whatever is stored at index 3.
        /// </summary>
        public int GetShenZhuangLevel(int nComponent)
        {
            int nShenZhuangLevel = 0;
            if (nComponent >= 0 &&
                nComponent < m_Data.ShenZhuangData.ShenZhuangLevelList.Count)
            {
                nShenZhuangLevel = m_Data.ShenZhuangData.ShenZhuangLevelList[nComponent];
            }

            return nShenZhuangLevel;
        }

        /// <summary>
        /// Writes are silently ignored for an out-of-range component, and no save is requested in
        /// that case. A valid write asks for an immediate save rather than just marking the data
        /// dirty.
        /// </summary>
        public void SetShenZhuangLevel(int nComponent, int value)
        {
            if (nComponent >= 0 &&
                nComponent < m_Data.ShenZhuangData.ShenZhuangLevelList.Count)
            {
                m_Data.ShenZhuangData.ShenZhuangLevelList[nComponent] = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Returns the stored list, so writes through it bypass the range check and the
        /// `MarkImmediateSave` call in `SetShenZhuangLevel`.
        /// </summary>
        public List<int> GetShenZhuangLevelList()
        {
            return m_Data.ShenZhuangData.ShenZhuangLevelList;
        }

        /// <summary>
        /// The setter only marks the data dirty; it does not request an immediate save, unlike the
        /// per-component level setter.
        /// </summary>
        public int ShenZhuangPoint
        {
            get { return m_Data.ShenZhuangData.ShenZhuangPoint; }
            set
            {
                m_Data.ShenZhuangData.ShenZhuangPoint = value;
                MarkDirty();
            }
        }
        #endregion
        #region 神库系统
        /// <summary>
        /// Writing this value marks the data dirty so it is written out later.
        /// </summary>
        public int ShenKuMoney 
        {
            get { return m_Data.ShenKuMoney; }
            set
            {
                m_Data.ShenKuMoney = value;
                MarkDirty();
            }
        }
        #endregion
        #region 神兵系统
        /// <summary>
        /// Setting the current favourite index requests an immediate save. No range check is done
        /// against `EquipFavActiveData`.
        /// </summary>
        public int CurrentFavIndex 
        {
            get { return m_Data.CurrentFavIndex; }
            set
            {
                m_Data.CurrentFavIndex = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Returns the first non-null unit whose `Index` equals `nIdx`, or null if none does. Null
        /// entries in the list are skipped, not treated as a match.
        /// </summary>
        public SMDEquipFavActiveUnit GetEquipFavActiveUnitByIndex(int nIdx)
        {
            SMDEquipFavActiveUnit vUnit = null;

            for (int i = 0; i < m_Data.EquipFavActiveData.Count; i++)
            {
                SMDEquipFavActiveUnit vData = m_Data.EquipFavActiveData[i];
                // The list can contain null entries, so each one is guarded before its `Index` is
                // read.
                if (null == vData)
                {
                    continue;
                }

                if (vData.Index == nIdx)
                {
                    vUnit = vData;
                    break;
                }
            }

            return vUnit;
        }

        /// <summary>
        /// A missing index is a silent no-op: nothing changes and no save is requested.
        /// </summary>
        public void SetEquipFavState(int nIdx, bool bState)
        {
            SMDEquipFavActiveUnit vUnit = GetEquipFavActiveUnitByIndex(nIdx);
            if (null != vUnit)
            {
                vUnit.IsActive = bState;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// The message list is cleared first so repeated fills do not duplicate entries. After
        /// `AddRange` it holds the same unit objects as the stored list, but in a separate list.
        /// </summary>
        public void FillEquipFavActiveData(GC_UserBaseData vMsg)
        {
            vMsg.EquipFavActiveData.Clear();
            vMsg.EquipFavActiveData.AddRange(m_Data.EquipFavActiveData);
        }

        /// <summary>
        /// Rebuilds the favourite list from the quick-change equipment table and drops any existing
        /// units. Per the comment above, the unit count must match the table's count of matching
        /// rows for syncing to work.
        /// </summary>
        public void InitEquipFavActiveData()
        {
            m_Data.EquipFavActiveData.Clear();
            //初始化默认的装备选项，这个SMD的数量要和数据表中的数量一致才能正确的同步
            var data = DataInstance<Tab_QuickChangeEquip>.Instance.GetData();
            // Entries are added in the order `GetData` enumerates them, using the table key as the
            // unit's `Index`.
            foreach (var it in data)
            {
                // Only rows of `Type` 2 belong to this list; `InitEquipActiveData` takes the rows
                // of `Type` 1.
                if (it.Value.Type != 2)
                {
                    continue;
                }

                SMDEquipFavActiveUnit vUnit = new SMDEquipFavActiveUnit();
                vUnit.Index = it.Key;
                // `UnLockType` 0 starts unlocked and 1 starts locked. Any other value leaves
                // `IsActive` at whatever the new unit's default is.
                if (it.Value.UnLockType == 0)
                {
                    vUnit.IsActive = true;
                }
                else if (it.Value.UnLockType == 1)
                {
                    vUnit.IsActive = false;
                }

                // No immediate save is requested here, unlike `AddNewEquipFavActiveData`.
                m_Data.EquipFavActiveData.Add(vUnit);
            }
        }

        /// <summary>
        /// Adds one unit unless it is null or a unit with the same `Index` already exists; both of
        /// those cases return without saving.
        /// </summary>
        public void AddNewEquipFavActiveData(SMDEquipFavActiveUnit vUnit)
        {
            if (null == vUnit)
            {
                return;
            }

            // Duplicate check: for example, if units with Index 5 and 7 are stored, adding a unit
            // with Index 7 returns early and leaves the list unchanged.
            for (int i = 0; i < m_Data.EquipFavActiveData.Count; i++)
            {
                SMDEquipFavActiveUnit vData = m_Data.EquipFavActiveData[i];
                if (null == vData)
                {
                    continue;
                }

                // A match means this index is already tracked, so the incoming unit is discarded
                // rather than replacing the stored one.
                if (vData.Index == vUnit.Index)
                {
                    return;
                }
            }

            // Only a new index reaches this point, and it is persisted at once with
            // `MarkImmediateSave`.
            m_Data.EquipFavActiveData.Add(vUnit);
            MarkImmediateSave();
        }
        #endregion

        #region Equip
        /// <summary>
        /// Same construction as `InitEquipFavActiveData`, but it fills `EquipActiveData` from the
        /// `Type` 1 rows. It also clears existing entries first and requests no save.
        /// </summary>
        public void InitEquipActiveData()
        {
            m_Data.EquipActiveData.Clear();
            //初始化默认的装备选项，这个SMD的数量要和数据表中的数量一致才能正确的同步
            var data = DataInstance<Tab_QuickChangeEquip>.Instance.GetData();
            foreach (var it in data)
            {
                // Rows of any other type, including the `Type` 2 favourite rows, are skipped.
                if (it.Value.Type != 1)
                {
                    continue;
                }

                SMDEquipFavActiveUnit vUnit = new SMDEquipFavActiveUnit();
                vUnit.Index = it.Key;
                // Unlock rule: `UnLockType` 0 means active, 1 means inactive, and other values
                // keep the unit's default.
                if (it.Value.UnLockType == 0)
                {
                    vUnit.IsActive = true;
                }
                else if (it.Value.UnLockType == 1)
                {
                    vUnit.IsActive = false;
                }

                m_Data.EquipActiveData.Add(vUnit);
            }
        }
        #endregion
        #region 元神系统
        /// <summary>
        /// This rate and its seconds counter live directly on `m_Data`, separate from
        /// `ExpRate`/`ExpRateSecs` inside `YuanShenData`. The setter raises no dirty or save flag.
        /// </summary>
        public float ItemAddYuanShenExpRate 
        {
            get { return m_Data.ItemAddYuanShenExpRate; }
            set
            {
                m_Data.ItemAddYuanShenExpRate = value;
            }
        }

        /// <summary>
        /// Stored alongside `ItemAddYuanShenExpRate` on `m_Data`. Writes are not flagged for saving
        /// here.
        /// </summary>
        public int ItemAddYuanShenExpRateSecs
        {
            get { return m_Data.ItemAddYuanShenExpRateSecs; }
            set
            {
                m_Data.ItemAddYuanShenExpRateSecs = value;
            }
        }

        /// <summary>
        /// Replaces the YuanShen section with a new object whose level, experience, rate and
        /// rate-seconds are all set to zero.
        /// </summary>
        public void InitYuanShenData() 
        {
            m_Data.YuanShenData = new SMDYuanShenData();
            m_Data.YuanShenData.YuanShenLevel = 0;
            m_Data.YuanShenData.YuanShenExp = 0;
            m_Data.YuanShenData.ExpRate = 0;
            m_Data.YuanShenData.ExpRateSecs = 0;
        }

        /// <summary>
        /// The YuanShen level, experience and rate properties below write straight into
        /// `YuanShenData` and call neither `MarkDirty` nor `MarkImmediateSave`.
        /// </summary>
        public int YuanShenLevel 
        {
            get { return m_Data.YuanShenData.YuanShenLevel; }
            set
            {
                m_Data.YuanShenData.YuanShenLevel = value;
            }
        }

        public long YuanShenExp
        {
            get { return m_Data.YuanShenData.YuanShenExp; }
            set
            {
                m_Data.YuanShenData.YuanShenExp = value;
            }
        }

        public int YuanShenExpRate
        {
            get { return m_Data.YuanShenData.ExpRate; }
            set
            {
                m_Data.YuanShenData.ExpRate = value;
            }
        }

        public int YuanShenExpRateSecs
        {
            get { return m_Data.YuanShenData.ExpRateSecs; }
            set
            {
                m_Data.YuanShenData.ExpRateSecs = value;
            }
        }

        /// <summary>
        /// Like `FillShenShiData`, this attaches the stored object by reference rather than copying
        /// it.
        /// </summary>
        public void FillYuanShenData(GC_UserBaseData vMsg)
        {
            vMsg.YuanShenData = m_Data.YuanShenData;
        }
        #endregion
        #region 深渊系统相关
        /// <summary>
        /// Creates a new ShenYu section and zeroes nine counters. `KillPoint`, the last-week
        /// values, `LastResult`, `LastCampID` and `FengHaoReward` are not set here, so they keep
        /// whatever the new object starts with.
        /// </summary>
        public void InitShenYuData()
        {
            m_Data.ShenYuData = new SMDShenYuUserData();
            m_Data.ShenYuData.Point = 0;
            m_Data.ShenYuData.Time = 0;
            m_Data.ShenYuData.FlagPoint = 0;
            m_Data.ShenYuData.DieCount = 0;
            m_Data.ShenYuData.FirstGetPointTime = 0;
            m_Data.ShenYuData.DayGetPoint = 0;
            m_Data.ShenYuData.CaptureFlagCount = 0;
            m_Data.ShenYuData.KillCount = 0;
            m_Data.ShenYuData.ShenYuMoney = 0;
        }

        /// <summary>
        /// All ShenYu properties in this region read and write `m_Data.ShenYuData` directly, and
        /// none of their setters flags the data for saving.
        /// </summary>
        public int ShenYuPoint
        {
            get { return m_Data.ShenYuData.Point; }
            set
            {
                m_Data.ShenYuData.Point = value;
            }
        }

        public int ShenYuTime
        {
            get { return m_Data.ShenYuData.Time; }
            set
            {
                m_Data.ShenYuData.Time = value;
            }
        }

        public int ShenYuFlagPoint
        {
            get { return m_Data.ShenYuData.FlagPoint; }
            set
            {
                m_Data.ShenYuData.FlagPoint = value;
            }
        }

        /// <summary>
        /// `KillPoint` is exposed but is not one of the fields reset in `InitShenYuData`.
        /// </summary>
        public int ShenYuKillPoint
        {
            get { return m_Data.ShenYuData.KillPoint; }
            set
            {
                m_Data.ShenYuData.KillPoint = value;
            }
        }

        public int ShenYuDieCount 
        {
            get { return m_Data.ShenYuData.DieCount; }
            set
            {
                m_Data.ShenYuData.DieCount = value;
            }
        }

        public int ShenYuFirstGetPointTime
        {
            get { return m_Data.ShenYuData.FirstGetPointTime; }
            set
            {
                m_Data.ShenYuData.FirstGetPointTime = value;
            }
        }

        public int ShenYuDayGetPoint
        {
            get { return m_Data.ShenYuData.DayGetPoint; }
            set
            {
                m_Data.ShenYuData.DayGetPoint = value;
            }
        }

        public int ShenYuCaptureFlagCount
        {
            get { return m_Data.ShenYuData.CaptureFlagCount; }
            set
            {
                m_Data.ShenYuData.CaptureFlagCount = value;
            }
        }

        public int ShenYuKillCount 
        {
            get { return m_Data.ShenYuData.KillCount; }
            set
            {
                m_Data.ShenYuData.KillCount = value;
            }
        }

        public int ShenYuLastWeekPoint
        {
            get { return m_Data.ShenYuData.LastWeekPoint; }
            set
            {
                m_Data.ShenYuData.LastWeekPoint = value;
            }
        }

        public int ShenYuLastResult
        {
            get { return m_Data.ShenYuData.LastResult; }
            set
            {
                m_Data.ShenYuData.LastResult = value;
            }
        }

        public int ShenYuLastWeekRefreshTime
        {
            get { return m_Data.ShenYuData.LastWeekRefreshTime; }
            set
            {
                m_Data.ShenYuData.LastWeekRefreshTime = value;
            }
        }

        /// <summary>
        /// Read-only property, but the list itself is returned by reference, so callers can still
        /// add or remove reward entries.
        /// </summary>
        public List<int> ShenYuFengHaoReward 
        {
            get { return m_Data.ShenYuData.FengHaoReward; }
        }

        public int ShenYuMoney 
        {
            get { return m_Data.ShenYuData.ShenYuMoney; }
            set
            {
                m_Data.ShenYuData.ShenYuMoney = value;
            }
        }

        public int ShenYuLastCampID 
        {
            get { return m_Data.ShenYuData.LastCampID; }
            set
            {
                m_Data.ShenYuData.LastCampID = value;
            }
        }
        #endregion
        #region 梦幻诛仙相关
        //梦幻诛仙相关
        public void InitDreamLand()
        {
            // Replaces any existing Dreamland data with an empty object. The member and fetter
            // methods below read `m_Data.Dreamland` without a null check, so it must be set before
            // they are used.
            m_Data.Dreamland = new SMDDreamland();
        }

        /// <summary>
        /// Returns the stored object; changes made through it are not flagged for saving by this
        /// method.
        /// </summary>
        public SMDDreamland GetDreamLand()
        {
            return m_Data.Dreamland;
        }

        /// <summary>
        /// First-match scan over the member list by `TabId`; returns null when the member has not
        /// been added yet.
        /// </summary>
        public SMDDreamlandBase GetDreamLandMember(int tabId)
        {
            for (int i = 0; i < m_Data.Dreamland.Base.Count; i++)
            {
                SMDDreamlandBase item = m_Data.Dreamland.Base[i];
                if (item.TabId == tabId)
                {
                    return item;
                }
            }

            return null;
        }

        //添加普通成员数据
        public SMDDreamlandBase AddDreamLandMember(int tabId,int unLockCount)
        {
            // New members start at level 1 with skill level 0. No duplicate check is done, so
            // callers should use `GetDreamLandMember` first to avoid two entries with the same
            // `TabId`.
            SMDDreamlandBase vSMD = new SMDDreamlandBase();
            vSMD.Level = 1;
            vSMD.TabId = tabId;
            vSMD.SkillLevel = 0;
            vSMD.UnLockCount = unLockCount;

            m_Data.Dreamland.Base.Add(vSMD);

            return vSMD;
        }

        //添加普通成员装备
        public SMDDreamlandLockEquip AddDreamLandMemberEquip(SMDDreamlandBase data, int tabId)
        {
            // Adds a locked equipment record at level 1 and not equipped to the given member. A
            // duplicate `TabId` is not rejected; `IsDreamLandMemberEquip` is the check for that.
            SMDDreamlandLockEquip vSMD = new SMDDreamlandLockEquip();
            vSMD.TabId = tabId;
            vSMD.Level = 1;
            vSMD.IsEquip = false;

            data.LockEquip.Add(vSMD);

            return vSMD;
        }

        /// <summary>
        /// Tests only whether a record with this `TabId` exists in `LockEquip`, not whether it is
        /// currently equipped; `IsEquip` is counted by `GetDreamLandMemberEquipCount`.
        /// </summary>
        public bool IsDreamLandMemberEquip(SMDDreamlandBase data,int tabId)
        {
            for (int i = 0; i < data.LockEquip.Count; i++)
            {
                if (data.LockEquip[i].TabId == tabId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first `LockEquip` record with this `TabId`, or null.
        /// </summary>
        public SMDDreamlandLockEquip GetDreamLandMemberEquip(SMDDreamlandBase data, int tabId)
        {
            for (int i = 0; i < data.LockEquip.Count; i++)
            {
                if (data.LockEquip[i].TabId == tabId)
                    return data.LockEquip[i];
            }

            return null;
        }

        /// <summary>
        /// First-match search over the fetter list by `TabId`; null means the fetter has not been
        /// added.
        /// </summary>
        public SMDDreamlandFetter GetDreamLandFetter(int tabId)
        {
            for(int i = 0; i < m_Data.Dreamland.Fetter.Count;i++)
            {
                SMDDreamlandFetter item = m_Data.Dreamland.Fetter[i];
                if(item.TabId == tabId)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Appends a fetter holding only its `TabId`, without checking for an existing one and
        /// without marking the data dirty.
        /// </summary>
        public SMDDreamlandFetter AddDreamLandFetter(int tabId)
        {
            SMDDreamlandFetter vSMD = new SMDDreamlandFetter();
            vSMD.TabId = tabId;
            m_Data.Dreamland.Fetter.Add(vSMD);

            return vSMD;
        }

        /// <summary>
        /// Counts records whose `IsEquip` flag is set. For example, three `LockEquip` records with
        /// `IsEquip` values true, false and true give 2.
        /// </summary>
        public int GetDreamLandMemberEquipCount(SMDDreamlandBase data)
        {
            int count = 0;
            for(int i = 0; i < data.LockEquip.Count;i++)
            {
                if(data.LockEquip[i].IsEquip)
                {
                    count++;
                }
            }

            return count;
        }
        #endregion
        #region 天机宝阁相关

        //成长礼包
        public SMDChengZhangLibaoData GetChengZhangLibaoData()
        {
            // Returns whatever is stored, which can be null until `InitChengZhangLibaoData` has
            // run.
            return Data.ChengZhangLibaoData;
        }

        /// <summary>
        /// 成长礼包
        /// </summary>
        public void InitChengZhangLibaoData()
        {
            // Initialization happens only when the section is null. Existing data is left
            // untouched, including its reward-status lists, even if the table's row count has
            // since changed.
            SMDChengZhangLibaoData vChengZhangLibaoData = Data.ChengZhangLibaoData;
            // 如果为都为null则初始化
            if (vChengZhangLibaoData == null)
            {
                // The new object is stored in `Data` before it is filled, so the loop below writes
                // into the stored instance.
                vChengZhangLibaoData = new SMDChengZhangLibaoData();
                Data.ChengZhangLibaoData = vChengZhangLibaoData;
                //  根据条件分类 战斗1000开始，成长11000开始
                for (int i = 0; i < DataInstance<Tab_GrowUpBag>.Instance.ListData.Count; i++)
                {
                    // Each table row adds one status slot, initialized to 0, to one of two lists;
                    // the slot's position follows the row order in `ListData`.
                    Tab_GrowUpBag tabChengZhangLiBao = DataInstance<Tab_GrowUpBag>.Instance.ListData[i];
                    // 成长
                    if (tabChengZhangLiBao.ID / 1000 >= 2)
                    {
                        // Rows are split by `ID / 1000` using integer division. For example, ID
                        // 1005 gives 1 and goes to `rewardStatusZhanDou`, while ID 2000 gives 2
                        // and ID 11000 gives 11, and both of those go to `rewardStatusChengZhang`.
                        vChengZhangLibaoData.rewardStatusChengZhang.Add(0);
                    }
                    else
                    {
                        vChengZhangLibaoData.rewardStatusZhanDou.Add(0);
                    }
                }

                //  已购买信息
                vChengZhangLibaoData.rewardAddTakeDate = "";
                // The purchase and claim date fields are initialized to empty strings together
                // with the status lists.
                vChengZhangLibaoData.rewardChengZhangBuyDate = "";
                vChengZhangLibaoData.rewardZhandouBuyDate = "";
            }
        }

        //无双战令
        public SMDWuShuangZhanLingData GetWuShuangZhanLingData()
        {
            return Data.WuShuangZhanLingData;
        }

        /// <summary>
        /// 无双战令
        /// </summary>
        public void InitWuShuangZhanLingData()
        {
            // Same null-only initialization as the growth pack: existing data is never rebuilt
            // here.
            SMDWuShuangZhanLingData vWuShuangZhanLingData = Data.WuShuangZhanLingData;
            // 如果为都为null则初始化
            if (vWuShuangZhanLingData == null)
            {
                vWuShuangZhanLingData = new SMDWuShuangZhanLingData();
                Data.WuShuangZhanLingData = vWuShuangZhanLingData;
                //  根据条件分类
                for (int i = 0; i < DataInstance<Tab_ZhanLingLibao>.Instance.ListData.Count; i++)
                {
                    // Each `Tab_ZhanLingLibao` row contributes one zeroed status slot to one of
                    // two lists.
                    Tab_ZhanLingLibao tabChengZhangLiBao = DataInstance<Tab_ZhanLingLibao>.Instance.ListData[i];
                    // 无双
                    if (tabChengZhangLiBao.ID / 1000 >= 2)
                    {
                        // Integer division decides the list: an ID of 2000 or more (`ID / 1000 >=
                        // 2`) goes to `rewardStatusWuShuang`, and smaller IDs such as 1003 go to
                        // `rewardStatusShenWang`.
                        vWuShuangZhanLingData.rewardStatusWuShuang.Add(0);
                    }
                    else
                    {
                        vWuShuangZhanLingData.rewardStatusShenWang.Add(0);
                    }
                }
                //  已购买信息
                vWuShuangZhanLingData.rewardWuShuangBuyDate = "";
                // Buy, take and add-take date fields for both tracks are all initialized to empty
                // strings.
                vWuShuangZhanLingData.rewardShenWangBuyDate = "";
                vWuShuangZhanLingData.rewardWuShuangTakeDate = "";
                vWuShuangZhanLingData.rewardShenWangTakeDate = "";
                vWuShuangZhanLingData.rewardWuShuangAddTakeDate = "";
                vWuShuangZhanLingData.rewardShenWangAddTakeDate = "";
            }
        }
        #endregion
        #region 上古争霸

        /// <summary>
        /// 装载上古争霸信息
        /// </summary>
        /// <param name="vMsg"></param>
        public void FillStarCraftData(GC_UserBaseData vMsg)
        {
            // Attaches the stored StarCraft object itself to the message, not a copy.
            vMsg.StarCraftUserData = m_Data.StarCraftUserData;
        }

        /// <summary>
        /// 初始化SMD数据
        /// </summary>
        public void InitStarCraftData()
        {
            // Unlike the other `Init` methods, this one reuses an existing object and resets its
            // fields in place.
            if (m_Data.StarCraftUserData == null)
            {
                m_Data.StarCraftUserData = new SMDStarCraftUserData();
            }

            // `MenPiao` and `MenPiaoRate` are not reset here, so a reused object keeps their
            // previous values.
            m_Data.StarCraftUserData.SeasonStartDate = 0;        //赛季开始时间
            m_Data.StarCraftUserData.UserScore = 0;              //玩家的积分
            m_Data.StarCraftUserData.LeftScore = 0;              //玩家剩余积分	赛季结束后，剩余积分清零
            // A fresh reward object is assigned, so the two `Clear` calls that follow run on the
            // new object's lists.
            m_Data.StarCraftUserData.RewardInfo = new SMDStarCraftUserReward();
            m_Data.StarCraftUserData.RewardInfo.StarStatus.Clear();
            m_Data.StarCraftUserData.RewardInfo.TicketBonusReward.Clear();
            m_Data.StarCraftUserData.RewardInfo.DayGetMenPiao = 0;
            // The mission list is cleared on the reused or new object, so every daily mission is
            // dropped.
            m_Data.StarCraftUserData.MissionList.Clear();
        }
        #endregion

        #region 上古争霸 二期
        /// <summary>
        /// 上古争霸数据
        /// </summary>
        public SMDStarCraftUserData StarCraftUserData
        {
            // Returns the stored object by reference; this can be null until `InitStarCraftData`
            // has run.
            get { return m_Data.StarCraftUserData; }
        }

        /// <summary>
        /// 玩家的领取光环及光效奖励信息
        /// </summary>
        public SMDStarCraftUserReward StarCraftRewardInfo
        {
            // Dereferences `StarCraftUserData` without a null check, so it requires
            // `InitStarCraftData`, or loaded data, to have set it.
            get { return m_Data.StarCraftUserData.RewardInfo; }
        }

        /// <summary>
        /// 获取玩家 已领取光环及光效奖励相信信息
        /// </summary>
        /// <param name="nStarID"></param>
        /// <returns></returns>
        public SMDStarCraftStarStatus GetStarCraftStarStatus(int nStarID)
        {
            // `List.Find` returns the first status with a matching `StarID`, or null when the star
            // has none.
            return m_Data.StarCraftUserData.RewardInfo.StarStatus.Find((o) => o.StarID == nStarID);
        }

        /// <summary>
        /// 猎人之巅每日副本挑战任务
        /// </summary>
        public List<SMDStarCraftMissionData> StarCraftMissionList
        {
            // The stored mission list; changes through it are not flagged for saving.
            get { return m_Data.StarCraftUserData.MissionList; }
        }

        /// <summary>
        /// 玩家当前赛季开始时间
        /// </summary>
        public long StarCraftSeasonStartDate
        {
            // The season start time is written without a dirty flag.
            get { return m_Data.StarCraftUserData.SeasonStartDate; }
            set
            {
                m_Data.StarCraftUserData.SeasonStartDate = value;
            }
        }

        /// <summary>
        /// 玩家当前剩余门票数量
        /// </summary>
        public int StarCraftMenPiao
        {
            // Ticket count changes mark the data dirty.
            get { return m_Data.StarCraftUserData.MenPiao; }
            set
            {
                m_Data.StarCraftUserData.MenPiao = value;
                MarkDirty();
            }
        }

        /// <summary>
        /// 玩家当前剩余藏灵精石数量
        /// </summary>
        public int CangLingJingShi
        {
            // This value lives on `m_Data` itself, not inside the StarCraft section, so
            // `InitStarCraftData` does not reset it. Writes mark the data dirty.
            get { return m_Data.CangLingJingShi; }
            set
            {
                m_Data.CangLingJingShi = value;
                MarkDirty();
            }
        }

        /// <summary>
        /// 门票购买倍率
        /// </summary>
        public int StarCraftMenPiaoRate
        {
            // The ticket purchase rate is written without any dirty or save flag.
            get { return m_Data.StarCraftUserData.MenPiaoRate; }
            set
            {
                m_Data.StarCraftUserData.MenPiaoRate = value;
            }
        }

        /// <summary>
        /// Score changes mark the data dirty, while `LeftScore` below does not.
        /// </summary>
        public int StarCraftUserScore
        {
            get { return m_Data.StarCraftUserData.UserScore; }
            set
            {
                m_Data.StarCraftUserData.UserScore = value;
                MarkDirty();
            }
        }

        /// <summary>
        /// 赛季开始，自己的剩余星数
        /// </summary>
        public int StarCraftLeftScore
        {
            // Written without a dirty flag; `InitStarCraftData` resets it to 0.
            get { return m_Data.StarCraftUserData.LeftScore; }
            set
            {
                m_Data.StarCraftUserData.LeftScore = value;
            }
        }
        #endregion

        #region 天机宝阁 二期

        /// <summary>
        /// 天机宝阁数据
        /// </summary>
        public SMDSolreLiaBaoGeData GetSolreLiaBaoGeData()
        {
            // Lazily creates the section on first access, so callers never receive null. Creating
            // it does not mark the data dirty.
            if (Data.SolreLiaBaoGeData == null)
                Data.SolreLiaBaoGeData = new SMDSolreLiaBaoGeData();

            return Data.SolreLiaBaoGeData;
        }

        #endregion

        #region 逆龙转职系统

        /// <summary>
        /// 习得逆龙转职信息
        /// </summary>
        /// <param name="vMsg"></param>
        public void FillChangeJobEightData(GC_UserBaseData vMsg)
        {
            // Attaches the stored object by reference to the message.
            vMsg.ChangeJobEightUserData = m_Data.ChangeJobEightUserData;
        }

        /// <summary>
        /// 初始化SMD数据
        /// </summary>
        public void InitChangeJobEightData()
        {
            // Reuses an existing object and only clears its two lists, which drops every learned
            // id and mission.
            if (m_Data.ChangeJobEightUserData == null)
            {
                m_Data.ChangeJobEightUserData = new SMDChangeJobEightUserData();
            }

            // Both lists are emptied in place, so any caller still holding one of them sees it
            // become empty.
            m_Data.ChangeJobEightUserData.ComprehendDataIdList.Clear();
            m_Data.ChangeJobEightUserData.ChangeJobMissionList.Clear();
        }

        /// <summary>
        /// 玩家目前习得的天赋
        /// </summary>
        public List<int> ComprehendDataIdList
        {
            // Returns the stored list, which needs `ChangeJobEightUserData` to be non-null.
            get { return m_Data.ChangeJobEightUserData.ComprehendDataIdList; }
        }

        /// <summary>
        /// 玩家目前习得的逆龙任务
        /// </summary>
        public List<SMDChangeJobEightMissionData> ChangeJobMissionList
        {
            // Returns the stored mission list by reference.
            get { return m_Data.ChangeJobEightUserData.ChangeJobMissionList; }
        }

        /// <summary>
        /// 通过任务Id查找对应的任务数据
        /// </summary>
        /// <param name="nId"></param>
        public SMDChangeJobEightMissionData GetMissionUnitByIdInList(int nId)
        {
            // Returns the first mission whose `MissionId` matches, or null if none does.
            SMDChangeJobEightMissionData vData = null;

            for (int i = 0; i < ChangeJobMissionList.Count; i++)
            {
                if (ChangeJobMissionList[i].MissionId == nId)
                {
                    vData = ChangeJobMissionList[i];
                    break;
                }
            }

            return vData;
        }
        #endregion
        #region 远古神域系统

        /// <summary>
        /// 远古神域数据
        /// </summary>
        /// <param name="vMsg"></param>
        public void FillOldGodData(GC_UserBaseData vMsg)
        {
            // Attaches the stored OldGod section to the message without copying it.
            vMsg.OldGodData = m_Data.OldGodData;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitOldGodData()
        {
            // Replaces the whole OldGod section, which discards its gods, bag items, diamonds and
            // points.
            m_Data.OldGodData = new SMDOldGodData();
        }

        /// <summary>
        /// 远古神域数据
        /// </summary>
        public SMDOldGodData OldGodData
        {
            // The list properties below return the stored lists of this section, so adding to them
            // changes saved data without requesting a save.
            get { return m_Data.OldGodData; }
        }

        /// <summary>
        /// 圣器数据列表
        /// </summary>
        public List<SMDOldGodUnit> OldGodList
        {
            get { return m_Data.OldGodData.GodList; }
        }

        /// <summary>
        /// 非装备数据列表
        /// </summary>
        public List<SMDOldGodItemUnit> OldGodBagList
        {
            get { return m_Data.OldGodData.BagList; }
        }

        /// <summary>
        /// 宝石数据列表
        /// </summary>
        public List<SMDOldGodDiamondUnit> OldGodDiamondList
        {
            get { return m_Data.OldGodData.DiamondList; }
        }

        /// <summary>
        /// 远古神域古装数量
        /// </summary>
        public int OldGodItemPoint
        {
            // Point changes are saved immediately rather than just marked dirty.
            get { return m_Data.OldGodData.ItemPoint; }
            set
            {
                m_Data.OldGodData.ItemPoint = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// 远古神域古装数量
        /// </summary>
        public int OldGodDiamondPoint
        {
            get { return m_Data.OldGodData.DiamondPoint; }
            set
            {
                m_Data.OldGodData.DiamondPoint = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// 远古神域当前激活的神器Id
        /// </summary>
        public int SelectOldGodId
        {
            // Selecting a god requests an immediate save. The Id is not checked against `GodList`.
            get { return m_Data.OldGodData.SelectGodId; }
            set
            {
                m_Data.OldGodData.SelectGodId = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// 添加神器
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public bool AddNewOldGodUnit(int nId)
        {
            // Returns false without changes if a god with this Id already exists, so each Id is
            // added at most once through this method.
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                return false;
            }

            // The new unit's lists are cleared before the defaults are added, so it ends with
            // exactly six entries in each list.
            vUnit = new SMDOldGodUnit();
            vUnit.Id = nId;
            vUnit.EquipList.Clear();
            vUnit.InlayList.Clear();
            //这里之所以先要清空再默认增加，是为了防止策划修改位置的情况，HARD_CODE记之
            for (int i = 1; i < 7; i++)
            {
                // The loop runs for i = 1 to 6, giving six strength levels and six experience
                // values, all 0, at indices 0 to 5. Their inlay units use component numbers 1 to
                // 6.
                vUnit.StrengthenLevel.Add(0);
                vUnit.StrengthenExp.Add(0);
                SMDOldGodInlayUnit vInlayUnit = new SMDOldGodInlayUnit();
                // Each inlay unit is keyed by component number (1 to 6) and gets six zeroed
                // diamond levels; `GetOldGodInlayUnitByComp` searches on this `Component` value.
                vInlayUnit.Component = i;
                for (int j = 0; j < 6; j++)
                    vInlayUnit.DiamondLevel.Add(0);
                vUnit.InlayList.Add(vInlayUnit);
            }

            // Only a newly built god reaches this point, and it is saved immediately.
            m_Data.OldGodData.GodList.Add(vUnit);
            MarkImmediateSave();
            return true;
        }

        /// <summary>
        /// 通过Id查找对应的神器数据
        /// </summary>
        public SMDOldGodUnit GetOldGodUnitById(int nId)
        {
            // Skips null entries and returns the first god with a matching Id; every other OldGod
            // lookup that takes a god Id starts here.
            for (int i = 0; i < m_Data.OldGodData.GodList.Count; i++)
            {
                SMDOldGodUnit vUnit = m_Data.OldGodData.GodList[i];
                if (null == vUnit)
                {
                    continue;
                }

                if (vUnit.Id == nId)
                {
                    return vUnit;
                }
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id查找对应神器的装备列表中取得对应装备数据
        /// </summary>
        public List<SMDOldGodItemUnit> GetOldGodEquipListByGodId(int nId)
        {
            // Null means the god does not exist; an existing god returns its stored equipment
            // list.
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                return vUnit.EquipList;
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id查找对应神器的宝石栏列表
        /// </summary>
        public List<SMDOldGodInlayUnit> GetOldGodInlayListByGodId(int nId)
        {
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                return vUnit.InlayList;
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id和装备栏查找对应宝石栏的数据
        /// </summary>
        public SMDOldGodInlayUnit GetOldGodInlayUnitByComp(int nId, int nComp)
        {
            // Finds the inlay unit whose `Component` matches, not the one at that list position.
            // For a default god, component 3 is the unit at index 2.
            List<SMDOldGodInlayUnit> vData = GetOldGodInlayListByGodId(nId);
            if (null != vData)
            {
                for (int i = 0; i < vData.Count; i++)
                {
                    SMDOldGodInlayUnit vUnit = vData[i];
                    if (null == vUnit)
                    {
                        continue;
                    }

                    if (vUnit.Component == nComp)
                    {
                        return vUnit;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id，装备栏查找对应宝石栏的宝石镶嵌数据
        /// </summary>
        public List<SMDOldGodIndexUnit> GetOldGodIndexListByComp(int nId, int nComp)
        {
            // Null when the god or the component is missing; otherwise the stored slot list, which
            // `InlayOldGodDiamond` appends to.
            SMDOldGodInlayUnit vUnit = GetOldGodInlayUnitByComp(nId, nComp);
            if (null != vUnit)
            {
                return vUnit.IndexList;
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id，装备栏，宝石栏序位查找对应位置的宝石数据
        /// </summary>
        public SMDOldGodIndexUnit GetOldGodIndexUnitByIndex(int nId, int nComp, int nIdx)
        {
            // Searches slots by their `Index` value. An empty slot has no entry in this list
            // rather than an entry with no diamond.
            List<SMDOldGodIndexUnit> vData = GetOldGodIndexListByComp(nId, nComp);
            if (null != vData)
            {
                for (int i = 0; i < vData.Count; i++)
                {
                    SMDOldGodIndexUnit vUnit = vData[i];
                    if (null == vUnit)
                    {
                        continue;
                    }

                    if (vUnit.Index == nIdx)
                    {
                        return vUnit;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据神器Id，装备栏，宝石栏序位查找对应位置的宝石数据
        /// </summary>
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByIndex(int nId, int nComp, int nIdx)
        {
            // Resolves the full chain god, component, slot and returns the slot's diamond, or null
            // at the first missing link.
            SMDOldGodIndexUnit vUnit = GetOldGodIndexUnitByIndex(nId, nComp, nIdx);
            if (null != vUnit)
            {
                return vUnit.Diamond;
            }

            return null;
        }

        /// <summary>
        /// 根据guid，在其他列表找到对应道具
        /// </summary>
        public SMDOldGodItemUnit GetOldGodItemByGuidInBagList(long lGuid)
        {
            // Bag items are matched by `Guid`; the first match wins.
            for (int i = 0; i < OldGodBagList.Count; i++)
            {
                if (OldGodBagList[i].Guid == lGuid)
                {
                    return OldGodBagList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 根据guid，在已装备列表找到对应道具
        /// </summary>
        public SMDOldGodItemUnit GetOldGodItemByGuidInEquipList(int nId, long lGuid)
        {
            // Searches only the equipment list of the given god; a missing god gives null.
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                List<SMDOldGodItemUnit> vData = vUnit.EquipList;
                if (null != vData)
                {
                    for (int i = 0; i < vData.Count; i++)
                    {
                        if (vData[i].Guid == lGuid)
                        {
                            return vData[i];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据装备部位，在已装备列表找到对应道具
        /// </summary>
        public SMDOldGodItemUnit GetOldGodItemByCompInEquipList(int nId, int nComp)
        {
            // Matches equipment by the `Component` column of its `Tab_OldGodItemBase` row, not by
            // a field on the item itself.
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                if (null != vUnit.EquipList)
                {
                    for (int i = 0; i < vUnit.EquipList.Count; i++)
                    {
                        SMDOldGodItemUnit vData = vUnit.EquipList[i];
                        if (null == vData)
                        {
                            continue;
                        }

                        // Items with no table row are skipped rather than failing the whole
                        // search.
                        Tab_OldGodItemBase vTableRow = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(vData.Id);
                        if (null == vTableRow)
                        {
                            continue;
                        }

                        // The first equipped item whose table component equals `nComp` is
                        // returned, so a second item on the same component is never found.
                        if (vTableRow.Component == nComp)
                        {
                            return vData;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据guid，在宝石列表找到对应宝石
        /// </summary>
        public SMDOldGodDiamondUnit GetOldGodDiamondByGuidInDiamondList(long lGuid)
        {
            // Linear `Guid` search over the loose diamond list; null if no diamond has that
            // `Guid`.
            for (int i = 0; i < OldGodDiamondList.Count; i++)
            {
                if (OldGodDiamondList[i].Guid == lGuid)
                {
                    return OldGodDiamondList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 根据Id和是否绑定，在宝石列表找到对应宝石
        /// </summary>
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByItemId(int nId, bool bBind)
        {
            // Requires both a table row for the diamond and a matching bind state. A diamond whose
            // Id has no `Tab_OldGodDiamondBase` row never matches.
            for (int i = 0; i < OldGodDiamondList.Count; i++)
            {
                SMDOldGodDiamondUnit vUnit = OldGodDiamondList[i];
                if (null == vUnit)
                {
                    continue;
                }

                // The row is looked up by the unit's Id.
                Tab_OldGodDiamondBase vTableRow = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vUnit.Id);
                if (null == vTableRow)
                {
                    continue;
                }

                // Bound and unbound copies of the same diamond are told apart here, so asking for
                // bBind = false skips bound stones.
                if (vTableRow.ID == nId &&
                    vUnit.IsBind == bBind)
                {
                    return vUnit;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取可镶嵌对应位置的最好宝石
        /// </summary>
        public SMDOldGodDiamondUnit GetOldGodDiamondUnitByMaxStep(int nId, int nIdx)
        {
            // Picks the highest-`Step` diamond in the loose list that fits this god and slot type.
            // It returns null when the god is missing or nothing fits.
            SMDOldGodDiamondUnit vData = null;

            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            // The required diamond type is derived from the slot index by
            // `GetOldGodDiamondTypeByIndex`.
            int nType = GetOldGodDiamondTypeByIndex(nIdx);
            // Starting at 0 means a diamond must have `Step` greater than 0 to be picked. Equal
            // steps keep the earlier one: with steps 2, 4 and 4, the first step-4 diamond is
            // returned.
            int nStep = 0;
            if (null != vUnit)
            {
                for (int i = 0; i < OldGodDiamondList.Count; i++)
                {
                    SMDOldGodDiamondUnit vTmp = OldGodDiamondList[i];
                    if (null == vTmp)
                    {
                        continue;
                    }

                    // Diamonds without a table row, for another god, or of another type are
                    // skipped below.
                    Tab_OldGodDiamondBase vTableRow = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vTmp.Id);
                    if (null == vTableRow)
                    {
                        continue;
                    }

                    // `GodId` in the table ties a diamond to one specific god.
                    if (vTableRow.GodId != nId)
                    {
                        continue;
                    }

                    if (vTableRow.Type != nType)
                    {
                        continue;
                    }

                    // Strictly greater, so only a better step replaces the current pick.
                    if (vTableRow.Step > nStep)
                    {
                        vData = vTmp;
                        nStep = vTableRow.Step;
                    }
                }
            }

            return vData;
        }

        /// <summary>
        /// 镶嵌指定宝石
        /// </summary>
        public bool InlayOldGodDiamond(int nGodId, int nComp, int nIdx, SMDOldGodDiamondUnit vDiamond)
        {
            // A null diamond is rejected before anything is looked up.
            if (null == vDiamond)
            {
                return false;
            }

            // False when the god or the component does not exist; the slot list is needed to
            // append the new slot.
            List<SMDOldGodIndexUnit> vData = GetOldGodIndexListByComp(nGodId, nComp);
            if (null == vData)
            {
                return false;
            }

            // An occupied slot is refused rather than overwritten, so a stone must be removed with
            // `UnInlayOldGodDiamond` first.
            SMDOldGodIndexUnit vUnit = GetOldGodIndexUnitByIndex(nGodId, nComp, nIdx);
            if (null != vUnit)
            {
                return false;
            }

            // The slot is created with the given index and diamond and saved immediately. Only the
            // slot list of this component is changed by this method.
            vUnit = new SMDOldGodIndexUnit();
            vUnit.Index = nIdx;
            vUnit.Diamond = vDiamond;
            vData.Add(vUnit);
            MarkImmediateSave();
            return true;
        }

        /// <summary>
        /// 摘掉指定宝石
        /// </summary>
        public bool UnInlayOldGodDiamond(int nGodId, int nComp, int nIdx)
        {
            // Each step of the chain must resolve: component list, slot and diamond. Any missing
            // piece returns false with nothing changed.
            List<SMDOldGodIndexUnit> vData = GetOldGodIndexListByComp(nGodId, nComp);
            if (null == vData)
            {
                return false;
            }

            SMDOldGodIndexUnit vUnit = GetOldGodIndexUnitByIndex(nGodId, nComp, nIdx);
            if (null == vUnit)
            {
                return false;
            }

            // A slot that exists but holds no diamond is left in place and reported as failure.
            SMDOldGodDiamondUnit vDiamond = vUnit.Diamond;
            if (null == vDiamond)
            {
                return false;
            }

            // The slot entry is removed, so the index becomes free for `InlayOldGodDiamond`, and
            // the stone goes back to the loose diamond list before saving.
            vData.Remove(vUnit);
            OldGodDiamondList.Add(vDiamond);
            MarkImmediateSave();
            return true;
        }

        /// <summary>
        /// 检查指定装备栏是否装备
        /// </summary>
        public bool CheckOldGodEquipByComp(int nId, int nComp)
        {
            // True when an item whose table component equals `nComp` is equipped on this god.
            return null != GetOldGodItemByCompInEquipList(nId, nComp);
        }

        /// <summary>
        /// 检查指定装备栏宝石栏位是否镶嵌宝石
        /// </summary>
        public bool CheckOldGodDiamondByIndex(int nId, int nComp, int nIdx)
        {
            // True only when the god, component and slot all exist and the slot holds a diamond.
            return null != GetOldGodDiamondUnitByIndex(nId, nComp, nIdx);
        }

        /// <summary>
        /// 对比宝石品阶优劣
        /// </summary>
        public bool CheckOldGodDiamondBetterStep(SMDOldGodDiamondUnit vSource, SMDOldGodDiamondUnit vTarget)
        {
            // Null input on either side yields false, the same as "not better".
            if(null == vSource || null == vTarget)
            {
                return false;
            }

            Tab_OldGodDiamondBase vTableSource = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vSource.Id);
            Tab_OldGodDiamondBase vTableTarget = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(vTarget.Id);
            if (null == vTableSource ||
                null == vTableTarget)
            {
                return false;
            }

            // Equal steps count as better or equal. For example, source step 3 against target step
            // 3 returns true, and step 2 against step 3 returns false.
            return vTableSource.Step >= vTableTarget.Step;
        }

        /// <summary>
        /// 根据Id获取神器强化精炼的等级
        /// </summary>
        public int GetOldGodStrengthenLevelByGodId(int nId, int nIdx)
        {
            // Reads the level at list position `nIdx` (0 to 5 for a default god). A missing god or
            // an out-of-range index reads as 0.
            int nLevel = 0;
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if(null != vUnit)
            {
                // Bounds are checked against the god's own list length, so a god with fewer
                // entries simply returns 0 for the higher indices.
                if (nIdx >= 0 && nIdx < vUnit.StrengthenLevel.Count)
                {
                    nLevel = vUnit.StrengthenLevel[nIdx];
                }
            }

            return nLevel;
        }

        /// <summary>
        /// 根据Id设置神器强化精炼的等级
        /// </summary>
        public void SetOldGodStrengthenLevelByGodId(int nId, int nIdx, int value)
        {
            // Writes are ignored for a missing god or an out-of-range index, and in that case no
            // save is requested.
            SMDOldGodUnit vUnit = GetOldGodUnitById(nId);
            if (null != vUnit)
            {
                // A valid write updates the level in place and saves immediately; the matching
                // `StrengthenExp` entry is not touched.
                if (nIdx >= 0 && nIdx < vUnit.StrengthenLevel.Count)
                {
                    vUnit.StrengthenLevel[nIdx] = value;
                    MarkImmediateSave();
                }
            }
        }
        #endregion
    }
}
