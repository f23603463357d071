using System;

namespace Shark
{
    /// <summary>
    /// One row of the EternalTreasure table (Table/EternalTreasure.txt): column 0 the id, then MDID,
    /// Parm, Score.
    /// </summary>
    public class Tab_EternalTreasure : IDataUnit
    {
        public int MDID
        {
            get { if (!mIsInit) Init(); return m_MDID; }
        }
        public int Parm
        {
            get { if (!mIsInit) Init(); return m_Parm; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private int m_MDID;
        private int m_Parm;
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
            m_MDID = int.Parse(tempString[1]);
            m_Parm = int.Parse(tempString[2]);
            m_Score = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
