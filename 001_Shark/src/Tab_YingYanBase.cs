using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the YingYanBase table (Table/YingYanBase.txt): column 0 the id, then BindMoney, Exp,
    /// NumberList, PigCount.
    /// </summary>
    public class Tab_YingYanBase : IDataUnit
    {
        public long BindMoney
        {
            get { if (!mIsInit) Init(); return m_BindMoney; }
        }
        public long Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public List<int> NumberList
        {
            get { if (!mIsInit) Init(); return m_NumberList; }
        }
        public int PigCount
        {
            get { if (!mIsInit) Init(); return m_PigCount; }
        }
        private int m_Id;
        private long m_BindMoney;
        private long m_Exp;
        private List<int> m_NumberList;
        private int m_PigCount;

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
            m_BindMoney = long.Parse(tempString[1]);
            m_Exp = long.Parse(tempString[2]);
            m_NumberList = DataProvider.ParseList(tempString[3], int.Parse);
            m_PigCount = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
