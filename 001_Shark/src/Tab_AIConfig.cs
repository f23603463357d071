using System;

namespace Shark
{
    /// <summary>
    /// One row of the AIConfig table (Table/AIConfig.txt): column 0 the id, then AllyType, DisGoHome,
    /// EnemyPaoPao, HpOnExit, IsExpReduce, MaxDisResetTarget, MaxDisScanEnemy, MaxDisScanFriend,
    /// MinAttackDis, MoveAfterAttackRate, PaoPaoAfterBorn, PaoPaoOnBorn, PaoPaoOnDie, RandMoveRange,
    /// RandMoveTime, ScanTime, StrikeBack.
    /// </summary>
    public class Tab_AIConfig : IDataUnit
    {
        /// <summary>
        /// Every getter below runs Init on first read. In delay mode a malformed column therefore
        /// throws at the first property access, not in Load.
        /// </summary>
        public int AllyType
        {
            get { if (!mIsInit) Init(); return m_AllyType; }
        }
        public float DisGoHome
        {
            get { if (!mIsInit) Init(); return m_DisGoHome; }
        }
        public int EnemyPaoPao
        {
            get { if (!mIsInit) Init(); return m_EnemyPaoPao; }
        }
        public int HpOnExit
        {
            get { if (!mIsInit) Init(); return m_HpOnExit; }
        }
        public bool IsExpReduce
        {
            get { if (!mIsInit) Init(); return m_IsExpReduce; }
        }
        public float MaxDisResetTarget
        {
            get { if (!mIsInit) Init(); return m_MaxDisResetTarget; }
        }
        public float MaxDisScanEnemy
        {
            get { if (!mIsInit) Init(); return m_MaxDisScanEnemy; }
        }
        public float MaxDisScanFriend
        {
            get { if (!mIsInit) Init(); return m_MaxDisScanFriend; }
        }
        public float MinAttackDis
        {
            get { if (!mIsInit) Init(); return m_MinAttackDis; }
        }
        public float MoveAfterAttackRate
        {
            get { if (!mIsInit) Init(); return m_MoveAfterAttackRate; }
        }
        public int PaoPaoAfterBorn
        {
            get { if (!mIsInit) Init(); return m_PaoPaoAfterBorn; }
        }
        public int PaoPaoOnBorn
        {
            get { if (!mIsInit) Init(); return m_PaoPaoOnBorn; }
        }
        public int PaoPaoOnDie
        {
            get { if (!mIsInit) Init(); return m_PaoPaoOnDie; }
        }
        public int RandMoveRange
        {
            get { if (!mIsInit) Init(); return m_RandMoveRange; }
        }
        public int RandMoveTime
        {
            get { if (!mIsInit) Init(); return m_RandMoveTime; }
        }
        public int ScanTime
        {
            get { if (!mIsInit) Init(); return m_ScanTime; }
        }
        public bool StrikeBack
        {
            get { if (!mIsInit) Init(); return m_StrikeBack; }
        }
        private int m_Id;
        private int m_AllyType;
        private float m_DisGoHome;
        private int m_EnemyPaoPao;
        private int m_HpOnExit;
        private bool m_IsExpReduce;
        private float m_MaxDisResetTarget;
        private float m_MaxDisScanEnemy;
        private float m_MaxDisScanFriend;
        private float m_MinAttackDis;
        private float m_MoveAfterAttackRate;
        private int m_PaoPaoAfterBorn;
        private int m_PaoPaoOnBorn;
        private int m_PaoPaoOnDie;
        private int m_RandMoveRange;
        private int m_RandMoveTime;
        private int m_ScanTime;
        private bool m_StrikeBack;

        /// <summary>
        /// Holds the raw row only until Init succeeds. It is then emptied, so the parsed fields are
        /// the only copy.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, e.g. "1001\t0\t..." gives 1001. A row with
            // no tab makes IndexOf return -1, and Substring then throws.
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
            // Column indices below are fixed. A row with fewer than 18 fields throws
            // IndexOutOfRangeException, and extra trailing fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AllyType = int.Parse(tempString[1]);
            m_DisGoHome = float.Parse(tempString[2]);
            m_EnemyPaoPao = int.Parse(tempString[3]);
            m_HpOnExit = int.Parse(tempString[4]);
            // Only some casing of "TRUE" reads as true. "1", "yes" or "TRUE" with a trailing space
            // all read as false.
            m_IsExpReduce = tempString[5].ToUpper().Equals("TRUE");
            m_MaxDisResetTarget = float.Parse(tempString[6]);
            m_MaxDisScanEnemy = float.Parse(tempString[7]);
            m_MaxDisScanFriend = float.Parse(tempString[8]);
            m_MinAttackDis = float.Parse(tempString[9]);
            m_MoveAfterAttackRate = float.Parse(tempString[10]);
            m_PaoPaoAfterBorn = int.Parse(tempString[11]);
            m_PaoPaoOnBorn = int.Parse(tempString[12]);
            m_PaoPaoOnDie = int.Parse(tempString[13]);
            m_RandMoveRange = int.Parse(tempString[14]);
            m_RandMoveTime = int.Parse(tempString[15]);
            m_ScanTime = int.Parse(tempString[16]);
            m_StrikeBack = tempString[17].ToUpper().Equals("TRUE");
            // Set only after every column parses. If one throws, the flag stays false and dataRow
            // is kept, so the next read retries and throws again.
            mIsInit = true;
            // Cleared after the flag is set. The flag stops Init from running again on the emptied
            // row, which has no column 1.
            dataRow = string.Empty;
        }
    }
}
