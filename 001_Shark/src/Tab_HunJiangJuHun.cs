using System;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangJuHun table (Table/HunJiangJuHun.txt): column 0 the id, then
    /// DropBoxItemId, ItemCount, ItemId, ShopItemId.
    /// </summary>
    public class Tab_HunJiangJuHun : IDataUnit
    {
        public int DropBoxItemId
        {
            get { if (!mIsInit) Init(); return m_DropBoxItemId; }
        }
        public long ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        private int m_Id;
        private int m_DropBoxItemId;
        private long m_ItemCount;
        private int m_ItemId;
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
            m_DropBoxItemId = int.Parse(tempString[1]);
            m_ItemCount = long.Parse(tempString[2]);
            m_ItemId = int.Parse(tempString[3]);
            m_ShopItemId = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
