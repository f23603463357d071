using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BenYuanItemBase table (Table/BenYuanItemBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, Component, DoubleCost, Exp, MaxLevel, Name, Quality, SellPrice,
    /// StarCount, Step.
    /// </summary>
    public class Tab_BenYuanItemBase : IDataUnit
    {
        /// <summary>
        /// Needs no Init call because Load already set m_Id.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public long DoubleCost
        {
            get { if (!mIsInit) Init(); return m_DoubleCost; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SellPrice
        {
            get { if (!mIsInit) Init(); return m_SellPrice; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        public int Step
        {
            get { if (!mIsInit) Init(); return m_Step; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_Component;
        private long m_DoubleCost;
        private int m_Exp;
        private int m_MaxLevel;
        private string m_Name;
        private int m_Quality;
        private int m_SellPrice;
        private int m_StarCount;
        private int m_Step;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "1001\t..." IndexOf returns 4 and Substring(0, 4) gives the id 1001. A row
            // without a tab throws.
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
            // Twelve cells are read, indices 0 to 11. Fewer cells throw IndexOutOfRangeException,
            // and extra trailing cells are ignored.
            string[] tempString = dataRow.Split('\t');
            // The two attribute lists are stored as given. No length match between ids and values
            // is checked.
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Component = int.Parse(tempString[3]);
            // Parsed as long, so a value above 2147483647 is accepted here, while the int columns
            // would throw OverflowException.
            m_DoubleCost = long.Parse(tempString[4]);
            m_Exp = int.Parse(tempString[5]);
            m_MaxLevel = int.Parse(tempString[6]);
            // Kept as the raw cell text, with no trimming or parsing.
            m_Name = tempString[7];
            m_Quality = int.Parse(tempString[8]);
            m_SellPrice = int.Parse(tempString[9]);
            m_StarCount = int.Parse(tempString[10]);
            m_Step = int.Parse(tempString[11]);
            // The flag is set only after all twelve columns parse, so a bad cell leaves the row to
            // be retried and to fail again on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
