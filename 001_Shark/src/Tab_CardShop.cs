using System;

namespace Shark
{
    /// <summary>
    /// One row of the CardShop table (Table/CardShop.txt): column 0 the id, then DropboxID, GoldType,
    /// PayGold.
    /// </summary>
    public class Tab_CardShop : IDataUnit
    {
        public int DropboxID
        {
            get { if (!mIsInit) Init(); return m_DropboxID; }
        }
        public int GoldType
        {
            get { if (!mIsInit) Init(); return m_GoldType; }
        }
        public long PayGold
        {
            get { if (!mIsInit) Init(); return m_PayGold; }
        }
        private int m_Id;
        private int m_DropboxID;
        private int m_GoldType;
        private long m_PayGold;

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
            m_DropboxID = int.Parse(tempString[1]);
            m_GoldType = int.Parse(tempString[2]);
            m_PayGold = long.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
