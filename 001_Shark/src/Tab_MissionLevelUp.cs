using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionLevelUp table (Table/MissionLevelUp.txt): column 0 the id, then Level,
    /// Type.
    /// </summary>
    public class Tab_MissionLevelUp : IDataUnit
    {
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_Level;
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
            string[] tempString = dataRow.Split('\t');
            m_Level = int.Parse(tempString[1]);
            m_Type = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
