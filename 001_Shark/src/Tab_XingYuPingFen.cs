using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingYuPingFen table (Table/XingYuPingFen.txt): column 0 the id, then MinDamage,
    /// PingJi, RandomItemIdList, RandomItemNumList, RewardItemIdList, RewardItemNumList, SceneID,
    /// Score.
    /// </summary>
    public class Tab_XingYuPingFen : IDataUnit
    {
        /// <summary>
        /// Reads the id set in Load directly and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public long MinDamage
        {
            get { if (!mIsInit) Init(); return m_MinDamage; }
        }
        public int PingJi
        {
            get { if (!mIsInit) Init(); return m_PingJi; }
        }
        public List<int> RandomItemIdList
        {
            get { if (!mIsInit) Init(); return m_RandomItemIdList; }
        }
        public List<int> RandomItemNumList
        {
            get { if (!mIsInit) Init(); return m_RandomItemNumList; }
        }
        public List<int> RewardItemIdList
        {
            get { if (!mIsInit) Init(); return m_RewardItemIdList; }
        }
        public List<int> RewardItemNumList
        {
            get { if (!mIsInit) Init(); return m_RewardItemNumList; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private long m_MinDamage;
        private int m_PingJi;
        private List<int> m_RandomItemIdList;
        private List<int> m_RandomItemNumList;
        private List<int> m_RewardItemIdList;
        private List<int> m_RewardItemNumList;
        private int m_SceneID;
        private int m_Score;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // In non-delay mode Init runs here, so any bad column throws from Load.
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
            // Nine cells are required (indices 0 to 8); fewer throw IndexOutOfRangeException, and
            // extra cells are ignored.
            string[] tempString = dataRow.Split('\t');
            // Parsed as long, so values above int.MaxValue (2,147,483,647) are accepted.
            m_MinDamage = long.Parse(tempString[1]);
            m_PingJi = int.Parse(tempString[2]);
            // Each item id list and its num list are separate cells; matching lengths are not
            // checked here.
            m_RandomItemIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_RandomItemNumList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RewardItemIdList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RewardItemNumList = DataProvider.ParseList(tempString[6], int.Parse);
            m_SceneID = int.Parse(tempString[7]);
            m_Score = int.Parse(tempString[8]);
            mIsInit = true;
            // Releasing the row text relies on mIsInit being true already, because running Init
            // again would split an empty string and throw on tempString[1].
            dataRow = string.Empty;
        }
    }
}
