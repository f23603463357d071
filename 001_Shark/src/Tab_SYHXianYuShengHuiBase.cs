using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHXianYuShengHuiBase table (Table/SYHXianYuShengHuiBase.txt): column 0 the id,
    /// then EndId, StartId, StartIndexMD, StartWordLevelMd.
    /// </summary>
    public class Tab_SYHXianYuShengHuiBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int EndId
        {
            get { if (!mIsInit) Init(); return m_EndId; }
        }
        public int StartId
        {
            get { if (!mIsInit) Init(); return m_StartId; }
        }
        public int StartIndexMD
        {
            get { if (!mIsInit) Init(); return m_StartIndexMD; }
        }
        public int StartWordLevelMd
        {
            get { if (!mIsInit) Init(); return m_StartWordLevelMd; }
        }
        private int m_Id;
        private int m_EndId;
        private int m_StartId;
        private int m_StartIndexMD;
        private int m_StartWordLevelMd;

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
            m_EndId = int.Parse(tempString[1]);
            m_StartId = int.Parse(tempString[2]);
            m_StartIndexMD = int.Parse(tempString[3]);
            m_StartWordLevelMd = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
