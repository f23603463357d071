using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the AchievementBase table (Table/AchievementBase.txt): column 0 the id, then
    /// AchievementPoint, BonusIDList, BonusNumList, BonusTypeList, GoalNum, ParamList, ParamTypeList,
    /// Type.
    /// </summary>
    public class Tab_AchievementBase : IDataUnit
    {
        /// <summary>
        /// ID and GetId read only m_Id, which Load parses, so they never trigger Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AchievementPoint
        {
            get { if (!mIsInit) Init(); return m_AchievementPoint; }
        }
        /// <summary>
        /// List getters return the stored list itself. A caller that changes it changes this row
        /// for every later reader.
        /// </summary>
        public List<int> BonusIDList
        {
            get { if (!mIsInit) Init(); return m_BonusIDList; }
        }
        public List<int> BonusNumList
        {
            get { if (!mIsInit) Init(); return m_BonusNumList; }
        }
        public List<int> BonusTypeList
        {
            get { if (!mIsInit) Init(); return m_BonusTypeList; }
        }
        /// <summary>
        /// GoalNum and ParamList parse as long, so a value above int.MaxValue such as 3000000000
        /// loads here. The id and the int columns would overflow at that size.
        /// </summary>
        public long GoalNum
        {
            get { if (!mIsInit) Init(); return m_GoalNum; }
        }
        public List<long> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public List<int> ParamTypeList
        {
            get { if (!mIsInit) Init(); return m_ParamTypeList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_AchievementPoint;
        private List<int> m_BonusIDList;
        private List<int> m_BonusNumList;
        private List<int> m_BonusTypeList;
        private long m_GoalNum;
        private List<long> m_ParamList;
        private List<int> m_ParamTypeList;
        private int m_Type;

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
            // Nine fields are needed: the id plus eight data columns at fixed indices 1 to 8.
            string[] tempString = dataRow.Split('\t');
            m_AchievementPoint = int.Parse(tempString[1]);
            m_BonusIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_BonusNumList = DataProvider.ParseList(tempString[3], int.Parse);
            m_BonusTypeList = DataProvider.ParseList(tempString[4], int.Parse);
            m_GoalNum = long.Parse(tempString[5]);
            m_ParamList = DataProvider.ParseList(tempString[6], long.Parse);
            m_ParamTypeList = DataProvider.ParseList(tempString[7], int.Parse);
            m_Type = int.Parse(tempString[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
