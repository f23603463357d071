using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MergeRecharge table (Table/MergeRecharge.txt): column 0 the id, then Glod, Index,
    /// ItemByJobList, RewardItemIdList, RewardItemNumList, WorldLvMax, WorldLvMin.
    /// </summary>
    public class Tab_MergeRecharge : IDataUnit
    {
        /// <summary>
        /// Id returns the value parsed in Load and never triggers Init, so it works before the
        /// other columns are parsed.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int Glod
        {
            get { if (!mIsInit) Init(); return m_Glod; }
        }
        public int Index
        {
            get { if (!mIsInit) Init(); return m_Index; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so a caller that changes it changes what
        /// every later reader sees.
        /// </summary>
        public List<int> ItemByJobList
        {
            get { if (!mIsInit) Init(); return m_ItemByJobList; }
        }
        public List<int> RewardItemIdList
        {
            get { if (!mIsInit) Init(); return m_RewardItemIdList; }
        }
        public List<int> RewardItemNumList
        {
            get { if (!mIsInit) Init(); return m_RewardItemNumList; }
        }
        public int WorldLvMax
        {
            get { if (!mIsInit) Init(); return m_WorldLvMax; }
        }
        public int WorldLvMin
        {
            get { if (!mIsInit) Init(); return m_WorldLvMin; }
        }
        private int m_Id;
        private int m_Glod;
        private int m_Index;
        private List<int> m_ItemByJobList;
        private List<int> m_RewardItemIdList;
        private List<int> m_RewardItemNumList;
        private int m_WorldLvMax;
        private int m_WorldLvMin;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 runs up to the first tab, e.g. "7\t100\t..." gives 7. A row with no tab
            // makes IndexOf return -1, and Substring then throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // The flag is read only here, so its value at load time decides whether this row is
            // parsed now or on first read.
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
            // Columns are read by fixed position. A row with fewer than eight columns throws
            // IndexOutOfRangeException, and any columns after the eighth are ignored.
            string[] tempString = dataRow.Split('\t');
            m_Glod = int.Parse(tempString[1]);
            m_Index = int.Parse(tempString[2]);
            m_ItemByJobList = DataProvider.ParseList(tempString[3], int.Parse);
            // The id list and the count list are parsed separately, and nothing here checks that
            // they have the same length.
            m_RewardItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RewardItemNumList = DataProvider.ParseList(tempString[5], int.Parse);
            m_WorldLvMax = int.Parse(tempString[6]);
            m_WorldLvMin = int.Parse(tempString[7]);
            // This is set only after every column has parsed. If a parse throws, the row is kept,
            // so the next read retries and throws again.
            mIsInit = true;
            // Releases the row text. Init must not run after this, because an empty row has no
            // columns past index 0.
            dataRow = string.Empty;
        }
    }
}
