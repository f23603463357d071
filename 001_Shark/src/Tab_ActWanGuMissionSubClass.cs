using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActWanGuMissionSubClass table (Table/ActWanGuMissionSubClass.txt): column 0 the
    /// id, then ActWanGuId, MissionIDList, Type.
    /// </summary>
    public class Tab_ActWanGuMissionSubClass : IDataUnit
    {
        public int ActWanGuId
        {
            get { if (!mIsInit) Init(); return m_ActWanGuId; }
        }
        public List<int> MissionIDList
        {
            get { if (!mIsInit) Init(); return m_MissionIDList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_ActWanGuId;
        private List<int> m_MissionIDList;
        private int m_Type;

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
            m_ActWanGuId = int.Parse(tempString[1]);
            m_MissionIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Type = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
