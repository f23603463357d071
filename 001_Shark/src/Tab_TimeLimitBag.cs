using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TimeLimitBag table (Table/TimeLimitBag.txt): column 0 the id, then BagPrice,
    /// MailId, OpenServerDay, RewardCountList, RewardIDList.
    /// </summary>
    public class Tab_TimeLimitBag : IDataUnit
    {
        /// <summary>
        /// Returns m_Id, which Load already set, so reading the id never runs Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BagPrice
        {
            get { if (!mIsInit) Init(); return m_BagPrice; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        public int OpenServerDay
        {
            get { if (!mIsInit) Init(); return m_OpenServerDay; }
        }
        public List<int> RewardCountList
        {
            get { if (!mIsInit) Init(); return m_RewardCountList; }
        }
        public List<int> RewardIDList
        {
            get { if (!mIsInit) Init(); return m_RewardIDList; }
        }
        private int m_Id;
        private int m_BagPrice;
        private int m_MailId;
        private int m_OpenServerDay;
        private List<int> m_RewardCountList;
        private List<int> m_RewardIDList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so a row "12\t300\t..." gives 12. A row
            // with no tab makes IndexOf return -1, and Substring then throws.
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
            m_BagPrice = int.Parse(tempString[1]);
            m_MailId = int.Parse(tempString[2]);
            m_OpenServerDay = int.Parse(tempString[3]);
            m_RewardCountList = DataProvider.ParseList(tempString[4], int.Parse);
            // The count and id lists come from separate columns, and nothing here checks that they
            // have equal length.
            m_RewardIDList = DataProvider.ParseList(tempString[5], int.Parse);
            mIsInit = true;
            // mIsInit is set first, so Init never runs again on the cleared row. A second split of
            // it would leave no column 1.
            dataRow = string.Empty;
        }
    }
}
