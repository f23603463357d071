using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangJiBanBase table (Table/HunJiangJiBanBase.txt): column 0 the id, then
    /// HunJiangIDList, Name, Quality, ShangZhenAttrIdList, ShangZhenAttrValList, SkillIDList.
    /// </summary>
    public class Tab_HunJiangJiBanBase : IDataUnit
    {
        /// <summary>
        /// Each getter triggers Init on first access, so a malformed row throws from whichever
        /// property is read first.
        /// </summary>
        public List<int> HunJiangIDList
        {
            get { if (!mIsInit) Init(); return m_HunJiangIDList; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public List<int> ShangZhenAttrIdList
        {
            get { if (!mIsInit) Init(); return m_ShangZhenAttrIdList; }
        }
        public List<int> ShangZhenAttrValList
        {
            get { if (!mIsInit) Init(); return m_ShangZhenAttrValList; }
        }
        public List<int> SkillIDList
        {
            get { if (!mIsInit) Init(); return m_SkillIDList; }
        }
        private int m_Id;
        private List<int> m_HunJiangIDList;
        private string m_Name;
        private int m_Quality;
        private List<int> m_ShangZhenAttrIdList;
        private List<int> m_ShangZhenAttrValList;
        private List<int> m_SkillIDList;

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
            // Seven fields are required: the id plus six. Extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_HunJiangIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // Kept as raw text; this is the only column not converted.
            m_Name = tempString[2];
            m_Quality = int.Parse(tempString[3]);
            // ShangZhenAttrIdList and ShangZhenAttrValList come from separate columns and are not
            // checked against each other here.
            m_ShangZhenAttrIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_ShangZhenAttrValList = DataProvider.ParseList(tempString[5], int.Parse);
            m_SkillIDList = DataProvider.ParseList(tempString[6], int.Parse);
            // The flag is set last, so a parse failure leaves it false and the row text intact for
            // a retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
