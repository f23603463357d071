using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MissionKillMonster table (Table/MissionKillMonster.txt): column 0 the id, then
    /// IsTeamKill, MonsterCountList, MonsterDataIDList, TargetFlag.
    /// </summary>
    public class Tab_MissionKillMonster : IDataUnit
    {
        public bool IsTeamKill
        {
            get { if (!mIsInit) Init(); return m_IsTeamKill; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so caller changes reach every later reader.
        /// </summary>
        public List<int> MonsterCountList
        {
            get { if (!mIsInit) Init(); return m_MonsterCountList; }
        }
        public List<int> MonsterDataIDList
        {
            get { if (!mIsInit) Init(); return m_MonsterDataIDList; }
        }
        public int TargetFlag
        {
            get { if (!mIsInit) Init(); return m_TargetFlag; }
        }
        private int m_Id;
        private bool m_IsTeamKill;
        private List<int> m_MonsterCountList;
        private List<int> m_MonsterDataIDList;
        private int m_TargetFlag;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // The row needs at least five columns, indexes 0 to 4.
            string[] tempString = dataRow.Split('\t');
            // Only "true" in any letter case gives true. Any other text gives false.
            m_IsTeamKill = tempString[1].ToUpper().Equals("TRUE");
            // The count list and the id list are parsed separately, and nothing here checks that
            // they have the same length.
            m_MonsterCountList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MonsterDataIDList = DataProvider.ParseList(tempString[3], int.Parse);
            m_TargetFlag = int.Parse(tempString[4]);
            // Set after all parses succeed. A failure keeps the row for a retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
