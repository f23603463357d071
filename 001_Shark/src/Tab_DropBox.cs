using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DropBox table (Table/DropBox.txt): column 0 the id, then CoinHigh, CoinLow,
    /// CoinRate, CoinShare, CoinType, Count_List, DropType_List, IsBind, ItemDropRate_List,
    /// ItemID_List, LuckCount_List, LuckDropType_List, LuckItemDropRate_List, LuckItemID_List,
    /// SeeByAll, Type.
    /// </summary>
    public class Tab_DropBox : IDataUnit
    {
        public int Id
        {
            // Id reads the value parsed in Load and never triggers Init.
            get { return m_Id; }
        }
        public int CoinHigh
        {
            get { if (!mIsInit) Init(); return m_CoinHigh; }
        }
        public int CoinLow
        {
            get { if (!mIsInit) Init(); return m_CoinLow; }
        }
        public int CoinRate
        {
            get { if (!mIsInit) Init(); return m_CoinRate; }
        }
        public int CoinShare
        {
            get { if (!mIsInit) Init(); return m_CoinShare; }
        }
        public int CoinType
        {
            get { if (!mIsInit) Init(); return m_CoinType; }
        }
        public List<int> Count_List
        {
            // Like every list property here, this returns the stored list, not a copy. Edits by a
            // caller change this row for every later reader.
            get { if (!mIsInit) Init(); return m_Count_List; }
        }
        public List<int> DropType_List
        {
            get { if (!mIsInit) Init(); return m_DropType_List; }
        }
        public bool IsBind
        {
            get { if (!mIsInit) Init(); return m_IsBind; }
        }
        public List<int> ItemDropRate_List
        {
            get { if (!mIsInit) Init(); return m_ItemDropRate_List; }
        }
        public List<int> ItemID_List
        {
            get { if (!mIsInit) Init(); return m_ItemID_List; }
        }
        public List<int> LuckCount_List
        {
            get { if (!mIsInit) Init(); return m_LuckCount_List; }
        }
        public List<int> LuckDropType_List
        {
            get { if (!mIsInit) Init(); return m_LuckDropType_List; }
        }
        public List<int> LuckItemDropRate_List
        {
            get { if (!mIsInit) Init(); return m_LuckItemDropRate_List; }
        }
        public List<int> LuckItemID_List
        {
            get { if (!mIsInit) Init(); return m_LuckItemID_List; }
        }
        public int SeeByAll
        {
            get { if (!mIsInit) Init(); return m_SeeByAll; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_CoinHigh;
        private int m_CoinLow;
        private int m_CoinRate;
        private int m_CoinShare;
        private int m_CoinType;
        private List<int> m_Count_List;
        private List<int> m_DropType_List;
        private bool m_IsBind;
        private List<int> m_ItemDropRate_List;
        private List<int> m_ItemID_List;
        private List<int> m_LuckCount_List;
        private List<int> m_LuckDropType_List;
        private List<int> m_LuckItemDropRate_List;
        private List<int> m_LuckItemID_List;
        private int m_SeeByAll;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // In delay mode only this parse runs at load, so a bad cell in columns 1 to 16 throws
            // on the first property read. mIsInit is never cleared, so a second Load after parsing
            // updates only the id in delay mode.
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
            // The row needs 17 fields (indices 0 to 16). Columns follow the alphabetical order of
            // field names, which is why CoinHigh (1) comes before CoinLow (2). A column inserted
            // by name shifts every later index.
            string[] tempString = dataRow.Split('\t');
            m_CoinHigh = int.Parse(tempString[1]);
            m_CoinLow = int.Parse(tempString[2]);
            m_CoinRate = int.Parse(tempString[3]);
            m_CoinShare = int.Parse(tempString[4]);
            m_CoinType = int.Parse(tempString[5]);
            m_Count_List = DataProvider.ParseList(tempString[6], int.Parse);
            m_DropType_List = DataProvider.ParseList(tempString[7], int.Parse);
            // The comparison ignores case, so "TRUE" and "true" give true. Anything else,
            // including "1" or an empty cell, gives false rather than an error.
            m_IsBind = tempString[8].ToUpper().Equals("TRUE");
            m_ItemDropRate_List = DataProvider.ParseList(tempString[9], int.Parse);
            m_ItemID_List = DataProvider.ParseList(tempString[10], int.Parse);
            m_LuckCount_List = DataProvider.ParseList(tempString[11], int.Parse);
            m_LuckDropType_List = DataProvider.ParseList(tempString[12], int.Parse);
            m_LuckItemDropRate_List = DataProvider.ParseList(tempString[13], int.Parse);
            m_LuckItemID_List = DataProvider.ParseList(tempString[14], int.Parse);
            m_SeeByAll = int.Parse(tempString[15]);
            m_Type = int.Parse(tempString[16]);
            // Set only after all sixteen columns parse. An exception leaves mIsInit false and
            // dataRow intact, so the next read retries.
            mIsInit = true;
            // After this the raw row is gone, and only mIsInit stops Init from splitting an empty
            // string.
            dataRow = string.Empty;
        }
    }
}
