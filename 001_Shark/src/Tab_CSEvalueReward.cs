using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CSEvalueReward table (Table/CSEvalueReward.txt): column 0 the id, then
    /// DropIDList, ExpRewardId, kExpIDList.
    /// </summary>
    public class Tab_CSEvalueReward : IDataUnit
    {
        public List<int> DropIDList
        {
            get { if (!mIsInit) Init(); return m_DropIDList; }
        }
        public int ExpRewardId
        {
            get { if (!mIsInit) Init(); return m_ExpRewardId; }
        }
        public List<float> kExpIDList
        {
            get { if (!mIsInit) Init(); return m_kExpIDList; }
        }
        private int m_Id;
        private List<int> m_DropIDList;
        private int m_ExpRewardId;
        private List<float> m_kExpIDList;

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
            m_DropIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ExpRewardId = int.Parse(tempString[2]);
            m_kExpIDList = DataProvider.ParseList(tempString[3], float.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
