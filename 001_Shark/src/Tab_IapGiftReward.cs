using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the IapGiftReward table (Table/IapGiftReward.txt): column 0 the id, then
    /// ItemCountList, ItemIdList, LimitValue, RefreshType, RmbId.
    /// </summary>
    public class Tab_IapGiftReward : IDataUnit
    {
        /// <summary>
        /// Returns the stored list itself, so edits by a caller affect all later readers of this
        /// row.
        /// </summary>
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int RmbId
        {
            get { if (!mIsInit) Init(); return m_RmbId; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_LimitValue;
        private int m_RefreshType;
        private int m_RmbId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A missing tab throws
            // ArgumentOutOfRangeException.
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
            // Six fields are needed. ItemCountList and ItemIdList are separate columns, and
            // nothing here checks that their lengths match.
            string[] tempString = dataRow.Split('\t');
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LimitValue = int.Parse(tempString[3]);
            m_RefreshType = int.Parse(tempString[4]);
            m_RmbId = int.Parse(tempString[5]);
            mIsInit = true;
            // Frees the row text after parsing. Init never runs again once mIsInit is true.
            dataRow = string.Empty;
        }
    }
}
