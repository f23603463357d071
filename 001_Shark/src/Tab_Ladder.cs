using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the Ladder table (Table/Ladder.txt): column 0 the id, then DBangYin, DBangYuan,
    /// DIdItemCountList, DIdItemList, DIdShenQi, JiFen, JiFenReward, Name, SBangYin, SBangYuan,
    /// SIdItemCountList, SIdItemList, SIdShenQi, ShenQiLevel.
    /// </summary>
    public class Tab_Ladder : IDataUnit
    {
        /// <summary>
        /// Returns m_Id without Init; the id is always parsed in Load.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int DBangYin
        {
            get { if (!mIsInit) Init(); return m_DBangYin; }
        }
        public int DBangYuan
        {
            get { if (!mIsInit) Init(); return m_DBangYuan; }
        }
        public List<int> DIdItemCountList
        {
            get { if (!mIsInit) Init(); return m_DIdItemCountList; }
        }
        public List<int> DIdItemList
        {
            get { if (!mIsInit) Init(); return m_DIdItemList; }
        }
        public int DIdShenQi
        {
            get { if (!mIsInit) Init(); return m_DIdShenQi; }
        }
        public int JiFen
        {
            get { if (!mIsInit) Init(); return m_JiFen; }
        }
        public int JiFenReward
        {
            get { if (!mIsInit) Init(); return m_JiFenReward; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int SBangYin
        {
            get { if (!mIsInit) Init(); return m_SBangYin; }
        }
        public int SBangYuan
        {
            get { if (!mIsInit) Init(); return m_SBangYuan; }
        }
        public List<int> SIdItemCountList
        {
            get { if (!mIsInit) Init(); return m_SIdItemCountList; }
        }
        public List<int> SIdItemList
        {
            get { if (!mIsInit) Init(); return m_SIdItemList; }
        }
        public int SIdShenQi
        {
            get { if (!mIsInit) Init(); return m_SIdShenQi; }
        }
        public int ShenQiLevel
        {
            get { if (!mIsInit) Init(); return m_ShenQiLevel; }
        }
        private int m_Id;
        private int m_DBangYin;
        private int m_DBangYuan;
        private List<int> m_DIdItemCountList;
        private List<int> m_DIdItemList;
        private int m_DIdShenQi;
        private int m_JiFen;
        private int m_JiFenReward;
        private int m_Name;
        private int m_SBangYin;
        private int m_SBangYuan;
        private List<int> m_SIdItemCountList;
        private List<int> m_SIdItemList;
        private int m_SIdShenQi;
        private int m_ShenQiLevel;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed eagerly for lookups. A row without a tab throws in Substring.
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
            // Fifteen fields are required, the id plus fourteen. Indexes 1 to 5 hold the D columns
            // and 9 to 13 the S columns, so moving any column in the file shifts every later
            // index.
            string[] tempString = dataRow.Split('\t');
            m_DBangYin = int.Parse(tempString[1]);
            m_DBangYuan = int.Parse(tempString[2]);
            // The count list (3) precedes the id list (4). Both are parsed separately and their
            // lengths are not compared.
            m_DIdItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_DIdItemList = DataProvider.ParseList(tempString[4], int.Parse);
            m_DIdShenQi = int.Parse(tempString[5]);
            m_JiFen = int.Parse(tempString[6]);
            m_JiFenReward = int.Parse(tempString[7]);
            // Name is read as an int, so a non-numeric field throws FormatException.
            m_Name = int.Parse(tempString[8]);
            m_SBangYin = int.Parse(tempString[9]);
            m_SBangYuan = int.Parse(tempString[10]);
            // As on the D side, the count list (11) comes before the id list (12), and their
            // lengths are not checked.
            m_SIdItemCountList = DataProvider.ParseList(tempString[11], int.Parse);
            m_SIdItemList = DataProvider.ParseList(tempString[12], int.Parse);
            m_SIdShenQi = int.Parse(tempString[13]);
            m_ShenQiLevel = int.Parse(tempString[14]);
            // Set only after every column parses, so a bad row fails again on the next read.
            mIsInit = true;
            // Releases the row. The flag above stops Init from ever splitting this empty string.
            dataRow = string.Empty;
        }
    }
}
