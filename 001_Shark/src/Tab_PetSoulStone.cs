using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PetSoulStone table (Table/PetSoulStone.txt): column 0 the id, then AttrIDList,
    /// AttrList, ItemID, Level, Type, UnlockLimit.
    /// </summary>
    public class Tab_PetSoulStone : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrList
        {
            get { if (!mIsInit) Init(); return m_AttrList; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int UnlockLimit
        {
            get { if (!mIsInit) Init(); return m_UnlockLimit; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrList;
        private int m_ItemID;
        private int m_Level;
        private int m_Type;
        private int m_UnlockLimit;

        /// <summary>
        /// Cleared by Init once the row is parsed.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 before the first tab, e.g. "21\t..." gives 21. A row with no tab throws.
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
            // Seven cells are needed, indexes 0 to 6, with empty cells kept in place.
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ItemID = int.Parse(tempString[3]);
            m_Level = int.Parse(tempString[4]);
            m_Type = int.Parse(tempString[5]);
            m_UnlockLimit = int.Parse(tempString[6]);
            // Set last, so a parse failure leaves the row intact and later reads try again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
