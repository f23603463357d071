using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingHunItemBase table (Table/XingHunItemBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, Component, Exp, MaxLevel, Name, Quality.
    /// </summary>
    public class Tab_XingHunItemBase : IDataUnit
    {
        /// <summary>
        /// Reads m_Id directly, so it never triggers Init and works on a row whose other columns
        /// would fail to parse.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_Component;
        private int m_Exp;
        private int m_MaxLevel;
        private string m_Name;
        private int m_Quality;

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
            // Requires eight cells (indices 0 to 7). In delay mode a shorter row throws
            // IndexOutOfRangeException here, on the first property read.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Component = int.Parse(tempString[3]);
            m_Exp = int.Parse(tempString[4]);
            m_MaxLevel = int.Parse(tempString[5]);
            // Kept as the raw cell text, with no trimming or parsing.
            m_Name = tempString[6];
            m_Quality = int.Parse(tempString[7]);
            // mIsInit is set only once all columns parse; if any throws, dataRow is kept and the
            // next read retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
