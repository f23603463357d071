using System;

namespace Shark
{
    /// <summary>
    /// One row of the ChiJiRewardBase table (Table/ChiJiRewardBase.txt): column 0 the id, then MailID,
    /// MaxRank, MinRank, RewardItemCount, RewardItemID, Type.
    /// </summary>
    public class Tab_ChiJiRewardBase : IDataUnit
    {
        public int MailID
        {
            get { if (!mIsInit) Init(); return m_MailID; }
        }
        public int MaxRank
        {
            get { if (!mIsInit) Init(); return m_MaxRank; }
        }
        public int MinRank
        {
            get { if (!mIsInit) Init(); return m_MinRank; }
        }
        public int RewardItemCount
        {
            get { if (!mIsInit) Init(); return m_RewardItemCount; }
        }
        public int RewardItemID
        {
            get { if (!mIsInit) Init(); return m_RewardItemID; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_MailID;
        private int m_MaxRank;
        private int m_MinRank;
        private int m_RewardItemCount;
        private int m_RewardItemID;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A non-numeric id throws FormatException here even in delay mode, because the id is
            // always parsed eagerly.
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
            // The row needs seven tab-separated fields. Extra trailing fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_MailID = int.Parse(tempString[1]);
            // Columns follow alphabetical field order, so MaxRank is column 2 and MinRank is
            // column 3. Swapping them in the file silently swaps the two values.
            m_MaxRank = int.Parse(tempString[2]);
            m_MinRank = int.Parse(tempString[3]);
            m_RewardItemCount = int.Parse(tempString[4]);
            m_RewardItemID = int.Parse(tempString[5]);
            m_Type = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
