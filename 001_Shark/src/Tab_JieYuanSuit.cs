using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JieYuanSuit table (Table/JieYuanSuit.txt): column 0 the id, then AttrIdList,
    /// AttrValueList.
    /// </summary>
    public class Tab_JieYuanSuit : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;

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
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
