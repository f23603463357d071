using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingBaoLevelUp table (Table/LingBaoLevelUp.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, MoneyCost, MoneyType.
    /// </summary>
    public class Tab_LingBaoLevelUp : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        /// <summary>
        /// MoneyCost is a long, so costs above int.MaxValue (2147483647) parse.
        /// </summary>
        public long MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        /// <summary>
        /// This table has no ID property; the id is exposed only through GetId().
        /// </summary>
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<float> m_AttrValueList;
        private long m_MoneyCost;
        private int m_MoneyType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 must be followed by a tab or Substring throws.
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
            // Requires five fields, the id plus four.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            m_MoneyCost = long.Parse(tempString[3]);
            m_MoneyType = int.Parse(tempString[4]);
            mIsInit = true;
            // Releases the row; mIsInit stops Init from running on the empty string.
            dataRow = string.Empty;
        }
    }
}
