using System;

namespace Shark
{
    /// <summary>
    /// One row of the AttrBase table (Table/AttrBase.txt): column 0 the id, then ChunYangAttack,
    /// ChunYangDefence, Dodge, DynamicNpcPlayerAtk, ExAbsoluteHitPercent, ExAbsoluteMissPercent,
    /// ExBlockDecPercent, ExBlockIncPercent, ExBlockPercent, ExCritDamDec, ExCritDamInc, ExCritical,
    /// ExDamageDec, ExDamageDecPercent, ExDamageInc, ExDamageIncPercent, ExDeCritical,
    /// ExDefenceDecAntiPercent, ExDefenceDecPercent, ExHXDamageIncPercent, ExHit,
    /// ExHpDecAntiMaxPercent, ExHpDecMaxPercent, ExHpMax, ExHuiXinDamageDecPrecent, ExHuiXinHitDecRate,
    /// ExHuiXinHitRate, ExIgnoreDefAntiPercent, ExIgnoreDefPercent, ExMiss, ExPMAttack, ExPMDefence,
    /// ExPenetrationPercent, ExSkillDamageDelPercent, ExSkillDamageIncPercent, ExSkillDecPercent,
    /// ExSkillIncPercent, GoldAttackElectric, GoldAttackFire, GoldAttackForst, GoldAttackIce,
    /// GoldAttackSnow, GoldAttackThunder, GoldDefenceFire, GoldDefenceForst, GoldDefenceIce,
    /// GoldDefenceSnow, GoldDefenceThunder, GoldDefencekElectric, Hit, MaxHP, MoveSpeed, NpcCheck,
    /// PAttack, PMDefense, ShenJiDamDelPercent, ShenJiDamIncPercent, ShenJiDelPercent,
    /// ShenWangZhanJiaAttack, ShenWangZhanJiaDefense, ShenYuIncPercent, SoulRingAttack,
    /// SoulRingDefense, SuggestPower, SurvivalTime, WuJiAttack, WuJiDefence, XuanMingAttack,
    /// XuanMingDefence.
    /// </summary>
    public class Tab_AttrBase : IDataUnit
    {
        public int Id
        {
            // Returns the id without running Init, so reading it never parses the other 69
            // columns.
            get { return m_Id; }
        }
        public int ChunYangAttack
        {
            // Every column getter below parses the whole row on its first call. Later calls return
            // the cached field.
            get { if (!mIsInit) Init(); return m_ChunYangAttack; }
        }
        public int ChunYangDefence
        {
            get { if (!mIsInit) Init(); return m_ChunYangDefence; }
        }
        public int Dodge
        {
            get { if (!mIsInit) Init(); return m_Dodge; }
        }
        public float DynamicNpcPlayerAtk
        {
            get { if (!mIsInit) Init(); return m_DynamicNpcPlayerAtk; }
        }
        public int ExAbsoluteHitPercent
        {
            get { if (!mIsInit) Init(); return m_ExAbsoluteHitPercent; }
        }
        public int ExAbsoluteMissPercent
        {
            get { if (!mIsInit) Init(); return m_ExAbsoluteMissPercent; }
        }
        public int ExBlockDecPercent
        {
            get { if (!mIsInit) Init(); return m_ExBlockDecPercent; }
        }
        public int ExBlockIncPercent
        {
            get { if (!mIsInit) Init(); return m_ExBlockIncPercent; }
        }
        public int ExBlockPercent
        {
            get { if (!mIsInit) Init(); return m_ExBlockPercent; }
        }
        public int ExCritDamDec
        {
            get { if (!mIsInit) Init(); return m_ExCritDamDec; }
        }
        public int ExCritDamInc
        {
            get { if (!mIsInit) Init(); return m_ExCritDamInc; }
        }
        public int ExCritical
        {
            get { if (!mIsInit) Init(); return m_ExCritical; }
        }
        public int ExDamageDec
        {
            get { if (!mIsInit) Init(); return m_ExDamageDec; }
        }
        public int ExDamageDecPercent
        {
            get { if (!mIsInit) Init(); return m_ExDamageDecPercent; }
        }
        public int ExDamageInc
        {
            get { if (!mIsInit) Init(); return m_ExDamageInc; }
        }
        public int ExDamageIncPercent
        {
            get { if (!mIsInit) Init(); return m_ExDamageIncPercent; }
        }
        public int ExDeCritical
        {
            get { if (!mIsInit) Init(); return m_ExDeCritical; }
        }
        public int ExDefenceDecAntiPercent
        {
            get { if (!mIsInit) Init(); return m_ExDefenceDecAntiPercent; }
        }
        public int ExDefenceDecPercent
        {
            get { if (!mIsInit) Init(); return m_ExDefenceDecPercent; }
        }
        public int ExHXDamageIncPercent
        {
            get { if (!mIsInit) Init(); return m_ExHXDamageIncPercent; }
        }
        public int ExHit
        {
            get { if (!mIsInit) Init(); return m_ExHit; }
        }
        public int ExHpDecAntiMaxPercent
        {
            get { if (!mIsInit) Init(); return m_ExHpDecAntiMaxPercent; }
        }
        public int ExHpDecMaxPercent
        {
            get { if (!mIsInit) Init(); return m_ExHpDecMaxPercent; }
        }
        /// <summary>
        /// A long, so cells up to 9223372036854775807 parse. An int column would throw
        /// OverflowException above 2147483647.
        /// </summary>
        public long ExHpMax
        {
            get { if (!mIsInit) Init(); return m_ExHpMax; }
        }
        public int ExHuiXinDamageDecPrecent
        {
            get { if (!mIsInit) Init(); return m_ExHuiXinDamageDecPrecent; }
        }
        public int ExHuiXinHitDecRate
        {
            get { if (!mIsInit) Init(); return m_ExHuiXinHitDecRate; }
        }
        public int ExHuiXinHitRate
        {
            get { if (!mIsInit) Init(); return m_ExHuiXinHitRate; }
        }
        public int ExIgnoreDefAntiPercent
        {
            get { if (!mIsInit) Init(); return m_ExIgnoreDefAntiPercent; }
        }
        public int ExIgnoreDefPercent
        {
            get { if (!mIsInit) Init(); return m_ExIgnoreDefPercent; }
        }
        public int ExMiss
        {
            get { if (!mIsInit) Init(); return m_ExMiss; }
        }
        public int ExPMAttack
        {
            get { if (!mIsInit) Init(); return m_ExPMAttack; }
        }
        public int ExPMDefence
        {
            get { if (!mIsInit) Init(); return m_ExPMDefence; }
        }
        public int ExPenetrationPercent
        {
            get { if (!mIsInit) Init(); return m_ExPenetrationPercent; }
        }
        public int ExSkillDamageDelPercent
        {
            get { if (!mIsInit) Init(); return m_ExSkillDamageDelPercent; }
        }
        public int ExSkillDamageIncPercent
        {
            get { if (!mIsInit) Init(); return m_ExSkillDamageIncPercent; }
        }
        public int ExSkillDecPercent
        {
            get { if (!mIsInit) Init(); return m_ExSkillDecPercent; }
        }
        public int ExSkillIncPercent
        {
            get { if (!mIsInit) Init(); return m_ExSkillIncPercent; }
        }
        public int GoldAttackElectric
        {
            get { if (!mIsInit) Init(); return m_GoldAttackElectric; }
        }
        public int GoldAttackFire
        {
            get { if (!mIsInit) Init(); return m_GoldAttackFire; }
        }
        public int GoldAttackForst
        {
            get { if (!mIsInit) Init(); return m_GoldAttackForst; }
        }
        public int GoldAttackIce
        {
            get { if (!mIsInit) Init(); return m_GoldAttackIce; }
        }
        public int GoldAttackSnow
        {
            get { if (!mIsInit) Init(); return m_GoldAttackSnow; }
        }
        public int GoldAttackThunder
        {
            get { if (!mIsInit) Init(); return m_GoldAttackThunder; }
        }
        public int GoldDefenceFire
        {
            get { if (!mIsInit) Init(); return m_GoldDefenceFire; }
        }
        public int GoldDefenceForst
        {
            get { if (!mIsInit) Init(); return m_GoldDefenceForst; }
        }
        public int GoldDefenceIce
        {
            get { if (!mIsInit) Init(); return m_GoldDefenceIce; }
        }
        public int GoldDefenceSnow
        {
            get { if (!mIsInit) Init(); return m_GoldDefenceSnow; }
        }
        public int GoldDefenceThunder
        {
            get { if (!mIsInit) Init(); return m_GoldDefenceThunder; }
        }
        public int GoldDefencekElectric
        {
            get { if (!mIsInit) Init(); return m_GoldDefencekElectric; }
        }
        public int Hit
        {
            get { if (!mIsInit) Init(); return m_Hit; }
        }
        /// <summary>
        /// Like ExHpMax, a long rather than an int.
        /// </summary>
        public long MaxHP
        {
            get { if (!mIsInit) Init(); return m_MaxHP; }
        }
        public float MoveSpeed
        {
            get { if (!mIsInit) Init(); return m_MoveSpeed; }
        }
        public int NpcCheck
        {
            get { if (!mIsInit) Init(); return m_NpcCheck; }
        }
        public int PAttack
        {
            get { if (!mIsInit) Init(); return m_PAttack; }
        }
        public int PMDefense
        {
            get { if (!mIsInit) Init(); return m_PMDefense; }
        }
        public int ShenJiDamDelPercent
        {
            get { if (!mIsInit) Init(); return m_ShenJiDamDelPercent; }
        }
        public int ShenJiDamIncPercent
        {
            get { if (!mIsInit) Init(); return m_ShenJiDamIncPercent; }
        }
        public int ShenJiDelPercent
        {
            get { if (!mIsInit) Init(); return m_ShenJiDelPercent; }
        }
        public int ShenWangZhanJiaAttack
        {
            get { if (!mIsInit) Init(); return m_ShenWangZhanJiaAttack; }
        }
        public int ShenWangZhanJiaDefense
        {
            get { if (!mIsInit) Init(); return m_ShenWangZhanJiaDefense; }
        }
        public int ShenYuIncPercent
        {
            get { if (!mIsInit) Init(); return m_ShenYuIncPercent; }
        }
        public int SoulRingAttack
        {
            get { if (!mIsInit) Init(); return m_SoulRingAttack; }
        }
        public int SoulRingDefense
        {
            get { if (!mIsInit) Init(); return m_SoulRingDefense; }
        }
        public float SuggestPower
        {
            get { if (!mIsInit) Init(); return m_SuggestPower; }
        }
        public float SurvivalTime
        {
            get { if (!mIsInit) Init(); return m_SurvivalTime; }
        }
        public int WuJiAttack
        {
            get { if (!mIsInit) Init(); return m_WuJiAttack; }
        }
        public int WuJiDefence
        {
            get { if (!mIsInit) Init(); return m_WuJiDefence; }
        }
        public int XuanMingAttack
        {
            get { if (!mIsInit) Init(); return m_XuanMingAttack; }
        }
        public int XuanMingDefence
        {
            get { if (!mIsInit) Init(); return m_XuanMingDefence; }
        }
        private int m_Id;
        private int m_ChunYangAttack;
        private int m_ChunYangDefence;
        private int m_Dodge;
        private float m_DynamicNpcPlayerAtk;
        private int m_ExAbsoluteHitPercent;
        private int m_ExAbsoluteMissPercent;
        private int m_ExBlockDecPercent;
        private int m_ExBlockIncPercent;
        private int m_ExBlockPercent;
        private int m_ExCritDamDec;
        private int m_ExCritDamInc;
        private int m_ExCritical;
        private int m_ExDamageDec;
        private int m_ExDamageDecPercent;
        private int m_ExDamageInc;
        private int m_ExDamageIncPercent;
        private int m_ExDeCritical;
        private int m_ExDefenceDecAntiPercent;
        private int m_ExDefenceDecPercent;
        private int m_ExHXDamageIncPercent;
        private int m_ExHit;
        private int m_ExHpDecAntiMaxPercent;
        private int m_ExHpDecMaxPercent;
        private long m_ExHpMax;
        private int m_ExHuiXinDamageDecPrecent;
        private int m_ExHuiXinHitDecRate;
        private int m_ExHuiXinHitRate;
        private int m_ExIgnoreDefAntiPercent;
        private int m_ExIgnoreDefPercent;
        private int m_ExMiss;
        private int m_ExPMAttack;
        private int m_ExPMDefence;
        private int m_ExPenetrationPercent;
        private int m_ExSkillDamageDelPercent;
        private int m_ExSkillDamageIncPercent;
        private int m_ExSkillDecPercent;
        private int m_ExSkillIncPercent;
        private int m_GoldAttackElectric;
        private int m_GoldAttackFire;
        private int m_GoldAttackForst;
        private int m_GoldAttackIce;
        private int m_GoldAttackSnow;
        private int m_GoldAttackThunder;
        private int m_GoldDefenceFire;
        private int m_GoldDefenceForst;
        private int m_GoldDefenceIce;
        private int m_GoldDefenceSnow;
        private int m_GoldDefenceThunder;
        private int m_GoldDefencekElectric;
        private int m_Hit;
        private long m_MaxHP;
        private float m_MoveSpeed;
        private int m_NpcCheck;
        private int m_PAttack;
        private int m_PMDefense;
        private int m_ShenJiDamDelPercent;
        private int m_ShenJiDamIncPercent;
        private int m_ShenJiDelPercent;
        private int m_ShenWangZhanJiaAttack;
        private int m_ShenWangZhanJiaDefense;
        private int m_ShenYuIncPercent;
        private int m_SoulRingAttack;
        private int m_SoulRingDefense;
        private float m_SuggestPower;
        private float m_SurvivalTime;
        private int m_WuJiAttack;
        private int m_WuJiDefence;
        private int m_XuanMingAttack;
        private int m_XuanMingDefence;

