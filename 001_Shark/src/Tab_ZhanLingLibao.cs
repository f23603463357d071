using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ZhanLingLibao table (Table/ZhanLingLibao.txt): column 0 the id, then
    /// ConsumeYuanBao, ItemIDGudingList, ItemIDList, ItemNumGudingList, ItemNumList, Type.
    /// </summary>
    public class Tab_ZhanLingLibao : IDataUnit
    {
        /// <summary>
        /// ID reads m_Id without calling Init, so it is valid right after Load in either mode.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int ConsumeYuanBao
        {
            get { if (!mIsInit) Init(); return m_ConsumeYuanBao; }
        }
        public List<int> ItemIDGudingList
        {
            get { if (!mIsInit) Init(); return m_ItemIDGudingList; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumGudingList
        {
            get { if (!mIsInit) Init(); return m_ItemNumGudingList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_ConsumeYuanBao;
        private List<int> m_ItemIDGudingList;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumGudingList;
        private List<int> m_ItemNumList;
        private int m_Type;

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
            m_ConsumeYuanBao = int.Parse(tempString[1]);
            // Both id lists come first, in columns 2 and 3, and then both count lists, in 4 and 5.
            // By name, column 2 pairs with 4 and 3 with 5, and nothing here checks that their
            // lengths match.
            m_ItemIDGudingList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ItemIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemNumGudingList = DataProvider.ParseList(tempString[4], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[5], int.Parse);
            // Type is column 6, so a row needs at least seven tab-separated fields.
            m_Type = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
