using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JuHunAttr table (Table/JuHunAttr.txt): column 0 the id, then AttrIDList,
    /// AttrValueIncList, AttrValueIncRangeList, AttrValueList, Exp, LevelupType, MaxLevel, Type.
    /// </summary>
    public class Tab_JuHunAttr : IDataUnit
    {
        /// <summary>
        /// Reads m_Id directly: the id is parsed in Load even in delay mode, so this getter never
        /// triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<float> AttrValueIncList
        {
            get { if (!mIsInit) Init(); return m_AttrValueIncList; }
        }
        public List<float> AttrValueIncRangeList
        {
            get { if (!mIsInit) Init(); return m_AttrValueIncRangeList; }
        }
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int LevelupType
        {
            get { if (!mIsInit) Init(); return m_LevelupType; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<float> m_AttrValueIncList;
        private List<float> m_AttrValueIncRangeList;
        private List<float> m_AttrValueList;
        private int m_Exp;
        private int m_LevelupType;
        private int m_MaxLevel;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 must end at a tab. With no tab, IndexOf returns -1 and Substring throws, so
            // a single-field row cannot load.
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

        /// <summary>
        /// Indexes follow the file's column order, and a row needs at least nine fields or this
        /// throws IndexOutOfRangeException. Extra fields are ignored.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueIncList = DataProvider.ParseList(tempString[2], float.Parse);
            m_AttrValueIncRangeList = DataProvider.ParseList(tempString[3], float.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[4], float.Parse);
            m_Exp = int.Parse(tempString[5]);
            m_LevelupType = int.Parse(tempString[6]);
            m_MaxLevel = int.Parse(tempString[7]);
            m_Type = int.Parse(tempString[8]);
            // Set only after every parse succeeds. A bad field therefore throws again on each
            // later read rather than leaving half-filled values.
            mIsInit = true;
            // The raw row is released here. Init must never run again, since an empty string
            // splits into a single field.
            dataRow = string.Empty;
        }
    }
}
