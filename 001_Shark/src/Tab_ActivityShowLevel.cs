using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityShowLevel table (Table/ActivityShowLevel.txt): column 0 the id, then Exp,
    /// HpMax, PMAttack, PMDefence.
    /// </summary>
    public class Tab_ActivityShowLevel : IDataUnit
    {
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int HpMax
        {
            get { if (!mIsInit) Init(); return m_HpMax; }
        }
        public int PMAttack
        {
            get { if (!mIsInit) Init(); return m_PMAttack; }
        }
        public int PMDefence
        {
            get { if (!mIsInit) Init(); return m_PMDefence; }
        }
        private int m_Id;
        private int m_Exp;
        private int m_HpMax;
        private int m_PMAttack;
        private int m_PMDefence;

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
            m_Exp = int.Parse(tempString[1]);
            m_HpMax = int.Parse(tempString[2]);
            m_PMAttack = int.Parse(tempString[3]);
            m_PMDefence = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
