using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ArenaReward table (Table/ArenaReward.txt): column 0 the id, then ItemCountList,
    /// ItemIdList, RankMax, RankMin, RewardType.
    /// </summary>
    public class Tab_ArenaReward : IDataUnit
    {
        public int ID
        {
            // Reads the id directly, without triggering Init.
            get { return m_Id; }
        }
        public List<int> ItemCountList
        {
            // The stored list is returned itself, so edits by a caller persist for later readers.
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int RankMax
        {
            get { if (!mIsInit) Init(); return m_RankMax; }
        }
        public int RankMin
        {
            get { if (!mIsInit) Init(); return m_RankMin; }
        }
        public int RewardType
        {
            get { if (!mIsInit) Init(); return m_RewardType; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_RankMax;
        private int m_RankMin;
        private int m_RewardType;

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
            // Needs at least six fields, indices 0 to 5.
            string[] tempString = dataRow.Split('\t');
            // Each list cell goes through DataProvider.ParseList with int.Parse applied per
            // element. Nothing here checks that the count and id lists have the same length.
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RankMax = int.Parse(tempString[3]);
            m_RankMin = int.Parse(tempString[4]);
            m_RewardType = int.Parse(tempString[5]);
            // Set only after every column has parsed.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
