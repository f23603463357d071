using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryShopItem table (Table/MarryShopItem.txt): column 0 the id, then
    /// ActivityType, BonusId, CcurPrice, Discount, LimitItemNum, MoneyType, Price.
    /// </summary>
    public class Tab_MarryShopItem : IDataUnit
    {
        public int ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
        }
        public int BonusId
        {
            get { if (!mIsInit) Init(); return m_BonusId; }
        }
        public int CcurPrice
        {
            get { if (!mIsInit) Init(); return m_CcurPrice; }
        }
        public int Discount
        {
            get { if (!mIsInit) Init(); return m_Discount; }
        }
        public int LimitItemNum
        {
            get { if (!mIsInit) Init(); return m_LimitItemNum; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public int Price
        {
            get { if (!mIsInit) Init(); return m_Price; }
        }
        private int m_Id;
        private int m_ActivityType;
        private int m_BonusId;
        private int m_CcurPrice;
        private int m_Discount;
        private int m_LimitItemNum;
        private int m_MoneyType;
        private int m_Price;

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
            // The row needs eight fields (indices 0 to 7), and fields past index 7 are ignored.
            string[] tempString = dataRow.Split('\t');
            m_ActivityType = int.Parse(tempString[1]);
            m_BonusId = int.Parse(tempString[2]);
            // CcurPrice, Discount and Price are read as separate ints. No relation between them is
            // enforced here, and each must fit in int.
            m_CcurPrice = int.Parse(tempString[3]);
            m_Discount = int.Parse(tempString[4]);
            m_LimitItemNum = int.Parse(tempString[5]);
            m_MoneyType = int.Parse(tempString[6]);
            // Price is read last, from column 7. Moving a column in the file shifts every index
            // after it.
            m_Price = int.Parse(tempString[7]);
            mIsInit = true;
            // The raw row is cleared only after every field is stored, and mIsInit guards against
            // reparsing the empty string.
            dataRow = string.Empty;
        }
    }
}
