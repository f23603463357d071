using System;

namespace Shark
{
    /// <summary>
    /// One row of the PlayerLevelAttr table (Table/PlayerLevelAttr.txt): column 0 the id, then
    /// Critical, Dodge, Hit, MAttack, MaxHP, MaxVitality, PAttack, PMDefense.
    /// </summary>
    public class Tab_PlayerLevelAttr : IDataUnit
    {
        public int Critical
        {
            get { if (!mIsInit) Init(); return m_Critical; }
        }
        public int Dodge
        {
            get { if (!mIsInit) Init(); return m_Dodge; }
        }
        public int Hit
        {
            get { if (!mIsInit) Init(); return m_Hit; }
        }
        public int MAttack
        {
            get { if (!mIsInit) Init(); return m_MAttack; }
        }
        public int MaxHP
        {
            get { if (!mIsInit) Init(); return m_MaxHP; }
        }
        public int MaxVitality
        {
            get { if (!mIsInit) Init(); return m_MaxVitality; }
        }
        public int PAttack
        {
            get { if (!mIsInit) Init(); return m_PAttack; }
        }
        public int PMDefense
        {
            get { if (!mIsInit) Init(); return m_PMDefense; }
        }
        private int m_Id;
        private int m_Critical;
        private int m_Dodge;
        private int m_Hit;
        private int m_MAttack;
        private int m_MaxHP;
        private int m_MaxVitality;
        private int m_PAttack;
        private int m_PMDefense;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain at least one tab: with none, IndexOf returns -1 and Substring
            // throws. Column 0 must parse as an integer.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // In delay mode a malformed later column does not fail here; it throws on the first
            // property read instead.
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
            // The indexes below are fixed column positions; a row with fewer than 9 tab-separated
            // fields throws IndexOutOfRangeException, and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_Critical = int.Parse(tempString[1]);
            m_Dodge = int.Parse(tempString[2]);
            m_Hit = int.Parse(tempString[3]);
            m_MAttack = int.Parse(tempString[4]);
            m_MaxHP = int.Parse(tempString[5]);
            m_MaxVitality = int.Parse(tempString[6]);
            m_PAttack = int.Parse(tempString[7]);
            m_PMDefense = int.Parse(tempString[8]);
            // Set only after every column has parsed, so a throw leaves the row unparsed and the
            // next read retries and throws again.
            mIsInit = true;
            // Drops the row text. Init must not run twice, since an empty row splits into a single
            // element and index 1 would throw.
            dataRow = string.Empty;
        }
    }
}
