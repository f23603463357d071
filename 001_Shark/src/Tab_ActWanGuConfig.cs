using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActWanGuConfig table (Table/ActWanGuConfig.txt): column 0 the id, then
    /// BaoXiangId, PropAddExp, PropCostNum, PropLevelCostItemId, PropRewardId, PropUnlockCost.
    /// </summary>
    public class Tab_ActWanGuConfig : IDataUnit
    {
        /// <summary>
        /// Reading ID never triggers Init. The other getters parse the whole row on first use.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BaoXiangId
        {
            get { if (!mIsInit) Init(); return m_BaoXiangId; }
        }
        public int PropAddExp
        {
            get { if (!mIsInit) Init(); return m_PropAddExp; }
        }
        public int PropCostNum
        {
            get { if (!mIsInit) Init(); return m_PropCostNum; }
        }
        public int PropLevelCostItemId
        {
            get { if (!mIsInit) Init(); return m_PropLevelCostItemId; }
        }
        public int PropRewardId
        {
            get { if (!mIsInit) Init(); return m_PropRewardId; }
        }
        public int PropUnlockCost
        {
            get { if (!mIsInit) Init(); return m_PropUnlockCost; }
        }
        private int m_Id;
        private int m_BaoXiangId;
        private int m_PropAddExp;
        private int m_PropCostNum;
        private int m_PropLevelCostItemId;
        private int m_PropRewardId;
        private int m_PropUnlockCost;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Everything before the first tab is the id. int.Parse accepts surrounding spaces, but
            // a row without a tab throws from Substring.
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
            // Seven fields are needed. Every data column is an int, so an empty cell throws
            // FormatException on first read.
            string[] tempString = dataRow.Split('\t');
            m_BaoXiangId = int.Parse(tempString[1]);
            m_PropAddExp = int.Parse(tempString[2]);
            m_PropCostNum = int.Parse(tempString[3]);
            m_PropLevelCostItemId = int.Parse(tempString[4]);
            m_PropRewardId = int.Parse(tempString[5]);
            m_PropUnlockCost = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
