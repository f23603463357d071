using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GuildBlessBase table (Table/GuildBlessBase.txt): column 0 the id, then
    /// RewardIDList, RewardNumList.
    /// </summary>
    public class Tab_GuildBlessBase : IDataUnit
    {
        public List<int> RewardIDList
        {
            get { if (!mIsInit) Init(); return m_RewardIDList; }
        }
        public List<int> RewardNumList
        {
            get { if (!mIsInit) Init(); return m_RewardNumList; }
        }
        private int m_Id;
        private List<int> m_RewardIDList;
        private List<int> m_RewardNumList;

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
            m_RewardIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_RewardNumList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
