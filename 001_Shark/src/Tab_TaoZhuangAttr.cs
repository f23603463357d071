using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TaoZhuangAttr table (Table/TaoZhuangAttr.txt): column 0 the id, then AttrList,
    /// AttrValueList, Quantity, TaoZhuangId.
    /// </summary>
    public class Tab_TaoZhuangAttr : IDataUnit
    {
        /// <summary>
        /// List getters hand out the stored list, so a caller's changes are visible to every later
        /// reader.
        /// </summary>
        public List<int> AttrList
        {
            get { if (!mIsInit) Init(); return m_AttrList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Quantity
        {
            get { if (!mIsInit) Init(); return m_Quantity; }
        }
        public int TaoZhuangId
        {
            get { if (!mIsInit) Init(); return m_TaoZhuangId; }
        }
        private int m_Id;
        private List<int> m_AttrList;
        private List<int> m_AttrValueList;
        private int m_Quantity;
        private int m_TaoZhuangId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            string[] tempString = dataRow.Split('\t');
            // AttrList and AttrValueList are parsed separately. Nothing here checks that their
            // lengths match.
            m_AttrList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Quantity = int.Parse(tempString[3]);
            m_TaoZhuangId = int.Parse(tempString[4]);
            mIsInit = true;
            // The row is dropped only after the flag is set. Init must not run again on the
            // emptied row.
            dataRow = string.Empty;
        }
    }
}
