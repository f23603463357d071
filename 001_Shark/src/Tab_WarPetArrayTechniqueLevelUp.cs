using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetArrayTechniqueLevelUp table (Table/WarPetArrayTechniqueLevelUp.txt): column
    /// 0 the id, then AttrIdList, AttrValList, PetExp, UnLockItem, UnLockItemIndex, UnLockItemNum.
    /// </summary>
    public class Tab_WarPetArrayTechniqueLevelUp : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValList
        {
            get { if (!mIsInit) Init(); return m_AttrValList; }
        }
        public int PetExp
        {
            get { if (!mIsInit) Init(); return m_PetExp; }
        }
        public int UnLockItem
        {
            get { if (!mIsInit) Init(); return m_UnLockItem; }
        }
        public int UnLockItemIndex
        {
            get { if (!mIsInit) Init(); return m_UnLockItemIndex; }
        }
        public int UnLockItemNum
        {
            get { if (!mIsInit) Init(); return m_UnLockItemNum; }
        }
        /// <summary>
        /// No ID property exposes this. Use GetId.
        /// </summary>
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValList;
        private int m_PetExp;
        private int m_UnLockItem;
        private int m_UnLockItemIndex;
        private int m_UnLockItemNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "8\t..." it is 8.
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
            // The attribute id and value lists are separate columns, and nothing here checks that
            // they have equal length.
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValList = DataProvider.ParseList(tempString[2], int.Parse);
            // A field that is empty or not an integer throws FormatException, on first read in
            // delay mode.
            m_PetExp = int.Parse(tempString[3]);
            m_UnLockItem = int.Parse(tempString[4]);
            m_UnLockItemIndex = int.Parse(tempString[5]);
            m_UnLockItemNum = int.Parse(tempString[6]);
            mIsInit = true;
            // The row is cleared only after every field parsed. On a failure above it stays, and
            // the next read retries.
            dataRow = string.Empty;
        }
    }
}
