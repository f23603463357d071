using System;

namespace Shark
{
    /// <summary>
    /// One row of the LimitActivityBroadcast table (Table/LimitActivityBroadcast.txt): column 0 the id,
    /// then ActivityID, StrDic, TriggerEndTime, TriggerTime, TriggerType.
    /// </summary>
    public class Tab_LimitActivityBroadcast : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ActivityID
        {
            get { if (!mIsInit) Init(); return m_ActivityID; }
        }
        public int StrDic
        {
            get { if (!mIsInit) Init(); return m_StrDic; }
        }
        /// <summary>
        /// Both trigger times are long. In the file, TriggerEndTime (column 3) comes before
        /// TriggerTime (column 4).
        /// </summary>
        public long TriggerEndTime
        {
            get { if (!mIsInit) Init(); return m_TriggerEndTime; }
        }
        public long TriggerTime
        {
            get { if (!mIsInit) Init(); return m_TriggerTime; }
        }
        public int TriggerType
        {
            get { if (!mIsInit) Init(); return m_TriggerType; }
        }
        private int m_Id;
        private int m_ActivityID;
        private int m_StrDic;
        private long m_TriggerEndTime;
        private long m_TriggerTime;
        private int m_TriggerType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed up front, and Substring throws if the row has no tab.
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
            // Needs six fields, the id plus five.
            string[] tempString = dataRow.Split('\t');
            m_ActivityID = int.Parse(tempString[1]);
            m_StrDic = int.Parse(tempString[2]);
            m_TriggerEndTime = long.Parse(tempString[3]);
            m_TriggerTime = long.Parse(tempString[4]);
            m_TriggerType = int.Parse(tempString[5]);
            // Set only after all columns parse, so a bad field throws again on every later read.
            mIsInit = true;
            // Drops the row text; the flag keeps Init from splitting it again.
            dataRow = string.Empty;
        }
    }
}
