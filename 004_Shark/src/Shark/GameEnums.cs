/*
 * Defines the integer-backed enumerations shared across the Shark namespace: analysis logic ids
 * and states, billing and order results, login and scene stages, object and robot kinds, skill
 * classes, impact and level-up logic numbers, and database query results. Every member has an
 * explicit value, so adding or reordering members never shifts an existing number. Some enums are
 * bit flags whose members are distinct powers of two. Some end in a Max or Count entry one past
 * the last real value. Several have no member at 0, which is the value default(T) yields.
 */
namespace Shark
{
    /// <summary>
    /// Numbered 1 to 47 without gaps and with nothing at 0, so an unset field or
    /// default(EAnalyzeLogiceId) matches no id; the next free id is 48.
    /// </summary>
    public enum EAnalyzeLogiceId : int
    {
        ID_QiangHua = 1,
        ID_ChiBang = 2,
        ID_SuiCong = 3,
        ID_ZuoJi = 4,
        ID_GongJiShenBing = 5,
        ID_BaoSHi = 6,
        ID_ShenWen = 7,
        ID_BaoJiShenBing = 8,
        ID_Skill = 9,
        ID_CommonShenQi = 10,
        ID_RoleLevel = 11,
        ID_Combat = 12,
        ID_ZhuanZhi = 13,
        ID_Section = 14,
        ID_EquipStar = 15,
        ID_EquipQualityStep = 16,
        ID_QiLing = 17,
        ID_BloodLevel = 18,
        ID_BloodMix = 19,
        ID_ZhanShou = 20,
        ID_LingGang = 21,
        ID_JieYuanCombatPower = 22,
        ID_WarPet = 23,
        ID_SoulPowerCombatPower = 24,
        ID_LingBao = 25,
        ID_HuaShenLevel = 26,
        ID_EquipCollectioin = 27,
        ID_AchievementIsAchieved = 28,
        ID_WuHunNormal = 29,
        ID_WuHunCore = 30,
        ID_ZuoJiShengLing = 31,
        ID_ShenPuQuality = 32,
        ID_JiLingDailyReward = 33,
        ID_JiLingTanSuo = 34,
        ID_ShengYinHunHuan = 35,
        ID_XianYuZhiYi = 36,
        ID_ShenZhiJing = 37,
        ID_GuShenZhiLi = 38,
        ID_ShenYuFlagNum = 39,
        ID_ShenYuKillBossNum = 40,
        ID_ShenYuKillPlayerNum = 41,
        ID_ShenYuYiZhi = 42,
        ID_ZhenWuZhanChang = 43,
        ID_WanXiangShuYuan = 44,
        ID_YaoShenShan = 45,
        ID_OfflineCompetionWin = 46,
        ID_JinXiangYu = 47,
    }

    /// <summary>
    /// NOT_FINISH is 0, so a zeroed or default state reads as not finished.
    /// </summary>
    public enum EAnlyzeLogicState : int
    {
        NOT_FINISH = 0,
        FINISH_NOT_REWARD = 1,
        FINISH_REWARDED = 2,
    }

    public enum EBehaviorType : int
    {
        EBehaviorType_Hostility = 0,
        EBehaviorType_Neutrality = 1,
        EBehaviorType_Friendly = 2,
    }

    /// <summary>
    /// Invalid takes 0, so a zeroed or unset value is the invalid one rather than a real operation.
    /// </summary>
    public enum EBllingOptType : int
    {
        Invalid = 0,
        Callback = 1,
        Verify = 2,
        Compensate = 3,
        SendProduct = 4,
    }

    public enum ECSEvaluation : int
    {
        Evaluation_S = 0,
        Evaluation_A = 1,
        Evaluation_B = 2,
        Evaluation_C = 3,
        Evaluation_D = 4,
    }

    /// <summary>
    /// Starts at 1 with nothing at 0, so default(EChangeJobType) names no type.
    /// </summary>
    public enum EChangeJobType : int
    {
        Type_ReplaceSkill = 1,
        Type_AddSkill = 2,
        Type_AddAttribute = 3,
        ECJT_EQUIP_REDIU = 4,
    }

