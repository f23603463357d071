using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DestinyTemperRate table (Table/DestinyTemperRate.txt): column 0 the id, then
    /// ExtraRandomRateList, IncreaseRateList, MaxAddValueList, MinAddValueList, RandomRateList.
    /// </summary>
    public class Tab_DestinyTemperRate : IDataUnit
    {
        public List<int> ExtraRandomRateList
        {
            // The first read of any property parses the whole row. This returns the stored list
            // itself, not a copy, so a caller's edits are seen by every later reader.
            get { if (!mIsInit) Init(); return m_ExtraRandomRateList; }
        }
        public List<int> IncreaseRateList
        {
            get { if (!mIsInit) Init(); return m_IncreaseRateList; }
        }
        public List<int> MaxAddValueList
        {
            get { if (!mIsInit) Init(); return m_MaxAddValueList; }
        }
        public List<int> MinAddValueList
        {
            get { if (!mIsInit) Init(); return m_MinAddValueList; }
        }
        public List<int> RandomRateList
        {
            get { if (!mIsInit) Init(); return m_RandomRateList; }
        }
        private int m_Id;
        private List<int> m_ExtraRandomRateList;
        private List<int> m_IncreaseRateList;
        private List<int> m_MaxAddValueList;
        private List<int> m_MinAddValueList;
        private List<int> m_RandomRateList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // This is the only parse done at load in delay mode. A malformed cell in columns 1 to
            // 5 therefore surfaces on the first property read, not here.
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
            // Five list columns sit at indices 1 to 5 in alphabetical name order, so the row needs
            // six fields. A new column inserted by name shifts every later index.
            string[] tempString = dataRow.Split('\t');
            m_ExtraRandomRateList = DataProvider.ParseList(tempString[1], int.Parse);
            m_IncreaseRateList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MaxAddValueList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MinAddValueList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RandomRateList = DataProvider.ParseList(tempString[5], int.Parse);
            // Set only after all five lists are built. An exception above leaves the row unparsed
            // and retried on the next read.
            mIsInit = true;
            // The raw row is released here. mIsInit being true keeps Init from running again on
            // the empty string.
            dataRow = string.Empty;
        }
    }
}
