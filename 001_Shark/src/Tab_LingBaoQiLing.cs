using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingBaoQiLing table (Table/LingBaoQiLing.txt): column 0 the id, then
    /// AttrRateList, DefaultAttrValue, GuaranteeAddRate, ItemCount, ItemId, MaxAddValueList,
    /// MinAddValueList.
    /// </summary>
    public class Tab_LingBaoQiLing : IDataUnit
    {
        public List<int> AttrRateList
        {
            get { if (!mIsInit) Init(); return m_AttrRateList; }
        }
        public int DefaultAttrValue
        {
            get { if (!mIsInit) Init(); return m_DefaultAttrValue; }
        }
        public int GuaranteeAddRate
        {
            get { if (!mIsInit) Init(); return m_GuaranteeAddRate; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public List<int> MaxAddValueList
        {
            get { if (!mIsInit) Init(); return m_MaxAddValueList; }
        }
        public List<int> MinAddValueList
        {
            get { if (!mIsInit) Init(); return m_MinAddValueList; }
        }
        /// <summary>
        /// No ID property; the id is read through GetId().
        /// </summary>
        private int m_Id;
        private List<int> m_AttrRateList;
        private int m_DefaultAttrValue;
        private int m_GuaranteeAddRate;
        private int m_ItemCount;
        private int m_ItemId;
        private List<int> m_MaxAddValueList;
        private List<int> m_MinAddValueList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is parsed here, and Substring throws when the row has no tab.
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
            // Eight fields are needed, the id plus seven.
            string[] tempString = dataRow.Split('\t');
            m_AttrRateList = DataProvider.ParseList(tempString[1], int.Parse);
            m_DefaultAttrValue = int.Parse(tempString[2]);
            m_GuaranteeAddRate = int.Parse(tempString[3]);
            m_ItemCount = int.Parse(tempString[4]);
            m_ItemId = int.Parse(tempString[5]);
            // The max list (6) is read before the min list (7). Neither length is checked against
            // the other or against AttrRateList, and no max is compared with its min.
            m_MaxAddValueList = DataProvider.ParseList(tempString[6], int.Parse);
            m_MinAddValueList = DataProvider.ParseList(tempString[7], int.Parse);
            // Set only after every parse succeeds.
            mIsInit = true;
            // Drops the raw row; mIsInit keeps Init from splitting the emptied string.
            dataRow = string.Empty;
        }
    }
}
