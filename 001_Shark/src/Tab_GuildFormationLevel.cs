using System;

namespace Shark
{
    /// <summary>
    /// One row of the GuildFormationLevel table (Table/GuildFormationLevel.txt): column 0 the id, then
    /// CostMoney, LevelExp, PersonLevel, UpgradeTime.
    /// </summary>
    public class Tab_GuildFormationLevel : IDataUnit
    {
        public int CostMoney
        {
            get { if (!mIsInit) Init(); return m_CostMoney; }
        }
        public int LevelExp
        {
            get { if (!mIsInit) Init(); return m_LevelExp; }
        }
        public int PersonLevel
        {
            get { if (!mIsInit) Init(); return m_PersonLevel; }
        }
        public long UpgradeTime
        {
            get { if (!mIsInit) Init(); return m_UpgradeTime; }
        }
        private int m_Id;
        private int m_CostMoney;
        private int m_LevelExp;
        private int m_PersonLevel;
        private long m_UpgradeTime;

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
            m_CostMoney = int.Parse(tempString[1]);
            m_LevelExp = int.Parse(tempString[2]);
            m_PersonLevel = int.Parse(tempString[3]);
            m_UpgradeTime = long.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
