using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHJianBaoGe table (Table/SYHJianBaoGe.txt): column 0 the id, then CostItem,
    /// HighDropBoxId, ItemIdList, LevelLimit, LowDropBoxId, MagicNum, MaxTime, Param, Seq, ShopItemId,
    /// ThreeDropBox.
    /// </summary>
    public class Tab_SYHJianBaoGe : IDataUnit
    {
        public int ID
        {
            // Returns m_Id without Init, since the id is parsed in Load in both modes.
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
        public List<int> ItemIdList
        {
            // The stored list is returned itself, not copied.
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LowDropBoxId
        {
            get { if (!mIsInit) Init(); return m_LowDropBoxId; }
        }
        public int MagicNum
        {
            get { if (!mIsInit) Init(); return m_MagicNum; }
        }
        public int MaxTime
        {
            get { if (!mIsInit) Init(); return m_MaxTime; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public int Seq
        {
            get { if (!mIsInit) Init(); return m_Seq; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        public int ThreeDropBox
        {
            get { if (!mIsInit) Init(); return m_ThreeDropBox; }
        }
        private int m_Id;
        private int m_CostItem;
        private int m_HighDropBoxId;
        private List<int> m_ItemIdList;
        private int m_LevelLimit;
        private int m_LowDropBoxId;
        private int m_MagicNum;
        private int m_MaxTime;
        private int m_Param;
        private int m_Seq;
        private int m_ShopItemId;
        private int m_ThreeDropBox;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Text before the first tab is the id. A row with no tab gives IndexOf -1, and
            // Substring throws ArgumentOutOfRangeException.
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
            // Split keeps empty entries, so an empty cell stays at its index and makes int.Parse
            // throw instead of shifting later columns. The row needs twelve fields, the id plus
            // indexes 1 to 11.
            string[] tempString = dataRow.Split('\t');
            m_CostItem = int.Parse(tempString[1]);
            m_HighDropBoxId = int.Parse(tempString[2]);
            m_ItemIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_LevelLimit = int.Parse(tempString[4]);
            m_LowDropBoxId = int.Parse(tempString[5]);
            m_MagicNum = int.Parse(tempString[6]);
            m_MaxTime = int.Parse(tempString[7]);
            m_Param = int.Parse(tempString[8]);
            m_Seq = int.Parse(tempString[9]);
            m_ShopItemId = int.Parse(tempString[10]);
            m_ThreeDropBox = int.Parse(tempString[11]);
            mIsInit = true;
            // Cleared after mIsInit is true, so Init never re-splits an empty string, where index
            // 1 would be out of range.
            dataRow = string.Empty;
        }
    }
}
