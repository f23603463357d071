using System;

namespace Shark
{
    /// <summary>
    /// One row of the WorldLevelTreasure table (Table/WorldLevelTreasure.txt): column 0 the id, then
    /// AddRandom, AnotherDropBox, BaseRandom, FixedDropBox, HighDropBox, HighTime, LowDropBox, LowTime,
    /// WorldId.
    /// </summary>
    public class Tab_WorldLevelTreasure : IDataUnit
    {
        /// <summary>
        /// Every getter below parses the full row on first access; with delay load, a malformed
        /// column throws here rather than in Load.
        /// </summary>
        public int AddRandom
        {
            get { if (!mIsInit) Init(); return m_AddRandom; }
        }
        public int AnotherDropBox
        {
            get { if (!mIsInit) Init(); return m_AnotherDropBox; }
        }
        public int BaseRandom
        {
            get { if (!mIsInit) Init(); return m_BaseRandom; }
        }
        public int FixedDropBox
        {
            get { if (!mIsInit) Init(); return m_FixedDropBox; }
        }
        public int HighDropBox
        {
            get { if (!mIsInit) Init(); return m_HighDropBox; }
        }
        public int HighTime
        {
            get { if (!mIsInit) Init(); return m_HighTime; }
        }
        public int LowDropBox
        {
            get { if (!mIsInit) Init(); return m_LowDropBox; }
        }
        public int LowTime
        {
            get { if (!mIsInit) Init(); return m_LowTime; }
        }
        public int WorldId
        {
            get { if (!mIsInit) Init(); return m_WorldId; }
        }
        private int m_Id;
        private int m_AddRandom;
        private int m_AnotherDropBox;
        private int m_BaseRandom;
        private int m_FixedDropBox;
        private int m_HighDropBox;
        private int m_HighTime;
        private int m_LowDropBox;
        private int m_LowTime;
        private int m_WorldId;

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

        /// <summary>
        /// Returns the id parsed in Load without triggering Init.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Needs at least ten tab-separated cells (indices 0 to 9), or the indexing below
            // throws IndexOutOfRangeException; extra cells are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AddRandom = int.Parse(tempString[1]);
            m_AnotherDropBox = int.Parse(tempString[2]);
            m_BaseRandom = int.Parse(tempString[3]);
            m_FixedDropBox = int.Parse(tempString[4]);
            m_HighDropBox = int.Parse(tempString[5]);
            m_HighTime = int.Parse(tempString[6]);
            m_LowDropBox = int.Parse(tempString[7]);
            m_LowTime = int.Parse(tempString[8]);
            m_WorldId = int.Parse(tempString[9]);
            mIsInit = true;
            // Dropping the row frees the string. Init must not run again afterwards, because
            // splitting the empty string gives a single cell and tempString[1] would throw.
            dataRow = string.Empty;
        }
    }
}
