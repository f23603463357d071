using System;

namespace Shark
{
    /// <summary>
    /// One row of the CopySceneLimit table (Table/CopySceneLimit.txt): column 0 the id, then
    /// ActivityID, AdaptType, AttendTimes, BuyAttendTimesMDID, BuyCostID, CDLevelLimit, CSBonusID,
    /// CSBonusMDID, CSBonusTimes, CarnivalId, ChangeJobLimit, CoolDownTime, CoolDownTimeMDID,
    /// CopySceneType, CostItemID, CostNum, CsBonusRefresh, DamageRankID, EvaluationId, ExtraPassLimit,
    /// ExtraPassReward, FriendValue, HelpWeakLimit, HelpWeakReward, IsNowCount, LeaderReward,
    /// LeaderShipsTime, LevelSealId, LogicInterval, LogicTime, MDId, MaxAdvance, MaxLvl, MaxMemCount,
    /// MemberReward, MinAdvanced, MinLvl, MinMenCount, MissionLimitID, Name, PassIndex, RefreshType,
    /// ReliveTimes, SJMissionLimit, SceneId, ScriptId, TeamMoneyMDID, TreasureId, UseItemAddCountID,
    /// VIPLimitID, WaitEndTime, WaitStarTime, XianYuID.
    /// </summary>
    public class Tab_CopySceneLimit : IDataUnit
    {
        public enum ECopyScene
        {
            CS_TIANWAIZHIDIAN = 1,
        }

