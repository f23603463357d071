using System;

namespace Shark
{
    /// <summary>
    /// One row of the TianDaoShengYuanReward table (Table/TianDaoShengYuanReward.txt): column 0 the id,
    /// then HighDropBox, LowDropBox, SystemShoutId.
    /// </summary>
    public class Tab_TianDaoShengYuanReward : IDataUnit
    {
        public int HighDropBox
        {
            get { if (!mIsInit) Init(); return m_HighDropBox; }
        }
        public int LowDropBox
        {
            get { if (!mIsInit) Init(); return m_LowDropBox; }
        }
        public int SystemShoutId
        {
            get { if (!mIsInit) Init(); return m_SystemShoutId; }
        }
        private int m_Id;
        private int m_HighDropBox;
        private int m_LowDropBox;
        private int m_SystemShoutId;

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
            m_HighDropBox = int.Parse(tempString[1]);
            m_LowDropBox = int.Parse(tempString[2]);
            m_SystemShoutId = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
