using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LadderMission table (Table/LadderMission.txt): column 0 the id, then HonorList,
    /// TargetList.
    /// </summary>
    public class Tab_LadderMission : IDataUnit
    {
        public List<int> HonorList
        {
            get { if (!mIsInit) Init(); return m_HonorList; }
        }
        public List<int> TargetList
        {
            get { if (!mIsInit) Init(); return m_TargetList; }
        }
        private int m_Id;
        private List<int> m_HonorList;
        private List<int> m_TargetList;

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
            m_HonorList = DataProvider.ParseList(tempString[1], int.Parse);
            m_TargetList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
