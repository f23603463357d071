using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JieYuanBase table (Table/JieYuanBase.txt): column 0 the id, then BaseAttrIdList,
    /// BaseAttrValueList, Component, Decompose, MaxLevelUp, Name, Quality, SpecialAttrIdList,
    /// SpecialAttrValueList, SuitId, SystemRemind, UnLockLevel.
    /// </summary>
    public class Tab_JieYuanBase : IDataUnit
    {
        /// <summary>
        /// Returns the id from Load without parsing the other columns.
        /// </summary>
        public int ID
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
        public int Decompose
        {
            get { if (!mIsInit) Init(); return m_Decompose; }
        }
        public int MaxLevelUp
        {
            get { if (!mIsInit) Init(); return m_MaxLevelUp; }
        }
        /// <summary>
        /// The raw text of the column, with no trimming. It can never contain a tab, since tabs
        /// split the row.
        /// </summary>
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public List<int> SpecialAttrIdList
        {
            get { if (!mIsInit) Init(); return m_SpecialAttrIdList; }
        }
        public List<int> SpecialAttrValueList
        {
            get { if (!mIsInit) Init(); return m_SpecialAttrValueList; }
        }
        public int SuitId
        {
            get { if (!mIsInit) Init(); return m_SuitId; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        public int UnLockLevel
        {
            get { if (!mIsInit) Init(); return m_UnLockLevel; }
        }
        private int m_Id;
        private List<int> m_BaseAttrIdList;
        private List<int> m_BaseAttrValueList;
        private int m_Component;
        private int m_Decompose;
        private int m_MaxLevelUp;
        private string m_Name;
        private int m_Quality;
        private List<int> m_SpecialAttrIdList;
        private List<int> m_SpecialAttrValueList;
        private int m_SuitId;
        private int m_SystemRemind;
        private int m_UnLockLevel;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A missing tab throws
            // ArgumentOutOfRangeException, and non-numeric text throws FormatException.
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
            // Thirteen fields are read by position. A short row throws IndexOutOfRangeException,
            // and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_BaseAttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BaseAttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Component = int.Parse(tempString[3]);
            m_Decompose = int.Parse(tempString[4]);
            m_MaxLevelUp = int.Parse(tempString[5]);
            // Taken as-is, so an empty cell yields an empty name rather than an exception.
            m_Name = tempString[6];
            m_Quality = int.Parse(tempString[7]);
            m_SpecialAttrIdList = DataProvider.ParseList(tempString[8], int.Parse);
            m_SpecialAttrValueList = DataProvider.ParseList(tempString[9], int.Parse);
            m_SuitId = int.Parse(tempString[10]);
            m_SystemRemind = int.Parse(tempString[11]);
            m_UnLockLevel = int.Parse(tempString[12]);
            // The flag is set only after every column has parsed. A throw leaves the row text
            // intact, so each later read retries and fails the same way.
            mIsInit = true;
            // Frees the row string. The flag above keeps Init from splitting the empty text.
            dataRow = string.Empty;
        }
    }
}
