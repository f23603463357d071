using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RevivePrice table (Table/RevivePrice.txt): column 0 the id, then PriceList,
    /// PriceRangeList, PriceTypeList.
    /// </summary>
    public class Tab_RevivePrice : IDataUnit
    {
        public List<int> PriceList
        {
            get { if (!mIsInit) Init(); return m_PriceList; }
        }
        public List<int> PriceRangeList
        {
            get { if (!mIsInit) Init(); return m_PriceRangeList; }
        }
        public List<int> PriceTypeList
        {
            get { if (!mIsInit) Init(); return m_PriceTypeList; }
        }
        private int m_Id;
        private List<int> m_PriceList;
        private List<int> m_PriceRangeList;
        private List<int> m_PriceTypeList;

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
            m_PriceList = DataProvider.ParseList(tempString[1], int.Parse);
            m_PriceRangeList = DataProvider.ParseList(tempString[2], int.Parse);
            m_PriceTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
