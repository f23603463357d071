using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BattlefieldCampLevelBuff table (Table/BattlefieldCampLevelBuff.txt): column 0 the
    /// id, then BuildNum, DelBufList, IncPercentBufList.
    /// </summary>
    public class Tab_BattlefieldCampLevelBuff : IDataUnit
    {
        public int BuildNum
        {
            get { if (!mIsInit) Init(); return m_BuildNum; }
        }
        public List<int> DelBufList
        {
            get { if (!mIsInit) Init(); return m_DelBufList; }
        }
        public List<int> IncPercentBufList
        {
            get { if (!mIsInit) Init(); return m_IncPercentBufList; }
        }
        private int m_Id;
        private int m_BuildNum;
        private List<int> m_DelBufList;
        private List<int> m_IncPercentBufList;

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
            m_BuildNum = int.Parse(tempString[1]);
            m_DelBufList = DataProvider.ParseList(tempString[2], int.Parse);
            m_IncPercentBufList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
