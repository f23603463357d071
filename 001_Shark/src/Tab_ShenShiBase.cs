using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenShiBase table (Table/ShenShiBase.txt): column 0 the id, then AddSystemId,
    /// AddSystemPoint, MaxLevel, TakeEffectType, TakeEffectTypeSec, TakeEffectValue,
    /// TakeEffectValueSec, UnLockIdList, UnLockLogicList, UnLockTypeList, UnLockValueList.
    /// </summary>
    public class Tab_ShenShiBase : IDataUnit
    {
        public int AddSystemId
        {
            get { if (!mIsInit) Init(); return m_AddSystemId; }
        }
        public int AddSystemPoint
        {
            get { if (!mIsInit) Init(); return m_AddSystemPoint; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int TakeEffectType
        {
            get { if (!mIsInit) Init(); return m_TakeEffectType; }
        }
        public int TakeEffectTypeSec
        {
            get { if (!mIsInit) Init(); return m_TakeEffectTypeSec; }
        }
        public int TakeEffectValue
        {
            get { if (!mIsInit) Init(); return m_TakeEffectValue; }
        }
        public int TakeEffectValueSec
        {
            get { if (!mIsInit) Init(); return m_TakeEffectValueSec; }
        }
        public List<int> UnLockIdList
        {
            get { if (!mIsInit) Init(); return m_UnLockIdList; }
        }
        public List<int> UnLockLogicList
        {
            get { if (!mIsInit) Init(); return m_UnLockLogicList; }
        }
        public List<int> UnLockTypeList
        {
            get { if (!mIsInit) Init(); return m_UnLockTypeList; }
        }
        public List<int> UnLockValueList
        {
            get { if (!mIsInit) Init(); return m_UnLockValueList; }
        }
        private int m_Id;
        private int m_AddSystemId;
        private int m_AddSystemPoint;
        private int m_MaxLevel;
        private int m_TakeEffectType;
        private int m_TakeEffectTypeSec;
        private int m_TakeEffectValue;
        private int m_TakeEffectValueSec;
        private List<int> m_UnLockIdList;
        private List<int> m_UnLockLogicList;
        private List<int> m_UnLockTypeList;
        private List<int> m_UnLockValueList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For a row starting "305\t", IndexOf returns 3 and the id is 305. With no tab,
            // IndexOf gives -1 and Substring throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Cells 1 to 7 are single integers and cells 8 to 11 are lists, so the row needs at
            // least 12 cells. Any cell after index 11 is ignored.
            string[] tempString = dataRow.Split('\t');
            m_AddSystemId = int.Parse(tempString[1]);
            m_AddSystemPoint = int.Parse(tempString[2]);
            m_MaxLevel = int.Parse(tempString[3]);
            m_TakeEffectType = int.Parse(tempString[4]);
            m_TakeEffectTypeSec = int.Parse(tempString[5]);
            m_TakeEffectValue = int.Parse(tempString[6]);
            m_TakeEffectValueSec = int.Parse(tempString[7]);
            // The four UnLock lists are parsed independently. Nothing here checks that they have
            // the same length.
            m_UnLockIdList = DataProvider.ParseList(tempString[8], int.Parse);
            m_UnLockLogicList = DataProvider.ParseList(tempString[9], int.Parse);
            m_UnLockTypeList = DataProvider.ParseList(tempString[10], int.Parse);
            m_UnLockValueList = DataProvider.ParseList(tempString[11], int.Parse);
            // The flag is set last. A throwing cell leaves mIsInit false and dataRow intact, so
            // each later property read reparses from scratch.
            mIsInit = true;
            // Cleared only after mIsInit is set. A rerun on the empty string would give a single
            // cell, and index 1 would throw.
            dataRow = string.Empty;
        }
    }
}
