using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JieYuanSuitInfo table (Table/JieYuanSuitInfo.txt): column 0 the id, then
    /// ActiveCount, Name, Quailty, SuitIDList.
    /// </summary>
    public class Tab_JieYuanSuitInfo : IDataUnit
    {
        public int ActiveCount
        {
            get { if (!mIsInit) Init(); return m_ActiveCount; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quailty
        {
            get { if (!mIsInit) Init(); return m_Quailty; }
        }
        public List<int> SuitIDList
        {
            get { if (!mIsInit) Init(); return m_SuitIDList; }
        }
        private int m_Id;
        private int m_ActiveCount;
        private int m_Name;
        private int m_Quailty;
        private List<int> m_SuitIDList;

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
            m_ActiveCount = int.Parse(tempString[1]);
            m_Name = int.Parse(tempString[2]);
            m_Quailty = int.Parse(tempString[3]);
            m_SuitIDList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
