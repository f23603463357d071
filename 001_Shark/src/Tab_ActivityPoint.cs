using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityPoint table (Table/ActivityPoint.txt): column 0 the id, then MaxLevel,
    /// MinLevel, RewardCount, RewardID.
    /// </summary>
    public class Tab_ActivityPoint : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int MinLevel
        {
            get { if (!mIsInit) Init(); return m_MinLevel; }
        }
        public int RewardCount
        {
            get { if (!mIsInit) Init(); return m_RewardCount; }
        }
        public int RewardID
        {
            get { if (!mIsInit) Init(); return m_RewardID; }
        }
        private int m_Id;
        private int m_MaxLevel;
        private int m_MinLevel;
        private int m_RewardCount;
        private int m_RewardID;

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
            m_MaxLevel = int.Parse(tempString[1]);
            m_MinLevel = int.Parse(tempString[2]);
            m_RewardCount = int.Parse(tempString[3]);
            m_RewardID = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
