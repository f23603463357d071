using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CardXunBaoBase table (Table/CardXunBaoBase.txt): column 0 the id, then
    /// AddRandomList, BaseRandomList, HighDropBoxList, HighMaxCountList, HighMinCountList, LowDropBox,
    /// NeedItemId, ShopItemId.
    /// </summary>
    public class Tab_CardXunBaoBase : IDataUnit
    {
        /// <summary>
        /// Returns the stored list itself, so caller changes persist for every later read of this
        /// row.
        /// </summary>
        public List<int> AddRandomList
        {
            get { if (!mIsInit) Init(); return m_AddRandomList; }
        }
        public List<int> BaseRandomList
        {
            get { if (!mIsInit) Init(); return m_BaseRandomList; }
        }
        public List<int> HighDropBoxList
        {
            get { if (!mIsInit) Init(); return m_HighDropBoxList; }
        }
        public List<int> HighMaxCountList
        {
            get { if (!mIsInit) Init(); return m_HighMaxCountList; }
        }
        public List<int> HighMinCountList
        {
            get { if (!mIsInit) Init(); return m_HighMinCountList; }
        }
        public int LowDropBox
        {
            get { if (!mIsInit) Init(); return m_LowDropBox; }
        }
        public int NeedItemId
        {
            get { if (!mIsInit) Init(); return m_NeedItemId; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        private int m_Id;
        private List<int> m_AddRandomList;
        private List<int> m_BaseRandomList;
        private List<int> m_HighDropBoxList;
        private List<int> m_HighMaxCountList;
        private List<int> m_HighMinCountList;
        private int m_LowDropBox;
        private int m_NeedItemId;
        private int m_ShopItemId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // Nine cells are needed (indices 0 to 8). A shorter row throws
            // IndexOutOfRangeException on the first property read.
            string[] tempString = dataRow.Split('\t');
            m_AddRandomList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BaseRandomList = DataProvider.ParseList(tempString[2], int.Parse);
            // The three High lists are parsed separately. Nothing here checks equal lengths.
            m_HighDropBoxList = DataProvider.ParseList(tempString[3], int.Parse);
            // The max and min lists are not compared, so a max below its min is kept as given.
            m_HighMaxCountList = DataProvider.ParseList(tempString[4], int.Parse);
            m_HighMinCountList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LowDropBox = int.Parse(tempString[6]);
            m_NeedItemId = int.Parse(tempString[7]);
            m_ShopItemId = int.Parse(tempString[8]);
            // Set only after every column parses. A bad cell keeps the row and fails again on the
            // next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
