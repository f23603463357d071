using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RMB table (Table/RMB.txt): column 0 the id, then BuyLevelLimit, BuyVipLimit,
    /// ItemCountList, ItemIdList, ItemYuanBaoCount, ItemYuanBaoId, LimitValue, MDId, MailId, Mark,
    /// MenPaiItemCount, MenPaiItemIdList, PlatformProductId, Price, RealValue, RefreshType, ShopId,
    /// TaiGuYiBaoId, TianYu, YuanBao.
    /// </summary>
    public class Tab_RMB : IDataUnit
    {
        /// <summary>
        /// Needs no Init because the id is parsed in Load.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BuyLevelLimit
        {
            get { if (!mIsInit) Init(); return m_BuyLevelLimit; }
        }
        public int BuyVipLimit
        {
            get { if (!mIsInit) Init(); return m_BuyVipLimit; }
        }
        /// <summary>
        /// Returns the stored list itself, as do the other list properties, so a caller's changes
        /// affect every later read of this row.
        /// </summary>
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int ItemYuanBaoCount
        {
            get { if (!mIsInit) Init(); return m_ItemYuanBaoCount; }
        }
        public int ItemYuanBaoId
        {
            get { if (!mIsInit) Init(); return m_ItemYuanBaoId; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        public int Mark
        {
            get { if (!mIsInit) Init(); return m_Mark; }
        }
        public int MenPaiItemCount
        {
            get { if (!mIsInit) Init(); return m_MenPaiItemCount; }
        }
        public List<int> MenPaiItemIdList
        {
            get { if (!mIsInit) Init(); return m_MenPaiItemIdList; }
        }
        /// <summary>
        /// Kept as raw text, not parsed.
        /// </summary>
        public string PlatformProductId
        {
            get { if (!mIsInit) Init(); return m_PlatformProductId; }
        }
        public int Price
        {
            get { if (!mIsInit) Init(); return m_Price; }
        }
        public int RealValue
        {
            get { if (!mIsInit) Init(); return m_RealValue; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int ShopId
        {
            get { if (!mIsInit) Init(); return m_ShopId; }
        }
        public int TaiGuYiBaoId
        {
            get { if (!mIsInit) Init(); return m_TaiGuYiBaoId; }
        }
        public int TianYu
        {
            get { if (!mIsInit) Init(); return m_TianYu; }
        }
        public int YuanBao
        {
            get { if (!mIsInit) Init(); return m_YuanBao; }
        }
        private int m_Id;
        private int m_BuyLevelLimit;
        private int m_BuyVipLimit;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_ItemYuanBaoCount;
        private int m_ItemYuanBaoId;
        private int m_LimitValue;
        private int m_MDId;
        private int m_MailId;
        private int m_Mark;
        private int m_MenPaiItemCount;
        private List<int> m_MenPaiItemIdList;
        private string m_PlatformProductId;
        private int m_Price;
        private int m_RealValue;
        private int m_RefreshType;
        private int m_ShopId;
        private int m_TaiGuYiBaoId;
        private int m_TianYu;
        private int m_YuanBao;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab. With none, IndexOf returns -1 and Substring throws; column
            // 0 must be an integer.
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
            // The indexes are fixed column positions; a row with fewer than 21 tab-separated
            // fields throws IndexOutOfRangeException, and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_BuyLevelLimit = int.Parse(tempString[1]);
            m_BuyVipLimit = int.Parse(tempString[2]);
            // Counts come from column 3 and ids from column 4. Both parse as integer lists, so
            // swapping these indexes would load silently with the two lists exchanged.
            m_ItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_ItemYuanBaoCount = int.Parse(tempString[5]);
            m_ItemYuanBaoId = int.Parse(tempString[6]);
            m_LimitValue = int.Parse(tempString[7]);
            m_MDId = int.Parse(tempString[8]);
            m_MailId = int.Parse(tempString[9]);
            m_Mark = int.Parse(tempString[10]);
            m_MenPaiItemCount = int.Parse(tempString[11]);
            m_MenPaiItemIdList = DataProvider.ParseList(tempString[12], int.Parse);
            // Column 13 is stored as text, while its neighbours are integers; shifting any index
            // here would make int.Parse fail or misread a neighbour.
            m_PlatformProductId = tempString[13];
            m_Price = int.Parse(tempString[14]);
            m_RealValue = int.Parse(tempString[15]);
            m_RefreshType = int.Parse(tempString[16]);
            m_ShopId = int.Parse(tempString[17]);
            m_TaiGuYiBaoId = int.Parse(tempString[18]);
            m_TianYu = int.Parse(tempString[19]);
            m_YuanBao = int.Parse(tempString[20]);
            // Set only after all 20 columns parse, so a bad cell makes each later read retry and
            // throw. Clearing dataRow relies on Init never running again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
