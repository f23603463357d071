using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RongYaoCollectionUpdate table (Table/RongYaoCollectionUpdate.txt): column 0 the
    /// id, then AttrIDList, AttrValueList, NextId, UpdateItemList, UpdateItemNumList.
    /// </summary>
    public class Tab_RongYaoCollectionUpdate : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int NextId
        {
            get { if (!mIsInit) Init(); return m_NextId; }
        }
        public List<int> UpdateItemList
        {
            get { if (!mIsInit) Init(); return m_UpdateItemList; }
        }
        public List<int> UpdateItemNumList
        {
            get { if (!mIsInit) Init(); return m_UpdateItemNumList; }
        }
        /// <summary>
        /// No Id property is exposed, so use GetId for the id.
        /// </summary>
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueList;
        private int m_NextId;
        private List<int> m_UpdateItemList;
        private List<int> m_UpdateItemNumList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The text before the first tab becomes the id. A row with no tab makes Substring
            // throw.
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
            // Needs at least 6 cells (indices 0 to 5).
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // Parsed separately from AttrIDList. The same holds for the two update item lists
            // below, and no length match is checked.
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_NextId = int.Parse(tempString[3]);
            m_UpdateItemList = DataProvider.ParseList(tempString[4], int.Parse);
            m_UpdateItemNumList = DataProvider.ParseList(tempString[5], int.Parse);
            // Init never runs twice, because the getters check this flag and the row text is
            // cleared next.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
