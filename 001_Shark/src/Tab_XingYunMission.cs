using System;

namespace Shark
{
    /// <summary>
    /// One row of the XingYunMission table (Table/XingYunMission.txt): column 0 the id, then
    /// ActivityBaseId, EventType, MaxLevelLimit, MinLevelLimit, MissionTargetNum, MissionType,
    /// RankLimit, RewardID, RewardNum, Weights.
    /// </summary>
    public class Tab_XingYunMission : IDataUnit
    {
        public int ActivityBaseId
        {
            get { if (!mIsInit) Init(); return m_ActivityBaseId; }
        }
        public int EventType
        {
            get { if (!mIsInit) Init(); return m_EventType; }
        }
        public int MaxLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLevelLimit; }
        }
        public int MinLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MinLevelLimit; }
        }
        public int MissionTargetNum
        {
            get { if (!mIsInit) Init(); return m_MissionTargetNum; }
        }
        public int MissionType
        {
            get { if (!mIsInit) Init(); return m_MissionType; }
        }
        public int RankLimit
        {
            get { if (!mIsInit) Init(); return m_RankLimit; }
        }
        public int RewardID
        {
            get { if (!mIsInit) Init(); return m_RewardID; }
        }
        public int RewardNum
        {
            get { if (!mIsInit) Init(); return m_RewardNum; }
        }
        public int Weights
        {
            get { if (!mIsInit) Init(); return m_Weights; }
        }
        private int m_Id;
        private int m_ActivityBaseId;
        private int m_EventType;
        private int m_MaxLevelLimit;
        private int m_MinLevelLimit;
        private int m_MissionTargetNum;
        private int m_MissionType;
        private int m_RankLimit;
        private int m_RewardID;
        private int m_RewardNum;
        private int m_Weights;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id comes from the text before the first tab. A row without a tab throws from
            // Substring.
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
            // The row needs at least 11 tab-separated fields. A shorter one throws here, on the
            // first property read in delay mode or inside Load otherwise.
            string[] tempString = dataRow.Split('\t');
            m_ActivityBaseId = int.Parse(tempString[1]);
            m_EventType = int.Parse(tempString[2]);
            // MaxLevelLimit is column 3 and MinLevelLimit is column 4. Nothing here checks that
            // the minimum is at most the maximum.
            m_MaxLevelLimit = int.Parse(tempString[3]);
            m_MinLevelLimit = int.Parse(tempString[4]);
            m_MissionTargetNum = int.Parse(tempString[5]);
            m_MissionType = int.Parse(tempString[6]);
            m_RankLimit = int.Parse(tempString[7]);
            m_RewardID = int.Parse(tempString[8]);
            m_RewardNum = int.Parse(tempString[9]);
            m_Weights = int.Parse(tempString[10]);
            // The flag is set before the row is cleared. Once cleared, the row can't be parsed
            // again, so Init must not run twice.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
