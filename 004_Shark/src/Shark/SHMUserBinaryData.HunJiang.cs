/*
 * Reads and edits the parts of the user's m_Data record that cover HunJiang units, formation
 * slots, bag items, JiBan bonds and XunBao and JuHun counters, plus the destiny, SevenStart,
 * QianKunDuoBao, card-activity, TaiGu relic and extra-field sections. InitHunJiangData builds a
 * fresh HunJiang section from the Tab_HunJiangShangZhen table, and the Fill methods copy or hand
 * over sections into a GC_UserBaseData message. Lookups are linear scans that match on an Id,
 * Index or Guid and return null, false, 0 or -1 when nothing matches. The getters for the other
 * sections create their section on first access, so callers can use the lists inside without null
 * checks. Many setters report changes through MarkDirty, and a few through MarkImmediateSave.
 */
using System.Collections.Generic;

namespace Shark
{
    

    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        //魂匠魂匠魂匠魂匠魂匠魂匠魂匠魂匠魂匠
        public void InitHunJiangData()//SMDStarSoulAndHunJiangData
        {
            // Assigning a new section drops every earlier HunJiang list and counter. The four
            // Clear calls that follow then leave each list of the new object empty before the
            // slots are filled in.
            m_Data.StarSoulAndHunJiangData = new SMDStarSoulAndHunJiangData();
            m_Data.StarSoulAndHunJiangData.HunJiangBagList.Clear();
            m_Data.StarSoulAndHunJiangData.StarSoulData.Clear();
            m_Data.StarSoulAndHunJiangData.HunJiangShangZhenList.Clear();
            m_Data.StarSoulAndHunJiangData.HunJiangJiBanList.Clear();

            // Adds one slot unit per row of Tab_HunJiangShangZhen, in the table's enumeration
            // order, using the row key as the slot Index that the lookups below match against.
            foreach (var it in DataInstance<Tab_HunJiangShangZhen>.Instance.GetData())
            {
                SMDHunJiangShangZhenUnit unit = new SMDHunJiangShangZhenUnit();
                unit.Index = it.Key;
                // -1 marks a slot with no HunJiang assigned. GetHunJiangUnitInShangZhenByIndex
                // passes this id straight to GetHunJiangUnitById, so an empty slot resolves to
                // null unless a unit with Id -1 exists.
                unit.HunJiangId = -1;
                unit.EquipList.Clear();
                // Only UnLockType 0 with a first parameter of -1 starts a slot active. For
                // example, UnLockParamList [-1] gives an active slot and [10] an inactive one.
                // Types 1 and 2 start inactive, and any other type keeps the IsActive value that
                // the SMDHunJiangShangZhenUnit constructor gives it. Rows of type 0 must have at
                // least one entry in UnLockParamList, because the first element is read by index.
                if (it.Value.UnLockType == 0)
                {
                    if (it.Value.UnLockParamList[0] == -1)
                    {
                        unit.IsActive = true;
                    }
                    else
                    {
                        unit.IsActive = false;
                    }
                }
                else if (it.Value.UnLockType == 1)
                {
                    unit.IsActive = false;
                }
                else if (it.Value.UnLockType == 2)
                {
                    unit.IsActive = false;
                }
                m_Data.StarSoulAndHunJiangData.HunJiangShangZhenList.Add(unit);
            }
            // The XunBao counters start from zero. The JuHun free and left counts start from the
            // fixed values set on the next lines.
            m_Data.StarSoulAndHunJiangData.HunJiangXunBaoValue = 0;
            m_Data.StarSoulAndHunJiangData.HunJiangXunBaoAdvanceValue = 0;
            m_Data.StarSoulAndHunJiangData.HunJiangXunBaoFreeCount = 0;
            m_Data.StarSoulAndHunJiangData.HunJiangXunBaoLastFreeTime = 0;
            m_Data.StarSoulAndHunJiangData.HunJiangJuHunFreeCount = 3;
            m_Data.StarSoulAndHunJiangData.HunJiangJuHunLeftCount = 50;
        }

        //更新魂匠数据
        public void FillHunJiangData(GC_UserBaseData vMsg)
        {
            // Gives the message its own new section object instead of the user's, then fills its
            // lists with AddRange. The units are reference types, because they are compared
            // against null, so the message lists and the user's lists point at the same unit
            // objects.
            vMsg.StarSoulAndHunJiangData = new SMDStarSoulAndHunJiangData();
            vMsg.StarSoulAndHunJiangData.HunJiangBagList.Clear();
            vMsg.StarSoulAndHunJiangData.HunJiangBagList.AddRange(HunJiangBagList);
            vMsg.StarSoulAndHunJiangData.StarSoulData.Clear();
            vMsg.StarSoulAndHunJiangData.StarSoulData.AddRange(StarSoulData);
            vMsg.StarSoulAndHunJiangData.HunJiangShangZhenList.Clear();
            vMsg.StarSoulAndHunJiangData.HunJiangShangZhenList.AddRange(HunJiangShangZhenList);
            vMsg.StarSoulAndHunJiangData.HunJiangJiBanList.Clear();
            vMsg.StarSoulAndHunJiangData.HunJiangJiBanList.AddRange(HunJiangJiBanList);
            // Both XunBao values go through GetHunJiangXunBaoValue. Page 1 maps to
            // HunJiangXunBaoValue and page 2 maps to HunJiangXunBaoAdvanceValue.
            vMsg.StarSoulAndHunJiangData.HunJiangXunBaoValue = GetHunJiangXunBaoValue(1);
            vMsg.StarSoulAndHunJiangData.HunJiangXunBaoAdvanceValue = GetHunJiangXunBaoValue(2);
            vMsg.StarSoulAndHunJiangData.HunJiangXunBaoFreeCount = HunJiangXunBaoFreeCount;
            vMsg.StarSoulAndHunJiangData.HunJiangXunBaoLastFreeTime = HunJiangXunBaoLastFreeTime;
            vMsg.StarSoulAndHunJiangData.HunJiangJuHunFreeCount = HunJiangJuHunFreeCount;
            vMsg.StarSoulAndHunJiangData.HunJiangJuHunLeftCount = HunJiangJuHunLeftCount;
        }




