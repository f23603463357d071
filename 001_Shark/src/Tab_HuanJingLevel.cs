using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HuanJingLevel table (Table/HuanJingLevel.txt): column 0 the id, then AttrIdList,
    /// AttrValueList, BreakThrough, CostItemCountList, CostItemIdList, HuanJingLevel.
    /// </summary>
    public class Tab_HuanJingLevel : IDataUnit
    {
        /// <summary>
        /// The first read of any property but GetId parses the row; later reads return the cached
        /// values.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int BreakThrough
        {
            get { if (!mIsInit) Init(); return m_BreakThrough; }
        }
        public List<int> CostItemCountList
        {
            get { if (!mIsInit) Init(); return m_CostItemCountList; }
        }
        public List<int> CostItemIdList
        {
            get { if (!mIsInit) Init(); return m_CostItemIdList; }
        }
        public int HuanJingLevel
        {
            get { if (!mIsInit) Init(); return m_HuanJingLevel; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_BreakThrough;
        private List<int> m_CostItemCountList;
        private List<int> m_CostItemIdList;
        private int m_HuanJingLevel;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the text before the first tab is parsed. A row without a tab throws
            // ArgumentOutOfRangeException.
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
            // Seven fields are needed: the id plus six. Missing ones throw
            // IndexOutOfRangeException; extras are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_BreakThrough = int.Parse(tempString[3]);
            m_CostItemCountList = DataProvider.ParseList(tempString[4], int.Parse);
            m_CostItemIdList = DataProvider.ParseList(tempString[5], int.Parse);
            m_HuanJingLevel = int.Parse(tempString[6]);
            mIsInit = true;
            // Runs after the flag is set, so the stored text is dropped only once parsing has
            // fully succeeded.
            dataRow = string.Empty;
        }
    }
}
