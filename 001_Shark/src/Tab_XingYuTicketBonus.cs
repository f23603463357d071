using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingYuTicketBonus table (Table/XingYuTicketBonus.txt): column 0 the id, then
    /// Limit, NumList, RewardList.
    /// </summary>
    public class Tab_XingYuTicketBonus : IDataUnit
    {
        public int Limit
        {
            get { if (!mIsInit) Init(); return m_Limit; }
        }
        public List<int> NumList
        {
            get { if (!mIsInit) Init(); return m_NumList; }
        }
        public List<int> RewardList
        {
            get { if (!mIsInit) Init(); return m_RewardList; }
        }
        private int m_Id;
        private int m_Limit;
        private List<int> m_NumList;
        private List<int> m_RewardList;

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
            m_Limit = int.Parse(tempString[1]);
            m_NumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
