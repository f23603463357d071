using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShopType table (Table/ShopType.txt): column 0 the id, then IsBinding, IsXianGou,
    /// ManualRefreshID, RefreshCount, RefreshDataId, RefreshMax, RefreshType, TabList.
    /// </summary>
    public class Tab_ShopType : IDataUnit
    {
        public int ID
        {
            // The id is available without parsing the rest of the row.
            get { return m_Id; }
        }
        public bool IsBinding
        {
            get { if (!mIsInit) Init(); return m_IsBinding; }
        }
        public bool IsXianGou
        {
            get { if (!mIsInit) Init(); return m_IsXianGou; }
        }
        public int ManualRefreshID
        {
            get { if (!mIsInit) Init(); return m_ManualRefreshID; }
        }
        public int RefreshCount
        {
            get { if (!mIsInit) Init(); return m_RefreshCount; }
        }
        public int RefreshDataId
        {
            get { if (!mIsInit) Init(); return m_RefreshDataId; }
        }
        public int RefreshMax
        {
            get { if (!mIsInit) Init(); return m_RefreshMax; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public List<int> TabList
        {
            get { if (!mIsInit) Init(); return m_TabList; }
        }
        private int m_Id;
        private bool m_IsBinding;
        private bool m_IsXianGou;
        private int m_ManualRefreshID;
        private int m_RefreshCount;
        private int m_RefreshDataId;
        private int m_RefreshMax;
        private int m_RefreshType;
        private List<int> m_TabList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed here even when delay load is on.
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
            // Nine fields are needed (0 to 8). The two bool columns never throw, but the int
            // columns throw on empty or non-numeric text.
            string[] tempString = dataRow.Split('\t');
            // The match ignores case: only the text "true" in any letter case gives true.
            // Everything else, including an empty field, gives false.
            m_IsBinding = tempString[1].ToUpper().Equals("TRUE");
            m_IsXianGou = tempString[2].ToUpper().Equals("TRUE");
            m_ManualRefreshID = int.Parse(tempString[3]);
            m_RefreshCount = int.Parse(tempString[4]);
            m_RefreshDataId = int.Parse(tempString[5]);
            m_RefreshMax = int.Parse(tempString[6]);
            m_RefreshType = int.Parse(tempString[7]);
            m_TabList = DataProvider.ParseList(tempString[8], int.Parse);
            // This is set only after every column is parsed.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
