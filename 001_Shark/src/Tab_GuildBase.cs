using System;

namespace Shark
{
    /// <summary>
    /// One row of the GuildBase table (Table/GuildBase.txt): column 0 the id, then CostMoney, CostType,
    /// Dividend, GuildBattleLoseCapital, GuildBattleWinCapital, GuildBossCapital,
    /// GuildBossContribution, GuildDefenceLosePunishment, GuildDefenceWinAward, GuildMoneyMax,
    /// RobberAwardDividend, RobberAwardMoney, RobberPunishment, RoleMax.
    /// </summary>
    public class Tab_GuildBase : IDataUnit
    {
        public int CostMoney
        {
            get { if (!mIsInit) Init(); return m_CostMoney; }
        }
        public int CostType
        {
            get { if (!mIsInit) Init(); return m_CostType; }
        }
        public int Dividend
        {
            get { if (!mIsInit) Init(); return m_Dividend; }
        }
        public int GuildBattleLoseCapital
        {
            get { if (!mIsInit) Init(); return m_GuildBattleLoseCapital; }
        }
        public int GuildBattleWinCapital
        {
            get { if (!mIsInit) Init(); return m_GuildBattleWinCapital; }
        }
        public int GuildBossCapital
        {
            get { if (!mIsInit) Init(); return m_GuildBossCapital; }
        }
        public int GuildBossContribution
        {
            get { if (!mIsInit) Init(); return m_GuildBossContribution; }
        }
        public int GuildDefenceLosePunishment
        {
            get { if (!mIsInit) Init(); return m_GuildDefenceLosePunishment; }
        }
        public int GuildDefenceWinAward
        {
            get { if (!mIsInit) Init(); return m_GuildDefenceWinAward; }
        }
        public int GuildMoneyMax
        {
            get { if (!mIsInit) Init(); return m_GuildMoneyMax; }
        }
        public int RobberAwardDividend
        {
            get { if (!mIsInit) Init(); return m_RobberAwardDividend; }
        }
        public int RobberAwardMoney
        {
            get { if (!mIsInit) Init(); return m_RobberAwardMoney; }
        }
        public int RobberPunishment
        {
            get { if (!mIsInit) Init(); return m_RobberPunishment; }
        }
        public int RoleMax
        {
            get { if (!mIsInit) Init(); return m_RoleMax; }
        }
        private int m_Id;
        private int m_CostMoney;
        private int m_CostType;
        private int m_Dividend;
        private int m_GuildBattleLoseCapital;
        private int m_GuildBattleWinCapital;
        private int m_GuildBossCapital;
        private int m_GuildBossContribution;
        private int m_GuildDefenceLosePunishment;
        private int m_GuildDefenceWinAward;
        private int m_GuildMoneyMax;
        private int m_RobberAwardDividend;
        private int m_RobberAwardMoney;
        private int m_RobberPunishment;
        private int m_RoleMax;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The row must contain a tab, or Substring gets length -1 and throws. For "1\t..." the
            // id is 1.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        /// <summary>
        /// GetId is the only id accessor in this class, and it never parses the remaining columns.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // The indices follow the field names in ordinal order (GuildBattleLoseCapital before
            // GuildBattleWinCapital), so adding a column shifts all later indices. The row needs
            // at least 15 fields. A shorter one throws partway, with earlier fields already
            // assigned.
            string[] tempString = dataRow.Split('\t');
            // Every column here is int. A value above 2147483647, such as 3000000000, throws
            // OverflowException, and an empty cell throws FormatException.
            m_CostMoney = int.Parse(tempString[1]);
            m_CostType = int.Parse(tempString[2]);
            m_Dividend = int.Parse(tempString[3]);
            m_GuildBattleLoseCapital = int.Parse(tempString[4]);
            m_GuildBattleWinCapital = int.Parse(tempString[5]);
            m_GuildBossCapital = int.Parse(tempString[6]);
            m_GuildBossContribution = int.Parse(tempString[7]);
            m_GuildDefenceLosePunishment = int.Parse(tempString[8]);
            m_GuildDefenceWinAward = int.Parse(tempString[9]);
            // GuildMoneyMax is an int, so it cannot exceed 2147483647.
            m_GuildMoneyMax = int.Parse(tempString[10]);
            m_RobberAwardDividend = int.Parse(tempString[11]);
            m_RobberAwardMoney = int.Parse(tempString[12]);
            m_RobberPunishment = int.Parse(tempString[13]);
            m_RoleMax = int.Parse(tempString[14]);
            // The flag is set only once all fourteen columns parse. On failure the row stays
            // stored and every later read throws the same way.
            mIsInit = true;
            // Clearing after the flag keeps Init from running on an empty row, which would fail at
            // index 1.
            dataRow = string.Empty;
        }
    }
}
