using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the FindRewardClass table (Table/FindRewardClass.txt): column 0 the id, then BaseID,
    /// CSLvl, ChangeJobLimit, HighExp, HighItemCountList, HighItemIDList, LowExp, LowItemCountList,
    /// LowItemIDList, MaxLvl, MinLvl.
    /// </summary>
    public class Tab_FindRewardClass : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load and never triggers parsing of the other columns.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BaseID
        {
            get { if (!mIsInit) Init(); return m_BaseID; }
        }
        public int CSLvl
        {
            get { if (!mIsInit) Init(); return m_CSLvl; }
        }
        public int ChangeJobLimit
        {
            get { if (!mIsInit) Init(); return m_ChangeJobLimit; }
        }
        public long HighExp
        {
            get { if (!mIsInit) Init(); return m_HighExp; }
        }
        public List<int> HighItemCountList
        {
            get { if (!mIsInit) Init(); return m_HighItemCountList; }
        }
        public List<int> HighItemIDList
        {
            get { if (!mIsInit) Init(); return m_HighItemIDList; }
        }
        public long LowExp
        {
            get { if (!mIsInit) Init(); return m_LowExp; }
        }
        public List<int> LowItemCountList
        {
            get { if (!mIsInit) Init(); return m_LowItemCountList; }
        }
        public List<int> LowItemIDList
        {
            get { if (!mIsInit) Init(); return m_LowItemIDList; }
        }
        public int MaxLvl
        {
            get { if (!mIsInit) Init(); return m_MaxLvl; }
        }
        public int MinLvl
        {
            get { if (!mIsInit) Init(); return m_MinLvl; }
        }
        private int m_Id;
        private int m_BaseID;
        private int m_CSLvl;
        private int m_ChangeJobLimit;
        private long m_HighExp;
        private List<int> m_HighItemCountList;
        private List<int> m_HighItemIDList;
        private long m_LowExp;
        private List<int> m_LowItemCountList;
        private List<int> m_LowItemIDList;
        private int m_MaxLvl;
        private int m_MinLvl;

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
            // Twelve fields are required (indices 0 to 11). A missing or malformed column throws
            // here. The flag then stays false, so later reads retry and throw again.
            string[] tempString = dataRow.Split('\t');
            m_BaseID = int.Parse(tempString[1]);
            m_CSLvl = int.Parse(tempString[2]);
            m_ChangeJobLimit = int.Parse(tempString[3]);
            // Exp values are long, so they accept amounts above 2147483647 that would overflow the
            // int columns.
            m_HighExp = long.Parse(tempString[4]);
            // In the row, counts come before ids, for both the high set (columns 5 and 6) and the
            // low set (columns 8 and 9).
            m_HighItemCountList = DataProvider.ParseList(tempString[5], int.Parse);
            m_HighItemIDList = DataProvider.ParseList(tempString[6], int.Parse);
            m_LowExp = long.Parse(tempString[7]);
            m_LowItemCountList = DataProvider.ParseList(tempString[8], int.Parse);
            m_LowItemIDList = DataProvider.ParseList(tempString[9], int.Parse);
            // MaxLvl is column 10 and comes before MinLvl in column 11. This class does not
            // compare the two.
            m_MaxLvl = int.Parse(tempString[10]);
            m_MinLvl = int.Parse(tempString[11]);
            mIsInit = true;
            // The flag set above keeps Init from running on this empty string.
            dataRow = string.Empty;
        }
    }
}
