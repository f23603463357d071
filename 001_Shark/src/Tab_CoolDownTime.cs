using System;

namespace Shark
{
    /// <summary>
    /// One row of the CoolDownTime table (Table/CoolDownTime.txt): column 0 the id, then CDGroupId,
    /// CDTime.
    /// </summary>
    public class Tab_CoolDownTime : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int CDGroupId
        {
            get { if (!mIsInit) Init(); return m_CDGroupId; }
        }
        public int CDTime
        {
            get { if (!mIsInit) Init(); return m_CDTime; }
        }
        private int m_Id;
        private int m_CDGroupId;
        private int m_CDTime;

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
            m_CDGroupId = int.Parse(tempString[1]);
            m_CDTime = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
