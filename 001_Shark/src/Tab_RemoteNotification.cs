using System;

namespace Shark
{
    /// <summary>
    /// One row of the RemoteNotification table (Table/RemoteNotification.txt): column 0 the id, then
    /// IsOpen, IsPublic, Name, Notification, TimeToLive, TriggerParam, TriggerTime, TriggerType.
    /// </summary>
    public class Tab_RemoteNotification : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public bool IsOpen
        {
            get { if (!mIsInit) Init(); return m_IsOpen; }
        }
        public bool IsPublic
        {
            get { if (!mIsInit) Init(); return m_IsPublic; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public string Notification
        {
            get { if (!mIsInit) Init(); return m_Notification; }
        }
        public int TimeToLive
        {
            get { if (!mIsInit) Init(); return m_TimeToLive; }
        }
        public string TriggerParam
        {
            get { if (!mIsInit) Init(); return m_TriggerParam; }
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
        private bool m_IsOpen;
        private bool m_IsPublic;
        private string m_Name;
        private string m_Notification;
        private int m_TimeToLive;
        private string m_TriggerParam;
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
            // Same id rule as Load elsewhere: the id is the text before the first tab, and a row
            // with no tab makes Substring throw.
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
            // Needs at least 9 cells (indices 0 to 8). Columns shifted in the file would silently
            // land in the wrong fields.
            string[] tempString = dataRow.Split('\t');
            // This is a case-insensitive match on TRUE. Any other text, including 1 or an empty
            // cell, reads as false instead of throwing.
            m_IsOpen = tempString[1].ToUpper().Equals("TRUE");
            m_IsPublic = tempString[2].ToUpper().Equals("TRUE");
            m_Name = tempString[3];
            m_Notification = tempString[4];
            m_TimeToLive = int.Parse(tempString[5]);
            // Kept as the raw cell text, with no parsing or trimming.
            m_TriggerParam = tempString[6];
            m_TriggerTime = int.Parse(tempString[7]);
            m_TriggerType = int.Parse(tempString[8]);
            // The flag stops later getters from splitting the now-empty row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
