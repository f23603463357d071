using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RealmPracticeLevelUp table (Table/RealmPracticeLevelUp.txt): column 0 the id,
    /// then AttrIdList, AttrValueList, CostItemCount, CostItemId.
    /// </summary>
    public class Tab_RealmPracticeLevelUp : IDataUnit
    {
        /// <summary>
        /// Returns the stored list itself, so a caller's changes affect every later read of this
        /// row.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CostItemCount
        {
            get { if (!mIsInit) Init(); return m_CostItemCount; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_CostItemCount;
        private int m_CostItemId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab. With none, IndexOf returns -1 and Substring throws.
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
            // The indexes are fixed column positions; a row with fewer than 5 tab-separated fields
            // throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CostItemCount = int.Parse(tempString[3]);
            m_CostItemId = int.Parse(tempString[4]);
            // Set only after every parse succeeds, so a bad cell makes each later read retry.
            // Clearing dataRow relies on Init never running again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
