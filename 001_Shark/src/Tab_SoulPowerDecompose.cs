using System;

namespace Shark
{
    /// <summary>
    /// One row of the SoulPowerDecompose table (Table/SoulPowerDecompose.txt): column 0 the id, then
    /// MoneyCost, MoneyType.
    /// </summary>
    public class Tab_SoulPowerDecompose : IDataUnit
    {
        public int MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        private int m_Id;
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
            m_MoneyCost = int.Parse(tempString[1]);
            m_MoneyType = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
