using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityPray table (Table/ActivityPray.txt): column 0 the id, then CostItem,
    /// PrayPrice, PrayScore, RewardMany, RewardOnce, TriggerId, WorldLvMax, WorldLvMin.
    /// </summary>
    public class Tab_ActivityPray : IDataUnit
    {
        public int CostItem
        {
            get { if (!mIsInit) Init(); return m_CostItem; }
        }
        public int PrayPrice
        {
            get { if (!mIsInit) Init(); return m_PrayPrice; }
        }
        public int PrayScore
        {
            get { if (!mIsInit) Init(); return m_PrayScore; }
        }
        public int RewardMany
        {
            get { if (!mIsInit) Init(); return m_RewardMany; }
        }
        public int RewardOnce
        {
            get { if (!mIsInit) Init(); return m_RewardOnce; }
        }
        public int TriggerId
        {
            get { if (!mIsInit) Init(); return m_TriggerId; }
        }
        public int WorldLvMax
        {
            get { if (!mIsInit) Init(); return m_WorldLvMax; }
        }
        public int WorldLvMin
        {
            get { if (!mIsInit) Init(); return m_WorldLvMin; }
        }
        private int m_Id;
        private int m_CostItem;
        private int m_PrayPrice;
        private int m_PrayScore;
        private int m_RewardMany;
        private int m_RewardOnce;
        private int m_TriggerId;
        private int m_WorldLvMax;
        private int m_WorldLvMin;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes IndexOf return -1
            // and Substring throw; a blank or non-numeric id throws FormatException.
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
            // Fields are read by position, so the row needs at least nine, indices 0 to 8. Fewer
            // fields throw on indexing, and extra ones are ignored.
            string[] tempString = dataRow.Split('\t');
            m_CostItem = int.Parse(tempString[1]);
            m_PrayPrice = int.Parse(tempString[2]);
            m_PrayScore = int.Parse(tempString[3]);
            m_RewardMany = int.Parse(tempString[4]);
            m_RewardOnce = int.Parse(tempString[5]);
            m_TriggerId = int.Parse(tempString[6]);
            m_WorldLvMax = int.Parse(tempString[7]);
            m_WorldLvMin = int.Parse(tempString[8]);
            // Set only after every parse succeeds. A bad cell leaves the row unparsed, and each
            // later read retries and throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
