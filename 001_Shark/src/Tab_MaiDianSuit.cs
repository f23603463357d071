using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MaiDianSuit table (Table/MaiDianSuit.txt): column 0 the id, then Conditon,
    /// IsLevelHundred, ItemList, SkillList, Switch, System.
    /// </summary>
    public class Tab_MaiDianSuit : IDataUnit
    {
        public int ID
        {
            // This returns the id without calling Init, so it stays cheap in delay mode.
            get { return m_Id; }
        }
        public int Conditon
        {
            get { if (!mIsInit) Init(); return m_Conditon; }
        }
        public bool IsLevelHundred
        {
            get { if (!mIsInit) Init(); return m_IsLevelHundred; }
        }
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public List<int> SkillList
        {
            get { if (!mIsInit) Init(); return m_SkillList; }
        }
        public int Switch
        {
            get { if (!mIsInit) Init(); return m_Switch; }
        }
        public int System
        {
            get { if (!mIsInit) Init(); return m_System; }
        }
        private int m_Id;
        private int m_Conditon;
        private bool m_IsLevelHundred;
        private List<int> m_ItemList;
        private List<int> m_SkillList;
        private int m_Switch;
        private int m_System;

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
            // Columns are taken by position 1 to 6. A row with fewer than seven fields throws
            // IndexOutOfRangeException on first access.
            string[] tempString = dataRow.Split('\t');
            m_Conditon = int.Parse(tempString[1]);
            // Only the text TRUE in any letter case gives true. Cells such as "1", "yes" or an
            // empty cell give false without an error.
            m_IsLevelHundred = tempString[2].ToUpper().Equals("TRUE");
            m_ItemList = DataProvider.ParseList(tempString[3], int.Parse);
            m_SkillList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Switch = int.Parse(tempString[5]);
            m_System = int.Parse(tempString[6]);
            mIsInit = true;
            // The row text is released after parsing, and mIsInit stops Init from running on the
            // empty string.
            dataRow = string.Empty;
        }
    }
}
