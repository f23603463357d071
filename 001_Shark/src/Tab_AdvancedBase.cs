using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the AdvancedBase table (Table/AdvancedBase.txt): column 0 the id, then AddAttrList,
    /// AddAttrTypeList, AdvancedLevel, ItemID, PayItem, SectionID.
    /// </summary>
    public class Tab_AdvancedBase : IDataUnit
    {
        public int ID
        {
            // Returns the id without running Init, like GetId, so reading it never parses the
            // other columns.
            get { return m_Id; }
        }
        public List<int> AddAttrList
        {
            get { if (!mIsInit) Init(); return m_AddAttrList; }
        }
        public List<int> AddAttrTypeList
        {
            get { if (!mIsInit) Init(); return m_AddAttrTypeList; }
        }
        public int AdvancedLevel
        {
            get { if (!mIsInit) Init(); return m_AdvancedLevel; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int PayItem
        {
            get { if (!mIsInit) Init(); return m_PayItem; }
        }
        public int SectionID
        {
            get { if (!mIsInit) Init(); return m_SectionID; }
        }
        private int m_Id;
        private List<int> m_AddAttrList;
        private List<int> m_AddAttrTypeList;
        private int m_AdvancedLevel;
        private int m_ItemID;
        private int m_PayItem;
        private int m_SectionID;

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
            // Needs at least seven fields, indices 0 to 6. Indices follow the column order in the
            // summary, so inserting a column means renumbering every later index.
            string[] tempString = dataRow.Split('\t');
            m_AddAttrList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AddAttrTypeList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AdvancedLevel = int.Parse(tempString[3]);
            m_ItemID = int.Parse(tempString[4]);
            m_PayItem = int.Parse(tempString[5]);
            m_SectionID = int.Parse(tempString[6]);
            mIsInit = true;
            // Drops the row text once it is parsed. mIsInit must stay true from here on: splitting
            // the empty string yields a single field, and any index above 0 would throw.
            dataRow = string.Empty;
        }
    }
}
