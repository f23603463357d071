using System;

namespace Shark
{
    /// <summary>
    /// One row of the XingYunExtractBase table (Table/XingYunExtractBase.txt): column 0 the id, then
    /// AddLuckyValue, CostMoneyCount, CostMoneyType, ExtraCostTimes, MaxLuckyValue, MaxTotalFortune.
    /// </summary>
    public class Tab_XingYunExtractBase : IDataUnit
    {
        public int AddLuckyValue
        {
            get { if (!mIsInit) Init(); return m_AddLuckyValue; }
        }
        public int CostMoneyCount
        {
            get { if (!mIsInit) Init(); return m_CostMoneyCount; }
        }
        public int CostMoneyType
        {
            get { if (!mIsInit) Init(); return m_CostMoneyType; }
        }
        public int ExtraCostTimes
        {
            get { if (!mIsInit) Init(); return m_ExtraCostTimes; }
        }
        public int MaxLuckyValue
        {
            get { if (!mIsInit) Init(); return m_MaxLuckyValue; }
        }
        public int MaxTotalFortune
        {
            get { if (!mIsInit) Init(); return m_MaxTotalFortune; }
        }
        private int m_Id;
        private int m_AddLuckyValue;
        private int m_CostMoneyCount;
        private int m_CostMoneyType;
        private int m_ExtraCostTimes;
        private int m_MaxLuckyValue;
        private int m_MaxTotalFortune;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "7\t5\t..." IndexOf gives 1 and
            // Substring(0, 1) is "7". A row with no tab makes IndexOf return -1, and Substring
            // then throws ArgumentOutOfRangeException.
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
            // Index n is column n, so the row needs at least seven tab-separated fields. A shorter
            // row throws IndexOutOfRangeException on the first property read in delay mode, or
            // from Load otherwise.
            string[] tempString = dataRow.Split('\t');
            m_AddLuckyValue = int.Parse(tempString[1]);
            m_CostMoneyCount = int.Parse(tempString[2]);
            m_CostMoneyType = int.Parse(tempString[3]);
            m_ExtraCostTimes = int.Parse(tempString[4]);
            m_MaxLuckyValue = int.Parse(tempString[5]);
            m_MaxTotalFortune = int.Parse(tempString[6]);
            // The flag is set before the row is dropped, so Init never runs on the emptied string.
            // Splitting that string gives a single element, and reading index 1 would throw.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
