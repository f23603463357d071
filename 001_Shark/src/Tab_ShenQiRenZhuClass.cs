using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenQiRenZhuClass table (Table/ShenQiRenZhuClass.txt): column 0 the id, then
    /// RewardId, TypeIdList.
    /// </summary>
    public class Tab_ShenQiRenZhuClass : IDataUnit
    {
        public int RewardId
        {
            get { if (!mIsInit) Init(); return m_RewardId; }
        }
        public List<int> TypeIdList
        {
            get { if (!mIsInit) Init(); return m_TypeIdList; }
        }
        private int m_Id;
        private int m_RewardId;
        private List<int> m_TypeIdList;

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
            m_RewardId = int.Parse(tempString[1]);
            m_TypeIdList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
