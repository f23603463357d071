using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BloodMix table (Table/BloodMix.txt): column 0 the id, then BloodPossessedId,
    /// CostItemCount, CostItemID, ImpactList, LevelUpConditionTypeList, LevelUpConditionValueList,
    /// Name, PassiveSkillList.
    /// </summary>
    public class Tab_BloodMix : IDataUnit
    {
        public int BloodPossessedId
        {
            get { if (!mIsInit) Init(); return m_BloodPossessedId; }
        }
        public int CostItemCount
        {
            get { if (!mIsInit) Init(); return m_CostItemCount; }
        }
        public int CostItemID
        {
            get { if (!mIsInit) Init(); return m_CostItemID; }
        }
        public List<int> ImpactList
        {
            get { if (!mIsInit) Init(); return m_ImpactList; }
        }
        public List<int> LevelUpConditionTypeList
        {
            get { if (!mIsInit) Init(); return m_LevelUpConditionTypeList; }
        }
        public List<int> LevelUpConditionValueList
        {
            get { if (!mIsInit) Init(); return m_LevelUpConditionValueList; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        private int m_Id;
        private int m_BloodPossessedId;
        private int m_CostItemCount;
        private int m_CostItemID;
        private List<int> m_ImpactList;
        private List<int> m_LevelUpConditionTypeList;
        private List<int> m_LevelUpConditionValueList;
        private int m_Name;
        private List<int> m_PassiveSkillList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "25\t..." IndexOf returns 2 and the id
            // is 25.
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
            // Nine cells are needed (indices 0 to 8). A shorter row throws on the first property
            // read, or in Load when delay loading is off.
            string[] tempString = dataRow.Split('\t');
            m_BloodPossessedId = int.Parse(tempString[1]);
            m_CostItemCount = int.Parse(tempString[2]);
            m_CostItemID = int.Parse(tempString[3]);
            m_ImpactList = DataProvider.ParseList(tempString[4], int.Parse);
            // The condition type and value lists are parsed independently. Equal lengths are not
            // checked.
            m_LevelUpConditionTypeList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LevelUpConditionValueList = DataProvider.ParseList(tempString[6], int.Parse);
            // Name is parsed as an int, so a cell holding non-digit text throws FormatException.
            m_Name = int.Parse(tempString[7]);
            m_PassiveSkillList = DataProvider.ParseList(tempString[8], int.Parse);
            // Set only after all columns parse. A failed parse keeps the row text and fails again
            // on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
