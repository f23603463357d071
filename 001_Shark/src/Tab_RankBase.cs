using System;

namespace Shark
{
    /// <summary>
    /// One row of the RankBase table (Table/RankBase.txt): column 0 the id, then BounsMailID,
    /// BounsTarget, BounsTime, BounsType, GroupCount, IsOutCopySceneRank, IsSaveDB, LogicType, Name,
    /// RefreshTime, RefreshType, ShowNum.
    /// </summary>
    public class Tab_RankBase : IDataUnit
    {
        /// <summary>
        /// Needs no Init because the id is parsed in Load.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BounsMailID
        {
            get { if (!mIsInit) Init(); return m_BounsMailID; }
        }
        public int BounsTarget
        {
            get { if (!mIsInit) Init(); return m_BounsTarget; }
        }
        public int BounsTime
        {
            get { if (!mIsInit) Init(); return m_BounsTime; }
        }
        public int BounsType
        {
            get { if (!mIsInit) Init(); return m_BounsType; }
        }
        public int GroupCount
        {
            get { if (!mIsInit) Init(); return m_GroupCount; }
        }
        public bool IsOutCopySceneRank
        {
            get { if (!mIsInit) Init(); return m_IsOutCopySceneRank; }
        }
        public bool IsSaveDB
        {
            get { if (!mIsInit) Init(); return m_IsSaveDB; }
        }
        public int LogicType
        {
            get { if (!mIsInit) Init(); return m_LogicType; }
        }
        /// <summary>
        /// This column is an integer, not text, so a non-numeric cell throws FormatException.
        /// </summary>
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int RefreshTime
        {
            get { if (!mIsInit) Init(); return m_RefreshTime; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int ShowNum
        {
            get { if (!mIsInit) Init(); return m_ShowNum; }
        }
        private int m_Id;
        private int m_BounsMailID;
        private int m_BounsTarget;
        private int m_BounsTime;
        private int m_BounsType;
        private int m_GroupCount;
        private bool m_IsOutCopySceneRank;
        private bool m_IsSaveDB;
        private int m_LogicType;
        private int m_Name;
        private int m_RefreshTime;
        private int m_RefreshType;
        private int m_ShowNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab. With none, IndexOf returns -1 and Substring throws.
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
            // The indexes are fixed column positions; a row with fewer than 13 tab-separated
            // fields throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_BounsMailID = int.Parse(tempString[1]);
            m_BounsTarget = int.Parse(tempString[2]);
            m_BounsTime = int.Parse(tempString[3]);
            m_BounsType = int.Parse(tempString[4]);
            m_GroupCount = int.Parse(tempString[5]);
            // Case-insensitive match on "TRUE" for both flags; "1", "yes" or an empty cell all
            // read as false.
            m_IsOutCopySceneRank = tempString[6].ToUpper().Equals("TRUE");
            m_IsSaveDB = tempString[7].ToUpper().Equals("TRUE");
            m_LogicType = int.Parse(tempString[8]);
            m_Name = int.Parse(tempString[9]);
            m_RefreshTime = int.Parse(tempString[10]);
            m_RefreshType = int.Parse(tempString[11]);
            m_ShowNum = int.Parse(tempString[12]);
            // Set only after every parse succeeds, so a failure is retried on the next read.
            // Clearing dataRow relies on Init never running twice.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
