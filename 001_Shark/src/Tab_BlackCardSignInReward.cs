using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BlackCardSignInReward table (Table/BlackCardSignInReward.txt): column 0 the id,
    /// then ItemIDList, ItemNumList, TotalItemID, TotalItemNum.
    /// </summary>
    public class Tab_BlackCardSignInReward : IDataUnit
    {
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int TotalItemID
        {
            get { if (!mIsInit) Init(); return m_TotalItemID; }
        }
        public int TotalItemNum
        {
            get { if (!mIsInit) Init(); return m_TotalItemNum; }
        }
        private int m_Id;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumList;
        private int m_TotalItemID;
        private int m_TotalItemNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "3\t..." it is 3, and a row with no tab
            // throws.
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
            // Five cells are needed (indices 0 to 4). Any extra cells are ignored.
            string[] tempString = dataRow.Split('\t');
            // ItemIDList and ItemNumList are parsed separately. Nothing here ensures equal
            // lengths.
            m_ItemIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_TotalItemID = int.Parse(tempString[3]);
            m_TotalItemNum = int.Parse(tempString[4]);
            mIsInit = true;
            // Cleared after parsing; mIsInit keeps Init from running again on the empty text.
            dataRow = string.Empty;
        }
    }
}
