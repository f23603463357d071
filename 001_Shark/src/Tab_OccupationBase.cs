using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OccupationBase table (Table/OccupationBase.txt): column 0 the id, then
    /// DefaultModel, DefaultWeapon, MenPaiName, RoleBaseId, SkillList.
    /// </summary>
    public class Tab_OccupationBase : IDataUnit
    {
        public int DefaultModel
        {
            get { if (!mIsInit) Init(); return m_DefaultModel; }
        }
        public int DefaultWeapon
        {
            get { if (!mIsInit) Init(); return m_DefaultWeapon; }
        }
        /// <summary>
        /// The getter returns the cell text exactly as it appears in the row.
        /// </summary>
        public string MenPaiName
        {
            get { if (!mIsInit) Init(); return m_MenPaiName; }
        }
        public int RoleBaseId
        {
            get { if (!mIsInit) Init(); return m_RoleBaseId; }
        }
        public List<int> SkillList
        {
            get { if (!mIsInit) Init(); return m_SkillList; }
        }
        private int m_Id;
        private int m_DefaultModel;
        private int m_DefaultWeapon;
        private string m_MenPaiName;
        private int m_RoleBaseId;
        private List<int> m_SkillList;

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
            // The row needs at least six columns, indexes 0 to 5. Fewer columns throw
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_DefaultModel = int.Parse(tempString[1]);
            m_DefaultWeapon = int.Parse(tempString[2]);
            // The text is stored as-is, with no trimming. An empty cell gives an empty string, not
            // null.
            m_MenPaiName = tempString[3];
            m_RoleBaseId = int.Parse(tempString[4]);
            // The list instance is shared with every caller of SkillList, so changes to it
            // persist.
            m_SkillList = DataProvider.ParseList(tempString[5], int.Parse);
            // Set only after every parse succeeds, so a failed row is parsed again on the next
            // read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
