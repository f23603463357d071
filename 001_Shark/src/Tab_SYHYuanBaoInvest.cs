using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHYuanBaoInvest table (Table/SYHYuanBaoInvest.txt): column 0 the id, then
    /// ExtraReward, LevelLimit, MoneyNum.
    /// </summary>
    public class Tab_SYHYuanBaoInvest : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ExtraReward
        {
            get { if (!mIsInit) Init(); return m_ExtraReward; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        private int m_Id;
        private int m_ExtraReward;
        private int m_LevelLimit;
        private int m_MoneyNum;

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
            m_ExtraReward = int.Parse(tempString[1]);
            m_LevelLimit = int.Parse(tempString[2]);
            m_MoneyNum = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
