using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingGangXuLing table (Table/LingGangXuLing.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, CriticalAddLv, CriticalRate, ItemCount, ItemId, LimitStep, Rate,
    /// SureSucceedMoney.
    /// </summary>
    public class Tab_LingGangXuLing : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CriticalAddLv
        {
            get { if (!mIsInit) Init(); return m_CriticalAddLv; }
        }
        public int CriticalRate
        {
            get { if (!mIsInit) Init(); return m_CriticalRate; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int LimitStep
        {
            get { if (!mIsInit) Init(); return m_LimitStep; }
        }
        public int Rate
        {
            get { if (!mIsInit) Init(); return m_Rate; }
        }
        public long SureSucceedMoney
        {
            get { if (!mIsInit) Init(); return m_SureSucceedMoney; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_CriticalAddLv;
        private int m_CriticalRate;
        private int m_ItemCount;
        private int m_ItemId;
        private int m_LimitStep;
        private int m_Rate;
        private long m_SureSucceedMoney;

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
            // A row needs at least ten fields (indices 0 to 9). A shorter row throws on first
            // property access, and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            // The value list is parsed on its own. Whether its length matches AttrIdList is not
            // checked here, so any pairing by index is left to callers.
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CriticalAddLv = int.Parse(tempString[3]);
            m_CriticalRate = int.Parse(tempString[4]);
            m_ItemCount = int.Parse(tempString[5]);
            m_ItemId = int.Parse(tempString[6]);
            m_LimitStep = int.Parse(tempString[7]);
            m_Rate = int.Parse(tempString[8]);
            // This is the only long column in the row, so amounts above 2147483647 fit. The int
            // columns throw OverflowException at that size.
            m_SureSucceedMoney = long.Parse(tempString[9]);
            // This flag must be set before dataRow is cleared, or a later getter would call Init
            // on an empty row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
