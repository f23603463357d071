using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetTalent table (Table/WarPetTalent.txt): column 0 the id, then AddImpact,
    /// AttrIdList, AttrValList, Component, CostItemId, Level, SkillId.
    /// </summary>
    public class Tab_WarPetTalent : IDataUnit
    {
        /// <summary>
        /// Reading the id never runs Init, so listing ids leaves the other columns unparsed in
        /// delay mode.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AddImpact
        {
            get { if (!mIsInit) Init(); return m_AddImpact; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValList
        {
            get { if (!mIsInit) Init(); return m_AttrValList; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public int SkillId
        {
            get { if (!mIsInit) Init(); return m_SkillId; }
        }
        private int m_Id;
        private int m_AddImpact;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValList;
        private int m_Component;
        private int m_CostItemId;
        private int m_Level;
        private int m_SkillId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "301\t..." IndexOf gives 3 and the id is 301; a row with no tab throws from
            // Substring.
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
            // Needs at least 8 fields; a short row throws IndexOutOfRangeException on first read
            // in delay mode, not at load.
            string[] tempString = dataRow.Split('\t');
            m_AddImpact = int.Parse(tempString[1]);
            // AttrIdList and AttrValList are separate columns; their lengths are not compared
            // here.
            m_AttrIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValList = DataProvider.ParseList(tempString[3], int.Parse);
            m_Component = int.Parse(tempString[4]);
            m_CostItemId = int.Parse(tempString[5]);
            m_Level = int.Parse(tempString[6]);
            m_SkillId = int.Parse(tempString[7]);
            // The flag is set only after every parse succeeds, so a throwing column is retried on
            // each later read.
            mIsInit = true;
            // Clearing the row frees its text; Init must not run again because an empty row has no
            // field at index 1.
            dataRow = string.Empty;
        }
    }
}