    /// <summary>
    /// Apart from Invalid at -1 the members are 7, 8 and 9, not 0-based, so anything indexed
    /// directly by them needs room up to index 9.
    /// </summary>
    public enum ECopySceneParam : int
    {
        ECSParam_Invalid = -1,
        ECSParam_CurCopySceneStage = 7,
        ECSParam_CSOpenTime = 8,
        ECSParam_TickTimes = 9,
    }

    public enum EDropBoxType : int
    {
        Null = 0,
        Item = 1,
        DropTable = 2,
        RandomTable = 3,
        PseudoRandomTable = 4,
        Money = 5,
        MenPaiDropTable = 6,
    }

    public enum EFuncForbid : int
    {
        EFunc_ItemBind = 0,
        EFunc_Auction = 1,
    }

    /// <summary>
    /// EGlobal_Max equals the count of real entries 0, 1 and 2, so a loop from 0 while below it
    /// visits each once; Invalid at -1 falls outside that range.
    /// </summary>
    public enum EGlobalData : int
    {
        EGlobal_Invalid = -1,
        EGlobal_CouplesCount = 0,
        EGlobal_WorldBossData = 1,
        EGlobal_VipBossData = 2,
        EGlobal_Max = 3,
    }

    /// <summary>
    /// EMALogic_Max is 25, one past the last real value 24, so it equals the number of entries from
    /// 0 to 24 and is not itself an entry.
    /// </summary>
    public enum EMALogic : int
    {
        EMALogic_Invalid = -1,
        EMALogic_Achievement = 0,
        EMALogic_EquipSLevelPerCount = 1,
        EMALogic_EquipSLevelSum = 2,
        EMALogic_Guild = 3,
        EMALogic_Fly = 4,
        EMALogic_Diamond = 5,
        EMALogic_Avatar = 6,
        EMALogic_EquipCount = 7,
        EMALogic_ExpCopyScene = 8,
        EMALogic_FriendCount = 9,
        EMALogic_ExpCSEncourage = 10,
        EMALogic_GuildDinnerFood = 11,
        EMDLogic_GuildDinnerAnswer = 12,
        EMALogic_RoundAccept = 13,
        EMALogic_LingYu = 14,
        EMALogic_XiLian_1 = 15,
        EMALogic_XiLian_2 = 16,
        EMALogic_WuHun = 17,
        EMALogic_GuDiZhiCheng = 18,
        EMALogic_LearnSTSkill = 19,
        EMALogic_BloodLevel = 20,
        EMALogic_DailyLogin = 21,
        EMALogic_DailyRecharge = 22,
        EMALogic_DailyVitatly = 23,
        EMALogic_DailyConsume = 24,
        EMALogic_Max = 25,
    }

    public enum EMELogic : int
    {
        EMELogic_Invalid = -1,
        EMELogic_CreateMonster = 0,
        EMELogic_EventGroup = 1,
        EMELogic_TreasureMonster = 2,
        EMELogic_CreateBuff = 3,
        EMELogic_DropBox = 4,
    }

    /// <summary>
    /// Numbers are grouped, not consecutive: 0 to 2 and 99 lie below 100, while 100, 101 and 200
    /// lie at or above it. A range test such as status &gt;= CallbackSuccessed therefore also
    /// matches VerifyFailed (101), not only the two success values.
    /// </summary>
    public enum EOrderStatus : int
    {
        Create = 0,
        BillingCancel = 1,
        BillingFailed = 2,
        InvaildTimeOut = 99,
        CallbackSuccessed = 100,
        VerifyFailed = 101,
        VerifySuccessed = 200,
    }

    /// <summary>
    /// Successed is 0, so a zeroed or default result reads as success; Retry (2) is a third outcome
    /// alongside success and failure.
    /// </summary>
    public enum EOrderVerifyResult : int
    {
        Successed = 0,
        Failed = 1,
        Retry = 2,
    }

    /// <summary>
    /// Members are distinct powers of two, so several fit in one int with bitwise OR and are tested
    /// with AND; for example SameGuild | SameTeam is 3 and SameTeam | GuildBattle is 10. With no
    /// [Flags] attribute, ToString on a combined value prints the number rather than member names,
    /// and 0 has no name.
    /// </summary>
    public enum EPkRelation : int
    {
        SameGuild = 1,
        SameTeam = 2,
        Default = 4,
        GuildBattle = 8,
        SceneCamp = 16,
    }

