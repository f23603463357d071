using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActZhuTianBaoLun table (Table/ActZhuTianBaoLun.txt): column 0 the id, then
    /// LuckyTrigger, RewardNum, Type, Weight.
    /// </summary>
    public class Tab_ActZhuTianBaoLun : IDataUnit
    {
        public bool LuckyTrigger
        {
            get { if (!mIsInit) Init(); return m_LuckyTrigger; }
        }
        public int RewardNum
        {
            get { if (!mIsInit) Init(); return m_RewardNum; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        private int m_Id;
        private bool m_LuckyTrigger;
        private int m_RewardNum;
        private int m_Type;
        private int m_Weight;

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
            m_LuckyTrigger = tempString[1].ToUpper().Equals("TRUE");
            m_RewardNum = int.Parse(tempString[2]);
            m_Type = int.Parse(tempString[3]);
            m_Weight = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
