using System;

namespace Shark
{
    /// <summary>
    /// One row of the ServerConfigList table (Table/ServerConfigList.txt): column 0 the id, then
    /// DbHost, DbName, DbPassword, DbPort, DbUser, EnableGM, EnableMem, ExternalIp, InternelIp,
    /// MergeServerActTime, MergeServerTimes, NextMatchTime, OpenTime, PlatformId, PlatformName,
    /// PortForClient, PreloadChar, ServerName, ShenYuCamp, ShenYuLevel, ShenYuMatchTime, ShenYuOpen,
    /// ShenYuServerHost, WorldId, WorldServerHost.
    /// </summary>
    public class Tab_ServerConfigList : IDataUnit
    {
        /// <summary>
        /// Each getter parses the whole row on its first call, then returns the cached field on
        /// later reads.
        /// </summary>
        public string DbHost
        {
            get { if (!mIsInit) Init(); return m_DbHost; }
        }
        public string DbName
        {
            get { if (!mIsInit) Init(); return m_DbName; }
        }
        public string DbPassword
        {
            get { if (!mIsInit) Init(); return m_DbPassword; }
        }
        public int DbPort
        {
            get { if (!mIsInit) Init(); return m_DbPort; }
        }
        public string DbUser
        {
            get { if (!mIsInit) Init(); return m_DbUser; }
        }
        public int EnableGM
        {
            get { if (!mIsInit) Init(); return m_EnableGM; }
        }
        public int EnableMem
        {
            get { if (!mIsInit) Init(); return m_EnableMem; }
        }
        public string ExternalIp
        {
            get { if (!mIsInit) Init(); return m_ExternalIp; }
        }
        public string InternelIp
        {
            get { if (!mIsInit) Init(); return m_InternelIp; }
        }
        public int MergeServerActTime
        {
            get { if (!mIsInit) Init(); return m_MergeServerActTime; }
        }
        public int MergeServerTimes
        {
            get { if (!mIsInit) Init(); return m_MergeServerTimes; }
        }
        public int NextMatchTime
        {
            get { if (!mIsInit) Init(); return m_NextMatchTime; }
        }
        public int OpenTime
        {
            get { if (!mIsInit) Init(); return m_OpenTime; }
        }
        public int PlatformId
        {
            get { if (!mIsInit) Init(); return m_PlatformId; }
        }
        public string PlatformName
        {
            get { if (!mIsInit) Init(); return m_PlatformName; }
        }
        public int PortForClient
        {
            get { if (!mIsInit) Init(); return m_PortForClient; }
        }
        public int PreloadChar
        {
            get { if (!mIsInit) Init(); return m_PreloadChar; }
        }
        public string ServerName
        {
            get { if (!mIsInit) Init(); return m_ServerName; }
        }
        public int ShenYuCamp
        {
            get { if (!mIsInit) Init(); return m_ShenYuCamp; }
        }
        public int ShenYuLevel
        {
            get { if (!mIsInit) Init(); return m_ShenYuLevel; }
        }
        public int ShenYuMatchTime
        {
            get { if (!mIsInit) Init(); return m_ShenYuMatchTime; }
        }
        public int ShenYuOpen
        {
            get { if (!mIsInit) Init(); return m_ShenYuOpen; }
        }
        public string ShenYuServerHost
        {
            get { if (!mIsInit) Init(); return m_ShenYuServerHost; }
        }
        public int WorldId
        {
            get { if (!mIsInit) Init(); return m_WorldId; }
        }
        public string WorldServerHost
        {
            get { if (!mIsInit) Init(); return m_WorldServerHost; }
        }
        private int m_Id;
        private string m_DbHost;
        private string m_DbName;
        private string m_DbPassword;
        private int m_DbPort;
        private string m_DbUser;
        private int m_EnableGM;
        private int m_EnableMem;
        private string m_ExternalIp;
        private string m_InternelIp;
        private int m_MergeServerActTime;
        private int m_MergeServerTimes;
        private int m_NextMatchTime;
        private int m_OpenTime;
        private int m_PlatformId;
        private string m_PlatformName;
        private int m_PortForClient;
        private int m_PreloadChar;
        private string m_ServerName;
        private int m_ShenYuCamp;
        private int m_ShenYuLevel;
        private int m_ShenYuMatchTime;
        private int m_ShenYuOpen;
        private string m_ShenYuServerHost;
        private int m_WorldId;
        private string m_WorldServerHost;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "12\t..." IndexOf gives 2 and
            // Substring(0, 2) yields "12". A row with no tab makes IndexOf return -1 and Substring
            // throw. A non-numeric id makes int.Parse throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // With delay loading off, every column is parsed now, so a bad cell throws during Load
            // instead of on the first property read.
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
            // Indexes follow the file's column order, 1 to 25. The row needs at least 26
            // tab-separated cells or indexing throws, and cells past index 25 are ignored.
            // Inserting a column in the file shifts every later index.
            string[] tempString = dataRow.Split('\t');
            // String columns are kept verbatim, so an empty cell gives an empty string, not null.
            m_DbHost = tempString[1];
            m_DbName = tempString[2];
            m_DbPassword = tempString[3];
            m_DbPort = int.Parse(tempString[4]);
            m_DbUser = tempString[5];
            m_EnableGM = int.Parse(tempString[6]);
            m_EnableMem = int.Parse(tempString[7]);
            m_ExternalIp = tempString[8];
            m_InternelIp = tempString[9];
            m_MergeServerActTime = int.Parse(tempString[10]);
            m_MergeServerTimes = int.Parse(tempString[11]);
            m_NextMatchTime = int.Parse(tempString[12]);
            m_OpenTime = int.Parse(tempString[13]);
            m_PlatformId = int.Parse(tempString[14]);
            m_PlatformName = tempString[15];
            m_PortForClient = int.Parse(tempString[16]);
            m_PreloadChar = int.Parse(tempString[17]);
            m_ServerName = tempString[18];
            m_ShenYuCamp = int.Parse(tempString[19]);
            m_ShenYuLevel = int.Parse(tempString[20]);
            m_ShenYuMatchTime = int.Parse(tempString[21]);
            m_ShenYuOpen = int.Parse(tempString[22]);
            m_ShenYuServerHost = tempString[23];
            m_WorldId = int.Parse(tempString[24]);
            // As the last cell, this string keeps any trailing characters of the row. int.Parse,
            // by contrast, accepts surrounding white space.
            m_WorldServerHost = tempString[25];
            // Set only after every cell parses. If a parse throws, the flag stays false and
            // dataRow is kept, so the next read retries Init and throws again.
            mIsInit = true;
            // Cleared only after the flag is set. Splitting the empty string gives a single cell,
            // so a rerun would throw at index 1.
            dataRow = string.Empty;
        }
    }
}
