using System;

namespace Shark
{
    /// <summary>
    /// One row of the WitCompete table (Table/WitCompete.txt): column 0 the id, then Coefficient,
    /// CorrectANswer, Money.
    /// </summary>
    public class Tab_WitCompete : IDataUnit
    {
        public long Coefficient
        {
            get { if (!mIsInit) Init(); return m_Coefficient; }
        }
        public int CorrectANswer
        {
            get { if (!mIsInit) Init(); return m_CorrectANswer; }
        }
        public int Money
        {
            get { if (!mIsInit) Init(); return m_Money; }
        }
        private int m_Id;
        private long m_Coefficient;
        private int m_CorrectANswer;
        private int m_Money;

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
            m_Coefficient = long.Parse(tempString[1]);
            m_CorrectANswer = int.Parse(tempString[2]);
            m_Money = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
