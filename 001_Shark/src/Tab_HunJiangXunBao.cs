using System;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangXunBao table (Table/HunJiangXunBao.txt): column 0 the id, then AddRandom,
    /// BaseRandom, FixedDropBox, HighDropBox, HighTime, ItemIDList, ItemNumList, LowDropBox, LowTime,
    /// NeedItemId, PageId, ShopItemId, TreasureAddMoney.
    /// </summary>
    public class Tab_HunJiangXunBao : IDataUnit
    {
        /// <summary>
        /// There are thirteen columns after the id, all int. The first read of any of them parses
        /// the whole row.
        /// </summary>
        public int AddRandom
        {
            get { if (!mIsInit) Init(); return m_AddRandom; }
        }
        public int BaseRandom
        {
            get { if (!mIsInit) Init(); return m_BaseRandom; }
        }
        public int FixedDropBox
        {
            get { if (!mIsInit) Init(); return m_FixedDropBox; }
        }
        public int HighDropBox
        {
            get { if (!mIsInit) Init(); return m_HighDropBox; }
        }
        public int HighTime
        {
            get { if (!mIsInit) Init(); return m_HighTime; }
        }
        /// <summary>
        /// Holds one int parsed with int.Parse, so a cell with several values would throw
        /// FormatException.
        /// </summary>
        public int ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        /// <summary>
        /// Likewise a single int parsed with int.Parse.
        /// </summary>
        public int ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int LowDropBox
        {
            get { if (!mIsInit) Init(); return m_LowDropBox; }
        }
        public int LowTime
        {
            get { if (!mIsInit) Init(); return m_LowTime; }
        }
        public int NeedItemId
        {
            get { if (!mIsInit) Init(); return m_NeedItemId; }
        }
        public int PageId
        {
            get { if (!mIsInit) Init(); return m_PageId; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        public int TreasureAddMoney
        {
            get { if (!mIsInit) Init(); return m_TreasureAddMoney; }
        }
        private int m_Id;
        private int m_AddRandom;
        private int m_BaseRandom;
        private int m_FixedDropBox;
        private int m_HighDropBox;
        private int m_HighTime;
        private int m_ItemIDList;
        private int m_ItemNumList;
        private int m_LowDropBox;
        private int m_LowTime;
        private int m_NeedItemId;
        private int m_PageId;
        private int m_ShopItemId;
        private int m_TreasureAddMoney;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Example: row "12\t..." gives IndexOf 2 and id 12. A row with no tab throws.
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
            // Needs at least fourteen tab-separated fields, that is thirteen tabs. An empty cell
            // throws because int.Parse rejects "".
            string[] tempString = dataRow.Split('\t');
            m_AddRandom = int.Parse(tempString[1]);
            m_BaseRandom = int.Parse(tempString[2]);
            m_FixedDropBox = int.Parse(tempString[3]);
            m_HighDropBox = int.Parse(tempString[4]);
            m_HighTime = int.Parse(tempString[5]);
            m_ItemIDList = int.Parse(tempString[6]);
            m_ItemNumList = int.Parse(tempString[7]);
            m_LowDropBox = int.Parse(tempString[8]);
            m_LowTime = int.Parse(tempString[9]);
            m_NeedItemId = int.Parse(tempString[10]);
            m_PageId = int.Parse(tempString[11]);
            m_ShopItemId = int.Parse(tempString[12]);
            // Last column. int.Parse allows trailing white space such as "\r".
            m_TreasureAddMoney = int.Parse(tempString[13]);
            // Set only after all thirteen parses succeed, so a failure leaves the row text for the
            // next read to retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
