using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShopManualRefreshPrice table (Table/ShopManualRefreshPrice.txt): column 0 the id,
    /// then CountMaxList, PriceList, PriceType.
    /// </summary>
    public class Tab_ShopManualRefreshPrice : IDataUnit
    {
        public List<int> CountMaxList
        {
            get { if (!mIsInit) Init(); return m_CountMaxList; }
        }
        public List<int> PriceList
        {
            get { if (!mIsInit) Init(); return m_PriceList; }
        }
        public int PriceType
        {
            get { if (!mIsInit) Init(); return m_PriceType; }
        }
        private int m_Id;
        private List<int> m_CountMaxList;
        private List<int> m_PriceList;
        private int m_PriceType;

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
            m_CountMaxList = DataProvider.ParseList(tempString[1], int.Parse);
            m_PriceList = DataProvider.ParseList(tempString[2], int.Parse);
            m_PriceType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
