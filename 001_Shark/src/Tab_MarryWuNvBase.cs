using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryWuNvBase table (Table/MarryWuNvBase.txt): column 0 the id, then MoneyNum,
    /// MoneyType, Num, value.
    /// </summary>
    public class Tab_MarryWuNvBase : IDataUnit
    {
        public long MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public int Num
        {
            get { if (!mIsInit) Init(); return m_Num; }
        }
        public int value
        {
            get { if (!mIsInit) Init(); return m_value; }
        }
        private int m_Id;
        private long m_MoneyNum;
        private int m_MoneyType;
        private int m_Num;
        private int m_value;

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
            m_MoneyNum = long.Parse(tempString[1]);
            m_MoneyType = int.Parse(tempString[2]);
            m_Num = int.Parse(tempString[3]);
            m_value = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
