using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OpenScreenReward table (Table/OpenScreenReward.txt): column 0 the id, then
    /// GiftIDList, GiftNumList.
    /// </summary>
    public class Tab_OpenScreenReward : IDataUnit
    {
        public List<int> GiftIDList
        {
            get { if (!mIsInit) Init(); return m_GiftIDList; }
        }
        public List<int> GiftNumList
        {
            get { if (!mIsInit) Init(); return m_GiftNumList; }
        }
        private int m_Id;
        private List<int> m_GiftIDList;
        private List<int> m_GiftNumList;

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
            m_GiftIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_GiftNumList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
