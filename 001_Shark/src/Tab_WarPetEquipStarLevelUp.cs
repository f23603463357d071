using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetEquipStarLevelUp table (Table/WarPetEquipStarLevelUp.txt): column 0 the id,
    /// then AttrIdList, AttrValList, CostItemIdList, CostItemNumList.
    /// </summary>
    public class Tab_WarPetEquipStarLevelUp : IDataUnit
    {
        /// <summary>
        /// Every lazily read column here is a list, and each getter returns the same stored
        /// instance on every call.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValList
        {
            get { if (!mIsInit) Init(); return m_AttrValList; }
        }
        /// <summary>
        /// Item ids come from column 3 and counts from column 4; their lengths are not compared
        /// here.
        /// </summary>
        public List<int> CostItemIdList
        {
            get { if (!mIsInit) Init(); return m_CostItemIdList; }
        }
        public List<int> CostItemNumList
        {
            get { if (!mIsInit) Init(); return m_CostItemNumList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValList;
        private List<int> m_CostItemIdList;
        private List<int> m_CostItemNumList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab; a row without one throws.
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
            // Needs at least 5 fields, or indexing throws.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CostItemIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_CostItemNumList = DataProvider.ParseList(tempString[4], int.Parse);
            // Set only after all lists parse, so a failure is retried on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
