using System;

namespace Shark
{
    /// <summary>
    /// One row of the PVPAttackRate table (Table/PVPAttackRate.txt): column 0 the id, then MaxAttack,
    /// MinAttack, PVPAttackRate.
    /// </summary>
    public class Tab_PVPAttackRate : IDataUnit
    {
        public float MaxAttack
        {
            get { if (!mIsInit) Init(); return m_MaxAttack; }
        }
        public float MinAttack
        {
            get { if (!mIsInit) Init(); return m_MinAttack; }
        }
        public float PVPAttackRate
        {
            get { if (!mIsInit) Init(); return m_PVPAttackRate; }
        }
        private int m_Id;
        private float m_MaxAttack;
        private float m_MinAttack;
        private float m_PVPAttackRate;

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
            m_MaxAttack = float.Parse(tempString[1]);
            m_MinAttack = float.Parse(tempString[2]);
            m_PVPAttackRate = float.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