    /// <summary>
    /// Values run 0 to 23 without gaps. Login_Send_Char_Fail (23) comes after the scene values 21
    /// and 22, so a range test such as status &gt;= Scene_Entering_World also matches it.
    /// </summary>
    public enum EPlayerStatus : int
    {
        Invalid = 0,
        Connected = 1,
        Login_Verifying = 2,
        Login_Verify_Ok = 3,
        Login_Verify_Failed = 4,
        Login_Account_Checking = 5,
        Login_Account_Check_Ok = 6,
        Login_Account_Check_Failed = 7,
        Login_Ready_DoNext = 8,
        Login_Ceating_Char = 9,
        Login_Create_Char_Ok = 10,
        Login_Create_Char_Fail = 11,
        Login_Queuing = 12,
        Login_Queue_Finish = 13,
        Login_Query_CharList = 14,
        Login_Query_CharList_Ok = 15,
        Login_Query_CharList_Fail = 16,
        Login_Loading_Char = 17,
        Login_Load_Char_Ok = 18,
        Login_Load_Char_Fail = 19,
        Login_Ready_Enter_World = 20,
        Scene_Entering_World = 21,
        Scene_Playing = 22,
        Login_Send_Char_Fail = 23,
    }

    /// <summary>
    /// Numbered 1 to 4 with nothing at 0; the odd values go with Reward and the even ones with
    /// ExDataLimit.
    /// </summary>
    public enum EPseudoResetType : int
    {
        NoResetAfterReward = 1,
        NoResetAfterExDataLimit = 2,
        ResetAfterReward = 3,
        ResetAfterExDataLimit = 4,
    }

    /// <summary>
    /// ScanReturn_Count is 4, one past the last result, so it equals the number of results 0 to 3.
    /// </summary>
    public enum EScanReturn : int
    {
        ScanReturn_Continue = 0,
        ScanReturn_Break = 1,
        ScanReturn_Return = 2,
        ScanReturn_Nothing = 3,
        ScanReturn_Count = 4,
    }

    public enum EUnlockReason : int
    {
        BillingFailed = 0,
        VerifyFailed = 1,
        VerifyTimeOut = 2,
        UserNotOnline = 3,
        OrderNotFind = 4,
        Finished = 5,
        BillingSaveFailed = 6,
        VerifySaveFailed = 7,
        OrderUseSaveFailed = 8,
    }

    /// <summary>
    /// OK is 0, so a zeroed or default result reads as OK.
    /// </summary>
    public enum EVerifyResult : int
    {
        OK = 0,
        Fail = 1,
    }

    /// <summary>
    /// INVALID_TYPE takes 0, so an unset FetchType is the invalid one.
    /// </summary>
    public enum FetchType : int
    {
        INVALID_TYPE = 0,
        MULTY_CACHE = 1,
        LONG_CACHE = 2,
        SINGLE_CACHE = 3,
    }

    public enum HateType : int
    {
        Hostile = 0,
        Neutral = 1,
        Exclusive = 2,
        Boss = 3,
    }

