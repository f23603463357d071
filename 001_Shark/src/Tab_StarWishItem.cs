using System;

namespace Shark
{
    /// <summary>
    /// One row of the StarWishItem table (Table/StarWishItem.txt): column 0 the id, then CountLimit,
    /// IsBigReward, ItemCount, ItemId, MDId, RewardType, WorldMax, WorldMin, paramSec.
    /// </summary>
    public class Tab_StarWishItem : IDataUnit
    {
        /// <summary>
        /// Every getter runs Init on first use, so in delay mode a malformed column surfaces as an
        /// exception from the first property read rather than from Load.
        /// </summary>
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public bool IsBigReward
        {
            get { if (!mIsInit) Init(); return m_IsBigReward; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int RewardType
        {
            get { if (!mIsInit) Init(); return m_RewardType; }
        }
        public int WorldMax
        {
            get { if (!mIsInit) Init(); return m_WorldMax; }
        }
        public int WorldMin
        {
            get { if (!mIsInit) Init(); return m_WorldMin; }
        }
        public int paramSec
        {
            get { if (!mIsInit) Init(); return m_paramSec; }
        }
        private int m_Id;
        private int m_CountLimit;
        private bool m_IsBigReward;
        private int m_ItemCount;
        private int m_ItemId;
        private int m_MDId;
        private int m_RewardType;
        private int m_WorldMax;
        private int m_WorldMin;
        private int m_paramSec;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row with no tab makes IndexOf return -1,
            // and Substring then throws.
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
            m_CountLimit = int.Parse(tempString[1]);
            // Any text other than a case-insensitive TRUE yields false rather than an exception,
            // including 1 or an empty cell.
            m_IsBigReward = tempString[2].ToUpper().Equals("TRUE");
            m_ItemCount = int.Parse(tempString[3]);
            m_ItemId = int.Parse(tempString[4]);
            m_MDId = int.Parse(tempString[5]);
            m_RewardType = int.Parse(tempString[6]);
            m_WorldMax = int.Parse(tempString[7]);
            m_WorldMin = int.Parse(tempString[8]);
            m_paramSec = int.Parse(tempString[9]);
            // This is set only after every column parsed. If one throws, the flag stays false and
            // the row is kept, so the next read retries and fails again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
