using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GuildFormationBase table (Table/GuildFormationBase.txt): column 0 the id, then
    /// AttrType, CostMoneyList, CostTypeList, GuildBuffID, PersonAttr, TeamBuffID.
    /// </summary>
    public class Tab_GuildFormationBase : IDataUnit
    {
        /// <summary>
        /// Every getter except GetId runs Init on first read, so the first property access is where
        /// a malformed row throws.
        /// </summary>
        public int AttrType
        {
            get { if (!mIsInit) Init(); return m_AttrType; }
        }
        public List<long> CostMoneyList
        {
            get { if (!mIsInit) Init(); return m_CostMoneyList; }
        }
        public List<int> CostTypeList
        {
            get { if (!mIsInit) Init(); return m_CostTypeList; }
        }
        public int GuildBuffID
        {
            get { if (!mIsInit) Init(); return m_GuildBuffID; }
        }
        public int PersonAttr
        {
            get { if (!mIsInit) Init(); return m_PersonAttr; }
        }
        public int TeamBuffID
        {
            get { if (!mIsInit) Init(); return m_TeamBuffID; }
        }
        private int m_Id;
        private int m_AttrType;
        private List<long> m_CostMoneyList;
        private List<int> m_CostTypeList;
        private int m_GuildBuffID;
        private int m_PersonAttr;
        private int m_TeamBuffID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For a row starting "1024\t", IndexOf gives
            // 4 and Substring(0, 4) gives "1024". A row with no tab throws here.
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
            m_AttrType = int.Parse(tempString[1]);
            // Parsed with long.Parse, so these amounts may exceed the int range.
            m_CostMoneyList = DataProvider.ParseList(tempString[2], long.Parse);
            m_CostTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            m_GuildBuffID = int.Parse(tempString[4]);
            m_PersonAttr = int.Parse(tempString[5]);
            m_TeamBuffID = int.Parse(tempString[6]);
            // Set only after every column has parsed. If one throws, the flag stays false and the
            // next read retries and throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
