using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenZhiJingBase table (Table/ShenZhiJingBase.txt): column 0 the id, then
    /// MaxLevel, Name, Position.
    /// </summary>
    public class Tab_ShenZhiJingBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Position
        {
            get { if (!mIsInit) Init(); return m_Position; }
        }
        private int m_Id;
        private int m_MaxLevel;
        private int m_Name;
        private int m_Position;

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
            m_Name = int.Parse(tempString[2]);
            m_Position = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
