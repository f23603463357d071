using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShengLingBase table (Table/ShengLingBase.txt): column 0 the id, then ItemCount,
    /// ItemId, UnlockLevel.
    /// </summary>
    public class Tab_ShengLingBase : IDataUnit
    {
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int UnlockLevel
        {
            get { if (!mIsInit) Init(); return m_UnlockLevel; }
        }
        private int m_Id;
        private int m_ItemCount;
        private int m_ItemId;
        private int m_UnlockLevel;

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
            m_ItemCount = int.Parse(tempString[1]);
            m_ItemId = int.Parse(tempString[2]);
            m_UnlockLevel = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
