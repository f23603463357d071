using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the QianKunDuoBaoBase table (Table/QianKunDuoBaoBase.txt): column 0 the id, then
    /// HisRecordMaxNum, Integral, LimitLevel, MenPai, RewItemListList, RewItemNumList, WeightList.
    /// </summary>
    public class Tab_QianKunDuoBaoBase : IDataUnit
    {
        public int HisRecordMaxNum
        {
            get { if (!mIsInit) Init(); return m_HisRecordMaxNum; }
        }
        public int Integral
        {
            get { if (!mIsInit) Init(); return m_Integral; }
        }
        public int LimitLevel
        {
            get { if (!mIsInit) Init(); return m_LimitLevel; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        /// <summary>
        /// Returns the stored list itself, as do the other two list properties, so a caller's
        /// changes affect every later read.
        /// </summary>
        public List<int> RewItemListList
        {
            get { if (!mIsInit) Init(); return m_RewItemListList; }
        }
        public List<int> RewItemNumList
        {
            get { if (!mIsInit) Init(); return m_RewItemNumList; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
        }
        private int m_Id;
        private int m_HisRecordMaxNum;
        private int m_Integral;
        private int m_LimitLevel;
        private int m_MenPai;
        private List<int> m_RewItemListList;
        private List<int> m_RewItemNumList;
        private List<int> m_WeightList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab. With none, IndexOf returns -1 and Substring throws.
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
            // The indexes are fixed column positions; a row with fewer than 8 tab-separated fields
            // throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_HisRecordMaxNum = int.Parse(tempString[1]);
            m_Integral = int.Parse(tempString[2]);
            m_LimitLevel = int.Parse(tempString[3]);
            m_MenPai = int.Parse(tempString[4]);
            m_RewItemListList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RewItemNumList = DataProvider.ParseList(tempString[6], int.Parse);
            m_WeightList = DataProvider.ParseList(tempString[7], int.Parse);
            // Set only after all columns parse, so a failure is retried on the next read. Clearing
            // dataRow relies on Init never running twice.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
