using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GodWordCharm table (Table/GodWordCharm.txt): column 0 the id, then CraftItemList,
    /// CraftReq.
    /// </summary>
    public class Tab_GodWordCharm : IDataUnit
    {
        public List<int> CraftItemList
        {
            get { if (!mIsInit) Init(); return m_CraftItemList; }
        }
        public int CraftReq
        {
            get { if (!mIsInit) Init(); return m_CraftReq; }
        }
        private int m_Id;
        private List<int> m_CraftItemList;
        private int m_CraftReq;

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
            m_CraftItemList = DataProvider.ParseList(tempString[1], int.Parse);
            m_CraftReq = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
