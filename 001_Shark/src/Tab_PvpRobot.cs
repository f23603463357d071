using System;

namespace Shark
{
    /// <summary>
    /// One row of the PvpRobot table (Table/PvpRobot.txt): column 0 the id, then DataID, Weight.
    /// </summary>
    public class Tab_PvpRobot : IDataUnit
    {
        public int DataID
        {
            get { if (!mIsInit) Init(); return m_DataID; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        private int m_Id;
        private int m_DataID;
        private int m_Weight;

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
            m_DataID = int.Parse(tempString[1]);
            m_Weight = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
