using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MissionEvent table (Table/MissionEvent.txt): column 0 the id, then EventLogicId,
    /// ParamList.
    /// </summary>
    public class Tab_MissionEvent : IDataUnit
    {
        public int EventLogicId
        {
            get { if (!mIsInit) Init(); return m_EventLogicId; }
        }
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        private int m_Id;
        private int m_EventLogicId;
        private List<int> m_ParamList;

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
            m_EventLogicId = int.Parse(tempString[1]);
            m_ParamList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
