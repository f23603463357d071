using System;

namespace Shark
{
    /// <summary>
    /// One row of the AuctionItem table (Table/AuctionItem.txt): column 0 the id, then BasePrice,
    /// HighPrice, LowPrice.
    /// </summary>
    public class Tab_AuctionItem : IDataUnit
    {
        public int BasePrice
        {
            get { if (!mIsInit) Init(); return m_BasePrice; }
        }
        public int HighPrice
        {
            get { if (!mIsInit) Init(); return m_HighPrice; }
        }
        public int LowPrice
        {
            get { if (!mIsInit) Init(); return m_LowPrice; }
        }
        private int m_Id;
        private int m_BasePrice;
        private int m_HighPrice;
        private int m_LowPrice;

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
            m_BasePrice = int.Parse(tempString[1]);
            m_HighPrice = int.Parse(tempString[2]);
            m_LowPrice = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
