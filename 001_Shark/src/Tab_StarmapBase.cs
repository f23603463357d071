using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the StarmapBase table (Table/StarmapBase.txt): column 0 the id, then BattleID,
    /// RequireIDList.
    /// </summary>
    public class Tab_StarmapBase : IDataUnit
    {
        public int BattleID
        {
            get { if (!mIsInit) Init(); return m_BattleID; }
        }
        public List<int> RequireIDList
        {
            get { if (!mIsInit) Init(); return m_RequireIDList; }
        }
        private int m_Id;
        private int m_BattleID;
        private List<int> m_RequireIDList;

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
            m_BattleID = int.Parse(tempString[1]);
            m_RequireIDList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
