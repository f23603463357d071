using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TimingBox table (Table/TimingBox.txt): column 0 the id, then BonusIDList,
    /// BonusNumList, BonusTypeList.
    /// </summary>
    public class Tab_TimingBox : IDataUnit
    {
        public List<int> BonusIDList
        {
            get { if (!mIsInit) Init(); return m_BonusIDList; }
        }
        public List<int> BonusNumList
        {
            get { if (!mIsInit) Init(); return m_BonusNumList; }
        }
        public List<int> BonusTypeList
        {
            get { if (!mIsInit) Init(); return m_BonusTypeList; }
        }
        private int m_Id;
        private List<int> m_BonusIDList;
        private List<int> m_BonusNumList;
        private List<int> m_BonusTypeList;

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
            m_BonusIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_BonusNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_BonusTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
