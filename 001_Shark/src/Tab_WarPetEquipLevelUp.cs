using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetEquipLevelUp table (Table/WarPetEquipLevelUp.txt): column 0 the id, then
    /// AddExp, AttrIdList, AttrValList, CostExp, LevelUpExp.
    /// </summary>
    public class Tab_WarPetEquipLevelUp : IDataUnit
    {
        /// <summary>
        /// This class offers the id only through GetId; reading it never runs Init.
        /// </summary>
        public int AddExp
        {
            get { if (!mIsInit) Init(); return m_AddExp; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValList
        {
            get { if (!mIsInit) Init(); return m_AttrValList; }
        }
        public int CostExp
        {
            get { if (!mIsInit) Init(); return m_CostExp; }
        }
        public int LevelUpExp
        {
            get { if (!mIsInit) Init(); return m_LevelUpExp; }
        }
        private int m_Id;
        private int m_AddExp;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValList;
        private int m_CostExp;
        private int m_LevelUpExp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, for "9\t..." that is 9; a row with no tab
            // throws.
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
            // Needs at least 6 fields; AttrIdList and AttrValList are parsed independently and
            // their lengths are not compared.
            string[] tempString = dataRow.Split('\t');
            m_AddExp = int.Parse(tempString[1]);
            m_AttrIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValList = DataProvider.ParseList(tempString[3], int.Parse);
            m_CostExp = int.Parse(tempString[4]);
            m_LevelUpExp = int.Parse(tempString[5]);
            // Set only after all five columns parse, so a throwing column leaves the row unparsed.
            mIsInit = true;
            // Clearing the row means a second Init would split an empty string and fail on index
            // 1.
            dataRow = string.Empty;
        }
    }
}
