using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ChongJiGift table (Table/ChongJiGift.txt): column 0 the id, then ItemCountList,
    /// ItemIdList, MDIndex, RmbId, SpecialItemCountList, SpecialItemIdList.
    /// </summary>
    public class Tab_ChongJiGift : IDataUnit
    {
        public List<int> ItemCountList
        {
            // The list returned is the cached instance. Callers that modify it change the data for
            // every later read.
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int MDIndex
        {
            get { if (!mIsInit) Init(); return m_MDIndex; }
        }
        public int RmbId
        {
            get { if (!mIsInit) Init(); return m_RmbId; }
        }
        public List<int> SpecialItemCountList
        {
            get { if (!mIsInit) Init(); return m_SpecialItemCountList; }
        }
        public List<int> SpecialItemIdList
        {
            get { if (!mIsInit) Init(); return m_SpecialItemIdList; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_MDIndex;
        private int m_RmbId;
        private List<int> m_SpecialItemCountList;
        private List<int> m_SpecialItemIdList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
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
            // Seven fields are required. A short row throws IndexOutOfRangeException on the first
            // property read in delay mode, or inside Load otherwise.
            string[] tempString = dataRow.Split('\t');
            // ItemCountList is column 1 and ItemIdList is column 2: counts come before ids,
            // following alphabetical field order. Edits to the file must keep that order.
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MDIndex = int.Parse(tempString[3]);
            m_RmbId = int.Parse(tempString[4]);
            // The special lists use the same ordering, with counts in column 5 and ids in column
            // 6.
            m_SpecialItemCountList = DataProvider.ParseList(tempString[5], int.Parse);
            m_SpecialItemIdList = DataProvider.ParseList(tempString[6], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
