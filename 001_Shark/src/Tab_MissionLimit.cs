using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionLimit table (Table/MissionLimit.txt): column 0 the id, then IsLoop,
    /// ItemCount, ItemNeed, LowLevel, PreMission.
    /// </summary>
    public class Tab_MissionLimit : IDataUnit
    {
        /// <summary>
        /// Id returns the value parsed in Load and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public bool IsLoop
        {
            get { if (!mIsInit) Init(); return m_IsLoop; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemNeed
        {
            get { if (!mIsInit) Init(); return m_ItemNeed; }
        }
        public int LowLevel
        {
            get { if (!mIsInit) Init(); return m_LowLevel; }
        }
        public int PreMission
        {
            get { if (!mIsInit) Init(); return m_PreMission; }
        }
        private int m_Id;
        private bool m_IsLoop;
        private int m_ItemCount;
        private int m_ItemNeed;
        private int m_LowLevel;
        private int m_PreMission;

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
            // The row needs at least six columns, indexes 0 to 5. Fewer columns throw
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            // Only "true" in any letter case gives true. "1" or an empty cell gives false.
            m_IsLoop = tempString[1].ToUpper().Equals("TRUE");
            m_ItemCount = int.Parse(tempString[2]);
            m_ItemNeed = int.Parse(tempString[3]);
            m_LowLevel = int.Parse(tempString[4]);
            m_PreMission = int.Parse(tempString[5]);
            // Set only after every parse succeeds, so a failed row is parsed again on the next
            // read.
            mIsInit = true;
            // Frees the row text. Init must not run again after this.
            dataRow = string.Empty;
        }
    }
}
