using System;

namespace Shark
{
    /// <summary>
    /// One row of the Lockdown table (Table/Lockdown.txt): column 0 the id, then CanNotSendChannel,
    /// CanSendChannel, ItemCount, Money, SendLicense.
    /// </summary>
    public class Tab_Lockdown : IDataUnit
    {
        public string CanNotSendChannel
        {
            get { if (!mIsInit) Init(); return m_CanNotSendChannel; }
        }
        public string CanSendChannel
        {
            get { if (!mIsInit) Init(); return m_CanSendChannel; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public long Money
        {
            get { if (!mIsInit) Init(); return m_Money; }
        }
        public int SendLicense
        {
            get { if (!mIsInit) Init(); return m_SendLicense; }
        }
        private int m_Id;
        private string m_CanNotSendChannel;
        private string m_CanSendChannel;
        private int m_ItemCount;
        private long m_Money;
        private int m_SendLicense;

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
            // The field text is kept as is, with no trimming. An empty cell gives an empty string,
            // never null, and the text cannot contain a tab, since tab splits the row.
            m_CanNotSendChannel = tempString[1];
            m_CanSendChannel = tempString[2];
            m_ItemCount = int.Parse(tempString[3]);
            // Money is a long, so it accepts values above 2147483647. ItemCount and SendLicense
            // stay int.
            m_Money = long.Parse(tempString[4]);
            m_SendLicense = int.Parse(tempString[5]);
            mIsInit = true;
            // The row is cleared only after all five fields are stored.
            dataRow = string.Empty;
        }
    }
}
