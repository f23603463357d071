using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipAttrRate table (Table/EquipAttrRate.txt): column 0 the id, then
    /// BlueAttrIdList, BlueAttrRateList, GoldenAttrId, PurpleAttrIdList, PurpleAttrRateList,
    /// ShenZhuangAttrIdList.
    /// </summary>
    public class Tab_EquipAttrRate : IDataUnit
    {
        public List<int> BlueAttrIdList
        {
            // The stored list is returned itself, not copied, so changes by a caller persist for
            // later readers.
            get { if (!mIsInit) Init(); return m_BlueAttrIdList; }
        }
        public List<int> BlueAttrRateList
        {
            get { if (!mIsInit) Init(); return m_BlueAttrRateList; }
        }
        public int GoldenAttrId
        {
            get { if (!mIsInit) Init(); return m_GoldenAttrId; }
        }
        public List<int> PurpleAttrIdList
        {
            get { if (!mIsInit) Init(); return m_PurpleAttrIdList; }
        }
        public List<int> PurpleAttrRateList
        {
            get { if (!mIsInit) Init(); return m_PurpleAttrRateList; }
        }
        public List<int> ShenZhuangAttrIdList
        {
            get { if (!mIsInit) Init(); return m_ShenZhuangAttrIdList; }
        }
        private int m_Id;
        private List<int> m_BlueAttrIdList;
        private List<int> m_BlueAttrRateList;
        private int m_GoldenAttrId;
        private List<int> m_PurpleAttrIdList;
        private List<int> m_PurpleAttrRateList;
        private List<int> m_ShenZhuangAttrIdList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is the text up to the first tab. A row with no tab gives IndexOf -1, and
            // Substring throws.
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
            // Seven fields are needed (indices 0 to 6), in alphabetical name order.
            string[] tempString = dataRow.Split('\t');
            m_BlueAttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BlueAttrRateList = DataProvider.ParseList(tempString[2], int.Parse);
            // GoldenAttrId is a single int, not a list, between the list columns.
            m_GoldenAttrId = int.Parse(tempString[3]);
            m_PurpleAttrIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_PurpleAttrRateList = DataProvider.ParseList(tempString[5], int.Parse);
            m_ShenZhuangAttrIdList = DataProvider.ParseList(tempString[6], int.Parse);
            // Set only once every column has parsed, so an exception above leaves the row to be
            // retried.
            mIsInit = true;
            // The raw text is released here.
            dataRow = string.Empty;
        }
    }
}
