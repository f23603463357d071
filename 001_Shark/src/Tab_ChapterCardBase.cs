using System;

namespace Shark
{
    /// <summary>
    /// One row of the ChapterCardBase table (Table/ChapterCardBase.txt): column 0 the id, then
    /// ActiveNeedCount, ChapterID, InitQuality.
    /// </summary>
    public class Tab_ChapterCardBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ActiveNeedCount
        {
            get { if (!mIsInit) Init(); return m_ActiveNeedCount; }
        }
        public int ChapterID
        {
            get { if (!mIsInit) Init(); return m_ChapterID; }
        }
        public int InitQuality
        {
            get { if (!mIsInit) Init(); return m_InitQuality; }
        }
        private int m_Id;
        private int m_ActiveNeedCount;
        private int m_ChapterID;
        private int m_InitQuality;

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
            string[] tempString = dataRow.Split('\t');
            m_ActiveNeedCount = int.Parse(tempString[1]);
            m_ChapterID = int.Parse(tempString[2]);
            m_InitQuality = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
