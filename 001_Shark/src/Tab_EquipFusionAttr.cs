using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipFusionAttr table (Table/EquipFusionAttr.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, CostItemId, CostItemNum, SuitAttrIdList, SuitAttrValueList.
    /// </summary>
    public class Tab_EquipFusionAttr : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, so reading it never parses the other columns.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            // Every read returns the same list instance, so a caller's change to it stays in this
            // row.
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int CostItemNum
        {
            get { if (!mIsInit) Init(); return m_CostItemNum; }
        }
        public List<int> SuitAttrIdList
        {
            get { if (!mIsInit) Init(); return m_SuitAttrIdList; }
        }
        public List<int> SuitAttrValueList
        {
            get { if (!mIsInit) Init(); return m_SuitAttrValueList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_CostItemId;
        private int m_CostItemNum;
        private List<int> m_SuitAttrIdList;
        private List<int> m_SuitAttrValueList;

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
            // The row needs seven fields (indices 0 to 6); trailing extras are ignored. If a
            // column is missing or malformed, the exception leaves the flag false, so each later
            // read retries and throws again.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_CostItemId = int.Parse(tempString[3]);
            m_CostItemNum = int.Parse(tempString[4]);
            m_SuitAttrIdList = DataProvider.ParseList(tempString[5], int.Parse);
            m_SuitAttrValueList = DataProvider.ParseList(tempString[6], int.Parse);
            // Set before the row is cleared, so Init never runs against the empty string.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
