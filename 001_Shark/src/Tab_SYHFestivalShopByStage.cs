using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHFestivalShopByStage table (Table/SYHFestivalShopByStage.txt): column 0 the id,
    /// then ConsumItemId, ConsumNum, ConsumType, CountLimit, ItemIDList, LevelLimit, ShopId, ShopType,
    /// actType.
    /// </summary>
    public class Tab_SYHFestivalShopByStage : IDataUnit
    {
        /// <summary>
        /// Unlike the other getters, ID does not call Init, because Load has already parsed m_Id.
        /// It stays cheap in delay mode.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int ConsumItemId
        {
            get { if (!mIsInit) Init(); return m_ConsumItemId; }
        }
        public int ConsumNum
        {
            get { if (!mIsInit) Init(); return m_ConsumNum; }
        }
        public int ConsumType
        {
            get { if (!mIsInit) Init(); return m_ConsumType; }
        }
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public List<int> ItemIDList
        {
            // The getter hands out the stored list, so changes made by a caller are seen by every
            // later reader of this row.
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int ShopId
        {
            get { if (!mIsInit) Init(); return m_ShopId; }
        }
        public int ShopType
        {
            get { if (!mIsInit) Init(); return m_ShopType; }
        }
        public int actType
        {
            get { if (!mIsInit) Init(); return m_actType; }
        }
        private int m_Id;
        private int m_ConsumItemId;
        private int m_ConsumNum;
        private int m_ConsumType;
        private int m_CountLimit;
        private List<int> m_ItemIDList;
        private int m_LevelLimit;
        private int m_ShopId;
        private int m_ShopType;
        private int m_actType;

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
            // The row must hold ten tab-separated fields: the id, then columns 1 to 9 in the order
            // below, with actType last at index 9.
            string[] tempString = dataRow.Split('\t');
            m_ConsumItemId = int.Parse(tempString[1]);
            m_ConsumNum = int.Parse(tempString[2]);
            m_ConsumType = int.Parse(tempString[3]);
            m_CountLimit = int.Parse(tempString[4]);
            m_ItemIDList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LevelLimit = int.Parse(tempString[6]);
            m_ShopId = int.Parse(tempString[7]);
            m_ShopType = int.Parse(tempString[8]);
            m_actType = int.Parse(tempString[9]);
            // Set only after every column has parsed. If one throws, dataRow is kept and the next
            // read tries again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