        /// <summary>
        /// Each list property returns the live list held in m_Data, not a copy. Adding or removing
        /// through it changes the stored data directly and does not call MarkDirty, so the caller
        /// is left to report the change.
        /// </summary>
        public List<SMDStarSoulDataUnit> StarSoulDataUnitList
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.StarSoulData;
            }
        }

        public List<SMDHunJiangShangZhenUnit> HunJiangShangZhenList
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangShangZhenList;
            }
        }

        public List<SMDHunJiangItemUnit> HunJiangBagList
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangBagList;
            }
        }
        public List<SMDHunJiangJiBanUnit> HunJiangJiBanList
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangJiBanList;
            }
        }

        /// <summary>
        /// These counter properties read and write m_Data.StarSoulAndHunJiangData, so that section
        /// must already exist through InitHunJiangData or loaded data. Each setter calls MarkDirty
        /// after writing.
        /// </summary>
        public int HunJiangXunBaoFreeCount
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangXunBaoFreeCount;
            }
            set
            {
                m_Data.StarSoulAndHunJiangData.HunJiangXunBaoFreeCount = value;
                MarkDirty();
            }
        }
        public long HunJiangXunBaoLastFreeTime
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangXunBaoLastFreeTime;
            }
            set
            {
                m_Data.StarSoulAndHunJiangData.HunJiangXunBaoLastFreeTime = value;
                MarkDirty();
            }
        }
        public int HunJiangJuHunFreeCount
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangJuHunFreeCount;
            }
            set
            {
                m_Data.StarSoulAndHunJiangData.HunJiangJuHunFreeCount = value;
                MarkDirty();
            }
        }
        public int HunJiangJuHunLeftCount
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.HunJiangJuHunLeftCount;
            }
            set
            {
                m_Data.StarSoulAndHunJiangData.HunJiangJuHunLeftCount = value;
                MarkDirty();
            }
        }
        

        /// <summary>
        /// Scans StarSoulData in order, skips null entries and returns the first unit whose Id
        /// equals nId. It returns null when no unit matches. Many methods below resolve units
        /// through this lookup.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitById(int nId)
        {
            SMDStarSoulDataUnit vRetRes = null;
            for (int i = 0; i < StarSoulData.Count; ++i)
            {
                SMDStarSoulDataUnit unit = StarSoulData[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    vRetRes = unit;
                    break;
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Returns the first slot whose Index equals nIdx, or null. The Index values come from the
        /// Tab_HunJiangShangZhen keys given in InitHunJiangData.
        /// </summary>
        public SMDHunJiangShangZhenUnit GetHunJiangShangZhenUnitByIndex(int nIdx)
        {
            SMDHunJiangShangZhenUnit vRetRes = null;
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    vRetRes = unit;
                    break;
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Finds a bag item by its Guid with a first-match linear scan, and returns null when the
        /// Guid is not in HunJiangBagList.
        /// </summary>
        public SMDHunJiangItemUnit GetHunJiangItemUnitInBagByGuid(long lGuid)
        {
            SMDHunJiangItemUnit vRetRes = null;
            for (int i = 0; i < HunJiangBagList.Count; ++i)
            {
                SMDHunJiangItemUnit unit = HunJiangBagList[i];
                if (null == unit)
                    continue;
                if (unit.Guid == lGuid)
                {
                    vRetRes = unit;
                    break;
                }
            }
            return vRetRes;
        }
        /// <summary>
        /// Works in two steps. It resolves the slot with GetHunJiangShangZhenUnitByIndex, then
        /// searches that slot's EquipList for the Guid. It returns null when either the slot or the
        /// item is missing, and never looks in the bag.
        /// </summary>
        public SMDHunJiangItemUnit GetHunJiangItemUnitInShangZhenEquipByGuid(int nIdx, long lGuid)
        {
            SMDHunJiangItemUnit vRetRes = null;
            SMDHunJiangShangZhenUnit zhenUnit = GetHunJiangShangZhenUnitByIndex(nIdx);
            if (null != zhenUnit)
            {
                for (int i = 0; i < zhenUnit.EquipList.Count; ++i)
                {
                    SMDHunJiangItemUnit unit = zhenUnit.EquipList[i];
                    if (null == unit)
                        continue;
                    if (unit.Guid == lGuid)
                    {
                        vRetRes = unit;
                        break;
                    }
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Removes only the first bag entry with the Guid, calls MarkDirty and returns true. It
        /// returns false and changes nothing when no entry matches. Returning straight after
        /// RemoveAt keeps the loop index from skipping past the shifted elements.
        /// </summary>
        public bool RemoveHunJiangItemUnitInBagByGuid(long lGuid)
        {
            for (int i = 0; i < HunJiangBagList.Count; ++i)
            {
                if (HunJiangBagList[i].Guid == lGuid)
                {
                    HunJiangBagList.RemoveAt(i);
                    MarkDirty();
                    return true;
                }
            }
            return false;
        }
        #region 魂匠2.0系统接口

        /// <summary>
        /// If the user already has a unit with this id, its Level is reset to 1 and the method
        /// returns before the table check and MarkImmediateSave. Otherwise only ids found in
        /// Tab_StarSoulUnitBase create a new level-1 unit with an empty SkillList, and that
        /// addition is saved through MarkImmediateSave.
        /// </summary>
        public void GetNewHunJiangUnit(int nId)
        {
            for (int i = 0; i < m_Data.StarSoulAndHunJiangData.StarSoulData.Count; ++i)
            {
                if (m_Data.StarSoulAndHunJiangData.StarSoulData[i].Id == nId)
                {
                    m_Data.StarSoulAndHunJiangData.StarSoulData[i].Level = 1;
                    return;
                }
            }
            var dataUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (null == dataUnit)
                return;
            SMDStarSoulDataUnit unit = new SMDStarSoulDataUnit();
            unit.Id = nId;
            unit.Level = 1;
            unit.SkillList.Clear();
            m_Data.StarSoulAndHunJiangData.StarSoulData.Add(unit);
            MarkImmediateSave();
        }

        /// <summary>
        /// Returns the Level of the first matching unit, or -1 when the user has no unit with this
        /// id. A missing unit can therefore be told apart from one at level 0.
        /// </summary>
        public int GetHunJiangUnitLevel(int nId)
        {
            for (int i = 0; i < StarSoulData.Count; ++i)
            {
                SMDStarSoulDataUnit unit = StarSoulData[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    return unit.Level;
                }
            }
            return -1;
        }

        /// <summary>
        /// Does not stop at the first match. Every unit with this Id gets the new level, and
        /// MarkDirty is called once per match. An unknown id changes nothing.
        /// </summary>
        public void SetHunJiangUnitLevel(int nId, int nLevel)
        {
            for (int i = 0; i < StarSoulData.Count; ++i)
            {
                SMDStarSoulDataUnit unit = StarSoulData[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    unit.Level = nLevel;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns false both for an inactive slot and for an index that no slot has, so a caller
        /// cannot tell the two cases apart from this value.
        /// </summary>
        public bool GetHunJiangShangZhenState(int nIdx)
        {
            bool bState = false;
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    bState = unit.IsActive;
                    break;
                }
            }
            return bState;
        }

        /// <summary>
        /// Writes the state to every slot whose Index matches and calls MarkDirty for each one. An
        /// unknown index leaves the data untouched.
        /// </summary>
        public void SetHunJiangShangZhenState(int nIdx, bool bState)
        {
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    unit.IsActive = bState;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Resolves a slot to its HunJiang by reading the slot's HunJiangId and passing it to
        /// GetHunJiangUnitById. For example, slot 2 holding id 7 returns the user's unit 7, while a
        /// slot still at -1 normally returns null. An unknown slot index also returns null.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitInShangZhenByIndex(int nIdx)
        {
            SMDStarSoulDataUnit vRetRes = null;
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    int nId = unit.HunJiangId;
                    vRetRes = GetHunJiangUnitById(nId);
                    break;
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Only the first slot with this Index is updated, and MarkDirty is called before
        /// returning. An unknown index is ignored.
        /// </summary>
        public void SetHunJiangShangZhenUnitId(int nIdx, int nId)
        {
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    unit.HunJiangId = nId;
                    MarkDirty();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the user's unit with this id only when some slot currently holds it. It returns
        /// null when no slot holds the id, and also when a slot holds it but GetHunJiangUnitById
        /// finds no such unit.
        /// </summary>
        public SMDStarSoulDataUnit GetHunJiangUnitInShangZhenById(int nId)
        {
            SMDStarSoulDataUnit vRetRes = null;
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.HunJiangId == nId)
                {
                    vRetRes = GetHunJiangUnitById(nId);
                    break;
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Returns a new list filled from the slot's EquipList. Adding or removing entries in the
        /// result does not change the slot, but the item objects inside are shared with it. An
        /// unknown index gives an empty list, never null.
        /// </summary>
        public List<SMDHunJiangItemUnit> GetHunJiangShangZhenEquipList(int nIdx)
        {
            List<SMDHunJiangItemUnit> vRetRes = new List<SMDHunJiangItemUnit>();
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                SMDHunJiangShangZhenUnit unit = HunJiangShangZhenList[i];
                if (null == unit)
                    continue;
                if (unit.Index == nIdx)
                {
                    vRetRes.AddRange(unit.EquipList);
                    break;
                }
            }
            return vRetRes;
        }


        /// <summary>
        /// Goes through every row of Tab_HunJiangJiBanBase and returns new level-1 bond units for
        /// rows the user now qualifies for but does not yet hold. A row qualifies when each
        /// positive id in its HunJiangIDList is owned, and ids of zero or below are ignored. For
        /// example, [3, 7, 0] qualifies once units 3 and 7 exist. HunJiangJiBanList itself is not
        /// changed, so the caller must add the returned units.
        /// </summary>
        public List<SMDHunJiangJiBanUnit> CheckHunJiangJiBanAfterUnLock()
        {
            List<SMDHunJiangJiBanUnit> vRetRes = new List<SMDHunJiangJiBanUnit>();
            foreach (var it in DataInstance<Tab_HunJiangJiBanBase>.Instance.GetData())
            {
                int nId = it.Key;
                List<int> idList = it.Value.HunJiangIDList;
                // Set when any required unit is missing. The row is then skipped without checking
                // the held bonds.
                bool bFlag = false;
                for (int i  = 0; i < idList.Count; ++i)
                {
                    int nTemID = idList[i];
                    if(nTemID <= 0)
                    {
                        continue;
                    }
                    SMDStarSoulDataUnit unit = GetHunJiangUnitById(nTemID);
                    if (null == unit)
                    {
                        bFlag = true;
                        break;
                    }
                }

                if (bFlag)
                {
                    continue;
                }

                // Set when the bond id is already in HunJiangJiBanList. This keeps an already
                // unlocked bond from being returned again.
                bool bTemp = false;
                for (int i = 0; i < HunJiangJiBanList.Count; ++i)
                {
                    SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                    if (null == unit)
                        continue;
                    if (unit.Id == nId)
                    {
                        bTemp = true;
                        break;
                    }
                }
                if (!bTemp)
                {
                    SMDHunJiangJiBanUnit unit = new SMDHunJiangJiBanUnit();
                    unit.Id = nId;
                    unit.Level = 1;
                    vRetRes.Add(unit);
                }
            }
            return vRetRes;
        }

        public SMDHunJiangJiBanUnit GetHunJiangJiBanUnitById(int nId)
        {
            SMDHunJiangJiBanUnit vRetRes = null;
            for (int i = 0; i < HunJiangJiBanList.Count; ++i)
            {
                SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    vRetRes = unit;
                    break;
                }
            }
            return vRetRes;
        }

        /// <summary>
        /// Adds up the Level of each owned unit listed in the bond's table row. Ids of zero or
        /// below and units the user lacks add nothing. For example, ids [3, 7] at levels 2 and 4
        /// give 6. The result is 0 when the user does not hold the bond or the table has no row for
        /// it.
        /// </summary>
        public int GetHunJiangJiBanStarCount(int nId)
        {
            int nRetRes = 0;
            SMDHunJiangJiBanUnit jibanUnit = GetHunJiangJiBanUnitById(nId);
            if (null != jibanUnit)
            {
                Tab_HunJiangJiBanBase tab = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(nId);
                if (null != tab)
                {
                    for (int i = 0; i < tab.HunJiangIDList.Count; ++i)
                    {
                        int nTemID = tab.HunJiangIDList[i];
                        if(nTemID <= 0)
                        {
                            continue;
                        }
                        SMDStarSoulDataUnit unit = GetHunJiangUnitById(nTemID);
                        if(null == unit)
                        {
                            continue;
                        }
                        nRetRes += unit.Level;
                    }
                }
            }
            return nRetRes;
        }
        /// <summary>
        /// Returns the Level of the first matching bond, or -1 when the user does not hold that
        /// bond.
        /// </summary>
        public int GetHunJiangJiBanUnitLevel(int nId)
        {
            for (int i = 0; i < HunJiangJiBanList.Count; ++i)
            {
                SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    return unit.Level;
                }
            }
            return -1;
        }

        /// <summary>
        /// Sets the level on every bond entry with this Id and calls MarkDirty per match. An
        /// unknown id is a no-op.
        /// </summary>
        public void SetHunJiangJiBanUnitLevel(int nId, int nLevel)
        {
            for (int i = 0; i < HunJiangJiBanList.Count; ++i)
            {
                SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    unit.Level = nLevel;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns the IsAllIn flag of the first matching bond. A bond the user does not hold reads
        /// as false.
        /// </summary>
        public bool GetHunJiangJiBanAllInState(int nId)
        {
            for (int i = 0; i < HunJiangJiBanList.Count; ++i)
            {
                SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    return unit.IsAllIn;
                }
            }
            return false;
        }

        public void SetHunJiangJiBanAllInState(int nId, bool bState)
        {
            for (int i = 0; i < HunJiangJiBanList.Count; ++i)
            {
                SMDHunJiangJiBanUnit unit = HunJiangJiBanList[i];
                if (null == unit)
                    continue;
                if (unit.Id == nId)
                {
                    unit.IsAllIn = bState;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Page 1 selects the normal value and page 2 the advance value. Any other page number
        /// yields 0 rather than an error.
        /// </summary>
        public int GetHunJiangXunBaoValue(int nPage)
        {
            switch (nPage)
            {
                case 1:
                    return m_Data.StarSoulAndHunJiangData.HunJiangXunBaoValue;
                case 2:
                    return m_Data.StarSoulAndHunJiangData.HunJiangXunBaoAdvanceValue;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// An unknown page writes nothing, but MarkDirty is still called because it sits outside
        /// the switch.
        /// </summary>
        public void SetHunJiangXunBaoValue(int nPage, int nValue)
        {
            switch (nPage)
            {
                case 1:
                    m_Data.StarSoulAndHunJiangData.HunJiangXunBaoValue = nValue;
                    break;
                case 2:
                    m_Data.StarSoulAndHunJiangData.HunJiangXunBaoAdvanceValue = nValue;
                    break;
            }
            MarkDirty();
        }
        /// <summary>
        /// Returns the skill id at position nIdx of the unit's SkillList. The result is 0 when the
        /// unit is missing, the list is null or empty, or the index is out of range. For example,
        /// with SkillList [11, 12], index 1 gives 12 and index 2 gives 0.
        /// </summary>
        public int GetHunJiangSkillIdByIndex(int nHunJiangId, int nIdx)
        {
            int nRetRes = 0;
            SMDStarSoulDataUnit unit = GetHunJiangUnitById(nHunJiangId);
            if (null != unit)
            {
                List<int> skillList = unit.SkillList;
                if (null != skillList && skillList.Count > 0)
                {
                    if (nIdx >= 0 && nIdx < skillList.Count)
                        nRetRes = skillList[nIdx];
                }
            }
            return nRetRes;
        }

        /// <summary>
        /// Can only overwrite positions that already exist, so it never grows the list.
        /// MarkImmediateSave is called only when a write happens. A missing unit or a bad index is
        /// silently ignored.
        /// </summary>
        public void SetHunJiangSkillIdByIndex(int nHunJiangId, int nIdx, int nSkillId)
        {
            SMDStarSoulDataUnit unit = GetHunJiangUnitById(nHunJiangId);
            if (null != unit)
            {
                List<int> skillList = unit.SkillList;
                if (null != skillList && skillList.Count > 0)
                {
                    if (nIdx >= 0 && nIdx < skillList.Count)
                    {
                        skillList[nIdx] = nSkillId;
                        MarkImmediateSave();
                    }
                }
            }
        }

        /// <summary>
        /// Appends the skill only while the unit has fewer than two skills and the skill id is
        /// positive. For example, [5] plus 8 becomes [5, 8], and a third call is ignored.
        /// </summary>
        public void AddNewHunJiangSkill(int nHunJiangId, int nSkillId)
        {
            SMDStarSoulDataUnit unit = GetHunJiangUnitById(nHunJiangId);
            if (null != unit)
            {
                List<int> skillList = unit.SkillList;
                if (null != skillList && skillList.Count < 2)
                {
                    if (nSkillId > 0)
                    {
                        skillList.Add(nSkillId);
                    }
                }
            }
        }

        #endregion //魂匠2.0系统接口

        #region 天命相关接口

        /// <summary>
        /// Creates the destiny section on first access and marks it dirty. The other destiny
        /// methods reach their lists through this getter, so they never see a null section.
        /// </summary>
        public SMDDestinyData GetDestinyData()
        {
            if (null == m_Data.DestinyData)
            {
                m_Data.DestinyData = new SMDDestinyData();
                MarkDirty();
            }
            return m_Data.DestinyData;
        }

        public List<SMDNewBloodData> GetNewBloodDataList()
        {
            return GetDestinyData().NewBloodData;
        }
        /// <summary>
        /// Returns the first NewBlood entry whose Id equals tabId, or null when the user has none.
        /// </summary>
        public SMDNewBloodData GetNewBloodData(int tabId)
        {
            var dataList = GetNewBloodDataList();
            for(int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return dataList[i];
            }
            return null;
        }
        /// <summary>
        /// Returns null when the id already exists, so a null result means a duplicate and no entry
        /// is added. A new entry starts at Level 1 and BreachLv 1 and is marked dirty.
        /// </summary>
        public SMDNewBloodData AddNewBloodData(int bloodId)
        {
            var dataList = GetNewBloodDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == bloodId)
                    return null;
            }
            SMDNewBloodData data = new SMDNewBloodData();
            data.Id = bloodId;
            data.Level = 1;
            data.BreachLv = 1;
            dataList.Add(data);
            MarkDirty();
            return data;
        }
        /// <summary>
        /// Changes only the first matching entry and calls MarkDirty. An unknown id changes
        /// nothing.
        /// </summary>
        public void SetBloodLevel(int tabId, int level)
        {
            var dataList = GetNewBloodDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    dataList[i].Level = level;
                    MarkDirty();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes BreachLv on the first matching NewBlood entry and calls MarkDirty. It does
        /// nothing when the id is absent.
        /// </summary>
        public void SetBloodBreachLv(int tabId,int level)
        {
            var dataList = GetNewBloodDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    dataList[i].BreachLv = level;
                    MarkDirty();
                    return;
                }
            }
        }

        public List<SMDDestinyLevelUpData> GetDestinyLevelUpDataList()
        {
            return GetDestinyData().DestinyLevelUpData;
        }
        /// <summary>
        /// Returns the live level-up entry for this id, or null when the user has none.
        /// </summary>
        public SMDDestinyLevelUpData GetDestinyLevelUpData(int tabId)
        {
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return dataList[i];
            }
            return null;
        }
        /// <summary>
        /// Like AddNewBloodData, it returns null on a duplicate id. Otherwise it appends a Level 1
        /// entry, calls MarkDirty and returns the entry.
        /// </summary>
        public SMDDestinyLevelUpData AddDestinyLevelUpData(int tabId)
        {
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return null;
            }
            SMDDestinyLevelUpData data = new SMDDestinyLevelUpData();
            data.Id = tabId;
            data.Level = 1;
            dataList.Add(data);
            MarkDirty();
            return data;
        }
        /// <summary>
        /// Updates the level of the first matching level-up entry and calls MarkDirty, or does
        /// nothing if the id is absent.
        /// </summary>
        public void SetDestinyLevelUpDataLevel(int tabId, int level)
        {
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    dataList[i].Level = level;
                    MarkDirty();
                    return;
                }
            }
        }
        //检测天命列表数据是否有tabId为tabId的
        public bool IsDestinyLevelUpData(int tabId)
        {
            // Plain presence test on the level-up list. Level and other fields are not checked.
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return true;
            }
            return false;
        }
        //检测天命熔血列表数据是否有tabId为tabId的
        public bool IsDestinyNewBloodData(int tabId)
        {
            // Presence test on the NewBlood list that ignores the entry's level.
            var dataList = GetNewBloodDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return true;
            }
            return false;
        }

        //检测tabId为tabId的天命熔血是否解锁
        public bool IsDestinyNewBloodUnlocked(int tabId)
        {
            // Requires both presence and a Level above zero. Entries made by AddNewBloodData start
            // at 1, so they count as unlocked until their level is set to zero or below.
            var dataList = GetNewBloodDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return dataList[i].Level > 0;
            }
            return false;
        }

        //检测等级为level的天命数据是否全部解锁
        public bool IsDestinyDataLockLevel(int level)
        {
            // Groups ids by integer division by 100, so keys 101, 102 and 205 put two keys at
            // level 1 and one at level 2. It returns true when the user holds at least as many
            // entries at this level as the table has keys there. Holding only 101 against keys 101
            // and 102 gives false. A level with no table keys gives a total of 0 and so returns
            // true.
            var dataList = GetDestinyLevelUpDataList();
            var tabList = DataInstance<Tab_DestinyBase>.Instance.GetData();
            int total = 0;
            foreach (var d in tabList)
            {
                if (d.Key / 100 == level)
                    total++;
            }
            // Only unlocked entries whose ids fall in this level are counted. That count is
            // compared against the number of keys at this level.
            int unlocked = 0;
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id / 100 == level)
                    unlocked++;
            }
            if (unlocked >= total)
                return true;
            return false;
        }


        //设置天命功能可见 1
        public void SetDestinyMovStatus()
        {
            // Writes 1 into DestinyMovStatus of the section from GetDestinyData, creating the
            // section if needed. The next two methods write 1 into StarArrayMovStatus and
            // YuanShenMovStatus in the same way.
            GetDestinyData().DestinyMovStatus = 1;
        }
        //设置星图功能可见 2 
        public void SetStarArrayMovStatus()
        {
            GetDestinyData().StarArrayMovStatus = 1;
        }
        //设置元神功能可见 3
        public void SetYuanShenMovStatus()
        {
            GetDestinyData().YuanShenMovStatus = 1;
        }

        #endregion //天命相关接口

        #region 七星官印相关接口


        /// <summary>
        /// Creates the SevenStart section on first access and marks it dirty. The list getters
        /// below rely on it to return non-null lists.
        /// </summary>
        public SMDSevenStartData GetSevenStartData()
        {
            if (null == m_Data.SevenStartData)
            {
                m_Data.SevenStartData = new SMDSevenStartData();
                MarkDirty();
            }
            return m_Data.SevenStartData;
        }


        //获取七星官印数据集合(我的)
        public List<SMDSevenStartLevelUpData> GetSevenStarList()
        {
            // Returns the live SevenStartLevelData list. Changes made to it bypass MarkDirty.
            return GetSevenStartData().SevenStartLevelData;
        }

        //获取七星官印入列列表
        public List<int> GetSevenStarNum()
        {
            // Returns the live SevenStartList, which is a separate list from the level data above.
            // GetSevenStartNum counts this one.
            return GetSevenStartData().SevenStartList;
        }

        //检测七星官印列表数据是否有tabId为tabId的
        public bool IsSevenStarData(int tabId,int num)
        {
            // Returns true early when tabId equals num and fewer than 6 level entries are held,
            // whether or not tabId is present. For example, tabId 4 with num 4 and 5 entries gives
            // true, while 6 entries fall through to the normal presence search.
            var dataList = GetSevenStarList();
            if (tabId == num && dataList.Count < 6)
                return true;
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return true;
            }
            return false;
        }

        //增加天命回路锤炼
        public void SetTemperTotalCount(int tabId)
        {
            // Increments TotalCount on the first level-up entry with this id. An absent id is a
            // no-op.
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    dataList[i].TotalCount++;
                    return ;
                }
            }
        }

        //获取天命回路锤炼数
        public int GetTemperTotalCount( int tabId)
        {
            // Returns the TotalCount of the matching level-up entry, or 0 when the id is absent.
            var dataList = GetDestinyLevelUpDataList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    return dataList[i].TotalCount;
                }
            }
            return 0;
        }

        //获取当前锤炼List
        public List<int> GetDestinyTemperList(int temperId)
        {
            // Returns the live DestinyTemperList of the matching level-up entry, so changes to it
            // alter the stored data. It returns null when no entry has this id.
            SMDDestinyData temperData = GetDestinyData();
            for (int i = 0; i < temperData.DestinyLevelUpData.Count; i++)
            {
                if (temperId == temperData.DestinyLevelUpData[i].Id)
                {
                    return temperData.DestinyLevelUpData[i].DestinyTemperList;
                }
            }
            return null;
        }

        //锤炼增加一个洗练
        public void AddDestinyTemper(int TemperId)
        {
            // Appends a 0 to the temper list of the first matching level-up entry. Nothing happens
            // when the id is absent.
            SMDDestinyData temperData = GetDestinyData();
            for (int i = 0; i < temperData.DestinyLevelUpData.Count; i++)
            {
                if (TemperId == temperData.DestinyLevelUpData[i].Id)
                {
                    temperData.DestinyLevelUpData[i].DestinyTemperList.Add(0);
                    return ;
                }
            }
        }

        #endregion //七星官印相关接口

        //更新天命数据
        public void FillDetinyData(GC_UserBaseData vMsg)
        {
            // Hands the message the user's own section object instead of a copy, unlike
            // FillHunJiangData. GetDestinyData creates the section first if it is missing.
            vMsg.DestinyData = GetDestinyData();
        }

        //更新官印数据
        public void FillSevenStartData(GC_UserBaseData vMsg)
        {
            // Also assigns the live SevenStart section object, creating it through
            // GetSevenStartData when needed.
            vMsg.SevenStartData = GetSevenStartData();
        }

        //更新结婚数据
        public void FillMarryGiftInfo(GC_UserBaseData vMsg)
        {
            // Assigns whatever GetMyMarryGiftInfo returns to the message's MarryGiftInfo field.
            vMsg.MarryGiftInfo = GetMyMarryGiftInfo();
        }

        public void FillOtherMarryGiftInfo(GC_UserBaseData vMsg)
        {
            // Assigns the result of GetOtherMarryGiftInfo to the separate MarryGiftPatInfo field.
            vMsg.MarryGiftPatInfo = GetOtherMarryGiftInfo();
        }

        //更新天命信物数据
        public void FillMarryXinWuInfo(GC_UserBaseData vMsg)
        {
            // Assigns the result of GetMyMarryXinWuInfo to MarryXinWuInfo on the message.
            vMsg.MarryXinWuInfo = GetMyMarryXinWuInfo();
        }

        //获取太古遗物
        public SMDTaiGuRelicData GetTaiGuRelicData()
        {
            // Creates the TaiGu relic section the first time it is requested, so the returned
            // value is not null.
            if (null == m_Data.TaiGuRelicData)
            {
                m_Data.TaiGuRelicData = new SMDTaiGuRelicData();
            }
            return m_Data.TaiGuRelicData;
        }

        /// <summary>
        /// These two properties read and write fields placed directly on m_Data, not inside any
        /// section. Each setter calls MarkDirty.
        /// </summary>
        public int RebateRmbDays
        {
            get
            {
                return m_Data.RebateRmbDays;
            }
            set
            {
                m_Data.RebateRmbDays = value;
                MarkDirty();
            }
        }

        public int RebateRmb
        { 
            get
            {
                return m_Data.RebateRmb;
            }
            set
            {
                m_Data.RebateRmb = value;
                MarkDirty();
            }
        }


        //增加七星官印
        public SMDSevenStartLevelUpData AddNewSevenStart(int SevenstartID)
        {
            // Returns null when the id already exists in SevenStartLevelData. Otherwise it appends
            // a Level 1 entry, calls MarkDirty and returns it.
            var dataList = GetSevenStarList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == SevenstartID)
                    return null;
            }
            SMDSevenStartLevelUpData data = new SMDSevenStartLevelUpData();
            data.Id = SevenstartID;
            data.Level = 1;
            dataList.Add(data);
            MarkDirty();
            return data;
        }
        //获取七星官印数据
        public SMDSevenStartLevelUpData GetSevenStartData(int tabId)
        {
            // Overload of the parameterless GetSevenStartData. It returns the level entry with
            // this id, or null, instead of the whole section.
            var dataList = GetSevenStarList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                    return dataList[i];
            }
            return null;
        }

        public void SetSevenStartLevel(int tabId, int level)
        {
            // Updates only the first matching level entry and calls MarkDirty. An unknown id is
            // ignored.
            var dataList = GetSevenStarList();
            for (int i = 0; i < dataList.Count; ++i)
            {
                if (dataList[i].Id == tabId)
                {
                    dataList[i].Level = level;
                    MarkDirty();
                    return;
                }
            }
        }

        //获取七星官大印入列数量
        public int GetSevenStartNum()
        {
            // Counts the entries of SevenStartList, not the level data list.
            var dataList = GetSevenStarNum();
            return dataList.Count;
        }

        #region 千坤夺宝获对应接口

        /// <summary>
        /// Creates the QianKunDuoBao section on first access and marks it dirty, so the getters
        /// below never receive null.
        /// </summary>
        public SMDQianKunDuoBaoData GetSMDQianKunDuoBaoData()
        {
            if (null == m_Data.QianKunDuoBaoData)
            {
                m_Data.QianKunDuoBaoData = new SMDQianKunDuoBaoData();
                MarkDirty();
            }
            return m_Data.QianKunDuoBaoData;
        }

        //获取千坤夺宝积分
        public int GetDuoBaoIntegral()
        {
            return GetSMDQianKunDuoBaoData().Integral;
        }

        //设置千坤夺宝积分
        public void SetDuoBaoIntegral(int integral)
        {
            // Writes Integral on the section, creating the section if needed, then calls
            // MarkDirty.
            GetSMDQianKunDuoBaoData().Integral = integral;
            MarkDirty();
        }

        //获取千坤夺宝积分奖励是否领取
        public List<int> GetDuoBaoRewList()
        {
            // Returns the live RewList from the section. Callers change the stored data directly
            // through it.
            return GetSMDQianKunDuoBaoData().RewList;
        }

        //获取千坤夺宝积分寻宝数量
        public List<int> GetFunIntegralCountList()
        {
            // Returns the live FunIntegralCount list of the section.
            return GetSMDQianKunDuoBaoData().FunIntegralCount;
        }

        //获取千坤夺宝最大领取奖励索引
        public int GetDuoBaoRewIndex()
        {
            // Reads RewIndex from the section, creating the section first if it is missing.
            return GetSMDQianKunDuoBaoData().RewIndex;
        }

        //设置千坤夺宝最大领取奖励索引
        public void SetDuoBaoRewIndex(int index)
        {
            GetSMDQianKunDuoBaoData().RewIndex = index;
        }

        #endregion

        #region 翻牌活动相关数据接口

        /// <summary>
        /// Creates the card-activity section on first access and marks it dirty. Every card getter
        /// below reaches its list through it.
        /// </summary>
        public SMDCardActivityData GetSMDCardActivityData()
        {
            if (null == m_Data.CardActivityData)
            {
                m_Data.CardActivityData = new SMDCardActivityData();
                MarkDirty();
            }
            return m_Data.CardActivityData;
        }

        //获取翻牌次数列表
        public List<int> GetCardXunBaoCountList()
        {
            // The list getters in this region return the section's live lists, so edits through
            // them change the stored data without MarkDirty.
            return GetSMDCardActivityData().CardXunBaoCountList;
        }

        //获取翻牌阶段奖励列表
        public List<int> GetCardFlopRewardList()
        {
            return GetSMDCardActivityData().CardFlopRewardList;
        }

        //获取翻牌集字活动奖励
        public List<int> GetCardJiBanRewardList()
        {
            return GetSMDCardActivityData().CardJiBanRewardList;
        }

        //获取翻牌活动期数
        public List<int> GetCardActTabIdList()
        {
            return GetSMDCardActivityData().CardActTabId;
        }

        /// <summary>
        /// Reads CardRankStatu from the section. The setter below writes it and calls MarkDirty.
        /// </summary>
        public int GetCardRankStatu()
        {
            return GetSMDCardActivityData().CardRankStatu;
        }

        public void SetCardRankStatu(int statu)
        {
            GetSMDCardActivityData().CardRankStatu = statu;
            MarkDirty();
        }
        //翻牌活动物品卡牌id数组
        public List<int> GetItemCardIdList()
        {
            // When the id list is empty, one 0 per row of Tab_CardFlopBase.ListData is appended to
            // both the id list and the num list, and MarkDirty is called. For example, 12 rows
            // give twelve zeros in each list. The zeros go into the num list whatever it already
            // holds. Calling GetItemCardNumList before this method can return an empty list.
            SMDCardActivityData data = GetSMDCardActivityData();
            if (data.GetItemCardIdList.Count == 0)
            {
                for (int i = 0; i < DataInstance<Tab_CardFlopBase>.Instance.ListData.Count; i++)
                {
                    data.GetItemCardIdList.Add(0);
                    data.GetItemCardNumList.Add(0);
                }
                MarkDirty();
            }
            return data.GetItemCardIdList;
        }

        public List<int> GetItemCardNumList()
        {
            // Returns the num list as it stands. Only GetItemCardIdList pads it to the table size.
            return GetSMDCardActivityData().GetItemCardNumList;
        }

        #endregion //翻牌活动相关数据接口

        #region 天命玩法暗室相关接口

        /// <summary>
        /// Creates the extra-field section on first access and marks it dirty.
        /// </summary>
        public SMDExtraField GetExtraData()
        {
            if (null == m_Data.ExtraField)
            {
                m_Data.ExtraField = new SMDExtraField();
                MarkDirty();
            }
            return m_Data.ExtraField;
        }

        /// <summary>
        /// Returns the live DailyMissIndex list of the extra-field section, creating the section if
        /// needed.
        /// </summary>
        public List<int> GetDailyMissIndex()
        {
            return GetExtraData().DailyMissIndex;
        }
        #endregion //天命玩法暗室相关接口
    }
}