    /// <summary>
    /// Contiguous from 0 to 85. Each IMPACT_LOGIC_nnn entry has value nnn, and the entries with
    /// word names fill the numbers where they stand (30 to 33, 35, 37 to 42, 80, 81), so casting
    /// any int from 0 to 85 yields a named member.
    /// </summary>
    public enum ImpactLogicType : int
    {
        IMPACT_LOGIC_000 = 0,
        IMPACT_LOGIC_001 = 1,
        IMPACT_LOGIC_002 = 2,
        IMPACT_LOGIC_003 = 3,
        IMPACT_LOGIC_004 = 4,
        IMPACT_LOGIC_005 = 5,
        IMPACT_LOGIC_006 = 6,
        IMPACT_LOGIC_007 = 7,
        IMPACT_LOGIC_008 = 8,
        IMPACT_LOGIC_009 = 9,
        IMPACT_LOGIC_010 = 10,
        IMPACT_LOGIC_011 = 11,
        IMPACT_LOGIC_012 = 12,
        IMPACT_LOGIC_013 = 13,
        IMPACT_LOGIC_014 = 14,
        IMPACT_LOGIC_015 = 15,
        IMPACT_LOGIC_016 = 16,
        IMPACT_LOGIC_017 = 17,
        IMPACT_LOGIC_018 = 18,
        IMPACT_LOGIC_019 = 19,
        IMPACT_LOGIC_020 = 20,
        IMPACT_LOGIC_021 = 21,
        IMPACT_LOGIC_022 = 22,
        IMPACT_LOGIC_023 = 23,
        IMPACT_LOGIC_024 = 24,
        IMPACT_LOGIC_025 = 25,
        IMPACT_LOGIC_026 = 26,
        IMPACT_LOGIC_027 = 27,
        IMPACT_LOGIC_028 = 28,
        IMPACT_LOGIC_029 = 29,
        IMPACT_LOGIC_WUMING = 30,
        IMPACT_LOGIC_CSCHARGE = 31,
        IMPACT_LOGIC_CSJINGHUA = 32,
        IMPACT_LOGIC_PETSKILL = 33,
        IMPACT_LOGIC_034 = 34,
        IMPACT_LOGIC_FORMATION = 35,
        IMPACT_LOGIC_036 = 36,
        IMPACT_LOGIC_EXPRATE = 37,
        IMPACT_LOGIC_JustShow = 38,
        IMPACT_LOGIC_IMMUNE = 39,
        IMPACT_LOGIC_AROUND = 40,
        IMPACT_LOGIC_ADDSCENEPOINT = 41,
        IMPACT_LOGIC_LEAVESCENE = 42,
        IMPACT_LOGIC_043 = 43,
        IMPACT_LOGIC_044 = 44,
        IMPACT_LOGIC_045 = 45,
        IMPACT_LOGIC_046 = 46,
        IMPACT_LOGIC_047 = 47,
        IMPACT_LOGIC_048 = 48,
        IMPACT_LOGIC_049 = 49,
        IMPACT_LOGIC_050 = 50,
        IMPACT_LOGIC_051 = 51,
        IMPACT_LOGIC_052 = 52,
        IMPACT_LOGIC_053 = 53,
        IMPACT_LOGIC_054 = 54,
        IMPACT_LOGIC_055 = 55,
        IMPACT_LOGIC_056 = 56,
        IMPACT_LOGIC_057 = 57,
        IMPACT_LOGIC_058 = 58,
        IMPACT_LOGIC_059 = 59,
        IMPACT_LOGIC_060 = 60,
        IMPACT_LOGIC_061 = 61,
        IMPACT_LOGIC_062 = 62,
        IMPACT_LOGIC_063 = 63,
        IMPACT_LOGIC_064 = 64,
        IMPACT_LOGIC_065 = 65,
        IMPACT_LOGIC_066 = 66,
        IMPACT_LOGIC_067 = 67,
        IMPACT_LOGIC_068 = 68,
        IMPACT_LOGIC_069 = 69,
        IMPACT_LOGIC_070 = 70,
        IMPACT_LOGIC_071 = 71,
        IMPACT_LOGIC_072 = 72,
        IMPACT_LOGIC_073 = 73,
        IMPACT_LOGIC_074 = 74,
        IMPACT_LOGIC_075 = 75,
        IMPACT_LOGIC_076 = 76,
        IMPACT_LOGIC_077 = 77,
        IMPACT_LOGIC_078 = 78,
        IMPACT_LOGIC_079 = 79,
        IMPACT_LOGIC_ITEMADDYUANSHENEXPRATE = 80,
        IMPACT_LOGIC_YUANSHENEXPRATE = 81,
        IMPACT_LOGIC_082 = 82,
        IMPACT_LOGIC_083 = 83,
        IMPACT_LOGIC_084 = 84,
        IMPACT_LOGIC_085 = 85,
    }

    /// <summary>
    /// Each LEVELUP_LOGIC_nnn has value nnn, from 0 to 8 with no gaps.
    /// </summary>
    public enum LevelUpLogicType : int
    {
        LEVELUP_LOGIC_000 = 0,
        LEVELUP_LOGIC_001 = 1,
        LEVELUP_LOGIC_002 = 2,
        LEVELUP_LOGIC_003 = 3,
        LEVELUP_LOGIC_004 = 4,
        LEVELUP_LOGIC_005 = 5,
        LEVELUP_LOGIC_006 = 6,
        LEVELUP_LOGIC_007 = 7,
        LEVELUP_LOGIC_008 = 8,
    }

