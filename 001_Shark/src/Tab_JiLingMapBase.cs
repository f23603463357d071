using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingMapBase table (Table/JiLingMapBase.txt): column 0 the id, then
    /// DoubleRewIndex, ItemIdList, ItemNumList.
    /// </summary>
    public class Tab_JiLingMapBase : IDataUnit
    {
        public int DoubleRewIndex
        {
            get { if (!mIsInit) Init(); return m_DoubleRewIndex; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        private int m_Id;
        private int m_DoubleRewIndex;
        private List<int> m_ItemIdList;
        private List<int> m_ItemNumList;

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
            m_DoubleRewIndex = int.Parse(tempString[1]);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
