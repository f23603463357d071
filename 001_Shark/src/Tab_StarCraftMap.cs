using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the StarCraftMap table (Table/StarCraftMap.txt): column 0 the id, then Difficult,
    /// GateCostNum, Group, Link, Name, OccupyRewardList, RewardCountList, Score, Type.
    /// </summary>
    public class Tab_StarCraftMap : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int Difficult
        {
            get { if (!mIsInit) Init(); return m_Difficult; }
        }
        public int GateCostNum
        {
            get { if (!mIsInit) Init(); return m_GateCostNum; }
        }
        public int Group
        {
            get { if (!mIsInit) Init(); return m_Group; }
        }
        /// <summary>
        /// Link and Name are kept as raw cell text. An empty cell yields an empty string, not null.
        /// </summary>
        public string Link
        {
            get { if (!mIsInit) Init(); return m_Link; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> OccupyRewardList
        {
            get { if (!mIsInit) Init(); return m_OccupyRewardList; }
        }
        public List<int> RewardCountList
        {
            get { if (!mIsInit) Init(); return m_RewardCountList; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_Difficult;
        private int m_GateCostNum;
        private int m_Group;
        private string m_Link;
        private string m_Name;
        private List<int> m_OccupyRewardList;
        private List<int> m_RewardCountList;
        private int m_Score;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so a row with no tab makes Substring throw.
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

        /// <summary>
        /// Columns are read by fixed index 1 to 9. A row needs at least ten cells, or
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_Difficult = int.Parse(tempString[1]);
            m_GateCostNum = int.Parse(tempString[2]);
            m_Group = int.Parse(tempString[3]);
            m_Link = tempString[4];
            m_Name = tempString[5];
            // The reward and count lists come from separate cells. Nothing here checks that their
            // lengths match.
            m_OccupyRewardList = DataProvider.ParseList(tempString[6], int.Parse);
            m_RewardCountList = DataProvider.ParseList(tempString[7], int.Parse);
            m_Score = int.Parse(tempString[8]);
            m_Type = int.Parse(tempString[9]);
            mIsInit = true;
            // mIsInit guards against a second Init, which would split the now empty text and fail
            // at index 1.
            dataRow = string.Empty;
        }
    }
}
