using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HuanJingSkill table (Table/HuanJingSkill.txt): column 0 the id, then
    /// CostItemCountList, CostItemIdList, HuanJingBaseId, HuanJingSkillLevel, PassiveSkillIdList.
    /// </summary>
    public class Tab_HuanJingSkill : IDataUnit
    {
        /// <summary>
        /// Returns the stored list itself, so changes made by a caller remain in this row.
        /// </summary>
        public List<int> CostItemCountList
        {
            get { if (!mIsInit) Init(); return m_CostItemCountList; }
        }
        public List<int> CostItemIdList
        {
            get { if (!mIsInit) Init(); return m_CostItemIdList; }
        }
        public int HuanJingBaseId
        {
            get { if (!mIsInit) Init(); return m_HuanJingBaseId; }
        }
        public int HuanJingSkillLevel
        {
            get { if (!mIsInit) Init(); return m_HuanJingSkillLevel; }
        }
        public List<int> PassiveSkillIdList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillIdList; }
        }
        private int m_Id;
        private List<int> m_CostItemCountList;
        private List<int> m_CostItemIdList;
        private int m_HuanJingBaseId;
        private int m_HuanJingSkillLevel;
        private List<int> m_PassiveSkillIdList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Example: row "301\t..." gives IndexOf 3 and id 301. A non-numeric id throws
            // FormatException.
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
            // Split keeps empty fields, so an empty cell still occupies its index and column
            // positions stay fixed.
            string[] tempString = dataRow.Split('\t');
            m_CostItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_CostItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_HuanJingBaseId = int.Parse(tempString[3]);
            m_HuanJingSkillLevel = int.Parse(tempString[4]);
            m_PassiveSkillIdList = DataProvider.ParseList(tempString[5], int.Parse);
            // Set only after all six fields parse. On an exception the flag stays false and
            // dataRow is kept.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
