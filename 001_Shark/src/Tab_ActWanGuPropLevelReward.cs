using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActWanGuPropLevelReward table (Table/ActWanGuPropLevelReward.txt): column 0 the
    /// id, then RewardIdList, RewardNumList, RewardTypeList.
    /// </summary>
    public class Tab_ActWanGuPropLevelReward : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Each of the three lists comes from its own column. Nothing here requires them to have
        /// equal length.
        /// </summary>
        public List<int> RewardIdList
        {
            get { if (!mIsInit) Init(); return m_RewardIdList; }
        }
        public List<int> RewardNumList
        {
            get { if (!mIsInit) Init(); return m_RewardNumList; }
        }
        public List<int> RewardTypeList
        {
            get { if (!mIsInit) Init(); return m_RewardTypeList; }
        }
        private int m_Id;
        private List<int> m_RewardIdList;
        private List<int> m_RewardNumList;
        private List<int> m_RewardTypeList;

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
            // Needs at least four fields: the id and three list columns at indices 1 to 3.
            string[] tempString = dataRow.Split('\t');
            m_RewardIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_RewardNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            // Drops the raw row once parsed. mIsInit prevents a second Init on the emptied string.
            dataRow = string.Empty;
        }
    }
}
