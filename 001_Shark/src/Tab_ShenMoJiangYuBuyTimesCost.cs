using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenMoJiangYuBuyTimesCost table (Table/ShenMoJiangYuBuyTimesCost.txt): column 0
    /// the id, then CostMoneyType, CostMoneyValue.
    /// </summary>
    public class Tab_ShenMoJiangYuBuyTimesCost : IDataUnit
    {
        public int CostMoneyType
        {
            get { if (!mIsInit) Init(); return m_CostMoneyType; }
        }
        public int CostMoneyValue
        {
            get { if (!mIsInit) Init(); return m_CostMoneyValue; }
        }
        private int m_Id;
        private int m_CostMoneyType;
        private int m_CostMoneyValue;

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
            m_CostMoneyType = int.Parse(tempString[1]);
            m_CostMoneyValue = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
