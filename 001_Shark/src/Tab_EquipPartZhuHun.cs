using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipPartZhuHun table (Table/EquipPartZhuHun.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, IsStep, ItemCount, ItemId, PassiveSkillId, StarNeed.
    /// </summary>
    public class Tab_EquipPartZhuHun : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public bool IsStep
        {
            get { if (!mIsInit) Init(); return m_IsStep; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        public int StarNeed
        {
            get { if (!mIsInit) Init(); return m_StarNeed; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private bool m_IsStep;
        private int m_ItemCount;
        private int m_ItemId;
        private int m_PassiveSkillId;
        private int m_StarNeed;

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
            // StarNeed sits at index 7, so a row needs eight fields. If one is missing or cannot
            // be parsed, the flag stays false and every later read retries and throws.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            // IsStep is true only for "true" in any letter case. "1", an empty field or any other
            // text gives false, and this line never throws.
            m_IsStep = tempString[3].ToUpper().Equals("TRUE");
            m_ItemCount = int.Parse(tempString[4]);
            m_ItemId = int.Parse(tempString[5]);
            m_PassiveSkillId = int.Parse(tempString[6]);
            m_StarNeed = int.Parse(tempString[7]);
            mIsInit = true;
            // Drops the raw text once it is parsed. The flag set above keeps Init from splitting
            // the empty string.
            dataRow = string.Empty;
        }
    }
}
