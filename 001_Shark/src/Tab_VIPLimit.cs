using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the VIPLimit table (Table/VIPLimit.txt): column 0 the id, then VIPList.
    /// </summary>
    public class Tab_VIPLimit : IDataUnit
    {
        public List<int> VIPList
        {
            get { if (!mIsInit) Init(); return m_VIPList; }
        }
        private int m_Id;
        private List<int> m_VIPList;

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
            m_VIPList = DataProvider.ParseList(tempString[1], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
