using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BagTreasure table (Table/BagTreasure.txt): column 0 the id, then BagType,
    /// IsBanding, ItemList, ItemNumList, LevelLimit, LimitType, ParamList, VipLimit.
    /// </summary>
    public class Tab_BagTreasure : IDataUnit
    {
        public int BagType
        {
            get { if (!mIsInit) Init(); return m_BagType; }
        }
        public bool IsBanding
        {
            get { if (!mIsInit) Init(); return m_IsBanding; }
        }
        public List<int> ItemList
        {
            // Returns the stored list itself, so a caller's changes are seen by every later reader
            // of this row.
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
        }
        public List<long> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public int VipLimit
        {
            get { if (!mIsInit) Init(); return m_VipLimit; }
        }
        private int m_Id;
        private int m_BagType;
        private bool m_IsBanding;
        private List<int> m_ItemList;
        private List<int> m_ItemNumList;
        private int m_LevelLimit;
        private int m_LimitType;
        private List<long> m_ParamList;
        private int m_VipLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Id is the text before the first tab, so "12\t3\t..." gives 12. A row without a tab
            // throws here.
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
            // Needs at least nine cells (indices 0 to 8). A shorter row throws
            // IndexOutOfRangeException on first read, or in Load when delay loading is off.
            string[] tempString = dataRow.Split('\t');
            m_BagType = int.Parse(tempString[1]);
            m_IsBanding = tempString[2].ToUpper().Equals("TRUE");
            // Nothing here checks that ItemList and ItemNumList have the same length.
            m_ItemList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[4], int.Parse);
            m_LevelLimit = int.Parse(tempString[5]);
            m_LimitType = int.Parse(tempString[6]);
            m_ParamList = DataProvider.ParseList(tempString[7], long.Parse);
            m_VipLimit = int.Parse(tempString[8]);
            mIsInit = true;
            // Clearing the text frees the row. Init must not run again after this, since an empty
            // string splits into one cell and tempString[1] would throw.
            dataRow = string.Empty;
        }
    }
}
