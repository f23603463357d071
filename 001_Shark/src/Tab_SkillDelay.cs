using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SkillDelay table (Table/SkillDelay.txt): column 0 the id, then EndTimeList,
    /// StartTimeList.
    /// </summary>
    public class Tab_SkillDelay : IDataUnit
    {
        public List<long> EndTimeList
        {
            get { if (!mIsInit) Init(); return m_EndTimeList; }
        }
        public List<long> StartTimeList
        {
            get { if (!mIsInit) Init(); return m_StartTimeList; }
        }
        private int m_Id;
        private List<long> m_EndTimeList;
        private List<long> m_StartTimeList;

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
            m_EndTimeList = DataProvider.ParseList(tempString[1], long.Parse);
            m_StartTimeList = DataProvider.ParseList(tempString[2], long.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
