using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CombatPetBase table (Table/CombatPetBase.txt): column 0 the id, then BossType,
    /// DropBox, HighItemCountList, HighItemIDList, LowItemCountList, LowItemIDList, MDID, TotalStage.
    /// </summary>
    public class Tab_CombatPetBase : IDataUnit
    {
        public int BossType
        {
            get { if (!mIsInit) Init(); return m_BossType; }
        }
        public int DropBox
        {
            get { if (!mIsInit) Init(); return m_DropBox; }
        }
        public List<int> HighItemCountList
        {
            get { if (!mIsInit) Init(); return m_HighItemCountList; }
        }
        public List<int> HighItemIDList
        {
            get { if (!mIsInit) Init(); return m_HighItemIDList; }
        }
        public List<int> LowItemCountList
        {
            get { if (!mIsInit) Init(); return m_LowItemCountList; }
        }
        public List<int> LowItemIDList
        {
            get { if (!mIsInit) Init(); return m_LowItemIDList; }
        }
        public int MDID
        {
            get { if (!mIsInit) Init(); return m_MDID; }
        }
        public int TotalStage
        {
            get { if (!mIsInit) Init(); return m_TotalStage; }
        }
        private int m_Id;
        private int m_BossType;
        private int m_DropBox;
        private List<int> m_HighItemCountList;
        private List<int> m_HighItemIDList;
        private List<int> m_LowItemCountList;
        private List<int> m_LowItemIDList;
        private int m_MDID;
        private int m_TotalStage;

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
            // This reads the id from Load and never parses the remaining columns.
            return m_Id;
        }

        private void Init()
        {
            // Nine fields are required, indices 0 to 8. In delay mode, a short row fails only on
            // the first property read, not in Load.
            string[] tempString = dataRow.Split('\t');
            m_BossType = int.Parse(tempString[1]);
            m_DropBox = int.Parse(tempString[2]);
            // For both the high lists (columns 3 and 4) and the low lists (columns 5 and 6),
            // counts come before ids because fields follow alphabetical order.
            m_HighItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_HighItemIDList = DataProvider.ParseList(tempString[4], int.Parse);
            m_LowItemCountList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LowItemIDList = DataProvider.ParseList(tempString[6], int.Parse);
            m_MDID = int.Parse(tempString[7]);
            m_TotalStage = int.Parse(tempString[8]);
            // The flag is set last. If any of the eight parses throws, the row text survives and
            // every later property read retries and rethrows.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
