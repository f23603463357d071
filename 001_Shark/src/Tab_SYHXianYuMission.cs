using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHXianYuMission table (Table/SYHXianYuMission.txt): column 0 the id, then
    /// CountLimit, MDId, Score.
    /// </summary>
    public class Tab_SYHXianYuMission : IDataUnit
    {
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private int m_CountLimit;
        private int m_MDId;
        private int m_Score;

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
            m_CountLimit = int.Parse(tempString[1]);
            m_MDId = int.Parse(tempString[2]);
            m_Score = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
