using System;

namespace Shark
{
    /// <summary>
    /// One row of the MondayLuckDrawItem table (Table/MondayLuckDrawItem.txt): column 0 the id, then
    /// CountLimit, ItemCount, MDId, RewardType, ShowNewMDId, UnlockLevel, Weight.
    /// </summary>
    public class Tab_MondayLuckDrawItem : IDataUnit
    {
        /// <summary>
        /// ID returns the same value as GetId and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int RewardType
        {
            get { if (!mIsInit) Init(); return m_RewardType; }
        }
        public int ShowNewMDId
        {
            get { if (!mIsInit) Init(); return m_ShowNewMDId; }
        }
        public int UnlockLevel
        {
            get { if (!mIsInit) Init(); return m_UnlockLevel; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        private int m_Id;
        private int m_CountLimit;
        private int m_ItemCount;
        private int m_MDId;
        private int m_RewardType;
        private int m_ShowNewMDId;
        private int m_UnlockLevel;
        private int m_Weight;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // The row needs at least eight columns, indexes 0 to 7. Fewer columns throw
            // IndexOutOfRangeException, and extra ones are ignored.
            string[] tempString = dataRow.Split('\t');
            m_CountLimit = int.Parse(tempString[1]);
            m_ItemCount = int.Parse(tempString[2]);
            m_MDId = int.Parse(tempString[3]);
            m_RewardType = int.Parse(tempString[4]);
            m_ShowNewMDId = int.Parse(tempString[5]);
            m_UnlockLevel = int.Parse(tempString[6]);
            // Weight is an int, so a decimal cell throws FormatException instead of being rounded.
            m_Weight = int.Parse(tempString[7]);
            // Set only after every parse succeeds, so a failed row is retried on the next read.
            mIsInit = true;
            // Frees the row text. Init must not run again after this.
            dataRow = string.Empty;
        }
    }
}
