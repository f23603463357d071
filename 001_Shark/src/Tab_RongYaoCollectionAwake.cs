using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RongYaoCollectionAwake table (Table/RongYaoCollectionAwake.txt): column 0 the id,
    /// then AwakeItemList, AwakeItemNumList, CollectionId.
    /// </summary>
    public class Tab_RongYaoCollectionAwake : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> AwakeItemList
        {
            get { if (!mIsInit) Init(); return m_AwakeItemList; }
        }
        public List<int> AwakeItemNumList
        {
            get { if (!mIsInit) Init(); return m_AwakeItemNumList; }
        }
        public int CollectionId
        {
            get { if (!mIsInit) Init(); return m_CollectionId; }
        }
        private int m_Id;
        private List<int> m_AwakeItemList;
        private List<int> m_AwakeItemNumList;
        private int m_CollectionId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is read eagerly, from the text before the first tab.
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
            // Needs at least 4 cells (indices 0 to 3).
            string[] tempString = dataRow.Split('\t');
            m_AwakeItemList = DataProvider.ParseList(tempString[1], int.Parse);
            // Parsed separately from AwakeItemList, and equal length is not checked here.
            m_AwakeItemNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CollectionId = int.Parse(tempString[3]);
            // A failed parse leaves the flag false and the row kept, so each later read throws
            // again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