        /// <summary>
        /// Id and GetId read the value parsed in Load, so they never trigger Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Every other getter parses the whole row on first use. In delay mode a bad value in any
        /// of the 53 columns throws from whichever getter is read first.
        /// </summary>
        public int ActivityID
        {
            get { if (!mIsInit) Init(); return m_ActivityID; }
        }
        public int AdaptType
        {
            get { if (!mIsInit) Init(); return m_AdaptType; }
        }
        public int AttendTimes
        {
            get { if (!mIsInit) Init(); return m_AttendTimes; }
        }
        public int BuyAttendTimesMDID
        {
            get { if (!mIsInit) Init(); return m_BuyAttendTimesMDID; }
        }
        public int BuyCostID
        {
            get { if (!mIsInit) Init(); return m_BuyCostID; }
        }
        public int CDLevelLimit
        {
            get { if (!mIsInit) Init(); return m_CDLevelLimit; }
        }
        public int CSBonusID
        {
            get { if (!mIsInit) Init(); return m_CSBonusID; }
        }
        public int CSBonusMDID
        {
            get { if (!mIsInit) Init(); return m_CSBonusMDID; }
        }
        public int CSBonusTimes
        {
            get { if (!mIsInit) Init(); return m_CSBonusTimes; }
        }
        public int CarnivalId
        {
            get { if (!mIsInit) Init(); return m_CarnivalId; }
        }
        public int ChangeJobLimit
        {
            get { if (!mIsInit) Init(); return m_ChangeJobLimit; }
        }
        /// <summary>
        /// Parsed with float.Parse under the current culture, so the decimal separator in the file
        /// must match it.
        /// </summary>
        public float CoolDownTime
        {
            get { if (!mIsInit) Init(); return m_CoolDownTime; }
        }
        public int CoolDownTimeMDID
        {
            get { if (!mIsInit) Init(); return m_CoolDownTimeMDID; }
        }
        public int CopySceneType
        {
            get { if (!mIsInit) Init(); return m_CopySceneType; }
        }
        public int CostItemID
        {
            get { if (!mIsInit) Init(); return m_CostItemID; }
        }
        public int CostNum
        {
            get { if (!mIsInit) Init(); return m_CostNum; }
        }
        public int CsBonusRefresh
        {
            get { if (!mIsInit) Init(); return m_CsBonusRefresh; }
        }
        public int DamageRankID
        {
            get { if (!mIsInit) Init(); return m_DamageRankID; }
        }
        public int EvaluationId
        {
            get { if (!mIsInit) Init(); return m_EvaluationId; }
        }
        public int ExtraPassLimit
        {
            get { if (!mIsInit) Init(); return m_ExtraPassLimit; }
        }
        public int ExtraPassReward
        {
            get { if (!mIsInit) Init(); return m_ExtraPassReward; }
        }
        public int FriendValue
        {
            get { if (!mIsInit) Init(); return m_FriendValue; }
        }
        public int HelpWeakLimit
        {
            get { if (!mIsInit) Init(); return m_HelpWeakLimit; }
        }
        public int HelpWeakReward
        {
            get { if (!mIsInit) Init(); return m_HelpWeakReward; }
        }
        /// <summary>
        /// True only when column 25 reads "true" in any casing. Values such as "1", "yes" or an
        /// empty field give false without throwing.
        /// </summary>
        public bool IsNowCount
        {
            get { if (!mIsInit) Init(); return m_IsNowCount; }
        }
        public int LeaderReward
        {
            get { if (!mIsInit) Init(); return m_LeaderReward; }
        }
        public int LeaderShipsTime
        {
            get { if (!mIsInit) Init(); return m_LeaderShipsTime; }
        }
        public int LevelSealId
        {
            get { if (!mIsInit) Init(); return m_LevelSealId; }
        }
        public int LogicInterval
        {
            get { if (!mIsInit) Init(); return m_LogicInterval; }
        }
        public int LogicTime
        {
            get { if (!mIsInit) Init(); return m_LogicTime; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int MaxAdvance
        {
            get { if (!mIsInit) Init(); return m_MaxAdvance; }
        }
        public int MaxLvl
        {
            get { if (!mIsInit) Init(); return m_MaxLvl; }
        }
        public int MaxMemCount
        {
            get { if (!mIsInit) Init(); return m_MaxMemCount; }
        }
        public int MemberReward
        {
            get { if (!mIsInit) Init(); return m_MemberReward; }
        }
        public int MinAdvanced
        {
            get { if (!mIsInit) Init(); return m_MinAdvanced; }
        }
        public int MinLvl
        {
            get { if (!mIsInit) Init(); return m_MinLvl; }
        }
        public int MinMenCount
        {
            get { if (!mIsInit) Init(); return m_MinMenCount; }
        }
        public int MissionLimitID
        {
            get { if (!mIsInit) Init(); return m_MissionLimitID; }
        }
        /// <summary>
        /// Taken verbatim from the row with no trimming or parsing. An empty field gives an empty
        /// string, not null.
        /// </summary>
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int PassIndex
        {
            get { if (!mIsInit) Init(); return m_PassIndex; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int ReliveTimes
        {
            get { if (!mIsInit) Init(); return m_ReliveTimes; }
        }
        public int SJMissionLimit
        {
            get { if (!mIsInit) Init(); return m_SJMissionLimit; }
        }
        public int SceneId
        {
            get { if (!mIsInit) Init(); return m_SceneId; }
        }
        public int ScriptId
        {
            get { if (!mIsInit) Init(); return m_ScriptId; }
        }
        public int TeamMoneyMDID
        {
            get { if (!mIsInit) Init(); return m_TeamMoneyMDID; }
        }
        public int TreasureId
        {
            get { if (!mIsInit) Init(); return m_TreasureId; }
        }
        public int UseItemAddCountID
        {
            get { if (!mIsInit) Init(); return m_UseItemAddCountID; }
        }
        public int VIPLimitID
        {
            get { if (!mIsInit) Init(); return m_VIPLimitID; }
        }
        public int WaitEndTime
        {
            get { if (!mIsInit) Init(); return m_WaitEndTime; }
        }
        public int WaitStarTime
        {
            get { if (!mIsInit) Init(); return m_WaitStarTime; }
        }
        public int XianYuID
        {
            get { if (!mIsInit) Init(); return m_XianYuID; }
        }
        private int m_Id;
        private int m_ActivityID;
        private int m_AdaptType;
        private int m_AttendTimes;
        private int m_BuyAttendTimesMDID;
        private int m_BuyCostID;
        private int m_CDLevelLimit;
        private int m_CSBonusID;
        private int m_CSBonusMDID;
        private int m_CSBonusTimes;
        private int m_CarnivalId;
        private int m_ChangeJobLimit;
        private float m_CoolDownTime;
        private int m_CoolDownTimeMDID;
        private int m_CopySceneType;
        private int m_CostItemID;
        private int m_CostNum;
        private int m_CsBonusRefresh;
        private int m_DamageRankID;
        private int m_EvaluationId;
        private int m_ExtraPassLimit;
        private int m_ExtraPassReward;
        private int m_FriendValue;
        private int m_HelpWeakLimit;
        private int m_HelpWeakReward;
        private bool m_IsNowCount;
        private int m_LeaderReward;
        private int m_LeaderShipsTime;
        private int m_LevelSealId;
        private int m_LogicInterval;
        private int m_LogicTime;
        private int m_MDId;
        private int m_MaxAdvance;
        private int m_MaxLvl;
        private int m_MaxMemCount;
        private int m_MemberReward;
        private int m_MinAdvanced;
        private int m_MinLvl;
        private int m_MinMenCount;
        private int m_MissionLimitID;
        private string m_Name;
        private int m_PassIndex;
        private int m_RefreshType;
        private int m_ReliveTimes;
        private int m_SJMissionLimit;
        private int m_SceneId;
        private int m_ScriptId;
        private int m_TeamMoneyMDID;
        private int m_TreasureId;
        private int m_UseItemAddCountID;
        private int m_VIPLimitID;
        private int m_WaitEndTime;
        private int m_WaitStarTime;
        private int m_XianYuID;

        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false until Init completes. The getters test this flag, not dataRow.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "305\t0\t..." IndexOf is 3 and the id is 305. A row with no tab makes IndexOf -1
            // and Substring throw. A non-numeric id throws FormatException.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // In eager mode every column is parsed here, so a malformed row fails at load time.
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
            // Indices are fixed positions in the header order listed above, so inserting or
            // reordering a column in the file shifts every later index. The row needs at least 54
            // fields (53 tabs). Extra trailing fields are ignored. Split keeps empty fields, and
            // int.Parse throws FormatException on an empty one.
            string[] tempString = dataRow.Split('\t');
            m_ActivityID = int.Parse(tempString[1]);
            m_AdaptType = int.Parse(tempString[2]);
            m_AttendTimes = int.Parse(tempString[3]);
            m_BuyAttendTimesMDID = int.Parse(tempString[4]);
            m_BuyCostID = int.Parse(tempString[5]);
            m_CDLevelLimit = int.Parse(tempString[6]);
            m_CSBonusID = int.Parse(tempString[7]);
            m_CSBonusMDID = int.Parse(tempString[8]);
            m_CSBonusTimes = int.Parse(tempString[9]);
            m_CarnivalId = int.Parse(tempString[10]);
            m_ChangeJobLimit = int.Parse(tempString[11]);
            // This is the only float column. Every other numeric column goes through int.Parse,
            // which rejects a decimal such as "1.5".
            m_CoolDownTime = float.Parse(tempString[12]);
            m_CoolDownTimeMDID = int.Parse(tempString[13]);
            m_CopySceneType = int.Parse(tempString[14]);
            m_CostItemID = int.Parse(tempString[15]);
            m_CostNum = int.Parse(tempString[16]);
            m_CsBonusRefresh = int.Parse(tempString[17]);
            m_DamageRankID = int.Parse(tempString[18]);
            m_EvaluationId = int.Parse(tempString[19]);
            m_ExtraPassLimit = int.Parse(tempString[20]);
            m_ExtraPassReward = int.Parse(tempString[21]);
            m_FriendValue = int.Parse(tempString[22]);
            m_HelpWeakLimit = int.Parse(tempString[23]);
            m_HelpWeakReward = int.Parse(tempString[24]);
            m_IsNowCount = tempString[25].ToUpper().Equals("TRUE");
            m_LeaderReward = int.Parse(tempString[26]);
            m_LeaderShipsTime = int.Parse(tempString[27]);
            m_LevelSealId = int.Parse(tempString[28]);
            m_LogicInterval = int.Parse(tempString[29]);
            m_LogicTime = int.Parse(tempString[30]);
            m_MDId = int.Parse(tempString[31]);
            m_MaxAdvance = int.Parse(tempString[32]);
            m_MaxLvl = int.Parse(tempString[33]);
            m_MaxMemCount = int.Parse(tempString[34]);
            m_MemberReward = int.Parse(tempString[35]);
            m_MinAdvanced = int.Parse(tempString[36]);
            m_MinLvl = int.Parse(tempString[37]);
            m_MinMenCount = int.Parse(tempString[38]);
            m_MissionLimitID = int.Parse(tempString[39]);
            // This is the only string column. A tab inside a name would split it and shift all
            // following columns.
            m_Name = tempString[40];
            m_PassIndex = int.Parse(tempString[41]);
            m_RefreshType = int.Parse(tempString[42]);
            m_ReliveTimes = int.Parse(tempString[43]);
            m_SJMissionLimit = int.Parse(tempString[44]);
            m_SceneId = int.Parse(tempString[45]);
            m_ScriptId = int.Parse(tempString[46]);
            m_TeamMoneyMDID = int.Parse(tempString[47]);
            m_TreasureId = int.Parse(tempString[48]);
            m_UseItemAddCountID = int.Parse(tempString[49]);
            m_VIPLimitID = int.Parse(tempString[50]);
            m_WaitEndTime = int.Parse(tempString[51]);
            m_WaitStarTime = int.Parse(tempString[52]);
            // Column 53 is the last one read. A row one field short fails here, after the earlier
            // fields have already been assigned.
            m_XianYuID = int.Parse(tempString[53]);
            // Set only after every column parses. A throwing row keeps mIsInit false and keeps its
            // text, so the next read repeats the same failure.
            mIsInit = true;
            // Drops this object's reference to the row text. This must follow the flag: Init run
            // again on an empty string would split to one field and throw at index 1.
            dataRow = string.Empty;
        }
    }
}
