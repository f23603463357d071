using System;

namespace Shark
{
    /// <summary>
    /// One row of the StarSoulLevel table (Table/StarSoulLevel.txt): column 0 the id, then AttackValue,
    /// Exp.
    /// </summary>
    public class Tab_StarSoulLevel : IDataUnit
    {
        public float AttackValue
        {
            get { if (!mIsInit) Init(); return m_AttackValue; }
        }
        public long Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        private int m_Id;
        private float m_AttackValue;
        private long m_Exp;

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
            m_AttackValue = float.Parse(tempString[1]);
            m_Exp = long.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
