using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MergeRankReward table (Table/MergeRankReward.txt): column 0 the id, then
    /// ItemIDList, ItemNumList, acceptType, group, rankMax, rankMin, tpye.
    /// </summary>
    public class Tab_MergeRankReward : IDataUnit
    {
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public int acceptType
        {
            get { if (!mIsInit) Init(); return m_acceptType; }
        }
        public int group
        {
            get { if (!mIsInit) Init(); return m_group; }
        }
        public int rankMax
        {
            get { if (!mIsInit) Init(); return m_rankMax; }
        }
        public int rankMin
        {
            get { if (!mIsInit) Init(); return m_rankMin; }
        }
        public int tpye
        {
            get { if (!mIsInit) Init(); return m_tpye; }
        }
        private int m_Id;
        private List<int> m_ItemIDList;
        private List<int> m_ItemNumList;
        private int m_acceptType;
        private int m_group;
        private int m_rankMax;
        private int m_rankMin;
        private int m_tpye;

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
            // The row needs eight fields (indices 0 to 7). A shorter one throws
            // IndexOutOfRangeException on first property access.
            string[] tempString = dataRow.Split('\t');
            m_ItemIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // ItemNumList is parsed independently of ItemIDList, and their lengths are not
            // compared here.
            m_ItemNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_acceptType = int.Parse(tempString[3]);
            m_group = int.Parse(tempString[4]);
            // rankMax sits before rankMin in the file, in column 5 against column 6. Nothing here
            // checks that rankMin is not greater than rankMax.
            m_rankMax = int.Parse(tempString[5]);
            m_rankMin = int.Parse(tempString[6]);
            // The column is named tpye, and the property keeps that spelling.
            m_tpye = int.Parse(tempString[7]);
            mIsInit = true;
            // The row text is released once all eight fields are stored.
            dataRow = string.Empty;
        }
    }
}
