using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the baiwanjijie table (Table/baiwanjijie.txt): column 0 the id, then ItemIdList,
    /// MaxIiemList.
    /// </summary>
    public class Tab_baiwanjijie : IDataUnit
    {
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public List<int> MaxIiemList
        {
            get { if (!mIsInit) Init(); return m_MaxIiemList; }
        }
        private int m_Id;
        private List<int> m_ItemIdList;
        private List<int> m_MaxIiemList;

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
            m_ItemIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_MaxIiemList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
