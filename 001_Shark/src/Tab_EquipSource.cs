using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipSource table (Table/EquipSource.txt): column 0 the id, then QualityHighList,
    /// QualityLowList, QualityPercentList.
    /// </summary>
    public class Tab_EquipSource : IDataUnit
    {
        public List<int> QualityHighList
        {
            get { if (!mIsInit) Init(); return m_QualityHighList; }
        }
        public List<int> QualityLowList
        {
            get { if (!mIsInit) Init(); return m_QualityLowList; }
        }
        public List<int> QualityPercentList
        {
            get { if (!mIsInit) Init(); return m_QualityPercentList; }
        }
        private int m_Id;
        private List<int> m_QualityHighList;
        private List<int> m_QualityLowList;
        private List<int> m_QualityPercentList;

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
            m_QualityHighList = DataProvider.ParseList(tempString[1], int.Parse);
            m_QualityLowList = DataProvider.ParseList(tempString[2], int.Parse);
            m_QualityPercentList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
