using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MaiDianPart table (Table/MaiDianPart.txt): column 0 the id, then AttributeIDList,
    /// AttributeValueList, PayItem, PayItemID.
    /// </summary>
    public class Tab_MaiDianPart : IDataUnit
    {
        public List<int> AttributeIDList
        {
            get { if (!mIsInit) Init(); return m_AttributeIDList; }
        }
        public List<int> AttributeValueList
        {
            get { if (!mIsInit) Init(); return m_AttributeValueList; }
        }
        public int PayItem
        {
            get { if (!mIsInit) Init(); return m_PayItem; }
        }
        public int PayItemID
        {
            get { if (!mIsInit) Init(); return m_PayItemID; }
        }
        private int m_Id;
        private List<int> m_AttributeIDList;
        private List<int> m_AttributeValueList;
        private int m_PayItem;
        private int m_PayItemID;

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
            // The row needs five fields (indices 0 to 4). A shorter one throws on first property
            // access, not in Load, when delay mode is on.
            string[] tempString = dataRow.Split('\t');
            m_AttributeIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // This is parsed independently of AttributeIDList, and their lengths are not compared
            // here.
            m_AttributeValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_PayItem = int.Parse(tempString[3]);
            m_PayItemID = int.Parse(tempString[4]);
            // The flag is set only after PayItemID parses, so a bad cell leaves the row for a
            // retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
