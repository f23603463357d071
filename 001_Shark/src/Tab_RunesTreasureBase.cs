using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RunesTreasureBase table (Table/RunesTreasureBase.txt): column 0 the id, then
    /// AddRandom, BaseCount, GetFirstPercent, ItemList, MustGetCount, TowerId, WeightList.
    /// </summary>
    public class Tab_RunesTreasureBase : IDataUnit
    {
        public int AddRandom
        {
            get { if (!mIsInit) Init(); return m_AddRandom; }
        }
        public int BaseCount
        {
            get { if (!mIsInit) Init(); return m_BaseCount; }
        }
        public int GetFirstPercent
        {
            get { if (!mIsInit) Init(); return m_GetFirstPercent; }
        }
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public int MustGetCount
        {
            get { if (!mIsInit) Init(); return m_MustGetCount; }
        }
        public int TowerId
        {
            get { if (!mIsInit) Init(); return m_TowerId; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
        }
        private int m_Id;
        private int m_AddRandom;
        private int m_BaseCount;
        private int m_GetFirstPercent;
        private List<int> m_ItemList;
        private int m_MustGetCount;
        private int m_TowerId;
        private List<int> m_WeightList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row with no tab makes IndexOf return -1
            // and Substring throw, and a non-numeric id makes int.Parse throw.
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
            m_AddRandom = int.Parse(tempString[1]);
            m_BaseCount = int.Parse(tempString[2]);
            m_GetFirstPercent = int.Parse(tempString[3]);
            m_ItemList = DataProvider.ParseList(tempString[4], int.Parse);
            m_MustGetCount = int.Parse(tempString[5]);
            m_TowerId = int.Parse(tempString[6]);
            m_WeightList = DataProvider.ParseList(tempString[7], int.Parse);
            // The flag is set only after every column has parsed. If a parse throws, dataRow is
            // kept and the next getter read runs Init again.
            mIsInit = true;
            // The row text is dropped only after mIsInit is true, so Init never runs again on an
            // empty string, where tempString[1] would be out of range.
            dataRow = string.Empty;
        }
    }
}
