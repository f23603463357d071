using System;

namespace Shark
{
    /// <summary>
    /// One row of the LuckyRollAwardItem table (Table/LuckyRollAwardItem.txt): column 0 the id, then
    /// Index, ItemID, LevelLimit, RollType, Weight, parmsec.
    /// </summary>
    public class Tab_LuckyRollAwardItem : IDataUnit
    {
        public int ID
        {
            // This returns the id set in Load without calling Init, so reading ID never triggers
            // parsing of the other columns.
            get { return m_Id; }
        }
        public int Index
        {
            get { if (!mIsInit) Init(); return m_Index; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int RollType
        {
            get { if (!mIsInit) Init(); return m_RollType; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        public int parmsec
        {
            get { if (!mIsInit) Init(); return m_parmsec; }
        }
        private int m_Id;
        private int m_Index;
        private int m_ItemID;
        private int m_LevelLimit;
        private int m_RollType;
        private int m_Weight;
        private int m_parmsec;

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
            // The row needs seven fields (indices 0 to 6). A shorter one throws
            // IndexOutOfRangeException on first access.
            string[] tempString = dataRow.Split('\t');
            m_Index = int.Parse(tempString[1]);
            m_ItemID = int.Parse(tempString[2]);
            m_LevelLimit = int.Parse(tempString[3]);
            m_RollType = int.Parse(tempString[4]);
            // Weight is taken as a plain int with no range check here, so zero or negative values
            // pass through unchanged.
            m_Weight = int.Parse(tempString[5]);
            m_parmsec = int.Parse(tempString[6]);
            mIsInit = true;
            // The raw row is dropped once parsed, and only the fields above are kept.
            dataRow = string.Empty;
        }
    }
}
