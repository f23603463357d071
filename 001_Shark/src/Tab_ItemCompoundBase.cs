using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ItemCompoundBase table (Table/ItemCompoundBase.txt): column 0 the id, then
    /// CompoundID, CompoundNum, CostType, CostValue, LevelVisible, Rate, RequireIDList, RequireNumList,
    /// Type, WuHunCostType, WuHunCostValue.
    /// </summary>
    public class Tab_ItemCompoundBase : IDataUnit
    {
        /// <summary>
        /// Unlike the other getters, this does not trigger Init, so reading the id never parses the
        /// remaining columns.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int CompoundID
        {
            get { if (!mIsInit) Init(); return m_CompoundID; }
        }
        public int CompoundNum
        {
            get { if (!mIsInit) Init(); return m_CompoundNum; }
        }
        public int CostType
        {
            get { if (!mIsInit) Init(); return m_CostType; }
        }
        public int CostValue
        {
            get { if (!mIsInit) Init(); return m_CostValue; }
        }
        public int LevelVisible
        {
            get { if (!mIsInit) Init(); return m_LevelVisible; }
        }
        public int Rate
        {
            get { if (!mIsInit) Init(); return m_Rate; }
        }
        public List<int> RequireIDList
        {
            get { if (!mIsInit) Init(); return m_RequireIDList; }
        }
        public List<int> RequireNumList
        {
            get { if (!mIsInit) Init(); return m_RequireNumList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int WuHunCostType
        {
            get { if (!mIsInit) Init(); return m_WuHunCostType; }
        }
        public int WuHunCostValue
        {
            get { if (!mIsInit) Init(); return m_WuHunCostValue; }
        }
        private int m_Id;
        private int m_CompoundID;
        private int m_CompoundNum;
        private int m_CostType;
        private int m_CostValue;
        private int m_LevelVisible;
        private int m_Rate;
        private List<int> m_RequireIDList;
        private List<int> m_RequireNumList;
        private int m_Type;
        private int m_WuHunCostType;
        private int m_WuHunCostValue;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id comes from the text before the first tab and is parsed eagerly even in delay
            // mode. A row without a tab throws.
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
            string[] tempString = dataRow.Split('\t');
            // Fixed indexes tie this to the file's column order. A row needs twelve fields, and an
            // empty or non-numeric cell throws FormatException.
            m_CompoundID = int.Parse(tempString[1]);
            m_CompoundNum = int.Parse(tempString[2]);
            m_CostType = int.Parse(tempString[3]);
            m_CostValue = int.Parse(tempString[4]);
            m_LevelVisible = int.Parse(tempString[5]);
            m_Rate = int.Parse(tempString[6]);
            m_RequireIDList = DataProvider.ParseList(tempString[7], int.Parse);
            m_RequireNumList = DataProvider.ParseList(tempString[8], int.Parse);
            m_Type = int.Parse(tempString[9]);
            m_WuHunCostType = int.Parse(tempString[10]);
            m_WuHunCostValue = int.Parse(tempString[11]);
            // Set only after all twelve columns have parsed. A failure leaves the flag false, so
            // each later read retries and throws again.
            mIsInit = true;
            // Clearing the text here relies on the flag above being set first.
            dataRow = string.Empty;
        }
    }
}
