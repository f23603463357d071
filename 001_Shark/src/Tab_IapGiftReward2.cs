using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the IapGiftReward2 table (Table/IapGiftReward2.txt): column 0 the id, then
    /// DailyItemCountList, DailyItemIdList, ItemCountList, ItemIdList, LimitValue, RefreshType.
    /// </summary>
    public class Tab_IapGiftReward2 : IDataUnit
    {
        /// <summary>
        /// Each getter except the id runs Init on its first call when rows were loaded in delay
        /// mode, then returns the cached field.
        /// </summary>
        public List<int> DailyItemCountList
        {
            get { if (!mIsInit) Init(); return m_DailyItemCountList; }
        }
        public List<int> DailyItemIdList
        {
            get { if (!mIsInit) Init(); return m_DailyItemIdList; }
        }
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        private int m_Id;
        private List<int> m_DailyItemCountList;
        private List<int> m_DailyItemIdList;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_LimitValue;
        private int m_RefreshType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row with no tab makes IndexOf return -1,
            // and Substring then throws.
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
            // Columns are read by fixed index, so they must stay in the file's order. A row with
            // fewer than seven fields throws here.
            string[] tempString = dataRow.Split('\t');
            m_DailyItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_DailyItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_LimitValue = int.Parse(tempString[5]);
            m_RefreshType = int.Parse(tempString[6]);
            // The flag is set only after every column has parsed. If a parse throws, the row text
            // is kept and the next read tries Init again.
            mIsInit = true;
            // Releases the row text. The flag above stops Init from running on this empty string.
            dataRow = string.Empty;
        }
    }
}
