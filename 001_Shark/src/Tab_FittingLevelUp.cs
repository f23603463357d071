using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the FittingLevelUp table (Table/FittingLevelUp.txt): column 0 the id, then
    /// AttrIDList, AttrValueIncList, AttrValueList, MaxLevel, MinLevel, UpdateItemList,
    /// UpdateItemNumList.
    /// </summary>
    public class Tab_FittingLevelUp : IDataUnit
    {
        /// <summary>
        /// Id reads the field directly, so it never triggers Init and costs no column parsing.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueIncList
        {
            get { if (!mIsInit) Init(); return m_AttrValueIncList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int MinLevel
        {
            get { if (!mIsInit) Init(); return m_MinLevel; }
        }
        public List<int> UpdateItemList
        {
            get { if (!mIsInit) Init(); return m_UpdateItemList; }
        }
        public List<int> UpdateItemNumList
        {
            get { if (!mIsInit) Init(); return m_UpdateItemNumList; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueIncList;
        private List<int> m_AttrValueList;
        private int m_MaxLevel;
        private int m_MinLevel;
        private List<int> m_UpdateItemList;
        private List<int> m_UpdateItemNumList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The row must hold at least one tab: with none, IndexOf returns -1 and Substring
            // throws. For "12\t..." the tab sits at index 1, giving id 12.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // Outside delay mode a malformed column throws here, at load time, instead of on the
            // first property read.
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
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueIncList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MaxLevel = int.Parse(tempString[4]);
            m_MinLevel = int.Parse(tempString[5]);
            m_UpdateItemList = DataProvider.ParseList(tempString[6], int.Parse);
            m_UpdateItemNumList = DataProvider.ParseList(tempString[7], int.Parse);
            // The flag is set only after every column has parsed. If a Parse throws, it stays
            // false and the row is kept, so the next read retries and throws again.
            mIsInit = true;
            // Clearing the row frees it, so Init must never run twice: splitting an empty string
            // yields one element, and index 1 would throw.
            dataRow = string.Empty;
        }
    }
}
