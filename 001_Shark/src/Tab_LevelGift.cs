using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LevelGift table (Table/LevelGift.txt): column 0 the id, then MailId,
    /// RewardItemIdList, RewardItemNumList, charLv.
    /// </summary>
    public class Tab_LevelGift : IDataUnit
    {
        /// <summary>
        /// Named Id rather than ID; it reads m_Id without running Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        public List<int> RewardItemIdList
        {
            get { if (!mIsInit) Init(); return m_RewardItemIdList; }
        }
        public List<int> RewardItemNumList
        {
            get { if (!mIsInit) Init(); return m_RewardItemNumList; }
        }
        public int charLv
        {
            get { if (!mIsInit) Init(); return m_charLv; }
        }
        private int m_Id;
        private int m_MailId;
        private List<int> m_RewardItemIdList;
        private List<int> m_RewardItemNumList;
        private int m_charLv;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab makes Substring throw before anything is stored.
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
            // Five fields are needed, the id plus four.
            string[] tempString = dataRow.Split('\t');
            m_MailId = int.Parse(tempString[1]);
            // The item id list and the item count list are parsed separately, and nothing here
            // checks that they have equal length.
            m_RewardItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardItemNumList = DataProvider.ParseList(tempString[3], int.Parse);
            m_charLv = int.Parse(tempString[4]);
            // Set only after every parse succeeds.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
