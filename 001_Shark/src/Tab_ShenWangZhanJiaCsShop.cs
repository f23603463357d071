using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaCsShop table (Table/ShenWangZhanJiaCsShop.txt): column 0 the id,
    /// then CcurPriceList, ItemList, MoneyTypeList.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsShop : IDataUnit
    {
        public List<long> CcurPriceList
        {
            get { if (!mIsInit) Init(); return m_CcurPriceList; }
        }
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public List<int> MoneyTypeList
        {
            get { if (!mIsInit) Init(); return m_MoneyTypeList; }
        }
        private int m_Id;
        private List<long> m_CcurPriceList;
        private List<int> m_ItemList;
        private List<int> m_MoneyTypeList;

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
            m_CcurPriceList = DataProvider.ParseList(tempString[1], long.Parse);
            m_ItemList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MoneyTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
