using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryActivityMissionReward table (Table/MarryActivityMissionReward.txt): column 0
    /// the id, then ActivityType, BonusIndex, RewardType, ScoreLimit.
    /// </summary>
    public class Tab_MarryActivityMissionReward : IDataUnit
    {
        public int ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
        }
        public int BonusIndex
        {
            get { if (!mIsInit) Init(); return m_BonusIndex; }
        }
        public int RewardType
        {
            get { if (!mIsInit) Init(); return m_RewardType; }
        }
        public int ScoreLimit
        {
            get { if (!mIsInit) Init(); return m_ScoreLimit; }
        }
        private int m_Id;
        private int m_ActivityType;
        private int m_BonusIndex;
        private int m_RewardType;
        private int m_ScoreLimit;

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
            m_ActivityType = int.Parse(tempString[1]);
            m_BonusIndex = int.Parse(tempString[2]);
            m_RewardType = int.Parse(tempString[3]);
            m_ScoreLimit = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
