using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OldGodDiamondLevelUp table (Table/OldGodDiamondLevelUp.txt): column 0 the id,
    /// then BaseAttrIdList, BaseAttrValueList, MoneyCost, MoneyType.
    /// </summary>
    public class Tab_OldGodDiamondLevelUp : IDataUnit
    {
        public List<int> BaseAttrIdList
        {
            // Every getter except GetId runs Init on first read, so asking only for the id never
            // parses the rest of the row.
            get { if (!mIsInit) Init(); return m_BaseAttrIdList; }
        }
        public List<int> BaseAttrValueList
        {
            get { if (!mIsInit) Init(); return m_BaseAttrValueList; }
        }
        public int MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        private int m_Id;
        private List<int> m_BaseAttrIdList;
        private List<int> m_BaseAttrValueList;
        private int m_MoneyCost;
        private int m_MoneyType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The text before the first tab is the id, e.g. "7\t..." gives 7. A row with no tab
            // makes IndexOf return -1, and Substring then throws.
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
            m_BaseAttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BaseAttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MoneyCost = int.Parse(tempString[3]);
            m_MoneyType = int.Parse(tempString[4]);
            // This is set only after every column has parsed. If one throws, the flag stays false
            // and the next read retries the same row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
