using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenShouEquipBase table (Table/ShenShouEquipBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, Component, DoubleCost, Exp, Name, Quality, SellPrice, StarCount,
    /// SystemRemind.
    /// </summary>
    public class Tab_ShenShouEquipBase : IDataUnit
    {
        /// <summary>
        /// Returns the id without parsing the rest of the row, unlike every other property here.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        /// <summary>
        /// Values are long, so a single attribute value may exceed int.MaxValue (2147483647). The
        /// ids stay int.
        /// </summary>
        public List<long> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int DoubleCost
        {
            get { if (!mIsInit) Init(); return m_DoubleCost; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SellPrice
        {
            get { if (!mIsInit) Init(); return m_SellPrice; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<long> m_AttrValueList;
        private int m_Component;
        private int m_DoubleCost;
        private int m_Exp;
        private string m_Name;
        private int m_Quality;
        private int m_SellPrice;
        private int m_StarCount;
        private int m_SystemRemind;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Parsed in both load modes, so lookup by id never touches the other columns.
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
            // The row needs at least 11 cells, indexes 0 to 10. With fewer, this indexing throws
            // while mIsInit is still false, so every later read throws again.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], long.Parse);
            m_Component = int.Parse(tempString[3]);
            m_DoubleCost = int.Parse(tempString[4]);
            m_Exp = int.Parse(tempString[5]);
            // The only string column. Every other scalar must be a whole number or int.Parse
            // throws.
            m_Name = tempString[6];
            m_Quality = int.Parse(tempString[7]);
            m_SellPrice = int.Parse(tempString[8]);
            m_StarCount = int.Parse(tempString[9]);
            m_SystemRemind = int.Parse(tempString[10]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
