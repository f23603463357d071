using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GuildRedPacket table (Table/GuildRedPacket.txt): column 0 the id, then
    /// AccomplishList, AccumulatedName, AccumulatedNotice, AwardList, FirstName, FirstNotice.
    /// </summary>
    public class Tab_GuildRedPacket : IDataUnit
    {
        /// <summary>
        /// Like every getter here except GetId, this parses the whole row on first read and reuses
        /// the results afterwards.
        /// </summary>
        public List<int> AccomplishList
        {
            get { if (!mIsInit) Init(); return m_AccomplishList; }
        }
        public string AccumulatedName
        {
            get { if (!mIsInit) Init(); return m_AccumulatedName; }
        }
        public int AccumulatedNotice
        {
            get { if (!mIsInit) Init(); return m_AccumulatedNotice; }
        }
        public List<int> AwardList
        {
            get { if (!mIsInit) Init(); return m_AwardList; }
        }
        public string FirstName
        {
            get { if (!mIsInit) Init(); return m_FirstName; }
        }
        public int FirstNotice
        {
            get { if (!mIsInit) Init(); return m_FirstNotice; }
        }
        private int m_Id;
        private List<int> m_AccomplishList;
        private string m_AccumulatedName;
        private int m_AccumulatedNotice;
        private List<int> m_AwardList;
        private string m_FirstName;
        private int m_FirstNotice;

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
            // A row with fewer than seven tab-separated fields throws IndexOutOfRangeException
            // below. Extra trailing fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AccomplishList = DataProvider.ParseList(tempString[1], int.Parse);
            // Name columns are kept as raw text, unparsed.
            m_AccumulatedName = tempString[2];
            m_AccumulatedNotice = int.Parse(tempString[3]);
            m_AwardList = DataProvider.ParseList(tempString[4], int.Parse);
            m_FirstName = tempString[5];
            m_FirstNotice = int.Parse(tempString[6]);
            mIsInit = true;
            // Init must not run after this: an empty row splits into one field, so index 1 would
            // throw. mIsInit, set just above, prevents that.
            dataRow = string.Empty;
        }
    }
}
