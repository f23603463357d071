using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SevenStartBase table (Table/SevenStartBase.txt): column 0 the id, then
    /// ActivateBattlePower, LevelBattlePower, PassiveSkillList.
    /// </summary>
    public class Tab_SevenStartBase : IDataUnit
    {
        public long ActivateBattlePower
        {
            get { if (!mIsInit) Init(); return m_ActivateBattlePower; }
        }
        public long LevelBattlePower
        {
            get { if (!mIsInit) Init(); return m_LevelBattlePower; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        private int m_Id;
        private long m_ActivateBattlePower;
        private long m_LevelBattlePower;
        private List<int> m_PassiveSkillList;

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
            m_ActivateBattlePower = long.Parse(tempString[1]);
            m_LevelBattlePower = long.Parse(tempString[2]);
            m_PassiveSkillList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
