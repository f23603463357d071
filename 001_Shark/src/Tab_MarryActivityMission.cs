using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryActivityMission table (Table/MarryActivityMission.txt): column 0 the id,
    /// then ActivityType, Score, Type, limitTimes.
    /// </summary>
    public class Tab_MarryActivityMission : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int limitTimes
        {
            get { if (!mIsInit) Init(); return m_limitTimes; }
        }
        private int m_Id;
        private int m_ActivityType;
        private int m_Score;
        private int m_Type;
        private int m_limitTimes;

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
            m_Score = int.Parse(tempString[2]);
            m_Type = int.Parse(tempString[3]);
            m_limitTimes = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
