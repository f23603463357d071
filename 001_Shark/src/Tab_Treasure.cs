using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the Treasure table (Table/Treasure.txt): column 0 the id, then BroadcastBig,
    /// BroadcastLink, CostItemID, CostNumList, CountNum, FreeCd, ItemPrice, ItemPriceMoney, SaleId,
    /// Score.
    /// </summary>
    public class Tab_Treasure : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load without triggering Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int BroadcastBig
        {
            get { if (!mIsInit) Init(); return m_BroadcastBig; }
        }
        public int BroadcastLink
        {
            get { if (!mIsInit) Init(); return m_BroadcastLink; }
        }
        public int CostItemID
        {
            get { if (!mIsInit) Init(); return m_CostItemID; }
        }
        public List<int> CostNumList
        {
            get { if (!mIsInit) Init(); return m_CostNumList; }
        }
        public int CountNum
        {
            get { if (!mIsInit) Init(); return m_CountNum; }
        }
        public long FreeCd
        {
            get { if (!mIsInit) Init(); return m_FreeCd; }
        }
        public int ItemPrice
        {
            get { if (!mIsInit) Init(); return m_ItemPrice; }
        }
        public int ItemPriceMoney
        {
            get { if (!mIsInit) Init(); return m_ItemPriceMoney; }
        }
        public int SaleId
        {
            get { if (!mIsInit) Init(); return m_SaleId; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private int m_BroadcastBig;
        private int m_BroadcastLink;
        private int m_CostItemID;
        private List<int> m_CostNumList;
        private int m_CountNum;
        private long m_FreeCd;
        private int m_ItemPrice;
        private int m_ItemPriceMoney;
        private int m_SaleId;
        private int m_Score;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab, or Substring gets a length of -1 and throws.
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
            // A row with fewer than 11 fields throws IndexOutOfRangeException below. Extra fields
            // are ignored.
            string[] tempString = dataRow.Split('\t');
            m_BroadcastBig = int.Parse(tempString[1]);
            m_BroadcastLink = int.Parse(tempString[2]);
            m_CostItemID = int.Parse(tempString[3]);
            m_CostNumList = DataProvider.ParseList(tempString[4], int.Parse);
            m_CountNum = int.Parse(tempString[5]);
            // FreeCd is read as long, so it accepts values above 2147483647. The int columns throw
            // OverflowException on such values.
            m_FreeCd = long.Parse(tempString[6]);
            m_ItemPrice = int.Parse(tempString[7]);
            m_ItemPriceMoney = int.Parse(tempString[8]);
            m_SaleId = int.Parse(tempString[9]);
            m_Score = int.Parse(tempString[10]);
            mIsInit = true;
            // Clearing the row drops its text once every field is parsed. mIsInit is set
            // alongside, so getters never split the empty string.
            dataRow = string.Empty;
        }
    }
}
