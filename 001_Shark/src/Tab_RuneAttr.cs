using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RuneAttr table (Table/RuneAttr.txt): column 0 the id, then AttrIDList,
    /// AttrValueIncList, AttrValueJieIncList, AttrValueList, Exp, JieupType, LevelupType,
    /// PassiveSkillID, RuneComBatBaseValue, RuneJieCombatValue, RuneLevelCombatValue, UnLockTowerId,
    /// UnlockTowID.
    /// </summary>
    public class Tab_RuneAttr : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueIncList
        {
            get { if (!mIsInit) Init(); return m_AttrValueIncList; }
        }
        public List<int> AttrValueJieIncList
        {
            get { if (!mIsInit) Init(); return m_AttrValueJieIncList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int JieupType
        {
            get { if (!mIsInit) Init(); return m_JieupType; }
        }
        public int LevelupType
        {
            get { if (!mIsInit) Init(); return m_LevelupType; }
        }
        public int PassiveSkillID
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillID; }
        }
        public int RuneComBatBaseValue
        {
            get { if (!mIsInit) Init(); return m_RuneComBatBaseValue; }
        }
        public int RuneJieCombatValue
        {
            get { if (!mIsInit) Init(); return m_RuneJieCombatValue; }
        }
        public int RuneLevelCombatValue
        {
            get { if (!mIsInit) Init(); return m_RuneLevelCombatValue; }
        }
        public int UnLockTowerId
        {
            get { if (!mIsInit) Init(); return m_UnLockTowerId; }
        }
        public int UnlockTowID
        {
            get { if (!mIsInit) Init(); return m_UnlockTowID; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueIncList;
        private List<int> m_AttrValueJieIncList;
        private List<int> m_AttrValueList;
        private int m_Exp;
        private int m_JieupType;
        private int m_LevelupType;
        private int m_PassiveSkillID;
        private int m_RuneComBatBaseValue;
        private int m_RuneJieCombatValue;
        private int m_RuneLevelCombatValue;
        private int m_UnLockTowerId;
        private int m_UnlockTowID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so "301\t..." gives 301. A row with no tab
            // throws here.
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
            // Needs 14 cells (indices 0 to 13). Adding a column to the table shifts every later
            // index here.
            string[] tempString = dataRow.Split('\t');
            // The four lists at indices 1 to 4 are each parsed on their own, so nothing here makes
            // their lengths agree.
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueIncList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValueJieIncList = DataProvider.ParseList(tempString[3], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Exp = int.Parse(tempString[5]);
            m_JieupType = int.Parse(tempString[6]);
            m_LevelupType = int.Parse(tempString[7]);
            m_PassiveSkillID = int.Parse(tempString[8]);
            m_RuneComBatBaseValue = int.Parse(tempString[9]);
            m_RuneJieCombatValue = int.Parse(tempString[10]);
            m_RuneLevelCombatValue = int.Parse(tempString[11]);
            // UnLockTowerId (index 12) and UnlockTowID (index 13) are separate columns that differ
            // only in spelling. Nothing links them, so a caller must read the intended one.
            m_UnLockTowerId = int.Parse(tempString[12]);
            m_UnlockTowID = int.Parse(tempString[13]);
            // Set after the last column parses. From then on, getters return cached fields and
            // never touch the cleared row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
