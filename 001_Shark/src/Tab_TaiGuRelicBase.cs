using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TaiGuRelicBase table (Table/TaiGuRelicBase.txt): column 0 the id, then
    /// PushLevelList, PushShopIDList, RefFreeNum, RefMaxNum, WeekWeightList.
    /// </summary>
    public class Tab_TaiGuRelicBase : IDataUnit
    {
        /// <summary>
        /// List getters return the stored reference, so changes made by one caller are seen by
        /// every later caller.
        /// </summary>
        public List<int> PushLevelList
        {
            get { if (!mIsInit) Init(); return m_PushLevelList; }
        }
        public List<int> PushShopIDList
        {
            get { if (!mIsInit) Init(); return m_PushShopIDList; }
        }
        public int RefFreeNum
        {
            get { if (!mIsInit) Init(); return m_RefFreeNum; }
        }
        public int RefMaxNum
        {
            get { if (!mIsInit) Init(); return m_RefMaxNum; }
        }
        public List<int> WeekWeightList
        {
            get { if (!mIsInit) Init(); return m_WeekWeightList; }
        }
        private int m_Id;
        private List<int> m_PushLevelList;
        private List<int> m_PushShopIDList;
        private int m_RefFreeNum;
        private int m_RefMaxNum;
        private List<int> m_WeekWeightList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab throws from Substring.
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
            // Each list column is parsed on its own. Nothing here ties PushLevelList to
            // PushShopIDList in length.
            m_PushLevelList = DataProvider.ParseList(tempString[1], int.Parse);
            m_PushShopIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_RefFreeNum = int.Parse(tempString[3]);
            m_RefMaxNum = int.Parse(tempString[4]);
            m_WeekWeightList = DataProvider.ParseList(tempString[5], int.Parse);
            mIsInit = true;
            // Clearing comes after the flag is set. Running Init again on the emptied row would
            // find no column 1.
            dataRow = string.Empty;
        }
    }
}
