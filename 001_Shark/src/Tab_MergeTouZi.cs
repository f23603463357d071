using System;

namespace Shark
{
    /// <summary>
    /// One row of the MergeTouZi table (Table/MergeTouZi.txt): column 0 the id, then MoneyNum,
    /// RewardDay.
    /// </summary>
    public class Tab_MergeTouZi : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        public int RewardDay
        {
            get { if (!mIsInit) Init(); return m_RewardDay; }
        }
        private int m_Id;
        private int m_MoneyNum;
        private int m_RewardDay;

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
            m_MoneyNum = int.Parse(tempString[1]);
            m_RewardDay = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
