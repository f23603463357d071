using System;

namespace Shark
{
    /// <summary>
    /// One row of the LuckyRollDailyMissions table (Table/LuckyRollDailyMissions.txt): column 0 the id,
    /// then LogicType, RewardCount, RewardItem, TypeParam.
    /// </summary>
    public class Tab_LuckyRollDailyMissions : IDataUnit
    {
        public int LogicType
        {
            get { if (!mIsInit) Init(); return m_LogicType; }
        }
        public int RewardCount
        {
            get { if (!mIsInit) Init(); return m_RewardCount; }
        }
        public int RewardItem
        {
            get { if (!mIsInit) Init(); return m_RewardItem; }
        }
        public int TypeParam
        {
            get { if (!mIsInit) Init(); return m_TypeParam; }
        }
        private int m_Id;
        private int m_LogicType;
        private int m_RewardCount;
        private int m_RewardItem;
        private int m_TypeParam;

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
            m_LogicType = int.Parse(tempString[1]);
            m_RewardCount = int.Parse(tempString[2]);
            m_RewardItem = int.Parse(tempString[3]);
            m_TypeParam = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
