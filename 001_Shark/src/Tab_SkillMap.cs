using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SkillMap table (Table/SkillMap.txt): column 0 the id, then SkillList.
    /// </summary>
    public class Tab_SkillMap : IDataUnit
    {
        public List<int> SkillList
        {
            get { if (!mIsInit) Init(); return m_SkillList; }
        }
        private int m_Id;
        private List<int> m_SkillList;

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
            m_SkillList = DataProvider.ParseList(tempString[1], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
