using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the IapGift table (Table/IapGift.txt): column 0 the id, then IapId, RmbIdList,
    /// WorldLvList.
    /// </summary>
    public class Tab_IapGift : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int IapId
        {
            get { if (!mIsInit) Init(); return m_IapId; }
        }
        public List<int> RmbIdList
        {
            get { if (!mIsInit) Init(); return m_RmbIdList; }
        }
        public List<int> WorldLvList
        {
            get { if (!mIsInit) Init(); return m_WorldLvList; }
        }
        private int m_Id;
        private int m_IapId;
        private List<int> m_RmbIdList;
        private List<int> m_WorldLvList;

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
            m_IapId = int.Parse(tempString[1]);
            m_RmbIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_WorldLvList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
