using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GuildPresent table (Table/GuildPresent.txt): column 0 the id, then JobLimit,
    /// RewardMoneyList, RewardMoneyTypeList.
    /// </summary>
    public class Tab_GuildPresent : IDataUnit
    {
        public int JobLimit
        {
            get { if (!mIsInit) Init(); return m_JobLimit; }
        }
        public List<int> RewardMoneyList
        {
            get { if (!mIsInit) Init(); return m_RewardMoneyList; }
        }
        public List<int> RewardMoneyTypeList
        {
            get { if (!mIsInit) Init(); return m_RewardMoneyTypeList; }
        }
        private int m_Id;
        private int m_JobLimit;
        private List<int> m_RewardMoneyList;
        private List<int> m_RewardMoneyTypeList;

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
            m_JobLimit = int.Parse(tempString[1]);
            m_RewardMoneyList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardMoneyTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
