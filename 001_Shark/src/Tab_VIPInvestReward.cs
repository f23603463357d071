using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the VIPInvestReward table (Table/VIPInvestReward.txt): column 0 the id, then DayNum,
    /// GiftIDList, GiftNumList, MaxLvlLimit, MinLvlLimit, RefreshType.
    /// </summary>
    public class Tab_VIPInvestReward : IDataUnit
    {
        public int DayNum
        {
            get { if (!mIsInit) Init(); return m_DayNum; }
        }
        public List<int> GiftIDList
        {
            get { if (!mIsInit) Init(); return m_GiftIDList; }
        }
        public List<int> GiftNumList
        {
            get { if (!mIsInit) Init(); return m_GiftNumList; }
        }
        public int MaxLvlLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLvlLimit; }
        }
        public int MinLvlLimit
        {
            get { if (!mIsInit) Init(); return m_MinLvlLimit; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        /// <summary>
        /// Only GetId exposes this field.
        /// </summary>
        private int m_Id;
        private int m_DayNum;
        private List<int> m_GiftIDList;
        private List<int> m_GiftNumList;
        private int m_MaxLvlLimit;
        private int m_MinLvlLimit;
        private int m_RefreshType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed at load even in delay mode, so a bad id fails early while other
            // columns fail on first read.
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
            m_DayNum = int.Parse(tempString[1]);
            // Gift ids and gift counts are separate columns, and nothing here checks that their
            // lengths match.
            m_GiftIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_GiftNumList = DataProvider.ParseList(tempString[3], int.Parse);
            // MaxLvlLimit comes before MinLvlLimit at index 4. No check relates the two values.
            m_MaxLvlLimit = int.Parse(tempString[4]);
            m_MinLvlLimit = int.Parse(tempString[5]);
            m_RefreshType = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
