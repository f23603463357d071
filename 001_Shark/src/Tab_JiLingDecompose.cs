using System;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingDecompose table (Table/JiLingDecompose.txt): column 0 the id, then
    /// DecomposeType, MoneyNum, MoneyType.
    /// </summary>
    public class Tab_JiLingDecompose : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int DecomposeType
        {
            get { if (!mIsInit) Init(); return m_DecomposeType; }
        }
        public int MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        private int m_Id;
        private int m_DecomposeType;
        private int m_MoneyNum;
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
            m_DecomposeType = int.Parse(tempString[1]);
            m_MoneyNum = int.Parse(tempString[2]);
            m_MoneyType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
