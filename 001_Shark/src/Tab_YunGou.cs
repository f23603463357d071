using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the YunGou table (Table/YunGou.txt): column 0 the id, then FirstBuyRewardId,
    /// FirstBuyRewardNum, FirstRewardByJobList, RewardByJobList, RewardList, RewardNumList,
    /// RewardRate_List, SecRewardByJobList.
    /// </summary>
    public class Tab_YunGou : IDataUnit
    {
        public int FirstBuyRewardId
        {
            get { if (!mIsInit) Init(); return m_FirstBuyRewardId; }
        }
        public int FirstBuyRewardNum
        {
            get { if (!mIsInit) Init(); return m_FirstBuyRewardNum; }
        }
        public List<int> FirstRewardByJobList
        {
            get { if (!mIsInit) Init(); return m_FirstRewardByJobList; }
        }
        public List<int> RewardByJobList
        {
            get { if (!mIsInit) Init(); return m_RewardByJobList; }
        }
        public List<int> RewardList
        {
            get { if (!mIsInit) Init(); return m_RewardList; }
        }
        public List<int> RewardNumList
        {
            get { if (!mIsInit) Init(); return m_RewardNumList; }
        }
        public List<int> RewardRate_List
        {
            // The getter hands out the stored list itself, so every caller shares one instance per
            // row.
            get { if (!mIsInit) Init(); return m_RewardRate_List; }
        }
        public List<int> SecRewardByJobList
        {
            get { if (!mIsInit) Init(); return m_SecRewardByJobList; }
        }
        private int m_Id;
        private int m_FirstBuyRewardId;
        private int m_FirstBuyRewardNum;
        private List<int> m_FirstRewardByJobList;
        private List<int> m_RewardByJobList;
        private List<int> m_RewardList;
        private List<int> m_RewardNumList;
        private List<int> m_RewardRate_List;
        private List<int> m_SecRewardByJobList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without one throws from Substring,
            // and a non-numeric id throws FormatException.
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
            // A row needs at least nine tab-separated fields, indexes 0 to 8. A shorter one throws
            // IndexOutOfRangeException here.
            string[] tempString = dataRow.Split('\t');
            m_FirstBuyRewardId = int.Parse(tempString[1]);
            m_FirstBuyRewardNum = int.Parse(tempString[2]);
            m_FirstRewardByJobList = DataProvider.ParseList(tempString[3], int.Parse);
            m_RewardByJobList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RewardList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RewardNumList = DataProvider.ParseList(tempString[6], int.Parse);
            // RewardRate_List is parsed as int like its neighbours. Nothing here checks its length
            // against RewardList or RewardNumList.
            m_RewardRate_List = DataProvider.ParseList(tempString[7], int.Parse);
            m_SecRewardByJobList = DataProvider.ParseList(tempString[8], int.Parse);
            // mIsInit is set before the row is dropped, so later reads use the parsed fields and
            // never split the empty string.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
