using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenZhiJingItemLevelUp table (Table/ShenZhiJingItemLevelUp.txt): column 0 the id,
    /// then AddPropertyIDList, AddPropertyValueList, CostItemId, CostItemNum, HuaShenLevelLimit,
    /// SkillID, SkillLevel, UnlockId, UnlockNextSkillLevel, UnlockValue.
    /// </summary>
    public class Tab_ShenZhiJingItemLevelUp : IDataUnit
    {
        public List<int> AddPropertyIDList
        {
            // The first read of any property triggers the full parse, not just this column.
            get { if (!mIsInit) Init(); return m_AddPropertyIDList; }
        }
        public List<int> AddPropertyValueList
        {
            get { if (!mIsInit) Init(); return m_AddPropertyValueList; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int CostItemNum
        {
            get { if (!mIsInit) Init(); return m_CostItemNum; }
        }
        public int HuaShenLevelLimit
        {
            get { if (!mIsInit) Init(); return m_HuaShenLevelLimit; }
        }
        public int SkillID
        {
            get { if (!mIsInit) Init(); return m_SkillID; }
        }
        public int SkillLevel
        {
            get { if (!mIsInit) Init(); return m_SkillLevel; }
        }
        public int UnlockId
        {
            get { if (!mIsInit) Init(); return m_UnlockId; }
        }
        public int UnlockNextSkillLevel
        {
            get { if (!mIsInit) Init(); return m_UnlockNextSkillLevel; }
        }
        public int UnlockValue
        {
            get { if (!mIsInit) Init(); return m_UnlockValue; }
        }
        private int m_Id;
        private List<int> m_AddPropertyIDList;
        private List<int> m_AddPropertyValueList;
        private int m_CostItemId;
        private int m_CostItemNum;
        private int m_HuaShenLevelLimit;
        private int m_SkillID;
        private int m_SkillLevel;
        private int m_UnlockId;
        private int m_UnlockNextSkillLevel;
        private int m_UnlockValue;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed eagerly, even in delay mode, so GetId works without Init. A
            // tab-less row throws here.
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
            // Eleven fields (indexes 0 to 10) are required, with index 0 being the id. A missing
            // or empty int field throws on first read, not in Load.
            string[] tempString = dataRow.Split('\t');
            m_AddPropertyIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AddPropertyValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CostItemId = int.Parse(tempString[3]);
            m_CostItemNum = int.Parse(tempString[4]);
            m_HuaShenLevelLimit = int.Parse(tempString[5]);
            m_SkillID = int.Parse(tempString[6]);
            m_SkillLevel = int.Parse(tempString[7]);
            m_UnlockId = int.Parse(tempString[8]);
            m_UnlockNextSkillLevel = int.Parse(tempString[9]);
            m_UnlockValue = int.Parse(tempString[10]);
            // The flag is raised after all fields parse, so a failed parse leaves the row
            // retryable.
            mIsInit = true;
            // The row text is dropped after a successful parse. The flag check stops a re-parse of
            // the empty string.
            dataRow = string.Empty;
        }
    }
}
