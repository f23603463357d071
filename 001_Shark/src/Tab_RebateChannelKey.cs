using System;

namespace Shark
{
    /// <summary>
    /// One row of the RebateChannelKey table (Table/RebateChannelKey.txt): column 0 the id, then
    /// ChannelId, appId, serverKey.
    /// </summary>
    public class Tab_RebateChannelKey : IDataUnit
    {
        public string ChannelId
        {
            get { if (!mIsInit) Init(); return m_ChannelId; }
        }
        public string appId
        {
            get { if (!mIsInit) Init(); return m_appId; }
        }
        public string serverKey
        {
            get { if (!mIsInit) Init(); return m_serverKey; }
        }
        private int m_Id;
        private string m_ChannelId;
        private string m_appId;
        private string m_serverKey;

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
            m_ChannelId = tempString[1];
            m_appId = tempString[2];
            m_serverKey = tempString[3];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
