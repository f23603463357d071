using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionRoundLevel table (Table/MissionRoundLevel.txt): column 0 the id, then
    /// BindMoney, Exp, PlayerLv, YuanShenExp.
    /// </summary>
    public class Tab_MissionRoundLevel : IDataUnit
    {
        public float BindMoney
        {
            get { if (!mIsInit) Init(); return m_BindMoney; }
        }
        public float Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int PlayerLv
        {
            get { if (!mIsInit) Init(); return m_PlayerLv; }
        }
        public float YuanShenExp
        {
            get { if (!mIsInit) Init(); return m_YuanShenExp; }
        }
        private int m_Id;
        private float m_BindMoney;
        private float m_Exp;
        private int m_PlayerLv;
        private float m_YuanShenExp;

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
            m_BindMoney = float.Parse(tempString[1]);
            m_Exp = float.Parse(tempString[2]);
            m_PlayerLv = int.Parse(tempString[3]);
            m_YuanShenExp = float.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
