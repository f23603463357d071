namespace Shark
{
    /// <summary>
    /// AI parameters of a monster or robot, copied from its AIConfig table row. Times are in
    /// milliseconds, distances in scene units; -1 means no speech bubble.
    /// </summary>
    public class AIParam
    {
        public bool IsInit { get; private set; }
        public int ScanTime { get; private set; }
        public int RandMoveTime { get; private set; }
        public int RandMoveRange { get; private set; }
        public float MaxDisScanEnemy { get; private set; }
        public float MaxDisScanFriend { get; private set; }
        public float MaxDisResetTarget { get; private set; }
        public float MinAttackDis { get; private set; }
        public float DisGoHome { get; private set; }
        public float MoveAfterAttackRate { get; private set; }
        /// <summary>
        /// The -1 defaults stay in place when Init gets null or is never called.
        /// </summary>
        public int PaoPaoOnBorn { get; private set; } = -1;
        public int PaoPaoAfterBorn { get; private set; } = -1;
        public int PaoPaoOnDie { get; private set; } = -1;
        public AllyType CurAllyType { get; private set; }
        public bool StrikeBack { get; private set; }
        public int HpOnExit { get; private set; }

        /// <summary>
        /// A null row leaves every value unchanged and IsInit false. Calling Init again overwrites
        /// all fields.
        /// </summary>
        public void Init(Tab_AIConfig vData)
        {
            if (vData == null)
                return;
            ScanTime = vData.ScanTime;
            RandMoveTime = vData.RandMoveTime;
            RandMoveRange = vData.RandMoveRange;
            MaxDisScanEnemy = vData.MaxDisScanEnemy;
            MaxDisScanFriend = vData.MaxDisScanFriend;
            MaxDisResetTarget = vData.MaxDisResetTarget;
            MinAttackDis = vData.MinAttackDis;
            DisGoHome = vData.DisGoHome;
            MoveAfterAttackRate = vData.MoveAfterAttackRate;
            PaoPaoOnBorn = vData.PaoPaoOnBorn;
            PaoPaoAfterBorn = vData.PaoPaoAfterBorn;
            PaoPaoOnDie = vData.PaoPaoOnDie;
            // The enum cast keeps any table integer, including values with no named AllyType
            // member.
            CurAllyType = (AllyType)vData.AllyType;
            StrikeBack = vData.StrikeBack;
            HpOnExit = vData.HpOnExit;
            IsInit = true;
        }
    }
}
