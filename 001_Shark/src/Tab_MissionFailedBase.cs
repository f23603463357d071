using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MissionFailedBase table (Table/MissionFailedBase.txt): column 0 the id, then
    /// FailedCount, FailedIDList.
    /// </summary>
    public class Tab_MissionFailedBase : IDataUnit
    {
        public int FailedCount
        {
            get { if (!mIsInit) Init(); return m_FailedCount; }
        }
        public List<int> FailedIDList
        {
            get { if (!mIsInit) Init(); return m_FailedIDList; }
        }
        private int m_Id;
        private int m_FailedCount;
        private List<int> m_FailedIDList;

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
            m_FailedCount = int.Parse(tempString[1]);
            m_FailedIDList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
