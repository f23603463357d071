using System;

namespace Shark
{
    /// <summary>
    /// One row of the RongYaoLottery table (Table/RongYaoLottery.txt): column 0 the id, then CostItem,
    /// HighDropBoxId, ShopItemId.
    /// </summary>
    public class Tab_RongYaoLottery : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int CostItem
        {
            get { if (!mIsInit) Init(); return m_CostItem; }
        }
        public int HighDropBoxId
        {
            get { if (!mIsInit) Init(); return m_HighDropBoxId; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        private int m_Id;
        private int m_CostItem;
        private int m_HighDropBoxId;
        private int m_ShopItemId;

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
            m_CostItem = int.Parse(tempString[1]);
            m_HighDropBoxId = int.Parse(tempString[2]);
            m_ShopItemId = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
