using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SolreLiaBaoGe table (Table/SolreLiaBaoGe.txt): column 0 the id, then ItemIDList,
    /// ItemNumberList, LevelMax, LevelMin, MoneyTypeList, PriceSaleList, RewardID, RewardNumber, Set.
    /// </summary>
    public class Tab_SolreLiaBaoGe : IDataUnit
    {
        /// <summary>
        /// ID returns the id parsed in Load. It never triggers Init and works before the other
        /// columns are parsed.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumberList
        {
            get { if (!mIsInit) Init(); return m_ItemNumberList; }
        }
        public int LevelMax
        {
            get { if (!mIsInit) Init(); return m_LevelMax; }
        }
        public int LevelMin
        {
            get { if (!mIsInit) Init(); return m_LevelMin; }
        }
        public List<int> MoneyTypeList
        {
            get { if (!mIsInit) Init(); return m_MoneyTypeList; }
        }
        public List<int> PriceSaleList
        {
            get { if (!mIsInit) Init(); return m_PriceSaleList; }
        }
        public int RewardID
        {
            get { if (!mIsInit) Init(); return m_RewardID; }
        }
        public int RewardNumber
        {
            get { if (!mIsInit) Init(); return m_RewardNumber; }
        }
        public int Set
        {
            get { if (!mIsInit) Init(); return m_Set; }
        }
        private int m_Id;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumberList;
        private int m_LevelMax;
        private int m_LevelMin;
        private List<int> m_MoneyTypeList;
        private List<int> m_PriceSaleList;
        private int m_RewardID;
        private int m_RewardNumber;
        private int m_Set;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so a row with no tab makes Substring throw.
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

        /// <summary>
        /// Columns are read by fixed index 1 to 9. A row with fewer than ten cells throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // The item id and item count lists come from separate cells. Nothing here pairs them
            // or checks that their lengths agree.
            m_ItemIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemNumberList = DataProvider.ParseList(tempString[2], int.Parse);
            // In the file LevelMax comes before LevelMin (columns 3 and 4). Nothing checks that
            // LevelMin is not above LevelMax.
            m_LevelMax = int.Parse(tempString[3]);
            m_LevelMin = int.Parse(tempString[4]);
            // The money type and price lists are also parsed separately, with no length check
            // between them.
            m_MoneyTypeList = DataProvider.ParseList(tempString[5], int.Parse);
            m_PriceSaleList = DataProvider.ParseList(tempString[6], int.Parse);
            m_RewardID = int.Parse(tempString[7]);
            m_RewardNumber = int.Parse(tempString[8]);
            m_Set = int.Parse(tempString[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
