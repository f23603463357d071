using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityShowBase table (Table/ActivityShowBase.txt): column 0 the id, then
    /// UnLockLevel.
    /// </summary>
    public class Tab_ActivityShowBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int UnLockLevel
        {
            get { if (!mIsInit) Init(); return m_UnLockLevel; }
        }
        private int m_Id;
        private int m_UnLockLevel;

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
            m_UnLockLevel = int.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
