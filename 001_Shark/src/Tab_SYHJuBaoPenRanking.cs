using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHJuBaoPenRanking table (Table/SYHJuBaoPenRanking.txt): column 0 the id, then
    /// Percent, RankingList.
    /// </summary>
    public class Tab_SYHJuBaoPenRanking : IDataUnit
    {
        public int Percent
        {
            get { if (!mIsInit) Init(); return m_Percent; }
        }
        public List<int> RankingList
        {
            get { if (!mIsInit) Init(); return m_RankingList; }
        }
        private int m_Id;
        private int m_Percent;
        private List<int> m_RankingList;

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
            m_Percent = int.Parse(tempString[1]);
            m_RankingList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
