using System;

namespace Shark
{
    /// <summary>
    /// One row of the TreasureShow table (Table/TreasureShow.txt): column 0 the id, then Big, DropId,
    /// FreeDrop, LevelMax, LevelMin, TreasureType.
    /// </summary>
    public class Tab_TreasureShow : IDataUnit
    {
        public string Big
        {
            get { if (!mIsInit) Init(); return m_Big; }
        }
        public int DropId
        {
            get { if (!mIsInit) Init(); return m_DropId; }
        }
        public int FreeDrop
        {
            get { if (!mIsInit) Init(); return m_FreeDrop; }
        }
        public int LevelMax
        {
            get { if (!mIsInit) Init(); return m_LevelMax; }
        }
        public int LevelMin
        {
            get { if (!mIsInit) Init(); return m_LevelMin; }
        }
        public int TreasureType
        {
            get { if (!mIsInit) Init(); return m_TreasureType; }
        }
        /// <summary>
        /// No ID property exists on this class. GetId is the only way to read the id.
        /// </summary>
        private int m_Id;
        private string m_Big;
        private int m_DropId;
        private int m_FreeDrop;
        private int m_LevelMax;
        private int m_LevelMin;
        private int m_TreasureType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here, because IndexOf gives -1.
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
            // Big is stored as the raw field text, unparsed, and may be an empty string.
            m_Big = tempString[1];
            m_DropId = int.Parse(tempString[2]);
            m_FreeDrop = int.Parse(tempString[3]);
            // LevelMax is at index 4 and LevelMin at 5. Nothing here checks their order.
            m_LevelMax = int.Parse(tempString[4]);
            m_LevelMin = int.Parse(tempString[5]);
            m_TreasureType = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
