using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the teQuanGain table (Table/teQuanGain.txt): column 0 the id, then cd, related,
    /// teQuanIdList.
    /// </summary>
    public class Tab_teQuanGain : IDataUnit
    {
        public int cd
        {
            get { if (!mIsInit) Init(); return m_cd; }
        }
        public int related
        {
            get { if (!mIsInit) Init(); return m_related; }
        }
        public List<int> teQuanIdList
        {
            get { if (!mIsInit) Init(); return m_teQuanIdList; }
        }
        private int m_Id;
        private int m_cd;
        private int m_related;
        private List<int> m_teQuanIdList;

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
            m_cd = int.Parse(tempString[1]);
            m_related = int.Parse(tempString[2]);
            m_teQuanIdList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
