using System;

namespace Shark
{
    /// <summary>
    /// One row of the WorldCupMatch table (Table/WorldCupMatch.txt): column 0 the id, then
    /// IsMatchCanDraw, IsMatchEnd, MatchBeginTime, MaxBetCupPoint, Team1Goal, Team1Id, Team2Goal,
    /// Team2Id.
    /// </summary>
    public class Tab_WorldCupMatch : IDataUnit
    {
        public bool IsMatchCanDraw
        {
            get { if (!mIsInit) Init(); return m_IsMatchCanDraw; }
        }
        public bool IsMatchEnd
        {
            get { if (!mIsInit) Init(); return m_IsMatchEnd; }
        }
        public long MatchBeginTime
        {
            get { if (!mIsInit) Init(); return m_MatchBeginTime; }
        }
        public int MaxBetCupPoint
        {
            get { if (!mIsInit) Init(); return m_MaxBetCupPoint; }
        }
        public int Team1Goal
        {
            get { if (!mIsInit) Init(); return m_Team1Goal; }
        }
        public int Team1Id
        {
            get { if (!mIsInit) Init(); return m_Team1Id; }
        }
        public int Team2Goal
        {
            get { if (!mIsInit) Init(); return m_Team2Goal; }
        }
        public int Team2Id
        {
            get { if (!mIsInit) Init(); return m_Team2Id; }
        }
        private int m_Id;
        private bool m_IsMatchCanDraw;
        private bool m_IsMatchEnd;
        private long m_MatchBeginTime;
        private int m_MaxBetCupPoint;
        private int m_Team1Goal;
        private int m_Team1Id;
        private int m_Team2Goal;
        private int m_Team2Id;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            // Store the row before Init runs, since Init splits this field rather than the
            // argument.
            this.dataRow = dataRow;
            // The id is the text before the first tab: for a row starting "1001\t", IndexOf gives
            // 4 and Substring(0, 4) is "1001". A row with no tab makes IndexOf return -1 and
            // Substring throw.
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
            // Any text other than "true" in any letter case, including "1" or an empty cell, reads
            // as false.
            m_IsMatchCanDraw = tempString[1].ToUpper().Equals("TRUE");
            m_IsMatchEnd = tempString[2].ToUpper().Equals("TRUE");
            // Parsed as long, so values beyond int.MaxValue are accepted.
            m_MatchBeginTime = long.Parse(tempString[3]);
            m_MaxBetCupPoint = int.Parse(tempString[4]);
            m_Team1Goal = int.Parse(tempString[5]);
            m_Team1Id = int.Parse(tempString[6]);
            m_Team2Goal = int.Parse(tempString[7]);
            m_Team2Id = int.Parse(tempString[8]);
            // Set only after every column has parsed, so a row that throws stays uninitialised and
            // the next getter retries and throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
