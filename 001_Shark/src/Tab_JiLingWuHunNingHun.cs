using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingWuHunNingHun table (Table/JiLingWuHunNingHun.txt): column 0 the id, then
    /// AttrId, AttrValue, CostType, CostValue, DefaultVaule, MaxAddValueList, MaxUnLockRate,
    /// MinAddValueList, MinUnLockRate, RealityCostType, UnLockRate.
    /// </summary>
    public class Tab_JiLingWuHunNingHun : IDataUnit
    {
        /// <summary>
        /// Reads the id parsed in Load without triggering Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int AttrId
        {
            get { if (!mIsInit) Init(); return m_AttrId; }
        }
        /// <summary>
        /// float.Parse uses the current culture, so the decimal separator in this column must match
        /// it.
        /// </summary>
        public float AttrValue
        {
            get { if (!mIsInit) Init(); return m_AttrValue; }
        }
        public int CostType
        {
            get { if (!mIsInit) Init(); return m_CostType; }
        }
        /// <summary>
        /// Parsed as long, allowing costs beyond the int range. The int columns throw
        /// OverflowException on such values.
        /// </summary>
        public long CostValue
        {
            get { if (!mIsInit) Init(); return m_CostValue; }
        }
        public int DefaultVaule
        {
            get { if (!mIsInit) Init(); return m_DefaultVaule; }
        }
        public List<int> MaxAddValueList
        {
            get { if (!mIsInit) Init(); return m_MaxAddValueList; }
        }
        public int MaxUnLockRate
        {
            get { if (!mIsInit) Init(); return m_MaxUnLockRate; }
        }
        public List<int> MinAddValueList
        {
            get { if (!mIsInit) Init(); return m_MinAddValueList; }
        }
        public int MinUnLockRate
        {
            get { if (!mIsInit) Init(); return m_MinUnLockRate; }
        }
        public int RealityCostType
        {
            get { if (!mIsInit) Init(); return m_RealityCostType; }
        }
        public int UnLockRate
        {
            get { if (!mIsInit) Init(); return m_UnLockRate; }
        }
        private int m_Id;
        private int m_AttrId;
        private float m_AttrValue;
        private int m_CostType;
        private long m_CostValue;
        private int m_DefaultVaule;
        private List<int> m_MaxAddValueList;
        private int m_MaxUnLockRate;
        private List<int> m_MinAddValueList;
        private int m_MinUnLockRate;
        private int m_RealityCostType;
        private int m_UnLockRate;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is parsed eagerly. A row lacking a tab makes Substring throw.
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
            // Twelve fields are read by fixed index, so the file must keep this column order. A
            // shorter row throws.
            string[] tempString = dataRow.Split('\t');
            m_AttrId = int.Parse(tempString[1]);
            m_AttrValue = float.Parse(tempString[2]);
            m_CostType = int.Parse(tempString[3]);
            m_CostValue = long.Parse(tempString[4]);
            m_DefaultVaule = int.Parse(tempString[5]);
            m_MaxAddValueList = DataProvider.ParseList(tempString[6], int.Parse);
            m_MaxUnLockRate = int.Parse(tempString[7]);
            m_MinAddValueList = DataProvider.ParseList(tempString[8], int.Parse);
            m_MinUnLockRate = int.Parse(tempString[9]);
            m_RealityCostType = int.Parse(tempString[10]);
            m_UnLockRate = int.Parse(tempString[11]);
            // The flag is set after the last parse, so a row that failed midway is retried on the
            // next getter call.
            mIsInit = true;
            // Clearing is only sound because the flag is already set.
            dataRow = string.Empty;
        }
    }
}
