using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingWuHunLevelUp table (Table/JiLingWuHunLevelUp.txt): column 0 the id, then
    /// AttrIDList, AttrValueList, CostType, CostValue, RealityCostType.
    /// </summary>
    public class Tab_JiLingWuHunLevelUp : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CostType
        {
            get { if (!mIsInit) Init(); return m_CostType; }
        }
        /// <summary>
        /// Parsed with long.Parse, so values beyond the int range are kept. The int columns throw
        /// OverflowException instead.
        /// </summary>
        public long CostValue
        {
            get { if (!mIsInit) Init(); return m_CostValue; }
        }
        public int RealityCostType
        {
            get { if (!mIsInit) Init(); return m_RealityCostType; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<float> m_AttrValueList;
        private int m_CostType;
        private long m_CostValue;
        private int m_RealityCostType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id must precede the first tab, or Substring throws.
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
            // Six fields are required, in this order. Extra trailing fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            m_CostType = int.Parse(tempString[3]);
            m_CostValue = long.Parse(tempString[4]);
            m_RealityCostType = int.Parse(tempString[5]);
            // The flag is set only after all columns parse. A failure leaves the row text for a
            // retry.
            mIsInit = true;
            // Releases the raw row. Init must not run after this.
            dataRow = string.Empty;
        }
    }
}
