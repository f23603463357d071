using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the KaiFuPaiHang table (Table/KaiFuPaiHang.txt): column 0 the id, then RankId,
    /// TypeList.
    /// </summary>
    public class Tab_KaiFuPaiHang : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int RankId
        {
            get { if (!mIsInit) Init(); return m_RankId; }
        }
        public List<int> TypeList
        {
            get { if (!mIsInit) Init(); return m_TypeList; }
        }
        private int m_Id;
        private int m_RankId;
        private List<int> m_TypeList;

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
            m_RankId = int.Parse(tempString[1]);
            m_TypeList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
