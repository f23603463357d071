using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TitleBase table (Table/TitleBase.txt): column 0 the id, then DeadLine,
    /// DurationTime, OwnAttrIDList, OwnAttrValueList.
    /// </summary>
    public class Tab_TitleBase : IDataUnit
    {
        public string DeadLine
        {
            get { if (!mIsInit) Init(); return m_DeadLine; }
        }
        public long DurationTime
        {
            get { if (!mIsInit) Init(); return m_DurationTime; }
        }
        public List<int> OwnAttrIDList
        {
            get { if (!mIsInit) Init(); return m_OwnAttrIDList; }
        }
        public List<int> OwnAttrValueList
        {
            get { if (!mIsInit) Init(); return m_OwnAttrValueList; }
        }
        /// <summary>
        /// No ID property exposes this field. GetId is its only accessor.
        /// </summary>
        private int m_Id;
        private string m_DeadLine;
        private long m_DurationTime;
        private List<int> m_OwnAttrIDList;
        private List<int> m_OwnAttrValueList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is parsed even in delay mode, so a row with a non-numeric id or with no tab
            // fails at load time.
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
        /// In delay mode a malformed column fails only here, on the first property read, not in
        /// Load.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // DeadLine is kept as raw text. No date parsing happens here.
            m_DeadLine = tempString[1];
            m_DurationTime = long.Parse(tempString[2]);
            m_OwnAttrIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_OwnAttrValueList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
