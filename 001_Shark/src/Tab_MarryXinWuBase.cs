using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MarryXinWuBase table (Table/MarryXinWuBase.txt): column 0 the id, then
    /// AttrIDList, AttrValueList, Exp, PayItemID, QuickItemCount, SpecAttrIDList, SpectAttrValueList.
    /// </summary>
    public class Tab_MarryXinWuBase : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int PayItemID
        {
            get { if (!mIsInit) Init(); return m_PayItemID; }
        }
        public int QuickItemCount
        {
            get { if (!mIsInit) Init(); return m_QuickItemCount; }
        }
        public List<int> SpecAttrIDList
        {
            get { if (!mIsInit) Init(); return m_SpecAttrIDList; }
        }
        public List<int> SpectAttrValueList
        {
            get { if (!mIsInit) Init(); return m_SpectAttrValueList; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueList;
        private int m_Exp;
        private int m_PayItemID;
        private int m_QuickItemCount;
        private List<int> m_SpecAttrIDList;
        private List<int> m_SpectAttrValueList;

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
            // The row needs eight fields (indices 0 to 7). A shorter one throws on first property
            // access.
            string[] tempString = dataRow.Split('\t');
            // There are two id/value list pairs here, in columns 1 and 2 and in columns 6 and 7.
            // Neither pair has its lengths compared in this method.
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Exp = int.Parse(tempString[3]);
            m_PayItemID = int.Parse(tempString[4]);
            m_QuickItemCount = int.Parse(tempString[5]);
            m_SpecAttrIDList = DataProvider.ParseList(tempString[6], int.Parse);
            // This reads the column named SpectAttrValueList, so the property keeps that spelling.
            m_SpectAttrValueList = DataProvider.ParseList(tempString[7], int.Parse);
            // The flag is set only after all lists parse, so a malformed cell leaves the row for a
            // retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
