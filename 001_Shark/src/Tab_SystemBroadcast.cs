using System;

namespace Shark
{
    /// <summary>
    /// One row of the SystemBroadcast table (Table/SystemBroadcast.txt): column 0 the id, then
    /// BroadCastType, ChannelId, ServerTimeLimit, StrDic, TriggerTime, TriggerType.
    /// </summary>
    public class Tab_SystemBroadcast : IDataUnit
    {
        public int BroadCastType
        {
            get { if (!mIsInit) Init(); return m_BroadCastType; }
        }
        public int ChannelId
        {
            get { if (!mIsInit) Init(); return m_ChannelId; }
        }
        /// <summary>
        /// This is the only float column in the row.
        /// </summary>
        public float ServerTimeLimit
        {
            get { if (!mIsInit) Init(); return m_ServerTimeLimit; }
        }
        public int StrDic
        {
            get { if (!mIsInit) Init(); return m_StrDic; }
        }
        public int TriggerTime
        {
            get { if (!mIsInit) Init(); return m_TriggerTime; }
        }
        public int TriggerType
        {
            get { if (!mIsInit) Init(); return m_TriggerType; }
        }
        private int m_Id;
        private int m_BroadCastType;
        private int m_ChannelId;
        private float m_ServerTimeLimit;
        private int m_StrDic;
        private int m_TriggerTime;
        private int m_TriggerType;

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
                // With delay load off, Init runs here, so a malformed column throws while the
                // table loads instead of on first access.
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
            m_BroadCastType = int.Parse(tempString[1]);
            m_ChannelId = int.Parse(tempString[2]);
            // float.Parse follows the current culture, so the decimal separator in this column
            // must match the culture the process runs under.
            m_ServerTimeLimit = float.Parse(tempString[3]);
            m_StrDic = int.Parse(tempString[4]);
            m_TriggerTime = int.Parse(tempString[5]);
            m_TriggerType = int.Parse(tempString[6]);
            // The flag is raised only after all six columns parsed. A failed parse leaves it false
            // and the row intact.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
