using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MopUpBase table (Table/MopUpBase.txt): column 0 the id, then CountMaxList,
    /// ItemID, LimitLvl.
    /// </summary>
    public class Tab_MopUpBase : IDataUnit
    {
        public List<int> CountMaxList
        {
            get { if (!mIsInit) Init(); return m_CountMaxList; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int LimitLvl
        {
            get { if (!mIsInit) Init(); return m_LimitLvl; }
        }
        private int m_Id;
        private List<int> m_CountMaxList;
        private int m_ItemID;
        private int m_LimitLvl;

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
            m_CountMaxList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemID = int.Parse(tempString[2]);
            m_LimitLvl = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
