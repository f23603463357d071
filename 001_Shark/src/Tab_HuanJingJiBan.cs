using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HuanJingJiBan table (Table/HuanJingJiBan.txt): column 0 the id, then
    /// CostItemCountList, CostItemIdList, HuanJingBaseIdList, HuanJingEquipStarList, HuanJingJiBanLv,
    /// HuanJingLevelList, HuanJingSkillLevelList, PassiveSkillId.
    /// </summary>
    public class Tab_HuanJingJiBan : IDataUnit
    {
        /// <summary>
        /// Served from the value parsed in Load, so reading it leaves the other columns unparsed in
        /// delay mode.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> CostItemCountList
        {
            get { if (!mIsInit) Init(); return m_CostItemCountList; }
        }
        public List<int> CostItemIdList
        {
            get { if (!mIsInit) Init(); return m_CostItemIdList; }
        }
        public List<int> HuanJingBaseIdList
        {
            get { if (!mIsInit) Init(); return m_HuanJingBaseIdList; }
        }
        public List<int> HuanJingEquipStarList
        {
            get { if (!mIsInit) Init(); return m_HuanJingEquipStarList; }
        }
        public int HuanJingJiBanLv
        {
            get { if (!mIsInit) Init(); return m_HuanJingJiBanLv; }
        }
        public List<int> HuanJingLevelList
        {
            get { if (!mIsInit) Init(); return m_HuanJingLevelList; }
        }
        public List<int> HuanJingSkillLevelList
        {
            get { if (!mIsInit) Init(); return m_HuanJingSkillLevelList; }
        }
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        private int m_Id;
        private List<int> m_CostItemCountList;
        private List<int> m_CostItemIdList;
        private List<int> m_HuanJingBaseIdList;
        private List<int> m_HuanJingEquipStarList;
        private int m_HuanJingJiBanLv;
        private List<int> m_HuanJingLevelList;
        private List<int> m_HuanJingSkillLevelList;
        private int m_PassiveSkillId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is parsed here and not again in Init, which starts at index 1.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // Without delay load every column is parsed now, so a bad row throws during loading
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
            // There are eight columns after the id, so the row needs at least nine tab-separated
            // fields.
            string[] tempString = dataRow.Split('\t');
            m_CostItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_CostItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_HuanJingBaseIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_HuanJingEquipStarList = DataProvider.ParseList(tempString[4], int.Parse);
            // A single int between list columns. Keep these indices in step with the table's
            // column order.
            m_HuanJingJiBanLv = int.Parse(tempString[5]);
            m_HuanJingLevelList = DataProvider.ParseList(tempString[6], int.Parse);
            m_HuanJingSkillLevelList = DataProvider.ParseList(tempString[7], int.Parse);
            m_PassiveSkillId = int.Parse(tempString[8]);
            mIsInit = true;
            // Clearing the row frees its text. Init must never run again after this, which mIsInit
            // guarantees.
            dataRow = string.Empty;
        }
    }
}
