using System;

namespace Shark
{
    /// <summary>
    /// One row of the OpenScreenLevel table (Table/OpenScreenLevel.txt): column 0 the id, then GiftID,
    /// GiftNum, level.
    /// </summary>
    public class Tab_OpenScreenLevel : IDataUnit
    {
        public int GiftID
        {
            get { if (!mIsInit) Init(); return m_GiftID; }
        }
        public int GiftNum
        {
            get { if (!mIsInit) Init(); return m_GiftNum; }
        }
        public int level
        {
            get { if (!mIsInit) Init(); return m_level; }
        }
        private int m_Id;
        private int m_GiftID;
        private int m_GiftNum;
        private int m_level;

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
            m_GiftID = int.Parse(tempString[1]);
            m_GiftNum = int.Parse(tempString[2]);
            m_level = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
