using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHDropBoxFireWorks table (Table/SYHDropBoxFireWorks.txt): column 0 the id, then
    /// CommonDropBoxId, ItemId, StartIndex.
    /// </summary>
    public class Tab_SYHDropBoxFireWorks : IDataUnit
    {
        public int CommonDropBoxId
        {
            get { if (!mIsInit) Init(); return m_CommonDropBoxId; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int StartIndex
        {
            get { if (!mIsInit) Init(); return m_StartIndex; }
        }
        private int m_Id;
        private int m_CommonDropBoxId;
        private int m_ItemId;
        private int m_StartIndex;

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
            m_CommonDropBoxId = int.Parse(tempString[1]);
            m_ItemId = int.Parse(tempString[2]);
            m_StartIndex = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
