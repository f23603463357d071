using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionDelivery table (Table/MissionDelivery.txt): column 0 the id, then
    /// ItemACount, ItemAID.
    /// </summary>
    public class Tab_MissionDelivery : IDataUnit
    {
        public int ItemACount
        {
            get { if (!mIsInit) Init(); return m_ItemACount; }
        }
        public int ItemAID
        {
            get { if (!mIsInit) Init(); return m_ItemAID; }
        }
        private int m_Id;
        private int m_ItemACount;
        private int m_ItemAID;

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
            m_ItemACount = int.Parse(tempString[1]);
            m_ItemAID = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
