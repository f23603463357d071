using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RobotBase table (Table/RobotBase.txt): column 0 the id, then MaxRobotCombat,
    /// MenPai, MinRobotCombat, PassiveSkillList, RoleId.
    /// </summary>
    public class Tab_RobotBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Max and Min come from separate columns (1 and 3), and nothing here checks that Min is no
        /// greater than Max.
        /// </summary>
        public int MaxRobotCombat
        {
            get { if (!mIsInit) Init(); return m_MaxRobotCombat; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        public int MinRobotCombat
        {
            get { if (!mIsInit) Init(); return m_MinRobotCombat; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        public int RoleId
        {
            get { if (!mIsInit) Init(); return m_RoleId; }
        }
        private int m_Id;
        private int m_MaxRobotCombat;
        private int m_MenPai;
        private int m_MinRobotCombat;
        private List<int> m_PassiveSkillList;
        private int m_RoleId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Parsed eagerly so GetId and ID work without triggering Init.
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
            // Needs at least 6 cells (indices 0 to 5).
            string[] tempString = dataRow.Split('\t');
            m_MaxRobotCombat = int.Parse(tempString[1]);
            m_MenPai = int.Parse(tempString[2]);
            m_MinRobotCombat = int.Parse(tempString[3]);
            m_PassiveSkillList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RoleId = int.Parse(tempString[5]);
            // Clearing dataRow after this point is what makes a second Init impossible.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
