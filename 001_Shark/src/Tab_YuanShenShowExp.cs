using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the YuanShenShowExp table (Table/YuanShenShowExp.txt): column 0 the id, then
    /// ParamList, PlayerLv.
    /// </summary>
    public class Tab_YuanShenShowExp : IDataUnit
    {
        public List<long> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public int PlayerLv
        {
            get { if (!mIsInit) Init(); return m_PlayerLv; }
        }
        private int m_Id;
        private List<long> m_ParamList;
        private int m_PlayerLv;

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
            m_ParamList = DataProvider.ParseList(tempString[1], long.Parse);
            m_PlayerLv = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
