using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActWanGuMissionBase table (Table/ActWanGuMissionBase.txt): column 0 the id, then
    /// BonusIDList, BonusNumList, ClassID, GoalNum, RewardPoint, SubClassID.
    /// </summary>
    public class Tab_ActWanGuMissionBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Returns the stored list itself, so changes made by a caller persist in this row.
        /// </summary>
        public List<int> BonusIDList
        {
            get { if (!mIsInit) Init(); return m_BonusIDList; }
        }
        public List<int> BonusNumList
        {
            get { if (!mIsInit) Init(); return m_BonusNumList; }
        }
        public int ClassID
        {
            get { if (!mIsInit) Init(); return m_ClassID; }
        }
        /// <summary>
        /// GoalNum is an int here, unlike the long GoalNum in AchievementBase. A cell above
        /// 2147483647 throws OverflowException.
        /// </summary>
        public int GoalNum
        {
            get { if (!mIsInit) Init(); return m_GoalNum; }
        }
        public int RewardPoint
        {
            get { if (!mIsInit) Init(); return m_RewardPoint; }
        }
        public int SubClassID
        {
            get { if (!mIsInit) Init(); return m_SubClassID; }
        }
        private int m_Id;
        private List<int> m_BonusIDList;
        private List<int> m_BonusNumList;
        private int m_ClassID;
        private int m_GoalNum;
        private int m_RewardPoint;
        private int m_SubClassID;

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
            // Columns 1 and 2 go through DataProvider.ParseList, and the rest are single ints. At
            // least seven fields are needed.
            string[] tempString = dataRow.Split('\t');
            m_BonusIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BonusNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ClassID = int.Parse(tempString[3]);
            m_GoalNum = int.Parse(tempString[4]);
            m_RewardPoint = int.Parse(tempString[5]);
            m_SubClassID = int.Parse(tempString[6]);
            // Reached only when all six data columns parsed. On any failure dataRow stays intact,
            // and the next getter call retries the parse.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
