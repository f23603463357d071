using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GreetingCardReward table (Table/GreetingCardReward.txt): column 0 the id, then
    /// ItemCountList, ItemList, SpecialCount, SpecialItem.
    /// </summary>
    public class Tab_GreetingCardReward : IDataUnit
    {
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public int SpecialCount
        {
            get { if (!mIsInit) Init(); return m_SpecialCount; }
        }
        public int SpecialItem
        {
            get { if (!mIsInit) Init(); return m_SpecialItem; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemList;
        private int m_SpecialCount;
        private int m_SpecialItem;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // With no tab in the row, IndexOf returns -1 and Substring throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        /// <summary>
        /// This is the only id accessor in this class, and it never parses the other columns.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // ItemCountList and ItemList are parsed independently, so nothing here aligns their
            // lengths.
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemList = DataProvider.ParseList(tempString[2], int.Parse);
            m_SpecialCount = int.Parse(tempString[3]);
            m_SpecialItem = int.Parse(tempString[4]);
            mIsInit = true;
            // This runs only after all four columns parse. A failure leaves the row in place for a
            // retry.
            dataRow = string.Empty;
        }
    }
}
