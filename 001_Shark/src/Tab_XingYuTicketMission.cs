using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingYuTicketMission table (Table/XingYuTicketMission.txt): column 0 the id, then
    /// MIssionType, Show, StageList, StageRewardList, Type.
    /// </summary>
    public class Tab_XingYuTicketMission : IDataUnit
    {
        /// <summary>
        /// With delay load, reading this or any getter below is what parses the row, so column
        /// errors appear here rather than in Load.
        /// </summary>
        public int MIssionType
        {
            get { if (!mIsInit) Init(); return m_MIssionType; }
        }
        public int Show
        {
            get { if (!mIsInit) Init(); return m_Show; }
        }
        public List<int> StageList
        {
            get { if (!mIsInit) Init(); return m_StageList; }
        }
        public List<int> StageRewardList
        {
            get { if (!mIsInit) Init(); return m_StageRewardList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_MIssionType;
        private int m_Show;
        private List<int> m_StageList;
        private List<int> m_StageRewardList;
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

        /// <summary>
        /// Returns the id from Load and never calls Init.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Six cells are required (indices 0 to 5); a shorter row throws
            // IndexOutOfRangeException, and extra ones are ignored.
            string[] tempString = dataRow.Split('\t');
            m_MIssionType = int.Parse(tempString[1]);
            m_Show = int.Parse(tempString[2]);
            m_StageList = DataProvider.ParseList(tempString[3], int.Parse);
            // StageList and StageRewardList are parsed independently; their lengths are not
            // compared here.
            m_StageRewardList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Type = int.Parse(tempString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
