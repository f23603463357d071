using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHFestivalCarnivalReward table (Table/SYHFestivalCarnivalReward.txt): column 0
    /// the id, then AwardCount, AwardId, CountLimit, LogicId, MDId, Score, WorldLimit.
    /// </summary>
    public class Tab_SYHFestivalCarnivalReward : IDataUnit
    {
        public int AwardCount
        {
            get { if (!mIsInit) Init(); return m_AwardCount; }
        }
        public int AwardId
        {
            get { if (!mIsInit) Init(); return m_AwardId; }
        }
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public int LogicId
        {
            get { if (!mIsInit) Init(); return m_LogicId; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        public int WorldLimit
        {
            get { if (!mIsInit) Init(); return m_WorldLimit; }
        }
        private int m_Id;
        private int m_AwardCount;
        private int m_AwardId;
        private int m_CountLimit;
        private int m_LogicId;
        private int m_MDId;
        private int m_Score;
        private int m_WorldLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // int.Parse throws on an empty or non-numeric id, so every row must start with an
            // integer followed by a tab.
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
            // Columns are taken by position, 1 AwardCount through 7 WorldLimit, matching the file
            // order. A short row throws IndexOutOfRangeException on the first getter read, or
            // during Load when delay loading is off.
            string[] tempString = dataRow.Split('\t');
            m_AwardCount = int.Parse(tempString[1]);
            m_AwardId = int.Parse(tempString[2]);
            m_CountLimit = int.Parse(tempString[3]);
            m_LogicId = int.Parse(tempString[4]);
            m_MDId = int.Parse(tempString[5]);
            m_Score = int.Parse(tempString[6]);
            m_WorldLimit = int.Parse(tempString[7]);
            mIsInit = true;
            // Cleared only after mIsInit is set, so later reads never re-split an empty row.
            dataRow = string.Empty;
        }
    }
}
