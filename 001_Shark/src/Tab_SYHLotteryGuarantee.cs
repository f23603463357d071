using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHLotteryGuarantee table (Table/SYHLotteryGuarantee.txt): column 0 the id, then
    /// DropBoxId, EndDate, GrntCount, MutexId, StartDate, TriggerItemId.
    /// </summary>
    public class Tab_SYHLotteryGuarantee : IDataUnit
    {
        public int DropBoxId
        {
            get { if (!mIsInit) Init(); return m_DropBoxId; }
        }
        public int EndDate
        {
            get { if (!mIsInit) Init(); return m_EndDate; }
        }
        public int GrntCount
        {
            get { if (!mIsInit) Init(); return m_GrntCount; }
        }
        public int MutexId
        {
            get { if (!mIsInit) Init(); return m_MutexId; }
        }
        public int StartDate
        {
            get { if (!mIsInit) Init(); return m_StartDate; }
        }
        public int TriggerItemId
        {
            get { if (!mIsInit) Init(); return m_TriggerItemId; }
        }
        private int m_Id;
        private int m_DropBoxId;
        private int m_EndDate;
        private int m_GrntCount;
        private int m_MutexId;
        private int m_StartDate;
        private int m_TriggerItemId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id stops at the first tab, and a row without one makes Substring throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // With delay loading off, a bad column fails here during Load.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // The row needs seven tab-separated fields, the id then indexes 1 to 6. Each is read
            // with int.Parse, so an empty cell throws FormatException instead of defaulting to 0.
            string[] tempString = dataRow.Split('\t');
            m_DropBoxId = int.Parse(tempString[1]);
            m_EndDate = int.Parse(tempString[2]);
            m_GrntCount = int.Parse(tempString[3]);
            m_MutexId = int.Parse(tempString[4]);
            m_StartDate = int.Parse(tempString[5]);
            m_TriggerItemId = int.Parse(tempString[6]);
            mIsInit = true;
            // Released only after mIsInit is true, so no getter ever re-parses the emptied row.
            dataRow = string.Empty;
        }
    }
}
