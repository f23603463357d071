using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CombatPetReward table (Table/CombatPetReward.txt): column 0 the id, then
    /// BonusIndexList, PassReward, StarLimitList.
    /// </summary>
    public class Tab_CombatPetReward : IDataUnit
    {
        public List<int> BonusIndexList
        {
            get { if (!mIsInit) Init(); return m_BonusIndexList; }
        }
        public int PassReward
        {
            get { if (!mIsInit) Init(); return m_PassReward; }
        }
        public List<int> StarLimitList
        {
            get { if (!mIsInit) Init(); return m_StarLimitList; }
        }
        private int m_Id;
        private List<int> m_BonusIndexList;
        private int m_PassReward;
        private List<int> m_StarLimitList;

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
            m_BonusIndexList = DataProvider.ParseList(tempString[1], int.Parse);
            m_PassReward = int.Parse(tempString[2]);
            m_StarLimitList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
