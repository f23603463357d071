using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BlackCardTick table (Table/BlackCardTick.txt): column 0 the id, then BonusIDList,
    /// BonusNumList, Goal, LogicType.
    /// </summary>
    public class Tab_BlackCardTick : IDataUnit
    {
        /// <summary>
        /// Reads m_Id directly, since Load sets it before any lazy parse.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> BonusIDList
        {
            get { if (!mIsInit) Init(); return m_BonusIDList; }
        }
        public List<int> BonusNumList
        {
            get { if (!mIsInit) Init(); return m_BonusNumList; }
        }
        public int Goal
        {
            get { if (!mIsInit) Init(); return m_Goal; }
        }
        public int LogicType
        {
            get { if (!mIsInit) Init(); return m_LogicType; }
        }
        private int m_Id;
        private List<int> m_BonusIDList;
        private List<int> m_BonusNumList;
        private int m_Goal;
        private int m_LogicType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is everything before the first tab. A row without a tab throws here.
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
            // Five cells are needed (indices 0 to 4). A shorter row throws
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            // BonusIDList and BonusNumList are not compared for length here.
            m_BonusIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BonusNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Goal = int.Parse(tempString[3]);
            m_LogicType = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