        /// <summary>
        /// Holds the whole row until Init runs, then is cleared to release it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true only after all 69 columns parse without error.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row with no tab makes IndexOf return -1,
            // so Substring throws ArgumentOutOfRangeException. A blank id throws FormatException.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // Outside delay mode all columns are parsed here, so any bad cell makes Load throw.
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            // Never triggers Init. Returns the id parsed in Load, or 0 if Load has not been
            // called.
            return m_Id;
        }

        private void Init()
        {
            // The row needs at least seventy fields, indices 0 to 69. A missing cell throws on
            // indexing, but an extra one in the middle shifts every later value into the wrong
            // field without any error.
            string[] tempString = dataRow.Split('\t');
            // Indices follow the column order in the summary, so adding a column means renumbering
            // every index after it.
            m_ChunYangAttack = int.Parse(tempString[1]);
            m_ChunYangDefence = int.Parse(tempString[2]);
            // Only the float columns accept fractions. A decimal in an int cell such as this one
            // throws FormatException.
            m_Dodge = int.Parse(tempString[3]);
            // float.Parse uses the current culture, so the decimal separator in this cell must
            // match it. The same holds for the other float columns.
            m_DynamicNpcPlayerAtk = float.Parse(tempString[4]);
            // Every int cell must be a number within the int range. A blank cell throws
            // FormatException, and a value past 2147483647 throws OverflowException.
            m_ExAbsoluteHitPercent = int.Parse(tempString[5]);
            m_ExAbsoluteMissPercent = int.Parse(tempString[6]);
            m_ExBlockDecPercent = int.Parse(tempString[7]);
            m_ExBlockIncPercent = int.Parse(tempString[8]);
            m_ExBlockPercent = int.Parse(tempString[9]);
            m_ExCritDamDec = int.Parse(tempString[10]);
            m_ExCritDamInc = int.Parse(tempString[11]);
            m_ExCritical = int.Parse(tempString[12]);
            m_ExDamageDec = int.Parse(tempString[13]);
            m_ExDamageDecPercent = int.Parse(tempString[14]);
            m_ExDamageInc = int.Parse(tempString[15]);
            m_ExDamageIncPercent = int.Parse(tempString[16]);
            m_ExDeCritical = int.Parse(tempString[17]);
            m_ExDefenceDecAntiPercent = int.Parse(tempString[18]);
            m_ExDefenceDecPercent = int.Parse(tempString[19]);
            m_ExHXDamageIncPercent = int.Parse(tempString[20]);
            m_ExHit = int.Parse(tempString[21]);
            m_ExHpDecAntiMaxPercent = int.Parse(tempString[22]);
            m_ExHpDecMaxPercent = int.Parse(tempString[23]);
            // Parsed as long, matching the field. A value such as 3000000000 fits here but would
            // overflow int.Parse.
            m_ExHpMax = long.Parse(tempString[24]);
            m_ExHuiXinDamageDecPrecent = int.Parse(tempString[25]);
            m_ExHuiXinHitDecRate = int.Parse(tempString[26]);
            m_ExHuiXinHitRate = int.Parse(tempString[27]);
            m_ExIgnoreDefAntiPercent = int.Parse(tempString[28]);
            m_ExIgnoreDefPercent = int.Parse(tempString[29]);
            m_ExMiss = int.Parse(tempString[30]);
            m_ExPMAttack = int.Parse(tempString[31]);
            m_ExPMDefence = int.Parse(tempString[32]);
            m_ExPenetrationPercent = int.Parse(tempString[33]);
            m_ExSkillDamageDelPercent = int.Parse(tempString[34]);
            m_ExSkillDamageIncPercent = int.Parse(tempString[35]);
            m_ExSkillDecPercent = int.Parse(tempString[36]);
            m_ExSkillIncPercent = int.Parse(tempString[37]);
            m_GoldAttackElectric = int.Parse(tempString[38]);
            m_GoldAttackFire = int.Parse(tempString[39]);
            m_GoldAttackForst = int.Parse(tempString[40]);
            m_GoldAttackIce = int.Parse(tempString[41]);
            m_GoldAttackSnow = int.Parse(tempString[42]);
            m_GoldAttackThunder = int.Parse(tempString[43]);
            m_GoldDefenceFire = int.Parse(tempString[44]);
            m_GoldDefenceForst = int.Parse(tempString[45]);
            m_GoldDefenceIce = int.Parse(tempString[46]);
            m_GoldDefenceSnow = int.Parse(tempString[47]);
            m_GoldDefenceThunder = int.Parse(tempString[48]);
            m_GoldDefencekElectric = int.Parse(tempString[49]);
            m_Hit = int.Parse(tempString[50]);
            // Also parsed as long, for the same range.
            m_MaxHP = long.Parse(tempString[51]);
            // Parsed as float, like the columns at indices 4, 64 and 65.
            m_MoveSpeed = float.Parse(tempString[52]);
            m_NpcCheck = int.Parse(tempString[53]);
            m_PAttack = int.Parse(tempString[54]);
            m_PMDefense = int.Parse(tempString[55]);
            m_ShenJiDamDelPercent = int.Parse(tempString[56]);
            m_ShenJiDamIncPercent = int.Parse(tempString[57]);
            m_ShenJiDelPercent = int.Parse(tempString[58]);
            m_ShenWangZhanJiaAttack = int.Parse(tempString[59]);
            m_ShenWangZhanJiaDefense = int.Parse(tempString[60]);
            m_ShenYuIncPercent = int.Parse(tempString[61]);
            m_SoulRingAttack = int.Parse(tempString[62]);
            m_SoulRingDefense = int.Parse(tempString[63]);
            m_SuggestPower = float.Parse(tempString[64]);
            m_SurvivalTime = float.Parse(tempString[65]);
            m_WuJiAttack = int.Parse(tempString[66]);
            m_WuJiDefence = int.Parse(tempString[67]);
            m_XuanMingAttack = int.Parse(tempString[68]);
            m_XuanMingDefence = int.Parse(tempString[69]);
            // Set only after the last parse. If any cell throws, mIsInit stays false, dataRow is
            // kept, and each later getter call retries and throws again.
            mIsInit = true;
            // Clearing must follow mIsInit. An Init on the emptied row would split into a single
            // field and throw at index 1.
            dataRow = string.Empty;
        }
    }
}
