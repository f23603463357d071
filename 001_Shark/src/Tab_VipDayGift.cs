using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the VipDayGift table (Table/VipDayGift.txt): column 0 the id, then DayGiftIDList,
    /// DayGiftNumList.
    /// </summary>
    public class Tab_VipDayGift : IDataUnit
    {
        public List<int> DayGiftIDList
        {
            get { if (!mIsInit) Init(); return m_DayGiftIDList; }
        }
        public List<int> DayGiftNumList
        {
            get { if (!mIsInit) Init(); return m_DayGiftNumList; }
        }
        private int m_Id;
        private List<int> m_DayGiftIDList;
        private List<int> m_DayGiftNumList;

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
            m_DayGiftIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_DayGiftNumList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
