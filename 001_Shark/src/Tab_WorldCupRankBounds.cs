using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WorldCupRankBounds table (Table/WorldCupRankBounds.txt): column 0 the id, then
    /// ItemCountList, ItemIdList.
    /// </summary>
    public class Tab_WorldCupRankBounds : IDataUnit
    {
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;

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
            string[] tempString = dataRow.Split('\t');
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
