using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangGongMing table (Table/HunJiangGongMing.txt): column 0 the id, then
    /// AttrList, AttrValueList, Quality, StarCount.
    /// </summary>
    public class Tab_HunJiangGongMing : IDataUnit
    {
        public List<int> AttrList
        {
            get { if (!mIsInit) Init(); return m_AttrList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        private int m_Id;
        private List<int> m_AttrList;
        private List<int> m_AttrValueList;
        private int m_Quality;
        private int m_StarCount;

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
            m_AttrList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Quality = int.Parse(tempString[3]);
            m_StarCount = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
