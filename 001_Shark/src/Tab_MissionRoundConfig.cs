using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionRoundConfig table (Table/MissionRoundConfig.txt): column 0 the id, then
    /// CooldownType, Sessions, Type.
    /// </summary>
    public class Tab_MissionRoundConfig : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int CooldownType
        {
            get { if (!mIsInit) Init(); return m_CooldownType; }
        }
        public int Sessions
        {
            get { if (!mIsInit) Init(); return m_Sessions; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_CooldownType;
        private int m_Sessions;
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
            m_CooldownType = int.Parse(tempString[1]);
            m_Sessions = int.Parse(tempString[2]);
            m_Type = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
