using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionOperationNum table (Table/MissionOperationNum.txt): column 0 the id, then
    /// OperationCount, OperationType.
    /// </summary>
    public class Tab_MissionOperationNum : IDataUnit
    {
        public int OperationCount
        {
            get { if (!mIsInit) Init(); return m_OperationCount; }
        }
        public int OperationType
        {
            get { if (!mIsInit) Init(); return m_OperationType; }
        }
        private int m_Id;
        private int m_OperationCount;
        private int m_OperationType;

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
            m_OperationCount = int.Parse(tempString[1]);
            m_OperationType = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
