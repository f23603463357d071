using System;

namespace Shark
{
    /// <summary>
    /// One row of the StarWishTreasureBase table (Table/StarWishTreasureBase.txt): column 0 the id,
    /// then AddRandom, BaseRandom, HighDropBox, HighTime, LowDropBox, LowTime.
    /// </summary>
    public class Tab_StarWishTreasureBase : IDataUnit
    {
        /// <summary>
        /// Id reads the field parsed in Load and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int AddRandom
        {
            get { if (!mIsInit) Init(); return m_AddRandom; }
        }
        public int BaseRandom
        {
            get { if (!mIsInit) Init(); return m_BaseRandom; }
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
        private int m_Id;
        private int m_AddRandom;
        private int m_BaseRandom;
        private int m_HighDropBox;
        private int m_HighTime;
        private int m_LowDropBox;
        private int m_LowTime;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here, and so does a non-numeric first cell, whatever the
            // delay mode.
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
            // The indices follow the column order in the summary. Inserting a column shifts every
            // later index.
            string[] tempString = dataRow.Split('\t');
            m_AddRandom = int.Parse(tempString[1]);
            m_BaseRandom = int.Parse(tempString[2]);
            m_HighDropBox = int.Parse(tempString[3]);
            m_HighTime = int.Parse(tempString[4]);
            m_LowDropBox = int.Parse(tempString[5]);
            m_LowTime = int.Parse(tempString[6]);
            mIsInit = true;
            // Clearing must stay after the flag is set. Once the row is empty, a second Init would
            // find no column 1.
            dataRow = string.Empty;
        }
    }
}
