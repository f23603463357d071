using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GrowUpBag table (Table/GrowUpBag.txt): column 0 the id, then AddBuff,
    /// ConsumeMoney, ItemIDList, ItemNumList, Type.
    /// </summary>
    public class Tab_GrowUpBag : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int AddBuff
        {
            get { if (!mIsInit) Init(); return m_AddBuff; }
        }
        public int ConsumeMoney
        {
            get { if (!mIsInit) Init(); return m_ConsumeMoney; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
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
        private int m_AddBuff;
        private int m_ConsumeMoney;
        private List<int> m_ItemIDList;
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
            // A row lacking a tab throws in Substring. For "3\t..." the id is 3.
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
            m_AddBuff = int.Parse(tempString[1]);
            // ConsumeMoney is int, so a cell above 2147483647 throws OverflowException.
            m_ConsumeMoney = int.Parse(tempString[2]);
            // ItemIDList and ItemNumList come from separate columns, and their lengths are not
            // checked against each other.
            m_ItemIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Type = int.Parse(tempString[5]);
            mIsInit = true;
            // This must come after the flag is set. A repeated Init on the cleared row would throw
            // at index 1.
            dataRow = string.Empty;
        }
    }
}
