using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WishBase table (Table/WishBase.txt): column 0 the id, then Addition,
    /// AdditionCount, AwardMoney, ConsumMoneyList, GratisCount.
    /// </summary>
    public class Tab_WishBase : IDataUnit
    {
        /// <summary>
        /// Reading the id never runs Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public long Addition
        {
            get { if (!mIsInit) Init(); return m_Addition; }
        }
        public int AdditionCount
        {
            get { if (!mIsInit) Init(); return m_AdditionCount; }
        }
        public long AwardMoney
        {
            get { if (!mIsInit) Init(); return m_AwardMoney; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so a caller's changes are seen by later
        /// readers.
        /// </summary>
        public List<long> ConsumMoneyList
        {
            get { if (!mIsInit) Init(); return m_ConsumMoneyList; }
        }
        public int GratisCount
        {
            get { if (!mIsInit) Init(); return m_GratisCount; }
        }
        private int m_Id;
        private long m_Addition;
        private int m_AdditionCount;
        private long m_AwardMoney;
        private List<long> m_ConsumMoneyList;
        private int m_GratisCount;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "3\t..." the id is 3; a row with no tab throws.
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
            // Needs at least 6 fields, or indexing throws.
            string[] tempString = dataRow.Split('\t');
            m_Addition = long.Parse(tempString[1]);
            m_AdditionCount = int.Parse(tempString[2]);
            m_AwardMoney = long.Parse(tempString[3]);
            // long.Parse is passed as the element parser, so each amount may exceed int.MaxValue.
            m_ConsumMoneyList = DataProvider.ParseList(tempString[4], long.Parse);
            m_GratisCount = int.Parse(tempString[5]);
            // Set only after every column parses, so a failed row is retried.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
