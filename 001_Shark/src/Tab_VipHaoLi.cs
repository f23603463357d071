using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the VipHaoLi table (Table/VipHaoLi.txt): column 0 the id, then ItemIdList,
    /// NumberList, RewardIDList, RewardNumberList, TaskList, TaskTypList.
    /// </summary>
    public class Tab_VipHaoLi : IDataUnit
    {
        /// <summary>
        /// Returns the stored list itself, so a caller's change is seen by every later reader of
        /// this row.
        /// </summary>
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public List<int> NumberList
        {
            get { if (!mIsInit) Init(); return m_NumberList; }
        }
        public List<int> RewardIDList
        {
            get { if (!mIsInit) Init(); return m_RewardIDList; }
        }
        public List<int> RewardNumberList
        {
            get { if (!mIsInit) Init(); return m_RewardNumberList; }
        }
        public List<int> TaskList
        {
            get { if (!mIsInit) Init(); return m_TaskList; }
        }
        public List<int> TaskTypList
        {
            get { if (!mIsInit) Init(); return m_TaskTypList; }
        }
        /// <summary>
        /// Read only through GetId.
        /// </summary>
        private int m_Id;
        private List<int> m_ItemIdList;
        private List<int> m_NumberList;
        private List<int> m_RewardIDList;
        private List<int> m_RewardNumberList;
        private List<int> m_TaskList;
        private List<int> m_TaskTypList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is parsed at load even in delay mode, so a row with no tab or a non-numeric
            // id fails immediately.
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
            // Every column after the id is a list. A row needs at least 7 fields, or indexing
            // below throws.
            string[] tempString = dataRow.Split('\t');
            m_ItemIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_NumberList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_RewardNumberList = DataProvider.ParseList(tempString[4], int.Parse);
            m_TaskList = DataProvider.ParseList(tempString[5], int.Parse);
            m_TaskTypList = DataProvider.ParseList(tempString[6], int.Parse);
            mIsInit = true;
            // The row text is released here. mIsInit being true keeps Init from splitting the
            // empty string.
            dataRow = string.Empty;
        }
    }
}
