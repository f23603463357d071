using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ZheKouShangDian table (Table/ZheKouShangDian.txt): column 0 the id, then
    /// MaxCount, Price, RewardItemCountList, RewardItemIdList.
    /// </summary>
    public class Tab_ZheKouShangDian : IDataUnit
    {
        public int MaxCount
        {
            get { if (!mIsInit) Init(); return m_MaxCount; }
        }
        public long Price
        {
            get { if (!mIsInit) Init(); return m_Price; }
        }
        public List<int> RewardItemCountList
        {
            get { if (!mIsInit) Init(); return m_RewardItemCountList; }
        }
        public List<int> RewardItemIdList
        {
            get { if (!mIsInit) Init(); return m_RewardItemIdList; }
        }
        private int m_Id;
        private int m_MaxCount;
        private long m_Price;
        private List<int> m_RewardItemCountList;
        private List<int> m_RewardItemIdList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text up to the first tab. Without a tab, IndexOf is -1 and Substring
            // throws.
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
            m_MaxCount = int.Parse(tempString[1]);
            // Price is a long, so it accepts cells above int.MaxValue (2,147,483,647) that an int
            // column would reject.
            m_Price = long.Parse(tempString[2]);
            // Counts are column 3 and ids column 4. Nothing here checks that the two lists are the
            // same length.
            m_RewardItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_RewardItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
