using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionLootItem table (Table/MissionLootItem.txt): column 0 the id, then ClassID,
    /// IsSearchClass, ItemCount, ItemDataID, ItemDropRate, NpcDateID, SubClassID.
    /// </summary>
    public class Tab_MissionLootItem : IDataUnit
    {
        public int ClassID
        {
            get { if (!mIsInit) Init(); return m_ClassID; }
        }
        public bool IsSearchClass
        {
            get { if (!mIsInit) Init(); return m_IsSearchClass; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemDataID
        {
            get { if (!mIsInit) Init(); return m_ItemDataID; }
        }
        public int ItemDropRate
        {
            get { if (!mIsInit) Init(); return m_ItemDropRate; }
        }
        public int NpcDateID
        {
            get { if (!mIsInit) Init(); return m_NpcDateID; }
        }
        public int SubClassID
        {
            get { if (!mIsInit) Init(); return m_SubClassID; }
        }
        /// <summary>
        /// The id has no property here and can only be read through GetId.
        /// </summary>
        private int m_Id;
        private int m_ClassID;
        private bool m_IsSearchClass;
        private int m_ItemCount;
        private int m_ItemDataID;
        private int m_ItemDropRate;
        private int m_NpcDateID;
        private int m_SubClassID;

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
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_ClassID = int.Parse(tempString[1]);
            // Only "true" in any letter case gives true. Anything else, including an empty cell,
            // gives false.
            m_IsSearchClass = tempString[2].ToUpper().Equals("TRUE");
            m_ItemCount = int.Parse(tempString[3]);
            m_ItemDataID = int.Parse(tempString[4]);
            // This is stored as an int, so a decimal such as "0.5" in this column makes int.Parse
            // throw FormatException.
            m_ItemDropRate = int.Parse(tempString[5]);
            m_NpcDateID = int.Parse(tempString[6]);
            m_SubClassID = int.Parse(tempString[7]);
            // Set after all parses succeed. A failure keeps the row so the next read retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
