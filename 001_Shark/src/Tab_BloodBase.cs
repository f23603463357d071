using System;

namespace Shark
{
    /// <summary>
    /// One row of the BloodBase table (Table/BloodBase.txt): column 0 the id, then Attack, Defence,
    /// Exp, HP.
    /// </summary>
    public class Tab_BloodBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public float Attack
        {
            get { if (!mIsInit) Init(); return m_Attack; }
        }
        public float Defence
        {
            get { if (!mIsInit) Init(); return m_Defence; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public float HP
        {
            get { if (!mIsInit) Init(); return m_HP; }
        }
        private int m_Id;
        private float m_Attack;
        private float m_Defence;
        private int m_Exp;
        private float m_HP;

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
            m_Attack = float.Parse(tempString[1]);
            m_Defence = float.Parse(tempString[2]);
            m_Exp = int.Parse(tempString[3]);
            m_HP = float.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
