using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ItemGetPath table (Table/ItemGetPath.txt): column 0 the id, then DictIDList,
    /// IsTop.
    /// </summary>
    public class Tab_ItemGetPath : IDataUnit
    {
        public List<int> DictIDList
        {
            get { if (!mIsInit) Init(); return m_DictIDList; }
        }
        public bool IsTop
        {
            get { if (!mIsInit) Init(); return m_IsTop; }
        }
        private int m_Id;
        private List<int> m_DictIDList;
        private bool m_IsTop;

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
            m_DictIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_IsTop = tempString[2].ToUpper().Equals("TRUE");
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
