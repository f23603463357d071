using System;

namespace Shark
{
    /// <summary>
    /// One row of the ZhongShenDian table (Table/ZhongShenDian.txt): column 0 the id, then
    /// RewardItemCount, RewardItemId.
    /// </summary>
    public class Tab_ZhongShenDian : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int RewardItemCount
        {
            get { if (!mIsInit) Init(); return m_RewardItemCount; }
        }
        public int RewardItemId
        {
            get { if (!mIsInit) Init(); return m_RewardItemId; }
        }
        private int m_Id;
        private int m_RewardItemCount;
        private int m_RewardItemId;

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
            m_RewardItemCount = int.Parse(tempString[1]);
            m_RewardItemId = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
