using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PetMount table (Table/PetMount.txt): column 0 the id, then AvatarExp,
    /// BattleSkillList, ExpireDays, FlyMount, ModelID, Name, UnLockParam, UnLockParamSec, UnLockType.
    /// </summary>
    public class Tab_PetMount : IDataUnit
    {
        /// <summary>
        /// Every getter here triggers Init on first read; only GetId avoids it.
        /// </summary>
        public int AvatarExp
        {
            get { if (!mIsInit) Init(); return m_AvatarExp; }
        }
        public List<int> BattleSkillList
        {
            get { if (!mIsInit) Init(); return m_BattleSkillList; }
        }
        public long ExpireDays
        {
            get { if (!mIsInit) Init(); return m_ExpireDays; }
        }
        public bool FlyMount
        {
            get { if (!mIsInit) Init(); return m_FlyMount; }
        }
        public int ModelID
        {
            get { if (!mIsInit) Init(); return m_ModelID; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int UnLockParam
        {
            get { if (!mIsInit) Init(); return m_UnLockParam; }
        }
        public int UnLockParamSec
        {
            get { if (!mIsInit) Init(); return m_UnLockParamSec; }
        }
        public int UnLockType
        {
            get { if (!mIsInit) Init(); return m_UnLockType; }
        }
        private int m_Id;
        private int m_AvatarExp;
        private List<int> m_BattleSkillList;
        private long m_ExpireDays;
        private bool m_FlyMount;
        private int m_ModelID;
        private int m_Name;
        private int m_UnLockParam;
        private int m_UnLockParamSec;
        private int m_UnLockType;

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
            // Ten cells are needed, indexes 0 to 9. Split keeps empty cells, so positions never
            // shift.
            string[] tempString = dataRow.Split('\t');
            m_AvatarExp = int.Parse(tempString[1]);
            m_BattleSkillList = DataProvider.ParseList(tempString[2], int.Parse);
            // Parsed as long, so column 3 accepts values above 2,147,483,647.
            m_ExpireDays = long.Parse(tempString[3]);
            // True only for TRUE in any case; any other text is false and never throws.
            m_FlyMount = tempString[4].ToUpper().Equals("TRUE");
            m_ModelID = int.Parse(tempString[5]);
            // Name is numeric here; text in column 6 makes int.Parse throw.
            m_Name = int.Parse(tempString[6]);
            m_UnLockParam = int.Parse(tempString[7]);
            m_UnLockParamSec = int.Parse(tempString[8]);
            m_UnLockType = int.Parse(tempString[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
