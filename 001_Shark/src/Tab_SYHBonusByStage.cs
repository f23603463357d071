using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHBonusByStage table (Table/SYHBonusByStage.txt): column 0 the id, then
    /// ItemIDList, ItemNumList, MenPaiNum, MenPaiReal.
    /// </summary>
    public class Tab_SYHBonusByStage : IDataUnit
    {
        /// <summary>
        /// The stored list itself is returned, so a caller that changes it changes this row for
        /// every later reader.
        /// </summary>
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int MenPaiNum
        {
            get { if (!mIsInit) Init(); return m_MenPaiNum; }
        }
        public int MenPaiReal
        {
            get { if (!mIsInit) Init(); return m_MenPaiReal; }
        }
        private int m_Id;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumList;
        private int m_MenPaiNum;
        private int m_MenPaiReal;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // With delay loading off, every column is parsed here, so a bad cell fails during Load
            // instead of on first read.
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
            // Columns are read by fixed index in file order. A row with fewer than five
            // tab-separated fields throws IndexOutOfRangeException on first access.
            string[] tempString = dataRow.Split('\t');
            m_ItemIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MenPaiNum = int.Parse(tempString[3]);
            m_MenPaiReal = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
