using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JieYuanSlotResonance table (Table/JieYuanSlotResonance.txt): column 0 the id,
    /// then AttrIDList, AttrValueList, MinLevel.
    /// </summary>
    public class Tab_JieYuanSlotResonance : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int MinLevel
        {
            get { if (!mIsInit) Init(); return m_MinLevel; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueList;
        private int m_MinLevel;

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
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MinLevel = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
