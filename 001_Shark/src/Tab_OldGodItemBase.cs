using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OldGodItemBase table (Table/OldGodItemBase.txt): column 0 the id, then
    /// BaseAttrIdList, BaseAttrValueList, Component, DecomposeCount, GodId, Name, PassiveSkillId,
    /// Quality, StarCount, SystemRemind.
    /// </summary>
    public class Tab_OldGodItemBase : IDataUnit
    {
        /// <summary>
        /// Id reads the field directly, so it is valid right after Load without any call to Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> BaseAttrIdList
        {
            get { if (!mIsInit) Init(); return m_BaseAttrIdList; }
        }
        public List<int> BaseAttrValueList
        {
            get { if (!mIsInit) Init(); return m_BaseAttrValueList; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int DecomposeCount
        {
            get { if (!mIsInit) Init(); return m_DecomposeCount; }
        }
        public int GodId
        {
            get { if (!mIsInit) Init(); return m_GodId; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        private int m_Id;
        private List<int> m_BaseAttrIdList;
        private List<int> m_BaseAttrValueList;
        private int m_Component;
        private int m_DecomposeCount;
        private int m_GodId;
        private string m_Name;
        private int m_PassiveSkillId;
        private int m_Quality;
        private int m_StarCount;
        private int m_SystemRemind;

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
            // Split keeps empty cells, so index n is always column n. An empty numeric cell still
            // makes int.Parse throw, and a row with fewer than eleven cells throws
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_BaseAttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BaseAttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Component = int.Parse(tempString[3]);
            m_DecomposeCount = int.Parse(tempString[4]);
            m_GodId = int.Parse(tempString[5]);
            // Name is the raw cell text, kept as is with no trimming or parsing.
            m_Name = tempString[6];
            m_PassiveSkillId = int.Parse(tempString[7]);
            m_Quality = int.Parse(tempString[8]);
            m_StarCount = int.Parse(tempString[9]);
            m_SystemRemind = int.Parse(tempString[10]);
            mIsInit = true;
            // The row text is dropped once parsed. Init must run at most once, because splitting
            // the empty string leaves only index 0; the mIsInit checks in the getters ensure this.
            dataRow = string.Empty;
        }
    }
}
