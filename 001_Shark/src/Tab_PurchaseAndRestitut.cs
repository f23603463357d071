using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PurchaseAndRestitut table (Table/PurchaseAndRestitut.txt): column 0 the id, then
    /// CostNum, CostType, ItemIDList, RestituteTime.
    /// </summary>
    public class Tab_PurchaseAndRestitut : IDataUnit
    {
        public int CostNum
        {
            get { if (!mIsInit) Init(); return m_CostNum; }
        }
        public int CostType
        {
            get { if (!mIsInit) Init(); return m_CostType; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public long RestituteTime
        {
            get { if (!mIsInit) Init(); return m_RestituteTime; }
        }
        private int m_Id;
        private int m_CostNum;
        private int m_CostType;
        private List<int> m_ItemIDList;
        private long m_RestituteTime;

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
            m_CostNum = int.Parse(tempString[1]);
            m_CostType = int.Parse(tempString[2]);
            m_ItemIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_RestituteTime = long.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
