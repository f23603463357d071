using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TianCiHongFuBase table (Table/TianCiHongFuBase.txt): column 0 the id, then
    /// ContinueTimeList, MaxNum, ShowTimeList.
    /// </summary>
    public class Tab_TianCiHongFuBase : IDataUnit
    {
        public List<float> ContinueTimeList
        {
            get { if (!mIsInit) Init(); return m_ContinueTimeList; }
        }
        public int MaxNum
        {
            get { if (!mIsInit) Init(); return m_MaxNum; }
        }
        public List<int> ShowTimeList
        {
            get { if (!mIsInit) Init(); return m_ShowTimeList; }
        }
        private int m_Id;
        private List<float> m_ContinueTimeList;
        private int m_MaxNum;
        private List<int> m_ShowTimeList;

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
            m_ContinueTimeList = DataProvider.ParseList(tempString[1], float.Parse);
            m_MaxNum = int.Parse(tempString[2]);
            m_ShowTimeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
