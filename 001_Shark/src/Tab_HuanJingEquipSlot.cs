using System;

namespace Shark
{
    /// <summary>
    /// One row of the HuanJingEquipSlot table (Table/HuanJingEquipSlot.txt): column 0 the id, then
    /// CostItemCount, CostItemId.
    /// </summary>
    public class Tab_HuanJingEquipSlot : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int CostItemCount
        {
            get { if (!mIsInit) Init(); return m_CostItemCount; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        private int m_Id;
        private int m_CostItemCount;
        private int m_CostItemId;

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
            m_CostItemCount = int.Parse(tempString[1]);
            m_CostItemId = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
