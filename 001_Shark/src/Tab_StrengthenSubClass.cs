using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the StrengthenSubClass table (Table/StrengthenSubClass.txt): column 0 the id, then
    /// FlagID, MissionIDList, RewardCount, RewardID.
    /// </summary>
    public class Tab_StrengthenSubClass : IDataUnit
    {
        /// <summary>
        /// ID comes from Load and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int FlagID
        {
            get { if (!mIsInit) Init(); return m_FlagID; }
        }
        public List<int> MissionIDList
        {
            get { if (!mIsInit) Init(); return m_MissionIDList; }
        }
        public int RewardCount
        {
            get { if (!mIsInit) Init(); return m_RewardCount; }
        }
        public int RewardID
        {
            get { if (!mIsInit) Init(); return m_RewardID; }
        }
        private int m_Id;
        private int m_FlagID;
        private List<int> m_MissionIDList;
        private int m_RewardCount;
        private int m_RewardID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id must precede the first tab. Without a tab, IndexOf gives -1 and Substring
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
            // Five columns are read, indices 0 to 4. A shorter row throws IndexOutOfRangeException
            // on first access, and extra trailing columns are ignored.
            string[] tempString = dataRow.Split('\t');
            m_FlagID = int.Parse(tempString[1]);
            m_MissionIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RewardCount = int.Parse(tempString[3]);
            m_RewardID = int.Parse(tempString[4]);
            mIsInit = true;
            // The raw row is dropped once parsed, so Init must run at most once.
            dataRow = string.Empty;
        }
    }
}
