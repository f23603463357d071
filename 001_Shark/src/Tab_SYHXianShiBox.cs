using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHXianShiBox table (Table/SYHXianShiBox.txt): column 0 the id, then
    /// AwardIdexList, ItemCostNumList, LevelLimit.
    /// </summary>
    public class Tab_SYHXianShiBox : IDataUnit
    {
        public List<int> AwardIdexList
        {
            get { if (!mIsInit) Init(); return m_AwardIdexList; }
        }
        public List<int> ItemCostNumList
        {
            get { if (!mIsInit) Init(); return m_ItemCostNumList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        private int m_Id;
        private List<int> m_AwardIdexList;
        private List<int> m_ItemCostNumList;
        private int m_LevelLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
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
            m_AwardIdexList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemCostNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LevelLimit = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
