using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CharmLoveRankRewardBase table (Table/CharmLoveRankRewardBase.txt): column 0 the
    /// id, then ActivityType, GoalList, IsBind, RewardByJobList, RewardList, RewardNumList.
    /// </summary>
    public class Tab_CharmLoveRankRewardBase : IDataUnit
    {
        public int ID
        {
            // Unlike the other properties, this never calls Init. It returns only the id parsed by
            // Load, so it stays cheap in delay mode.
            get { return m_Id; }
        }
        public int ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
        }
        public List<long> GoalList
        {
            get { if (!mIsInit) Init(); return m_GoalList; }
        }
        public bool IsBind
        {
            get { if (!mIsInit) Init(); return m_IsBind; }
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
        private int m_Id;
        private int m_ActivityType;
        private List<long> m_GoalList;
        private bool m_IsBind;
        private List<int> m_RewardByJobList;
        private List<int> m_RewardList;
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
            // Seven columns are required, indices 0 to 6, in alphabetical field order. A column
            // added to the file shifts every later index.
            string[] tempString = dataRow.Split('\t');
            m_ActivityType = int.Parse(tempString[1]);
            // Goals are parsed as long, so entries above int.MaxValue (2,147,483,647) are
            // accepted.
            m_GoalList = DataProvider.ParseList(tempString[2], long.Parse);
            // Any casing of "true" gives true. Anything else, including "1" or an empty field,
            // gives false without throwing.
            m_IsBind = tempString[3].ToUpper().Equals("TRUE");
            m_RewardByJobList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RewardList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RewardNumList = DataProvider.ParseList(tempString[6], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
