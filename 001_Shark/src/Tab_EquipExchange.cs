using System;

namespace Shark
{
    /// <summary>
    /// One row of the EquipExchange table (Table/EquipExchange.txt): column 0 the id, then ItemCount,
    /// ItemId.
    /// </summary>
    public class Tab_EquipExchange : IDataUnit
    {
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        private int m_Id;
        private int m_ItemCount;
        private int m_ItemId;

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
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
