using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShengLingLevelUp table (Table/ShengLingLevelUp.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, IsActiveList, ItemCount, ItemId, PassiveSkillList.
    /// </summary>
    public class Tab_ShengLingLevelUp : IDataUnit
    {
        public List<int> AttrIdList
        {
            // This is the same list object on every read, so a change made by one caller is seen
            // by all.
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public List<int> IsActiveList
        {
            get { if (!mIsInit) Init(); return m_IsActiveList; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private List<int> m_IsActiveList;
        private int m_ItemCount;
        private int m_ItemId;
        private List<int> m_PassiveSkillList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is parsed here. A missing tab makes Substring(0, -1) throw.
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
            // Seven fields are needed (0 to 6). Three of the six columns go through
            // DataProvider.ParseList, and the others must be plain integers.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_IsActiveList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemCount = int.Parse(tempString[4]);
            m_ItemId = int.Parse(tempString[5]);
            m_PassiveSkillList = DataProvider.ParseList(tempString[6], int.Parse);
            // This is set after all six columns parse successfully; on a throw it stays false.
            mIsInit = true;
            // The raw row is released, and later reads rely on mIsInit alone.
            dataRow = string.Empty;
        }
    }
}
