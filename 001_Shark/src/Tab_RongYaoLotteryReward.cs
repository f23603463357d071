using System;

namespace Shark
{
    /// <summary>
    /// One row of the RongYaoLotteryReward table (Table/RongYaoLotteryReward.txt): column 0 the id,
    /// then ItemCount, ItemID, PointLimit, RewardIndex, parmsec.
    /// </summary>
    public class Tab_RongYaoLotteryReward : IDataUnit
    {
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int PointLimit
        {
            get { if (!mIsInit) Init(); return m_PointLimit; }
        }
        public int RewardIndex
        {
            get { if (!mIsInit) Init(); return m_RewardIndex; }
        }
        public int parmsec
        {
            get { if (!mIsInit) Init(); return m_parmsec; }
        }
        /// <summary>
        /// No Id property is exposed, so GetId is the only public way to read the id.
        /// </summary>
        private int m_Id;
        private int m_ItemCount;
        private int m_ItemID;
        private int m_PointLimit;
        private int m_RewardIndex;
        private int m_parmsec;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, and this works even when delay loading
            // skips Init.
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
            // Needs at least 6 cells (indices 0 to 5). Every column is an integer, so an empty
            // cell throws.
            string[] tempString = dataRow.Split('\t');
            m_ItemCount = int.Parse(tempString[1]);
            m_ItemID = int.Parse(tempString[2]);
            m_PointLimit = int.Parse(tempString[3]);
            m_RewardIndex = int.Parse(tempString[4]);
            m_parmsec = int.Parse(tempString[5]);
            // The row text is released only after all five columns parse.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
