using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TaiGuRelicShopItem table (Table/TaiGuRelicShopItem.txt): column 0 the id, then
    /// BinType, CcurPrice, CoolingTime, ItemIDList, ItemNumList, ItemValidTime, LevelLimit,
    /// LimitBuyNum, MaxLevelLimit, MaxPayLimit, MoneyType, ParamItemIdList, ParamList, PayLimit,
    /// PushNum, Weight.
    /// </summary>
    public class Tab_TaiGuRelicShopItem : IDataUnit
    {
        /// <summary>
        /// ID comes from Load and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BinType
        {
            get { if (!mIsInit) Init(); return m_BinType; }
        }
        /// <summary>
        /// CcurPrice, CoolingTime and ItemValidTime are long, so their cells may exceed 2147483647.
        /// Every int column here throws OverflowException above that value.
        /// </summary>
        public long CcurPrice
        {
            get { if (!mIsInit) Init(); return m_CcurPrice; }
        }
        public long CoolingTime
        {
            get { if (!mIsInit) Init(); return m_CoolingTime; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public long ItemValidTime
        {
            get { if (!mIsInit) Init(); return m_ItemValidTime; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LimitBuyNum
        {
            get { if (!mIsInit) Init(); return m_LimitBuyNum; }
        }
        public int MaxLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLevelLimit; }
        }
        public int MaxPayLimit
        {
            get { if (!mIsInit) Init(); return m_MaxPayLimit; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public List<int> ParamItemIdList
        {
            get { if (!mIsInit) Init(); return m_ParamItemIdList; }
        }
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public int PayLimit
        {
            get { if (!mIsInit) Init(); return m_PayLimit; }
        }
        public int PushNum
        {
            get { if (!mIsInit) Init(); return m_PushNum; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        private int m_Id;
        private int m_BinType;
        private long m_CcurPrice;
        private long m_CoolingTime;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumList;
        private long m_ItemValidTime;
        private int m_LevelLimit;
        private int m_LimitBuyNum;
        private int m_MaxLevelLimit;
        private int m_MaxPayLimit;
        private int m_MoneyType;
        private List<int> m_ParamItemIdList;
        private List<int> m_ParamList;
        private int m_PayLimit;
        private int m_PushNum;
        private int m_Weight;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. Without a tab, IndexOf returns -1 and
            // Substring throws.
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
            // Seventeen columns are read, indices 0 to 16. A shorter row throws
            // IndexOutOfRangeException on first access, and extra trailing columns are ignored.
            // Indices follow the summary's column order, so inserting a column shifts every later
            // one.
            string[] tempString = dataRow.Split('\t');
            m_BinType = int.Parse(tempString[1]);
            m_CcurPrice = long.Parse(tempString[2]);
            m_CoolingTime = long.Parse(tempString[3]);
            // ItemIDList and ItemNumList are parsed independently. Nothing here makes their
            // lengths agree, and the same holds for ParamItemIdList and ParamList.
            m_ItemIDList = DataProvider.ParseList(tempString[4], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[5], int.Parse);
            m_ItemValidTime = long.Parse(tempString[6]);
            m_LevelLimit = int.Parse(tempString[7]);
            m_LimitBuyNum = int.Parse(tempString[8]);
            m_MaxLevelLimit = int.Parse(tempString[9]);
            m_MaxPayLimit = int.Parse(tempString[10]);
            m_MoneyType = int.Parse(tempString[11]);
            m_ParamItemIdList = DataProvider.ParseList(tempString[12], int.Parse);
            m_ParamList = DataProvider.ParseList(tempString[13], int.Parse);
            m_PayLimit = int.Parse(tempString[14]);
            m_PushNum = int.Parse(tempString[15]);
            m_Weight = int.Parse(tempString[16]);
            // The flag is set only after every column parsed, so a failed parse keeps the row for
            // the next attempt.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