    /// <summary>
    /// Starts at 1, so default(MonitorType) is 0 and names no member.
    /// </summary>
    public enum MonitorType : int
    {
        Item = 1,
        Equip = 2,
        Exp = 3,
        Money = 4,
    }

    /// <summary>
    /// Type_None and Type_Player are aliases for Type_Invalid (-1) and Type_User (0), not new
    /// values. Because two names share each of these numbers, Enum.ToString may return either name.
    /// Type_Max is 7, the count of real types 0 to 6.
    /// </summary>
    public enum ObjType : int
    {
        Type_Invalid = -1,
        Type_User = 0,
        Type_Monster = 1,
        Type_Pet = 2,
        Type_DropBox = 3,
        Type_Trap = 4,
        Type_GroupPoint = 5,
        Type_Robot = 6,
        Type_Max = 7,
        Type_None = Type_Invalid,
        Type_Player = Type_User,
    }

    /// <summary>
    /// Mixes two groups: positive constants (64, 250, 10000) and query status codes, where QUERYOK
    /// is 0 and each failure is negative, from -100 to -103, so the two groups never share a
    /// number.
    /// </summary>
    public enum QueryError : int
    {
        MAXCOL = 64,
        MAXREDUNDANCECOL = 250,
        BLOBBATCH = 10000,
        QUERYOK = 0,
        QUERYNULL = -100,
        QUERYEOF = -101,
        QUERYNOCOL = -102,
        QUERYERROR = -103,
    }

    /// <summary>
    /// Type_Robot_Max is 3, the count of robot types 0 to 2.
    /// </summary>
    public enum RobotType : int
    {
        Type_Robot_Base = 0,
        Type_Robot_WorldBoss = 1,
        Type_Robot_ShenYu = 2,
        Type_Robot_Max = 3,
    }

    /// <summary>
    /// Members are powers of two from 1 to 128, so any set of classes fits in 8 bits and combines
    /// with OR; INITIATIVE | XP is 9, and (value &amp; XP) != 0 picks out XP. With no [Flags]
    /// attribute, ToString on a combination prints the number.
    /// </summary>
    public enum SKILLCLASS : int
    {
        INITIATIVE = 1,
        PASSIVITY = 2,
        AUTOREPEAT = 4,
        XP = 8,
        CHONGFENG = 16,
        DUTIAO = 32,
        MASTERSKILL = 64,
        GAINSKILL = 128,
    }

    public enum ServerStatus : int
    {
        STATUS_INIT = 0,
        STATUS_RUNNING = 1,
        STATUS_STOP = 2,
    }

    /// <summary>
    /// Values 0 to 5 are consecutive, then 6 and 7 are skipped and SL_EFFECTTOSELF is 8. Because 0
    /// to 5 fit in the low three bits, 8 does not overlap them in a bitwise OR: SL_Charging |
    /// SL_EFFECTTOSELF is 9.
    /// </summary>
    public enum SkillLogicType : int
    {
        SL_Instant = 0,
        SL_Charging = 1,
        SL_AutoRepeat = 2,
        SL_Chongfeng = 3,
        SL_Facilitation = 4,
        SL_Life = 5,
        SL_EFFECTTOSELF = 8,
    }

    /// <summary>
    /// DONE is 0, so a zeroed or default result reads as done.
    /// </summary>
    public enum SkillRequestResult : int
    {
        DONE = 0,
        TRY_AGAIN = 1,
        TARGET_INVALID = 2,
        ERROR = 3,
    }

    /// <summary>
    /// Numbered 1 to 9 with nothing at 0, so default(WanGuMissionType) names no mission type.
    /// </summary>
    public enum WanGuMissionType : int
    {
        SignDay = 1,
        DailyPoint = 2,
        YuanBaoCost = 3,
        FreePersonBoss = 4,
        PersonBoss = 5,
        MijingBoss = 6,
        GuildMission = 7,
        WorldBoss = 8,
        KillPlayer = 9,
    }
}
