using System;

namespace Shark
{
    /// <summary>
    /// One row of the XianYuZhiYiBase table (Table/XianYuZhiYiBase.txt): column 0 the id, then Name,
    /// Quality, UnlockLevel.
    /// </summary>
    public class Tab_XianYuZhiYiBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int UnlockLevel
        {
            get { if (!mIsInit) Init(); return m_UnlockLevel; }
        }
        private int m_Id;
        private int m_Name;
        private int m_Quality;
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
            m_Name = int.Parse(tempString[1]);
            m_Quality = int.Parse(tempString[2]);
            m_UnlockLevel = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
