using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShopItem table (Table/ShopItem.txt): column 0 the id, then BuyLimitOnce,
    /// Discount, GoldType, ItemID, LimitValue, MaxLvl, MinJingJie, MiniLvl, MiniLvlShiLi, OffSaleTime,
    /// OnSaleTime, PayGold, RefType, VipLvlBuyable, VipLvlVisible, Weight.
    /// </summary>
    public class Tab_ShopItem : IDataUnit
    {
        public int ID
        {
            // This is the id from Load; it does not trigger parsing of the other 16 columns.
            get { return m_Id; }
        }
        public int BuyLimitOnce
        {
            // Any column read parses all 16 columns at once, so a bad value in one column makes
            // every column read throw.
            get { if (!mIsInit) Init(); return m_BuyLimitOnce; }
        }
        public int Discount
        {
            get { if (!mIsInit) Init(); return m_Discount; }
        }
        public int GoldType
        {
            get { if (!mIsInit) Init(); return m_GoldType; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int MaxLvl
        {
            get { if (!mIsInit) Init(); return m_MaxLvl; }
        }
        public int MinJingJie
        {
            get { if (!mIsInit) Init(); return m_MinJingJie; }
        }
        public int MiniLvl
        {
            get { if (!mIsInit) Init(); return m_MiniLvl; }
        }
        public int MiniLvlShiLi
        {
            get { if (!mIsInit) Init(); return m_MiniLvlShiLi; }
        }
        public int OffSaleTime
        {
            get { if (!mIsInit) Init(); return m_OffSaleTime; }
        }
        public int OnSaleTime
        {
            get { if (!mIsInit) Init(); return m_OnSaleTime; }
        }
        public int PayGold
        {
            get { if (!mIsInit) Init(); return m_PayGold; }
        }
        public int RefType
        {
            get { if (!mIsInit) Init(); return m_RefType; }
        }
        public int VipLvlBuyable
        {
            get { if (!mIsInit) Init(); return m_VipLvlBuyable; }
        }
        public int VipLvlVisible
        {
            get { if (!mIsInit) Init(); return m_VipLvlVisible; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        private int m_Id;
        private int m_BuyLimitOnce;
        private int m_Discount;
        private int m_GoldType;
        private int m_ItemID;
        private int m_LimitValue;
        private int m_MaxLvl;
        private int m_MinJingJie;
        private int m_MiniLvl;
        private int m_MiniLvlShiLi;
        private int m_OffSaleTime;
        private int m_OnSaleTime;
        private int m_PayGold;
        private int m_RefType;
        private int m_VipLvlBuyable;
        private int m_VipLvlVisible;
        private int m_Weight;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The text before the first tab is the id; for example, "501\t..." gives 501. A row
            // with no tab, or a non-numeric id, throws here.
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
            // Seventeen fields are needed (indexes 0 to 16). Every column is parsed as an int, so
            // an empty cell throws FormatException on first read.
            string[] tempString = dataRow.Split('\t');
            m_BuyLimitOnce = int.Parse(tempString[1]);
            m_Discount = int.Parse(tempString[2]);
            m_GoldType = int.Parse(tempString[3]);
            m_ItemID = int.Parse(tempString[4]);
            m_LimitValue = int.Parse(tempString[5]);
            m_MaxLvl = int.Parse(tempString[6]);
            m_MinJingJie = int.Parse(tempString[7]);
            m_MiniLvl = int.Parse(tempString[8]);
            m_MiniLvlShiLi = int.Parse(tempString[9]);
            m_OffSaleTime = int.Parse(tempString[10]);
            m_OnSaleTime = int.Parse(tempString[11]);
            m_PayGold = int.Parse(tempString[12]);
            m_RefType = int.Parse(tempString[13]);
            m_VipLvlBuyable = int.Parse(tempString[14]);
            m_VipLvlVisible = int.Parse(tempString[15]);
            m_Weight = int.Parse(tempString[16]);
            // This is raised only after all 16 parses succeed; on failure the row stays unparsed
            // and dataRow is kept.
            mIsInit = true;
            // The raw text is dropped. The mIsInit check alone keeps Init from running on the
            // empty string.
            dataRow = string.Empty;
        }
    }
}
