using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DestinyBloodBase table (Table/DestinyBloodBase.txt): column 0 the id, then
    /// BloodPossessedId, ImpactList, LimitBloodId, LimitLevel, Name, PassiveSkillList.
    /// </summary>
    public class Tab_DestinyBloodBase : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, so reading it never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int BloodPossessedId
        {
            get { if (!mIsInit) Init(); return m_BloodPossessedId; }
        }
        public List<int> ImpactList
        {
            get { if (!mIsInit) Init(); return m_ImpactList; }
        }
        public int LimitBloodId
        {
            get { if (!mIsInit) Init(); return m_LimitBloodId; }
        }
        public int LimitLevel
        {
            get { if (!mIsInit) Init(); return m_LimitLevel; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        private int m_Id;
        private int m_BloodPossessedId;
        private List<int> m_ImpactList;
        private int m_LimitBloodId;
        private int m_LimitLevel;
        private string m_Name;
        private List<int> m_PassiveSkillList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab makes IndexOf -1 and Substring throw. A non-integer id throws
            // FormatException.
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
            // The row needs at least seven fields, in the order listed above. Extra trailing
            // fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_BloodPossessedId = int.Parse(tempString[1]);
            m_ImpactList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LimitBloodId = int.Parse(tempString[3]);
            m_LimitLevel = int.Parse(tempString[4]);
            // Raw text, so it may be empty but is never null. A tab inside it shifts the later
            // columns.
            m_Name = tempString[5];
            m_PassiveSkillList = DataProvider.ParseList(tempString[6], int.Parse);
            // Set only after every column parses, so a failing row keeps its text and throws again
            // on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
