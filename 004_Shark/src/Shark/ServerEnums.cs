// The server's enums that no other file declares, with the members their callers name. A value
// the callers fix is kept: a number in the member's name, a run of numbered members, room after a
// member they add offsets to, a none/invalid member at 0/-1, a max/num member last, and names that
// callers use for one value (written as aliases). The rest are numbered in order of first use.
// Names used as plain ints are classes of int constants.
namespace Shark
{
    /// <summary>
    /// Explicit values from 0 to 195 without a gap.
    /// </summary>
    public enum EItemSource
    {
        EItemSource_Null = 0,
        EIS_TotalSignReward = 1,
        EIS_OnlineGift = 2,
        EM_CARD_STARMAP_3 = 3,
        EIS_LevelGift = 4,
        EIS_SevenGifts = 5,
        EIS_FirstPunch = 6,
        EIS_RechargeReward = 7,
        EIS_AutoFind = 8,
        ITEM_SOURCE_VIPGIFT = 9,
        ITEM_SOURCE_VIPENJOYGIFT = 10,
        TaiGuRelic = 11,
        EIS_GUILD_WAREHOUSE = 12,
        StroageBox = 13,
        EIS_TianDaoShengYuanReward = 14,
        PingHaoOctiveAward = 15,
        EItemSource_DropKillNPC = 16,
        EItemSource_DiaoXue = 17,
        EItemSource_TuPo = 18,
        EItemSource_TianDaoShengYuan = 19,
        StarBossCopyScene = 20,
        System = 21,
        GM = 22,
        IS_GUILD_DEFENCE = 23,
        EIS_OpenBox = 24,
        EIS_OpenGiftBox = 25,
        ZhanShou = 26,
        emItemSource_UseItem = 27,
        /// <summary>
        /// A plain value in the middle of the run, 28, not the first member.
        /// </summary>
        ES_BEGIN = 28,
        ES_CHATLINKGET = 29,
        ES_TMPBAG_RECEIVE = 30,
        ES_ITEM_DECOMPOSE = 31,
        ES_REMOVE_WAREHOUSE = 32,
        ES_SPLIT_ITEM = 33,
        MissionAward = 34,
        EItemSource_MarryKissBabyAward = 35,
        E_RANDOM_USEITEM = 36,
        Drop_ShenShou = 37,
        Drop_СommonItem = 38,
        EIS_ActivityVitality = 39,
        EIS_WangZheMoBai = 40,
        EIS_COLLECTACTIVITY = 41,
        EMailAttachment = 42,
        EMondayLuckDraw = 43,
        ES_44 = 44,
        EIST_NORMAL = 45,
        DragonBoatFestivalExchange = 46,
        TreasurePlaceBonus = 47,
        EITEM_SRC_ROLLBACK_SYNTHESIS = 48,
        EITEM_SRC_QUCLIK_COMBAT_UP = 49,
        FromSceneGive = 50,
        FromLIXIANJIFANIZHUAN = 51,
        RANDOM_SHOP_BUY = 52,
        MISSION_REWARD = 53,
        EIS_DragonBoatFestivalSignIn = 54,
        eNormal = 55,
        eisTimingBoxRew = 56,
        /// <summary>
        /// LunckRoll is 57 and LuckyRoll is 58, two separate values.
        /// </summary>
        LunckRoll = 57,
        LuckyRoll = 58,
        AncientSeal = 59,
        IS_BENYUAN_DECOMPOSE = 60,
        IS_RESERVED = 61,
        ChangeMenPaiForCalc = 62,
        ITEM_MARRYACTIVITY_AWARD = 63,
        EIS_TowerEnd = 64,
        EIS_CsShopExchange = 65,
        EItemSource_CopyScene_Reward = 66,
        EItemSource_SitMoney = 67,
        EItemSource_CombatPet = 68,
        EItemSource_Armor = 69,
        EIS_Treasure = 70,
        EIS_TreasurePlace = 71,
        EIS_DreamLand = 72,
        EIS_EquipBox = 73,
        chaijie = 74,
        EquipCompound_ShenZhuang = 75,
        ShenZhuangDecompose = 76,
        HongMengStepUp = 77,
        EquipExchange = 78,
        OFFLINE = 79,
        EIS_Unknown = 80,
        EItemSource_KING_OF_GOULD = 81,
        MONSTER = 82,
        JILING_GETITEM = 83,
        EItemSource_DecomposeJuHun = 84,
        EItemSource_SplitJuHun = 85,
        EIS_86 = 86,
        ES_LingYuanGou = 87,
        ES_MergeActivitysignIn = 88,
        ESDetail_MergeGiftbox = 89,
        EMRA_Reward = 90,
        EMR_RankReward = 91,
        EMIS_ACCEPTMISSIONADD = 92,
        EIS_MissionGet = 93,
        ItemOperator = 94,
        Compound = 95,
        FromShenYu = 96,
        FromShenYuFengHao = 97,
        ITEM_SOURCE_QKB = 98,
        BATTLEFIELD_COLLECT_AWARD = 99,
        MALL_EXTERA_AWARD = 100,
        SIGNIN_REW = 101,
        DAILY_ACTIVITY = 102,
        CONSUME_REBATE = 103,
        IS_OppoReward = 104,
        ZheKou = 105,
        FirstPayDiscountGift = 106,
        RechargeActivityReward = 107,
        ZhanShouSys = 108,
        ZhanShouCompound = 109,
        EITEM_SOURCE_SHENWANGZHANJIAPAINTINGPAY = 110,
        EITEM_SOURCE_JINGXIXIANGOU = 111,
        EITEM_SOURCE_KAIFUPAIHANGBANG = 112,
        StarCraftTicketBonus = 113,
        SolreLiaBaoGe = 114,
        XunBao = 115,
        RuneTreasure = 116,
        XunBaoTakeOut = 117,
        NoSource = 118,
        GiftBag = 119,
        eIS_BuyYuanbaoBag = 120,
        eIS_JianBaoDireObtain = 121,
        eIS_JianBaoObtain = 122,
        EIS_QiYuanBaoGeObtain = 123,
        EIS_JianBaoGeGet = 124,
        ItemSrc_NiuDanJi = 125,
        ItemSrc_Random_FreeTreasure = 126,
        ItemSrc_CardXunBao = 127,
        E_ITEM_SOURCE_TREASURE = 128,
        E_ITEM_SOURCE_VIP_INVEST = 129,
        DevelopInvest = 130,
        VipHaoliReward = 131,
        EItemSource_GMScript = 132,
        ECIST_DECOMPOSEEQUIP = 133,
        ECIST_COMPOSEEQUIP = 134,
        ECIST_MEETBOSSREWARD = 135,
        Item_Source_XingYun_BlessReward = 136,
        Item_Source_XingYun_MissionReward = 137,
        ITEM_SOURCE_DROPBOX_DROP = 138,
        EItemSource_Arena = 139,
        PrivilegeDailyGift = 140,
        RMBGift = 141,
        SOURCE_HUNJIANGJUHUN = 142,
        EIS_HalfYearHonor = 143,
        ES_Mission = 144,
        EIS_BaiWanJiJie2 = 145,
        EIS_ChongJiGift3 = 146,
        EIS_RongYaoLottery = 147,
        EIS_Wangting_HuanYingRewrad = 148,
        EIS_LevelUpReward = 149,
        FinishStarCraftCopy1 = 150,
        SaoDang_Star = 151,
        StarCraftOccupyReward1 = 152,
        Item_Diamond_BiHunHeCheng = 153,
        Item_Diamond_BiHun = 154,
        Item_Diamond_TuXiXiaLai = 155,
        Item_MenPiao_HeCheng = 156,
        Item_PeiShi_HeCheng = 157,
        Item_Soulpower_HeCheng = 158,
        ZhanLingLibao = 159,
        ZhanLingLibao2 = 160,
        TreasureHunt = 161,
        ActivityPray = 162,
        Chuangjianjiaoyi = 163,
        EIS_Auction = 164,
        EIS_EXCEP_DEL = 165,
        EM_CARD_ACTIVITY_REWARD = 166,
        EM_CARD_TOGETHER_REWARD = 167,
        ITEM_SOURCE_EQUIP_SHENZHUANG_DECOMPOSE = 168,
        LotteryShop = 169,
        GiveFriend = 170,
        ITEM_SOURCE_GET_BY_CGLB = 171,
        em_HunJiangRongLian = 172,
        em_HunJiangCompose = 173,
        EItemSource_MarryGift = 174,
        EItemSource_MarryAct_RecieveReward = 175,
        ITEM_SOURCE_ZADAN = 176,
        ITEM_SOURCE_JUBAO = 177,
        ITEM_SOURCE_LOTTERY = 178,
        ITEM_SOURCE_BAIWANJIJIE = 179,
        ESS_OLD_GOD_COMPOSE = 180,
        WanGuMissionReward = 181,
        TeZhi_Decompose = 182,
        Item_E_VehCompone = 183,
        Item_S_CHAIJIE = 184,
        EAS_ACHIEVEMENT = 185,
        ITEM_SOURCE_MOPUP = 186,
        EIS_BattlefieldRankingReward = 187,
        EItemSource_GreetingCard = 188,
        EIS_MailAttachment = 189,
        IS_ZHONGYUANQING = 190,
        GIFTBAG = 191,
        QIRIKAOEJIANGLI = 192,
        CardRank = 193,
        SHOP = 194,
        WORLDCUP_SHOP = 195,
    }

    /// <summary>
    /// COMBAT_TRIGGER_NUM, 4, is the count of 0 to 3. All is 3, which is numerically INCOMBAT |
    /// NOTINCOMBAT.
    /// </summary>
    public enum EPassiveSkillCombatType
    {
        None = 0,
        INCOMBAT = 1,
        NOTINCOMBAT = 2,
        All = 3,
        COMBAT_TRIGGER_NUM = 4,
    }

    /// <summary>
    /// Some names here share one value, as aliases or through forward references. For a shared
    /// value, Enum.ToString may return any of its names, so a log can show a name other than the
    /// one the caller wrote.
    /// </summary>
    public enum ERankId
    {
        ERI_WeekReceive = 0,
        ERI_WeekSend = 1,
        ERI_HistoryReceive = 2,
        ERI_HistorySend = 3,
        ERI_Achievement = 4,
        /// <summary>
        /// Takes ERI_LEVEL's value, 84, from a member declared further down, not 5. Neither 5 nor 6
        /// has a member of its own.
        /// </summary>
        ERI_Level = ERI_LEVEL,
        /// <summary>
        /// Is ERI_COMBATPOWER, 81. RI_CombatPower and CombatPower below are also 81, so a switch
        /// can hold only one case label for these four names.
        /// </summary>
        ERI_CombatPower = ERI_COMBATPOWER,
        ERI_Realm = 7,
        ERI_LingGongTopLevel = 8,
        ERI_LingYuTopLevel = 9,
        ERI_Tower = 10,
        ERI_DBGuildDamage = 11,
        ERI_GuildBattleRank = 12,
        ERI_GuildDonation = 13,
        ERI_ZhuQue = 14,
        ERI_OffLine = 15,
        ERI_ZuoJi = 16,
        ERI_StarSoul = 17,
        ERI_Acatar = 18,
        ERI_Ladder = 19,
        ERI_BossGongChengDamage = 20,
        ERI_Kaifu7DaysRankShenSou = 21,
        ERI_Kaifu7DaysRankLevel = 22,
        ERI_Kaifu7DaysRankStarSoul = 23,
        ERI_Kaifu7DaysRankDiamonds = 24,
        ERI_Kaifu7DaysRankCombat = 25,
        ERI_Kaifu7DaysRankMount = 26,
        ERI_Kaifu7DaysRankWing = 27,
        ERI_Kaifu7DaysRankJieYuan = 28,
        ERI_Kaifu7DaysRankPet = 29,
        ERI_Kaifu7DaysRankCombatPower = 30,
        ERI_CardCombatPower = 31,
        ERI_Kaifu7DaysLoveCharmMan = 32,
        ERI_Kaifu7DaysLoveCharmGirl = 33,
        ERI_WarPet = 34,
        ERI_HuaShen = 35,
        ERI_DailyRecharge = 36,
        LoveCharmMan = 37,
        LoveCharmGirl = 38,
        ERankLvlSet = 39,
        ERANK_ID_JIEYUAN = 40,
        ERI_RoleUpgrade = 41,
        ERI_HunShou = 42,
        ERI_Lingchong = 43,
        ERI_FaBao = 44,
        ERI_SolreLiaBaoGe = 45,
        ERI_CangLing = 46,
        /// <summary>
        /// The RK_ names add no values; each renames the ERI_ member it copies. RK_LEVEL is 84
        /// because ERI_Level is.
        /// </summary>
        RK_LEVEL = ERI_Level,
        RK_TOTAL = ERI_CombatPower,
        RK_REALM = ERI_Realm,
        RK_AchievementPoint = ERI_Achievement,
        RK_WeekReceiveGift = ERI_WeekReceive,
        RK_WeekSendGift = ERI_WeekSend,
        RK_HistoryReceiveGift = ERI_HistoryReceive,
        RK_HistorySendGift = ERI_HistorySend,
        RK_ZHUQUE = ERI_ZhuQue,
        RK_GuildBattleRank = ERI_GuildBattleRank,
        RK_TOWER = ERI_Tower,
        RK_ZuoJi = ERI_ZuoJi,
        RK_SuiCong = ERI_StarSoul,
        RK_OffLine = ERI_OffLine,
        RK_ACATAR = ERI_Acatar,
        RK_LADDER = ERI_Ladder,
        RK_LingGongZhi = ERI_LingGongTopLevel,
        RK_LingYu = ERI_LingYuTopLevel,
        RK_Love_Charm_Man = ERI_Kaifu7DaysLoveCharmMan,
        RK_Love_Charm_Girl = ERI_Kaifu7DaysLoveCharmGirl,
        RK_WarPet = ERI_WarPet,
        RK_HuaShen = ERI_HuaShen,
        /// <summary>
        /// The 22 RK_ aliases take no numbers, so this is the first literal after 46. The values 47
        /// to 68 have no name.
        /// </summary>
        ERI_BeastTotalCombat = 69,
        ID_WarpetSkillGrade = 70,
        /// <summary>
        /// 81 again. The values 71 and 73, where this and CombatPower are declared, have no name.
        /// </summary>
        RI_CombatPower = ERI_COMBATPOWER,
        ERankId_JingFu = 72,
        CombatPower = ERI_COMBATPOWER,
        ERankId_EquipStone = 74,
        GetKillingCount = 75,
        ERankTypeMarryMan = 76,
        ERankTypeMarryFamel = 77,
        LOVE_MAN_CHARM_RANK = 78,
        LOVE_GIRL_CHARM_RANK = 79,
        WarPetCombat = 80,
        ERI_COMBATPOWER = 81,
        ERI_CQJITANG_FLOOR = 82,
        ERI_CQJITANG_MONSTERFLOOR = 83,
        ERI_LEVEL = 84,
        HuaShen = 85,
        ERI_TOU_SIX_LEVEL = 86,
        CardActivity = 87,
        Marry = 88,
        Marry2 = 89,
        MergeLevelKind = 90,
        MergeVipKind = 91,
        MergeHeroKind = 92,
        MergeBuddyKind = 93,
        ERankId_LoveCharmMan = 94,
        ERankId_LoveCharmWoman = 95,
    }

    /// <summary>
    /// Members are fixed numbers. A member followed by a gap of 32 keeps those values for the
    /// offsets its callers add. MAX is not the highest value: members up to 10001 follow it, so a
    /// table sized by MAX cannot hold them.
    /// </summary>
    public enum EMissionDataId
    {
        /// <summary>
        /// Both invalid names are -1. No member is 0, so default(EMissionDataId) has no name.
        /// </summary>
        MDI_Invalid = -1,
        MDID_INVALID = -1,
        /// <summary>
        /// No member has the value 0 or any value from 2 to 10.
        /// </summary>
        MDKEYGROUP_CONTINUS_1 = 1,
        /// <summary>
        /// ActivityGift_1 is declared further down at 301, so _2 to _5 are 302 to 305.
        /// </summary>
        MDID_ActivityGift_2 = 302,
        MDID_ActivityGift_3 = 303,
        MDID_ActivityGift_4 = 304,
        MDID_ActivityGift_5 = 305,
        /// <summary>
        /// Offset from eMDBI_DRAGON_CopyScene_ID_0, which is 2890, so this is 2899. Moving ID_0
        /// moves this member too.
        /// </summary>
        eMDBI_DRAGON_CopyScene_ID_9 = eMDBI_DRAGON_CopyScene_ID_0 + 9,
        /// <summary>
        /// MD_MERGE_RANK_1 is 1543, so this is 1552, inside the 32 values kept after
        /// MD_MERGE_RANK_1.
        /// </summary>
        MD_MERGE_RANK_10 = MD_MERGE_RANK_1 + 9,
        MDI_WorldBossAddCount_11 = 11,
        EMDID_XianShiQiangGouMission1 = 12,
        /// <summary>
        /// Mission1 is 12, so Mission4 is Mission1 + 3 = 15. The values 13 and 14 have no name.
        /// </summary>
        EMDID_XianShiQiangGouMission4 = 15,
        EMDID_TianXingBaoGeMission1 = 16,
        /// <summary>
        /// TA_MONDAYLUCKDRAW_MD_01 is 2870, so this is 2887. The whole run 2870 to 2887 lies above
        /// MAX.
        /// </summary>
        TA_MONDAYLUCKDRAW_MD_18 = TA_MONDAYLUCKDRAW_MD_01 + 17,
        EMDID_QiYuanBaoGeMission1 = 19,
        EMDID_QiYuanBaoGeMission2 = 20,
        EMDID_JianBaoGeMission1 = 21,
        EMDID_JianBaoGeMission2 = 22,
        EMDID_NiuDanJiMission1 = 23,
        EMDID_NiuDanJiMission2 = 24,
        EMDID_FESTIVAL_EXCHANGE_29 = 29,
        EMDID_FESTIVAL_EXCHANGE_48 = 48,
        EMI_SMD_58 = 58,
        EMI_SMD_59 = 59,
        MDI_70 = 70,
        EMDID_RechargeAndConsumeMission1 = 71,
        /// <summary>
        /// Mission1 is 71, so Mission21 is Mission1 + 20 = 91. The values 72 to 90 have no name.
        /// </summary>
        EMDID_RechargeAndConsumeMission21 = 91,
        EMDID_RechargeAndConsumeMission22 = 92,
        EMDID_RechargeAndConsumeMission23 = 93,
        EMDID_RechargeAndConsumeMission24 = 94,
        EMDID_RechargeAndConsumeMission25 = 95,
        EMDID_RechargeAndConsumeMission26 = 96,
        EMDID_RechargeAndConsumeMission27 = 97,
        EMDID_XianShiQiangGouIndexMD = 98,
        EMDID_XianShiQiangGouTabIDMD = 99,
        EMDID_TianXingBaoGeIndexMD = 100,
        MDKEYGROUP_CONTINUS_101 = 101,
        EMDID_TianXingBaoGeTabIDMD = 102,
        EMDID_QiYuanBaoGeIndexMD = 103,
        EMDID_QiYuanBaoGeTabIDMD = 104,
        EMDID_JianBaoGeIndexMD = 105,
        EMDID_JianBaoGeTabIDMD = 106,
        EMDID_NiuDanJiIndexMD = 107,
        EMDID_NiuDanJiTabIDMD = 108,
        EMDID_RechargeAndConsumeIndexMD = 109,
        EMDID_RechargeAndConsumeIndexMD2 = 110,
        EMDID_RechargeAndConsumeIndexMD3 = 111,
        EMDID_RechargeAndConsumeIndexMD4 = 112,
        EMDID_RECHARGE_FLAG = 113,
        EMDID_ALL_PEOPLE_SCORE = 114,
        EMDID_ALL_PEOPLE_FIRST_TIME = 115,
        EMDID_ALL_PEOPLE_KILL_BOSS_TIME = 116,
        EMDID_FESTIVAL_SIGNIN = 117,
        EMDID_FESTIVAL_SCORE = 118,
        EMDID_FESTIVAL_EXCHANGE = 119,
        EMDID_RANDOM_SHOP_ID = 120,
        EMDID_IS_FES_CARNIVAL_OPEN = 121,
        EMDID_FES_CARNIVAL_DAY = 122,
        EMDID_LUCKYROLL_SCORE = 123,
        EMDID_LUCKYROLL_SCORE2 = 124,
        EMDID_FESTIVAL_SIGNIN2 = 125,
        EMDID_FESTIVAL_SCORE2 = 126,
        EMDID_TIMELIMIT_EXCHANGE = 127,
        EMDID_TIMELIMIT_EXCHANGE_NO2 = 128,
        EMDID_TIMELIMIT_EXCHANGE_NO3 = 129,
        EMDID_DAILY_RECHARGE_ACID = 130,
        EMDID_DAILY_RECHARGE_LEVEL = 131,
        MDI_VIP_DAY_GIFT = 132,
        MDI_IS_ENTER_COPY = 133,
        EMDI_RealLevel = 134,
        EMDI_ShenWangZhanJiaBuyItem = 135,
        EMID_ActiveIndex = 136,
        EMDI_CombatPetLevel = 137,
        EMDI_ShenWangZhanJiaInstanceLevel = 138,
        MDID_139 = 139,
        EMID_PanGuFuStateEffect = 140,
        EMDI_Com4RecRwCnt = 141,
        EMDI_Com4RecNum = 142,
        EMDI_Com8RecRwCnt = 143,
        EMDI_Com8RecNum = 144,
        EMDI_Com16RecRwCnt = 145,
        EMDI_Com16RecNum = 146,
        EMDI_BeginOpenRecharge = 147,
        EMDI_BeginOpenRechargeTotal = 148,
        EMI_PillarState = 149,
        EMDI_DailyStrengthenRealm = 150,
        EMDI_DevilGodEnterTimesEveryDay = 151,
        EMDI_DailySuperMemberTakenDay = 152,
        MD_Maze50Type = 153,
        MDI_Get_GDQ_FreeItem = 154,
        EMISSION_GUANG_JIAO_AUC = 155,
        MD_TU_PO = 156,
        EMDID_EVERYDAY_CREATE_GUILD = 157,
        EMD_Battle_End_Type = 158,
        EMD_Battle_End_Type_Battle = 159,
        EMD_Battle_End_Type_People = 160,
        EMD_EXPENCOURAGE = 161,
        EMD_EXPENCOURAGEBUY = 162,
        EMD_TIANDAOSHENGYUAN_GETREWARD = 163,
        EMDI_AnniversaryFreeOCTime = 164,
        EMDI_GuideCollectionFastCount = 165,
        EMDID_OPTLAYER = 166,
        EMDID_OUT_GUILD = 167,
        MD_ExpCopySceneKillMonsterNum = 168,
        MD_ExpCopySceneSurplusBloodNum = 169,
        MD_DisCoveryOneKillMonsterNum = 170,
        MD_DiscoveryTwoKillMonsterNum = 171,
        MD_DiscoveryThreeKillMonsterNum = 172,
        MD_DiscoveryDocumentNum = 173,
        MD_DiscoveryEliteDocumentNum = 174,
        MD_TiandaoCurrentSectetIndex = 175,
        MDI_SPRITE_JINGSHEN_LVL = 176,
        /// <summary>
        /// 177 to 208, 32 values, are kept for offsets from this member. 209 is the next member.
        /// </summary>
        EMDI_YesterHongBaoActiveYb = 177,
        MDI_Check_Hero_Level = 209,
        EMDI_ChiJiFirstKill = 210,
        EMDI_ChiJiFirstOutGame = 211,
        /// <summary>
        /// 212 to 243 are kept for this member's offsets.
        /// </summary>
        EMDI_CSCountZhuZhan = 212,
        /// <summary>
        /// 244 to 275 are kept for this member's offsets.
        /// </summary>
        EMDATA_XILIANFUBENTICAOACTIVITIES = 244,
        EMDATA_SWYCBattleCount1 = 276,
        EMDATA_SWYCBattleCount2 = 277,
        EMDATA_SWYCBattleCount3 = 278,
        EMDATA_SWYCBattleCount4 = 279,
        EMDATA_SWYCBattleCount5 = 280,
        EMDATA_SWYCBattleCount6 = 281,
        EMDATA_JuHunTowerPass = 282,
        EMDATA_SPDBTHJF_AUTO = 283,
        EMDATA_JuHunTowerExchange = 284,
        EMDI_307 = 307,
        /// <summary>
        /// 308 to 339 are kept for this member's offsets.
        /// </summary>
        EMDATA_MonsterChallenge = 308,
        /// <summary>
        /// 340 to 371 are kept for this member's offsets.
        /// </summary>
        EMDATA_TDSYSceneIndex = 340,
        MDI_CombatPetCurSceneId = 372,
        MDI_ShenWangZhanJia_CsBase = 373,
        MDI_ShenWangZhanJia_CsType = 374,
        MDI_ShenWangZhanJia_PreCsBase = 375,
        MDI_ShenWangZhanJia_FailCount = 376,
        MDI_CurCsType = 377,
        /// <summary>
        /// 378 to 409 are kept for this member's offsets.
        /// </summary>
        EMD_ArenaCopyVictory = 378,
        /// <summary>
        /// 410 to 441 are kept for this member's offsets.
        /// </summary>
        MDI_EXPCS_BUFFCOUNT = 410,
        MDI_JUHUN_BUFFCOUNT = 442,
        MDI_BrawlCSStage = 443,
        EMDI_470 = 470,
        /// <summary>
        /// 471 to 502 are kept for this member's offsets.
        /// </summary>
        MDI_BrawlCSScore = 471,
        MDI_BrawlCSJoin = 503,
        MDI_TianDaoShengYuanType = 504,
        /// <summary>
        /// 505 to 536 are kept for this member's offsets.
        /// </summary>
        MDI_BrawlCSEC = 505,
        MDI_BrawlCSMaxEC = 537,
        MDI_ChijiYunBei = 538,
        MDI_ChiJiSkipId = 539,
        eMDBI_WorldBossBelzebubCount = 540,
        eMDBI_WorldBossUrukHaiCount = 541,
        eMDBI_WorldBossBeiBaoShizheCount = 542,
        eMDBI_WorldBossJiangShiCount = 543,
        eMDBI_WorldBossZhouBiCount = 544,
        eMDBI_WorldBossWuxianCount = 545,
        eMDBI_WorldBossBelialCount = 546,
        eMDBI_WorldBossWuwangCount = 547,
        eMDBI_WorldBossBaiGuTianCount = 548,
        eMDBI_WorldBossElderMonsterCount = 549,
        eMDBI_WorldBossSalamanderCount = 550,
        eMDBI_WorldBossIceRageCount = 551,
        eMDBI_WorldBossIceQueenCount = 552,
        eMDBI_WorldBossAvatarCount = 553,
        eMDBI_WorldBossZhangLaoCount = 554,
        eMDBI_WorldBossUncleCiCount = 555,
        eMDBI_WorldBossMixXinrrTreeCount = 556,
        eMDBI_WorldBossMixXinrrTreeCountType2 = 557,
        eMDBI_WorldBossShenshuXiaoxuanCount = 558,
        /// <summary>
        /// _0 is 559 and _29 is 588, so index n is 559 + n for n from 0 to 29.
        /// </summary>
        eMDBI_RTIME_GeneralTimesID_0 = 559,
        eMDBI_RTIME_GeneralTimesID_29 = 588,
        eMDBI_WXB_Round = 589,
        eMDBI_WXB_Flag = 590,
        /// <summary>
        /// 2890, above MAX. The value 591 has no name. The ID_9 member near the top is this value
        /// plus 9.
        /// </summary>
        eMDBI_DRAGON_CopyScene_ID_0 = 2890,
        EMDBI_GHOST_BODY_GONG_SCENE_ID = 592,
        EMDBI_GHOST_BODY_YU_SCENE_ID = 593,
        eMDBI_MONDAY_LUCK_DRAW_ALL = 594,
        eMDBI_CurTowerFloor = 595,
        eMDBI_USER_AVATAR_REFRESH = 596,
        eMDBI_CUITILevel = 597,
        eMDBI_TeamCurDayMoney = 598,
        eMDBI_TeamCurDayMoneyTmp = 599,
        /// <summary>
        /// 600 to 631 are kept for this member's offsets.
        /// </summary>
        eMDBI_PrizeTimes = 600,
        eMDBI_GuildBattleData = 632,
        eMDBI_Question_Round = 633,
        eMDBI_Married_BossLife_Level = 634,
        eMDBI_Married_BossKill_Count = 635,
        eMDBI_InstancePaid = 636,
        eMDBI_WorldBoss_PK_Round = 637,
        EMDBI_ShenWangZhanJiaCsPass = 638,
        CUMULATIVE_TIME = 639,
        BASE = 640,
        EMDID_GUILDBATTLE_ENTERTIME = 641,
        MDI_GUILD_FORMATION_ISCOMMIT = 642,
        MDI_GUILD_FORMATION_MISSION_TYPE = 643,
        EMD_ItemUseLimitMin = 644,
        EMD_Ladder_UseItemTimeOnDay = 645,
        EMD_BossRefreshTime = 646,
        EMD_BossUseItemSum = 647,
        MDI_664 = 664,
        MDI_Mall_Purchased_Item_665 = 665,
        MDI_666 = 666,
        MDI_667 = 667,
        MDI_668 = 668,
        MDI_674 = 674,
        /// <summary>
        /// 675 to 706 are kept for this member's offsets. The two members after it take 32 values
        /// each in the same way.
        /// </summary>
        EMD_TotalRecharge = 675,
        EMD_MergeTotalRecharge = 707,
        EMD_OneRechargeBegin = 739,
        EMD_RechargeYuanBaoSum = 771,
        EMDID_LastRegainStrengthTime = 772,
        EMDID_Last13RegainStrengthTime = 773,
        EMDID_Last_Use_Tower_Index = 774,
        EMDID_LastUseStageGiftNumber = 775,
        EMDID_CursePercent = 776,
        EMDI_GreetingCardTotal = 777,
        /// <summary>
        /// 778 to 809 are kept for this member's offsets.
        /// </summary>
        EMDID_TianDaoShengYuanId = 778,
        MD_COMBATPETCSCOUNTID = 810,
        MD_ZHANJIACSCOUNTID = 811,
        EMDI_BOSS_EnterCount = 812,
        MDI_JuLing_Give = 813,
        MDI_Js_Type = 814,
        MDI_ExpCsAutoInspire = 815,
        /// <summary>
        /// 816 to 847 are kept for this member's offsets.
        /// </summary>
        MDI_ExpKillNum = 816,
        MDI_ChargeExpKill = 848,
        EMDI_MoNengFeiXu = 849,
        EMDI_BigMarryGiftAward = 850,
        EMDI_SmallMarryGiftAward = 851,
        EMDI_WeddingGiftSignUpTime = 852,
        /// <summary>
        /// The only member with an _0 suffix here. No _1 follows it.
        /// </summary>
        EMDI_Active_0 = 853,
        EMDI_DayConsume = 854,
        EMDI_GuDiZhiCheng = 855,
        EMDI_LearnSTSkill = 856,
        EMDI_EXCHANGEMONEY_DIAMON = 857,
        /// <summary>
        /// 1674, declared out of order between 857 and 890.
        /// </summary>
        eMDType_Part1674 = 1674,
        eMDType_KILLFRIENDWORLDBOSS = 890,
        eMDType_WORLDBOSSEXTRA = 891,
        eMDType_KILLARCHERWORLDBOSS = 892,
        eMDType_KILLLANCERWORLDBOSS = 893,
        eMDType_KILLROGUEWORLDBOSS = 894,
        eMDType_KILLSORCERERWORLDBOSS = 895,
        eMDType_KILLROUTINEWORLDBOSS = 896,
        eMDType_KILLKONGYAIFUKTWORLDBOSS = 897,
        eMDType_KILLBIGCRYSTAL = 898,
        eMDType_KILLSANJIEWORLDBOSS = 899,
        eMD_KILL_PC_BOSS = 900,
        eMDType_KILLHSGKWORLDBOSS = 901,
        EMD_BaiWanActivityId2 = 902,
        EMD_ContributeCnt = 903,
        EMDI_DAILY_CHARGE_DAY = 904,
        EMDI_DAILY_CHARGE_MONEY = 905,
        EMDI_DAILY_CHARGE_RMB_ROLL_DAY = 906,
        EMDI_DAILY_CHARGE_RMB_ROLL_MONEY = 907,
        EMDI_PERSON_BOSS_FREE_COUNT = 908,
        EMDI_MONTH_CARD = 909,
        MDID_ActivityVitality_RefreshGuid = 910,
        MDID_ActivityVitality_IndexID = 911,
        MDID_ActivityVitality_Started = 912,
        MDID_ACTIVITYVITALITY_REFRESHGUID = 913,
        /// <summary>
        /// 914 to 945 are kept for this member's offsets.
        /// </summary>
        MDID_EveryDay_ActivityFullProcess = 914,
        MDID_ActivityVitality_Yesterday = 946,
        /// <summary>
        /// Declared here, but numbered with ActivityGift_2 to _5 at the top: 301 to 305. The value
        /// 947 has no name.
        /// </summary>
        MDID_ActivityGift_1 = 301,
        MDID_MemoryChallenge_Round_1 = 948,
        MDID_MemoryChallenge_Round_2 = 949,
        MDID_MemoryChallenge_Round_3 = 950,
        MDID_MemoryChallenge_IsGetJoinReward = 951,
        CommonWish = 952,
        CommonWishEveryDay = 953,
        DiyAddition = 954,
        ExpWishTwoEveryDay = 955,
        ExpWishEveryDay = 956,
        ExpWishTwo = 957,
        WishTongBao = 958,
        ExchangeNumToday = 959,
        DITAN_MobaiDays = 960,
        DIYUN_YUNGOUBUYCOUNT = 961,
        /// <summary>
        /// 962 to 993 are kept for this member's offsets.
        /// </summary>
        EMDID_MondayLuckDraw_TotalCount = 962,
        EMDID_MondayLuckDraw_LastNumForSpecial = 994,
        EMDID_MondayLuckDraw_Mission_Use_Count = 995,
        EMDI_998 = 998,
        MDI_1013 = 1013,
        /// <summary>
        /// 1014 to 1045 are kept, and Mission0Flag below keeps 1046 to 1077.
        /// </summary>
        EMDID_MondayLuckDraw_Mission_Total_Count = 1014,
        EMDID_MondayLuckDraw_Mission0Flag = 1046,
        EMDID_MondayLuckDraw_RefreshTime = 1078,
        EMDID_MondayLuckDraw_Mission20Flag = 1079,
        EMDI_1089 = 1089,
        MDID_1094 = 1094,
        /// <summary>
        /// Item0 is 1095 and Item30 is 1125, so item n is 1095 + n for n from 0 to 30.
        /// </summary>
        EMDID_MondayLuckDraw_Item0 = 1095,
        EMDID_MondayLuckDraw_Item30 = 1125,
        EMDID_MondayLuckDraw_SpecialReSetId = 1126,
        EMDID_MondayLuckDraw_SpecialItem1Id = 1127,
        EMDID_MondayLuckDraw_SpecialItem2Id = 1128,
        EMDID_MondayLuckDraw_Orange_Flag = 1129,
        EMDID_EternalTreasure = 1130,
        EMDID_Sacrifice_Time = 1131,
        EMDID_EternalTreasure_Re = 1132,
        EMDID_EternalTreasure_Level = 1133,
        /// <summary>
        /// Flag1 is 1134 and Flag10 is 1143, so flag n is 1133 + n.
        /// </summary>
        EMDID_EternalTreasure_Flag1 = 1134,
        EMDID_EternalTreasure_Flag10 = 1143,
        TreasurePlaceLayerId = 1144,
        TreasurePlaceScore = 1145,
        TreasurePlaceBoxTag1 = 1146,
        TreasurePlaceBoxTag2 = 1147,
        TreasurePlaceBoxTag3 = 1148,
        TreasurePlaceBoxTag4 = 1149,
        TreasurePlaceYearMonAndDay = 1150,
        TreasurePlaceHourMinuAndSec = 1151,
        EMDT_CURREN_SECTION_ID = 1152,
        EMDT_MISSION_COMBAT = 1153,
        MD_TodayIsOpenKillPirateToy = 1154,
        MD_PirateWarRewardInfo = 1155,
        MD_FuLiDaTingDailyCount = 1156,
        MD_LevelGiftData = 1157,
        MD_PraiseDayFlag = 1158,
        /// <summary>
        /// 1159 to 1190 are kept for this member's offsets.
        /// </summary>
        MD_PraiseCount = 1159,
        MD_DailyRechargeDB = 1191,
        MD_DailyRechargeData = 1192,
        MD_TotalDailyRechargeDB = 1193,
        MD_TotalDailyRechargeData = 1194,
        MD_TotalDailyRechargeWorldLvl = 1195,
        EMDataId_FCRandomShopRefreshCount = 1196,
        EMDataId_FCCarnivalScore = 1197,
        EMDataId_SYHSignInCount = 1198,
        eMDI_XianYu_SignedCount = 1199,
        /// <summary>
        /// _0 is 1200 and _3 is 1203. The two values between have no name.
        /// </summary>
        eMDI_XianYu_BuySpecial_0 = 1200,
        eMDI_XianYu_BuySpecial_3 = 1203,
        eMDI_TotalRecharge = 1204,
        LUCKYROLL_CURSCORE = 1205,
        LUCKYROLL_HISTORY = 1206,
        LUCKYROLL_MEMO = 1207,
        LUCKYROLL_DAILYMISSION = 1208,
        /// <summary>
        /// COUNT1 is 1209 and COUNT49 is 1257, so count n is 1208 + n for n from 1 to 49.
        /// </summary>
        LUCKYROLL_COUNT1 = 1209,
        LUCKYROLL_COUNT49 = 1257,
        XIANYUACT_CURPOOL = 1258,
        ANCIENT_SEAL_OPENTIME = 1259,
        MDI_BENYUAN_LEVELUP_TEN_COUNT = 1260,
        MDI_LoveCharmValue = 1261,
        EMDI_TOTAL_RECHARGE = 1262,
        EMDI_PVP_CAMP = 1263,
        MISSION_PAY_BINGO = 1264,
        MDID_1265 = 1265,
        MISSION_ACTIVITY_CZ_ACTIVE_BINGO = 1266,
        MISSION_CHICKENFIGHT_TIMELIMITE = 1267,
        MISSION_CHICKENFIGHT_SENDREWARDMAIL_LASTDAY = 1268,
        EMDI_PAYPICTUREVIP_5DAYS = 1269,
        MDID_1273 = 1273,
        /// <summary>
        /// 1274 to 1305 are kept for this member's offsets.
        /// </summary>
        EMDI_TOTAL_ONLINE_TIME = 1274,
        EMDI_RMB_TOTAL = 1306,
        EMDI_PHASEID = 1307,
        EMDT_JULING_TYPE = 1308,
        /// <summary>
        /// 1309 to 1340 are kept. DEVIL_CUR_JULINGID and EMDT_NEXT_TOWERID below take 32 values
        /// each.
        /// </summary>
        EMDT_JULING_GOD_CUR_JULINGID = 1309,
        EMDT_JULING_DEVIL_CUR_JULINGID = 1341,
        EMDT_NEXT_TOWERID = 1373,
        EMDT_JULING_GOD_LASTBASE = 1405,
        EMDT_JULING_DEVIL_LASTBASE = 1406,
        EMDT_JULING_IS_COUNTSCENE = 1407,
        EMDT_JULING_IS_QUEST_COUNTSCENE = 1408,
        EMDT_FLED_TIME = 1409,
        MDI_Temp_CopyScene = 1410,
        MDI_Temp_BlackCrowSceneUseDDImpact = 1411,
        Md_BlackCrowSceneAddMonestCount = 1412,
        Md_BlackCrowSceneDingShenCount = 1413,
        MDI_CombatPetSceneId = 1414,
        Md_ZhanJiaNextChapter = 1415,
        Md_ZhanJiaCurChapter = 1416,
        /// <summary>
        /// 1417 to 1448 are kept for this member's offsets.
        /// </summary>
        Md_ZhanJiaTreaPurchseCount = 1417,
        Md_ZhanJiaBuyawardMark = 1449,
        CurSelectedLingQiId = 1450,
        CurSelectedGemModelId = 1451,
        eMD_ChiJiLevel = 1452,
        TA_ONERECHARGEHAOLIATIMEID = 1453,
        TA_ONECONSUMEHAOLIATIMEID = 1454,
        TA_TOTALRECHARGEHAOLIATIMEID = 1455,
        TA_TOTALCONSUMEHAOLIATIMEID = 1456,
        TA_APTITUDE_SWITCH_1 = 1457,
        TA_APTITUDE_SWITCH_3 = 1459,
        TA_OPENFUNCLEVELCOMPENSATETIME = 1460,
        TA_USERLVWHENRECEIVED = 1461,
        /// <summary>
        /// 2870, above MAX. The value 1462 has no name. TA_MONDAYLUCKDRAW_MD_18 is this value plus
        /// 17.
        /// </summary>
        TA_MONDAYLUCKDRAW_MD_01 = 2870,
        EMDI_Guild_Title_Flag1 = 1463,
        EMDI_GuildTempTemporartIncantation = 1464,
        EMDI_EnterToGuildBattleTime = 1465,
        EMDI_GuildDinnerRefreshTime = 1466,
        EMDI_ChampionRewardTime = 1467,
        EMDI_GuildZhaoJiAskTime = 1468,
        /// <summary>
        /// 1469 to 1500 are kept, and the GETREWARD member below keeps 1501 to 1532.
        /// </summary>
        EMDI_JILING_TREASURE_COUNT_WITHIN_10_DAYS = 1469,
        EMDI_JILING_GETREWARD_COUNT_WITHIN_10_DAYS = 1501,
        MD_SIGN_TIMES = 1533,
        MD_SIGN_IRREGULAR = 1534,
        MD_SIGN_TIMES_RECHARGE = 1535,
        MD_MERGE_XIANSHIQIANGGOU = 1536,
        MD_MERGE_START_TIME = 1537,
        MD_MERGE_DAY_COUNT = 1538,
        MD_MERGE_RECHARGE_LEFT = 1539,
        MD_MERGE_RECHARGE_RIGHT = 1540,
        MD_MERGE_TOUZI_TYPE = 1541,
        MD_TIME_SIGN_TIMES = 1542,
        /// <summary>
        /// 1543 to 1574 are kept. MD_MERGE_RANK_10 near the top is 1552, inside that run.
        /// </summary>
        MD_MERGE_RANK_1 = 1543,
        MDI_ESCORT_DATA = 1575,
        EMD_JiLingDaysRefreshTime = 1576,
        EMD_PKValueRefreshTime = 1577,
        EMD_LingIndex = 1578,
        EMD_LingNextIndex = 1579,
        EMD_LingPositionIndex = 1580,
        EMD_LingGangCurrent = 1581,
        EMD_CollectSoulsDayCount = 1582,
        EMD_RefreshTime = 1583,
        EMD_FuBenLevel = 1584,
        EMD_WorldBossFightCount = 1585,
        EMD_WorldBossFightSearch = 1586,
        EMD_UniverseFight = 1587,
        EMD_CanCallUniverseFight = 1588,
        EMD_RefreshTen_DrawCard = 1589,
        EMD_XingHunCoinLimitdaily = 1590,
        EMD_RewardFlag = 1591,
        EMD_NotBindOnlineTime = 1592,
        EMD_OnlineTime = 1593,
        EMD_FreeFuBenFailStatus = 1594,
        EMD_QingYuanCount = 1595,
        EMD_GuildCollectFastCount = 1596,
        EMD_SumMondyRmb = 1597,
        EMD_BattleMockCamp = 1598,
        EMDI_ShenYuBuffRestore = 1599,
        /// <summary>
        /// 1600 to 1631 are kept for this member's offsets.
        /// </summary>
        EMDI_ShenYuCaptureFlag = 1600,
        /// <summary>
        /// Holds 1632 only. The next member is 1633.
        /// </summary>
        E_1632_1640 = 1632,
        /// <summary>
        /// 1633 to 1664 are kept for this member's offsets.
        /// </summary>
        EMDI_ShenYuKillPlayer = 1633,
        EMDI_ShenYuFengHaoReward = 1665,
        MISSION_DATA_EXP_RETRIV_COUNT = 1666,
        MISSION_DATA_PVP_ENROLL_TIME = 1667,
        MISSION_DATA_PVP_CAMP = 1668,
        MISSION_DATA_PVP_STATE = 1669,
        EMD_LingGongZhi = 1670,
        EMD_LingYu = 1671,
        EMD_LoveCharm = 1672,
        /// <summary>
        /// 1673 to 1704 are kept for this member's offsets.
        /// </summary>
        EMD_ReliveTimes = 1673,
        EMD_NirvanaCount = 1705,
        MDID_1760 = 1760,
        /// <summary>
        /// 1761 to 1792 are kept, and EMD_SIGNIN below keeps 1793 to 1824.
        /// </summary>
        EMD_SIGNIN_TOTAL = 1761,
        EMD_SIGNIN = 1793,
        EMD_SIGNIN_SignInIndex = 1825,
        /// <summary>
        /// 1826 to 1857 are kept, and EMD_SIGNIN_CURRENT keeps 1858 to 1889.
        /// </summary>
        EMD_SIGNIN_RETROACTIVETIME = 1826,
        EMD_SIGNIN_CURRENT = 1858,
        EMD_SIGNIN_TOTALREWARD = 1890,
        DIY_CumulativeSign63 = 1891,
        DIY_Sign47 = 1892,
        DIY_OnLineGift53 = 1893,
        DIY_OnLineGiftDaily = 1894,
        DIY_LevelGift_LowLevel = 1895,
        /// <summary>
        /// 1896 to 1927 are kept for this member's offsets.
        /// </summary>
        EMDI_ONLINE_MINUTE = 1896,
        DIY_FlashSaleContrl = 1928,
        /// <summary>
        /// 1929 to 1960 are kept for this member's offsets.
        /// </summary>
        DIY_FlashSaleCount = 1929,
        DIY_SevenGifts = 1961,
        DIY_SevenDayLogIn = 1962,
        DIY_TotalRecharge64 = 1963,
        /// <summary>
        /// 1964 to 1995 are kept for this member's offsets.
        /// </summary>
        DIY_FirstRecharge77 = 1964,
        DIY_FirstRechargeReward = 1996,
        DIY_DailyOnline = 1997,
        EMDI_OneRechargeActivityId = 1998,
        /// <summary>
        /// 1999 to 2030 are kept for this member's offsets.
        /// </summary>
        EMDI_RechargeConsume = 1999,
        EMDI_OneConsumeActivityId = 2031,
        EMDI_TotalRechargeActivityId = 2032,
        EMDI_TotalConsumeActivityId = 2033,
        MDI_RECHARGE_STAGE = 2034,
        MDI_RECHARGE_COUNT = 2035,
        MDI_CONSUME_STAGE = 2036,
        MDI_CONSUME_COUNT = 2037,
        MDI_RECHARGE_BY_ONCE_STAGE = 2038,
        MDI_RECHARGE_BY_ONCE_COUNT = 2039,
        MDI_NEW_RECHARGE_STAGE = 2040,
        MDI_NEW_RECHARGE_COUNT = 2041,
        MDI_COUNT_ACTIVITY = 2042,
        /// <summary>
        /// 2043 to 2074 are kept for this member's offsets.
        /// </summary>
        MDI_SINGLE_RECHARGE_GRADE_ONE = 2043,
        MDI_TODAY_REFRESH = 2075,
        MDI_COUNT_SEVEN_GIFTS = 2076,
        MDI_COUNT_SEVEN_CHECK = 2077,
        MDI_COUNT_ONLINE_TIME = 2078,
        MDID_2117 = 2117,
        MDID_2118 = 2118,
        /// <summary>
        /// 2119 to 2150 are kept for this member's offsets.
        /// </summary>
        MDI_MARRY_GIFT_FAST_CHECK = 2119,
        MDI_OPEN_SERVER_CELEBRATE_CHECK = 2151,
        /// <summary>
        /// 2152 to 2183 are kept for this member's offsets.
        /// </summary>
        MDI_OPEN_SERVER_CELEBRATE_RESETED = 2152,
        MDI_COUNT_OPEN_SERVER = 2184,
        MDI_COLLECTION_ONLINEREWARD = 2185,
        MDI_SERVER_CHECK_TIME = 2186,
        MDI_SERVER_CUPRUM_MAX_TIME = 2187,
        MDI_COUNT_SERVER_RANK_BOX = 2188,
        MDI_ERP_KunScore = 2189,
        MDI_Imperial_LastPassRank = 2190,
        MDI_PlayerLevel = 2191,
        MDI_refreshFindTime = 2192,
        MDI_OppoLaunchTime = 2193,
        MDI_OppoWeekFlag = 2194,
        MDI_OppoWeekTime = 2195,
        MDI_OppoVipTime = 2196,
        EMD_TOWER_CUR_INDEX = 2197,
        EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG = 2198,
        EMD_BOSS_SCENE_FENGMO_BUY_COUNT_FLAG = 2199,
        ACC_RECHARGE_AMOUNT = 2200,
        JING_XI_SHIKE_TIME = 2201,
        MDI_OldServerFinishNovice = 2202,
        MDI_WishVipTime = 2203,
        MB3_OffllineCompetionWin = 2204,
        MB3_JiLingRewardActiveDay = 2205,
        MB3_JiLingTanSuoMissionId = 2206,
        MB3_ShenYuFlagNum = 2207,
        MB3_ShenYuKillBossNum = 2208,
        MB3_ShenYuKillPlayerNum = 2209,
        MB3_ShenYuYiZhiNum = 2210,
        MB3_ZhenWuZhanChangHuo = 2211,
        MB3_WanXiangShuYuan1 = 2212,
        MB3_WanXiangShuYuan2 = 2213,
        MB3_WanXiangShuYuan3 = 2214,
        MB3_WanXiangShuYuan4 = 2215,
        MB3_WanXiangShuYuan5 = 2216,
        MB3_WanXiangShuYuan6 = 2217,
        MB4_TaiGuMedalCurrency = 2218,
        MISSION_LASTPOINT = 2219,
        MDI_TowerRecord = 2220,
        mdi_xianShiQiangGou = 2221,
        mdi_JianBaoId = 2222,
        /// <summary>
        /// 2223 to 2254 are kept for this member's offsets.
        /// </summary>
        mdi_TianXingBaoGePraiseCount = 2223,
        mdi_QiyuanBaoGeCurID = 2255,
        mdi_QiyuanBaoGeAllCount = 2256,
        mdi_JianBaoAllCount = 2257,
        mdi_JianBaoGeCurID = 2258,
        mdi_JianBaoGeLastID = 2259,
        mdi_JianBaoGeAllCount = 2260,
        mdi_JianBaoGeCount = 2261,
        EMDI_NiuDanJiType = 2262,
        EMDI_NiuDanJiTotalCount = 2263,
        EMDI_NiuDanJiCount = 2264,
        MD_EasyTreasureCount = 2265,
        MD_NormalTreasureCount = 2266,
        MD_SenorTreasureCount = 2267,
        MD_MasterTreasureCount = 2268,
        MD_VIP_INVEST_CHECK_TIME = 2269,
        MD_VIP_INVEST_REFRESH_TIME = 2270,
        MD_MONTH_CARD_STATE = 2271,
        MD_VIP_EXP_ADD_TIME_2 = 2272,
        MD_YUANBAO_INVEST = 2273,
        MD_YUANBAO_INVEST_TYPE = 2274,
        YuanBaoInvestType = 2275,
        PlusYuanBaoInvest = 2276,
        PlusYuanBaoInvestType = 2277,
        YuanBaoBossInvest = 2278,
        YuanBaoBossInvestType = 2279,
        MDID_2302 = 2302,
        MDID_2303 = 2303,
        /// <summary>
        /// 2304 to 2335 are kept, and the member below keeps 2336 to 2367.
        /// </summary>
        UpdateValue = 2304,
        EMissionDataIdTodayCostYuanbao = 2336,
        EMissionDataIdServerConsumption = 2368,
        EMissionDataIdServerOneConsumption = 2369,
        /// <summary>
        /// 2299, declared out of order. The value 2370 has no name.
        /// </summary>
        EMissionDataId2299 = 2299,
        ECopySceneScore = 2371,
        SeckillEndTime = 2372,
        MDID_MOXIANGYA = 2373,
        MDID_OTHERWORLD1_PIAOMIAO = 2374,
        MDID_HUSONGBANDIT = 2375,
        MDID_HUSONGBOSS = 2376,
        MDI_GuaJiGameSet = 2377,
        EMDID_Level2Pwd_QuestionId = 2378,
        /// <summary>
        /// Each EMDID_File_ member's value is the number in its name. These sit out of order
        /// between 2378 and 2450.
        /// </summary>
        EMDID_File_2712_BaiWanJijie2 = 2712,
        EMDID_File_2713_BaiWanJijie2 = 2713,
        EMDID_File_2717_BaiWanJijie2 = 2717,
        EMDID_File_2803_ChongJiGift = 2803,
        EMDID_File_3300_ContinueBuyTimelyDay = 3300,
        EMDID_File_3400_ContinueBuyTimelyDay = 3400,
        EMDID_File_3277_RongYaoLotteryCount = 3277,
        EMDID_File_3279_RongYaoLotteryRecord = 3279,
        EMDID_File_3401_LevelUpTreasure = 3401,
        MDI_StarCraft = 2450,
        MDI_ExcAttrLevel = 2451,
        MDI_AffixPointLevel = 2452,
        EMDI_Daily_OfflineCompetionWin = 2453,
        EMDI_Daily_JiLingDailyReward = 2454,
        EMDI_Daily_JiLingTanSuo = 2455,
        EMDI_Daily_ShenYuFlag = 2456,
        EMDI_Daily_ShenYuKillBossNum = 2457,
        EMDI_Daily_ShenYuKillPlayerNum = 2458,
        EMDI_Daily_ShenYuYiZhi = 2459,
        EMDI_Daily_ZhenWuZhanChang = 2460,
        EMDI_Daily_WanXiangShuYuan_QingJin = 2461,
        EMDI_Daily_WanXiangShuYuan_XianGui = 2462,
        EMDI_Daily_WanXiangShuYuan_YaZu = 2463,
        EMDI_Daily_WanXiangShuYuan_XueSe = 2464,
        EMDI_Daily_WanXiangShuYuan_GouL = 2465,
        EMDI_Daily_WanXiangShuYuan_XuY = 2466,
        EMDI_ChengJiuJinDuID = 2467,
        EMDI_ChengJiuNum = 2468,
        MD_End_Ancient_Seal_Mail = 2469,
        MD_Open_Archean_Relics = 2470,
        MD_End_StarWish_Mail = 2471,
        EMDI_AUCTION_DAILY_CONSUME = 2472,
        EMissionDataId_Card_Activity_TotalTime = 2473,
        MDI_WorldBossIsKill = 2474,
        MDI_FINISHED_TASK = 2475,
        MDI_CARBON_FULING = 2476,
        EMDID_HuoHuaActivity_CanAward_ItemsId = 2477,
        EMDID_HuoHuaActivity_Start_Cfg_Id = 2478,
        EMDID_HuoHuaActivity_CanAward_HelpSum = 2479,
        EMDID_ActivityThreeAward = 2480,
        EMDID_LingQiActivity_CostNum = 2481,
        EMDID_ActivityFiveRecord_Can = 2482,
        EMDID_ActivityFiveRecord_Yes = 2483,
        EMDID_ActivityNewYearShopIndex = 2484,
        EMDID_LunckRollShopIndex = 2485,
        EMDID_ActivityWorldLevelRewardCount = 2486,
        eMDGreetingCardDaily = 2487,
        eMDGreetingCardDailyAverage = 2488,
        eMDGreetingCardDailyTaskId = 2489,
        eMD_ActivityFirstRechargeBaseId = 2490,
        MD_QingYuan_CopySceneCount = 2491,
        MD_MarryActivity_ActivityState = 2492,
        MD_MarryActivity_ActivityType = 2493,
        MD_MarryActivity_ActivityTeam = 2494,
        E_MISSIONDATAID_MEIRIBINGYUAN = 2495,
        E_MISSIONDATAID_JINGYINGBINGYUAN = 2496,
        E_MISSIONDATAID_MARRYLOGINTIME = 2497,
        E_MISSIONDATAID_MARRYREWARDTIME = 2498,
        E_MISSIONDATAID_MARRYMONTHREWARD = 2499,
        E_MISSIONDATAID_MSARRYACCOUNT = 2500,
        MDI_JiYiTiaoZhanTime = 2501,
        MDI_JiYiTime1 = 2502,
        MDI_JiYiTime2 = 2503,
        MDI_JiYiTime3 = 2504,
        MDI_JiYiTiaoZhanRoundTime = 2505,
        /// <summary>
        /// 2506 to 2537 are kept. The two members below take 32 values each, up to 2601.
        /// </summary>
        MDI_JiYiTiaoZhanRound = 2506,
        MDI_JiYiTiaoZhanTimes = 2538,
        MDI_JiYiTiaoZhanEveryFindCount = 2570,
        MDI_LEVEL = 2602,
        MDI_BAIWANJIJIE_ACT = 2603,
        /// <summary>
        /// JIJIE0 is 2604 and JIJIE5 is 2609, so index n is 2604 + n.
        /// </summary>
        MDI_BAIWAN_JIJIE0 = 2604,
        MDI_BAIWAN_JIJIE5 = 2609,
        SMDID_WXLY_KILL_COUNT = 2610,
        SMDID_NORMAL_WORLD_BOSS_KILL_COUNT = 2611,
        SMDID_SHUYING_WORLD_BOSS_KILL_COUNT = 2612,
        SMDID_SPECIAL_WORLD_BOSS_KILL_COUNT = 2613,
        SMDID_NORMAL_WORLD_BOSS2_KILL_COUNT = 2614,
        SMDID_WORLD_BOSS_KILL_COUNT_NEW = 2615,
        SMDID_WORLD_BOSS_KILL_COUNT_NEW_2 = 2616,
        SMDID_WORLD_BOSS_KILL_COUNT_NEW_3 = 2617,
        SMDID_JINGDIAN_BOSS_KILL_COUNT = 2618,
        SMDID_IMPERIALTOMB_BOSS_KILL_COUNT = 2619,
        SMDID_ZHTY_NORMAL_BOSS_KILL_COUNT = 2620,
        SMDID_NORMAL_WORLD_BOSS3_KILL_COUNT = 2621,
        /// <summary>
        /// 2622 to 2653 are kept for this member's offsets.
        /// </summary>
        SMDID_SYQD_BOSS_TODAY_KILL_COUNT = 2622,
        SMDID_ZHTY_NORMAL_BOSS2_KILL_COUNT = 2654,
        /// <summary>
        /// 2655 to 2686 are kept for this member's offsets.
        /// </summary>
        SMDID_WXLY_TOTAL_KILL_COUNT = 2655,
        EMDI_EquipXiLianStateList = 2687,
        EMDI_EquipXiLianYBTime = 2688,
        /// <summary>
        /// 2689 to 2720 are kept for this member's offsets.
        /// </summary>
        EMDI_EquipXiLianLockList = 2689,
        MDI_YingYanLevelTimes = 2721,
        /// <summary>
        /// 2722 to 2753 are kept, and MDI_YingYanFindCount keeps 2754 to 2785.
        /// </summary>
        MDI_YingYanLevel = 2722,
        MDI_YingYanFindCount = 2754,
        EMDI_RESPAWN_ENTER_TIMES = 2786,
        /// <summary>
        /// 2787 to 2818 are kept for this member's offsets.
        /// </summary>
        MDI_GroupPoint1Times = 2787,
        MDI_BagMaxCapacity = 2819,
        EMD_WUXINGYULI = 2820,
        eMDI_FixDataStarWish = 2821,
        eMDI_DayStarWishFirstCount = 2822,
        eMDI_DayStarWishEndCount = 2823,
        MDI_GreetingCardGiveNum = 2824,
        MDI_GreetingCardGetNum = 2825,
        MDI_NoUserGoldFlag = 2826,
        MDI_ChiJiRank = 2827,
        EMissionDataId_MarryCharm = 2828,
        EMissionDataId_CourBuyGuildName = 2829,
        EMissionDataId_GuildId = 2830,
        EMissionDataId_GuildDonateCount = 2831,
        EMissionDataId_GuildDonateMoney = 2832,
        EMDI_TemporaryIncantationRed = 2833,
        MDI_DAILY_YIYUAN = 2834,
        MDI_RMARRY_YIYUAN = 2835,
        MDI_INTIMATENESS_A = 2836,
        MDID_GONGZHEN_LEVEL = 2837,
        MDID_EXTREMEQUIP_DEGREE = 2838,
        MDI_PVP_MATCHED = 2839,
        MDI_ACH_HISTORY_WIN = 2840,
        MDI_PVP_ENROLL = 2841,
        MDI_KAIFU_RANK = 2842,
        MDI_TOTAL_PAYMENT = 2843,
        SYH_REQ_REWARD_TIME = 2844,
        SYH_REP_TIME = 2845,
        MDID_TARGET_COPYSCENE = 2846,
        MDID_QNXZ_ENTER_COPYSCENE = 2847,
        MDID_CE_NOT_AWARD_COUNT = 2848,
        MDID_CE_ASK_COUNT = 2849,
        MDID_CE_FIRST_PASS = 2850,
        MDID_CE_SECOND_PASS = 2851,
        MDID_CE_ACTIVE_POINT = 2852,
        EMDID_GasRefiningFCTimeStamp = 2853,
        EMDID_FESTIVAL_EXCHANGE_END = 2854,
        EMDID_FESTIVAL_EXCHANGE2_END = 2855,
        EMDID_FESTIVAL_EXCHANGE3_END = 2856,
        EMDID_TIMELIMIT_EXCHANGE_NO1_END = 2857,
        EMDID_TIMELIMIT_EXCHANGE_NO2_END = 2858,
        EMDID_TIMELIMIT_EXCHANGE_NO3_END = 2859,
        /// <summary>
        /// 2860. EMD_ItemUseLimitMax and the members after it are larger, as are the dragon, Monday
        /// draw and EMDID_File_ runs and EMDI_10001.
        /// </summary>
        MAX = 2860,
        EMD_ItemUseLimitMax = 2861,
        /// <summary>
        /// Max is 2862 and MDID_MAX below is 2867. Neither equals MAX.
        /// </summary>
        Max = 2862,
        BLOOD_SCENE_DIFFICLULTY_HELL_NUM = 2863,
        BLOOD_SCENE_DIFFICLULTY_NIGHTMARE_NUM = 2864,
        EMDID_HuoHuaActivity_CanAward_Buy_Num = 2865,
        SMDRD_REMINDER_COST_NUM = 2866,
        MDID_MAX = 2867,
        EMDID_File_3278 = 3278,
        /// <summary>
        /// The highest value in the enum.
        /// </summary>
        EMDI_10001 = 10001,
    }

    public enum ELadderType
    {
        ELadderType_1v1 = 0,
        ELadderType_Honor3v3 = 1,
        ELadderType_Mission = 2,
        ELadderType_Honor1v1 = 3,
        /// <summary>
        /// The value of ELadderType_Mission, 2, so the two cannot be told apart at run time.
        /// </summary>
        ELadderType_Honor5v5 = ELadderType_Mission,
        /// <summary>
        /// Every alias from here on except LT_Normal is ELadderType_1v1, 0, the default value.
        /// </summary>
        ELT_SOLO = ELadderType_1v1,
        LADDER_TYPE_1V1 = ELadderType_1v1,
        ELD_1V1 = ELadderType_1v1,
        ELT_1V1 = ELadderType_1v1,
        /// <summary>
        /// 9. The values 4 to 8 have no name.
        /// </summary>
        LT_Normal = 9,
        ELT_LianDanFang = ELadderType_1v1,
        Solo = ELadderType_1v1,
        E_COMMON = ELadderType_1v1,
    }

    public enum EItemDel
    {
        ShenZhuangCompoundShenZhuang = 0,
        ShenZhuangStepUp = 1,
        ShenZhuangDecompose = 2,
        Unlock_FavEquipPos = 3,
        EquipCompoundStone = 4,
        EquipExchange = 5,
        EquipExchangeOld = 6,
        DIT_Player_Destroy = 7,
        VipProbation = 8,
        EID_GuildCreate = 9,
        IDT_GuildDonate = 10,
        ProcessType_KNEADFACE = 11,
        EID_GuildName = 12,
        GMDel = 13,
        EID_USEITEM = 14,
        EID_XingYun_AutoUse = 15,
        EID_UseOC = 16,
        item_del_use = 17,
        IL_ADD_BACKPACK_CAPACITY = 18,
        IL_ITEM_DECOMPOSE = 19,
        IL_ADD_WAREHOUSE = 20,
        IL_ADD_EQUIPLEVEL = 21,
        IL_GMOPERATE = 22,
        MissionGive = 23,
        IOT_SellNpcDel = 24,
        EITEM_DEL_DIAMOND_CUILIAN = 25,
        EITEM_EQUIP_GONGZHEN = 26,
        EITEM_DEL_BIGLEVELUP = 27,
        EITEM_DEL_REALMPRACTICE = 28,
        IDT_RANDOMSHOP = 29,
        SEALING_FENGYIN = 30,
        Item_LuckyRollSuper = 31,
        Item_AncientSealDel = 32,
        ITEMDEL_ARTIFACTLEVELUP = 33,
        IDT_BENYUAN_UPGRADE = 34,
        IDT_ITEM_COMPOUND = 35,
        BLOOD = 36,
        ChangeMenPai = 37,
        ITEM_CHAT = 38,
        EID_DELETE_CSSHOP = 39,
        item_del_patch_destiny = 40,
        item_del_unlock_newblood = 41,
        EItem_DreamLand = 42,
        EItemDel_ZhuanHua = 43,
        TaoZhuangJinJie = 44,
        EItemDel_EquipFenJie = 45,
        EnginerLvup = 46,
        ITEM_IN_RONGYAO_COLLECT = 47,
        EID_Giving = 48,
        SHARK_JOIN_NOTICE = 49,
        ITEM_DEL_DECOMPOSE = 50,
        ITEM_DEL_COMPOUND = 51,
        MONSTER_JILINGEXTENDS = 52,
        EItemDel_GCJiLingQiLingLevelUp = 53,
        EItemDel_GCJiLingJingJieLevelUp = 54,
        EItemDel_JiLingDecompose = 55,
        ID_DEl_ULockLingBao = 56,
        ID_DEl_LingGangLevelUp = 57,
        ID_DEl_LingGangDecompose = 58,
        ID_DEl_LingGangStepLevelUp = 59,
        IR_LingGangSkillReset = 60,
        IR_LingGangXuLingLevelUp = 61,
        IR_MaiDianPartUpgrade = 62,
        EMDS_MISSIONDEL = 63,
        EID_Use = 64,
        Decompose = 65,
        OldGodDiamondCompound = 66,
        item_DeleteNormal = 67,
        EID_SEVENSTART_UNLOCK = 68,
        EID_SEVENSTART_LEVELUP = 69,
        EID_GOLDENBADGE_LEVELUP = 70,
        EID_SHENSHI_RESET = 71,
        ShenShouAddCount = 72,
        ZhanShouCompound = 73,
        TaiGuXuanShu = 74,
        EITEM_DEL_LEVELUP = 75,
        SkillLevelUp = 76,
        SoulPowerStep = 77,
        SoulPowerDecompose = 78,
        ITEM_UNLOCK_STARSOUL = 79,
        ITEM_UPLEVEL_STARSOUL = 80,
        ITEM_UNIT_LVUP_STARSOUL = 81,
        ITEM_SELL = 82,
        ItemTianFuRester = 83,
        EID_TreasreNoFree = 84,
        EID_OpenBoxItem = 85,
        emItemDel_Sale = 86,
        emItemDel_QiYuanBaoGe = 87,
        emItemDel_JianBaoGe = 88,
        ItemDel_HunJiangXunBao = 89,
        ItemDel_CardXunBao = 90,
        MONEY_DEL_NEW_TREASURE = 91,
        EItemDel_Wash = 92,
        EItemDel_CommonItem = 93,
        EItemDel_WarPetArrayActive = 94,
        ECID_WarPetEquipmentIntensify = 95,
        ECID_Equipment = 96,
        Item_Del_XingHun_Decompose = 97,
        Item_Del_Reset_XingHunZhuanJing = 98,
        IDEL_WING_PRACTISE = 99,
        EItemDel_GroundingPractice = 100,
        EItemDel_WingTransmog = 101,
        DreamLandActive = 102,
        DreamLandLevelUp = 103,
        DreamLandSkillUp = 104,
        DreamLandFetterUp = 105,
        DreamLandEquipStarUp = 106,
        EID_MOXIANGYA = 107,
        ITEMDEL_HUNJIANGJIBAN_LVLUP = 108,
        eIDT_OnMission = 109,
        EID_RongYaoLottery = 110,
        Item_Diamond_BiHunHeCheng = 111,
        Item_Dress_Diamond_Mosaic = 112,
        Item_MenPiao_HeCheng = 113,
        Item_PeiShi_HeCheng = 114,
        Item_Soulpower_HeCheng = 115,
        ActivityPray = 116,
        STARWISHSTONE = 117,
        eItemDel_AvatarColor = 118,
        eItemDel_AvatarDecompose = 119,
        eItemDel_AvatarUpdate = 120,
        DestinyBlood = 121,
        DestinyTemper = 122,
        DestinyCulture = 123,
        ITEM_DEL_EQUIP_SHENZHUAG_DECOMPOSE = 124,
        ITEM_DEL_SEND_RID_EQUIP_COMPOSE = 125,
        ITEM_DEL_SEND_EQUIP_QUICK_CHANGE_UNLOCK = 126,
        ITEM_DEL_EQUIP_FUSION = 127,
        itemdel_Action = 128,
        IDD_ACTIVE_MOUNT = 129,
        IDD_ACTIVE_SHENGLING = 130,
        em_HunJiangRongLian_Delete = 131,
        em_HunJiangCompose = 132,
        em_HunJiangDel = 133,
        em_UseItem = 134,
        EItemDel_XinWuContinue = 135,
        IDDel_R_Flower = 136,
        ESource_OldGod_Dec = 137,
        ESource_OldGodCompund = 138,
        ItemDel_WanGuQiBao_AddExp = 139,
        AddWarpet = 140,
        IDFS_WarpetSkillLevelUp = 141,
        IDFS_WarpetTalentLearn = 142,
        EID_GeRenBoss = 143,
        ItemDel_ChangScene = 144,
        ItemDel_XYZY_Unlock = 145,
        ItemDel_XYZY_Dec = 146,
        ItemDel_LevelUp = 147,
        ItemDel_XH_DELETE = 148,
        DEL_EQUIPREFRESH = 149,
        GodEnginery = 150,
        Decomp = 151,
        ChaiJie = 152,
        ITEM_DELETE_MOPUP = 153,
        EItemDel_GuildRenameDel = 154,
        EItemDel_SendFlower = 155,
        EID_TemporaryIncantationDonation = 156,
        ScriptCallDel = 157,
    }

    public enum ESceneCamp
    {
        /// <summary>
        /// -1. The aliases below give three more names to each of 1, 2 and 3.
        /// </summary>
        ESC_Inavlid = -1,
        None = 0,
        Red = 1,
        Blue = 2,
        Yellow = 3,
        Good = 4,
        NO_CAMP = None,
        ESCENE_CAMP_NULL = None,
        WEi = Red,
        ESC_Red = Red,
        Camp_One = Red,
        SHU = Blue,
        ESC_Blue = Blue,
        Camp_Two = Blue,
        WU = Yellow,
        ESC_Yellow = Yellow,
        Camp_Three = Yellow,
    }

    public enum EFriendType
    {
        EFT_None = 0,
        EFT_Friend = 1,
        EFT_BlackName = 2,
        /// <summary>
        /// Aliases only: recent and Teammate are EFT_Friend (1), and both black names are 2.
        /// </summary>
        EFriendType_black = EFT_BlackName,
        EFriendType_recent = EFT_Friend,
        Teammate = EFT_Friend,
        EFriendType_BlackList = EFT_BlackName,
        EFriendType_Firend = EFT_Friend,
    }

    public enum EEquipPoint
    {
        EEP_INVALID = -1,
        EEP_SHOUZHI = 0,
        Equip_Point_Weapon_1 = 1,
        EEP_SHOUZHIXINGRENG = 2,
        EEP_ARMOR_W = 3,
        EEP_HAND = 4,
        EEP_HEAD = 5,
        EEP_ARMOR_H = 6,
        EEP_SHOUZHU = 7,
        EEP_BOWL = 8,
        EEP_FOOT = 9,
        EEP_CHEST = 10,
        EEP_NECKLACE = 11,
        EEP_LEFT_RING = 12,
        EEP_RIGHT_RING = 13,
        EEquipPoint_MainWeapon = 14,
        EEquipPoint_DeputyWeapon = 15,
        EEquipPoint_Wrist = 16,
        EEquipPoint_Head = 17,
        EEquipPoint_Body = 18,
        EEquipPoint_Neck = 19,
        EEquipPoint_Shoe = 20,
        EEquipPoint_Decoration = 21,
        EEquipPoint_Belt = 22,
        EEquipPoint_Ring = 23,
        Equip_Point_Helm = 24,
        Equip_Point_Upper = 25,
        Equip_Point_Lower = 26,
        Equip_Point_Gloves = 27,
        EEquip_Weapon = 28,
        EEquip_Cloth = 29,
        EEP_WEAPON = 30,
        EEP_BODY = 31,
        EEP_CUFFS = 32,
        EEP_PANT = 33,
        WEAPON = 34,
        ARMS = 35,
        SHI_PING = 36,
        HELME = 37,
        ARMOR = 38,
        HANDS = 39,
        FOOT = 40,
        CUFFS = 41,
        Ring = 42,
        SecondRing = 43,
        EQUIP_COMPONENT_BODY = 44,
        EQUIP_COMPONENT_WEAPON = 45,
        EQUIP_COMPONENT_OP1 = 46,
        EQUIP_COMPONENT_OP2 = 47,
        /// <summary>
        /// EEP_END is 48 and EP_MAX is 49, one past it.
        /// </summary>
        EEP_END = 48,
        EP_MAX = 49,
    }

    public enum EMsgSource
    {
        EMS_Offline = 0,
        EMS_Billing = 1,
        EMS_Deal = 2,
        EMsgSource_System = 3,
        Player = 4,
    }

    public enum EUserServerType
    {
        UST_UNKOWN = 0,
        UST_WORLD = 1,
        UST_SHENYU = 2,
        EUser_ServerType_MianLand = 3,
        EST_COPYSCENE = 4,
        eST_NormalServer = 5,
        EUST_Inner = 6,
        ELadder = 7,
        ENative = 8,
        OtherWorldPlayer = 9,
        LocalServer = 10,
        Ladder = 11,
        EUST_NATURE = 12,
    }

    public enum ETreasureType
    {
        EasyType = 0,
        NormalType = 1,
        SenorType = 2,
        MasterType = 3,
        GrandType = 4,
        Type1 = 5,
        Type2 = 6,
        Type3 = 7,
        Type4 = 8,
    }

    public enum EShenYuRankType
    {
        None = 0,
        SSOWork_A1 = 1,
        SSOWork_A2 = 2,
        SSOWork_A3 = 3,
        SSOkuaFu_c1 = 4,
        SSOkuaFu_c2 = 5,
        SSOkuaFu_c3 = 6,
        SSOEveyrone_B1 = 7,
        SSOEveyrone_B2 = 8,
        SSOEveyrone_B3 = 9,
        SsZfbh_C1 = 10,
        SsZfbh_C2 = 11,
        SsZfbh_C3 = 12,
        SSOZFguanjun_D1 = 13,
        SSOZFguanjun_D2 = 14,
        SSOZFguanjun_D3 = 15,
        RedCombat = 16,
        YellowCombat = 17,
        EShenYuRankType_RedUser = 18,
        EShenYuRankType_YellowUser = 19,
        EShenYuRankType_ServerRed = 20,
        EShenYuRankType_ServerYellow = 21,
    }

    public enum eWingSmallLevel
    {
        /// <summary>
        /// Takes WING_SMALL_LEVEL_MAX, declared below, so it is 2, not 0. No member is 0.
        /// </summary>
        eWingSmallLevelMax = WING_SMALL_LEVEL_MAX,
        eWing_1_1_1 = 1,
        WING_SMALL_LEVEL_MAX = 2,
    }

    public enum EAuctionChannel
    {
        NOTICE = 0,
        REVIEW = 1,
        EAC_ALL = 2,
    }

    public enum EMissionFlagId
    {
        /// <summary>
        /// Starts at 1, so no member is 0.
        /// </summary>
        MFI_LEVEL2_FIRST_SET_SUC = 1,
        VipProbation = 2,
        DialVip02 = 3,
        EMFI_BanFaBuHongBao = 4,
        ETemp0 = 5,
        MFI_IsHuanTianShenDianPassed = 6,
        MFI_IsPassedHuanLingCopy = 7,
        EMissionFlagId_ExpCorrectedOnce = 8,
        RandomDropTableRecord = 9,
        /// <summary>
        /// The values 10 to 40 have no name; numbering resumes at 41.
        /// </summary>
        eMDBF_CURDAY_CARD_AUTOMATIC = 41,
        eMDBF_WoldBoss_Begin = 42,
        BASE = 43,
        EMF_MarryAddTime = 44,
        EMFlagId_HasBuyVipCard = 45,
        EMFlagId_FreeOpenChest = 46,
        EMFlagId_FreeJingDuChouJiang = 47,
        EMFlagId_FreeTiliBackFromeOutside = 48,
        EMFlagId_UpdateVipInfo = 49,
        EMFlagId_HasBaiJinMonthCard = 50,
        EMissionFlag_Card_Automatic = 51,
        Day_MemoryChallenge_Flag1 = 52,
        Day_MemoryChallenge_Flag2 = 53,
        Day_MemoryChallenge_Flag3 = 54,
        DIYUN_YUNGOUBUYCOUNT_REF = 55,
        EMFID_YunGouBuyFirst = 56,
        EMFID_Sacrifice_Double = 57,
        EMFID_TianXingBaoGeMissionHightLight = 58,
        EMissionFlagId_FCFstFresh = 59,
        EMissionFlagId_FCCarnvialReward = 60,
        EMissionFlagId_SYHSignInStatus2 = 61,
        EMFI_CHANGE_NAME = 62,
        eMF_TX_ShowShouHu = 63,
        FLAG_LEVELCOMPENSATE_REWARDVALID = 64,
        ID_UnLockLevel2Pwd = 65,
        ID_Level2PwdAnswer = 66,
        RechargeLPActivate = 67,
        MFI_QMLH_FIRST2 = 68,
        EMDF_BeAttackedPkZeroTip = 69,
        EMDF_Vip = 70,
        EMDF_NewbieAutoPickup = 71,
        /// <summary>
        /// The three LuckVIP names are FreeVipLvl1 to 3 (390 to 392), declared further down. The
        /// values 72 to 74 have no name.
        /// </summary>
        EMDF_LuckVIP1 = FreeVipLvl1,
        EMDF_LuckVIP2 = FreeVipLvl2,
        EMDF_LuckVIP3 = FreeVipLvl3,
        EMFI_RechargeGif = 75,
        EMFI_FirstPunch2Bool = 76,
        NoviceNewPlayer = 77,
        MF2_JinXiangYu11 = 78,
        BuDeFanBei2 = 79,
        BuDeBuDongSan2 = 80,
        mfi_hasTianXingBaoGeReward = 81,
        MF_BACK_IS_SHOW_REDDOT = 82,
        MF_VIP_VIP_EXP_OVERTIME_RECEIVED = 83,
        MF_VIP_TE_QUAN_TO_DEFAULT = 84,
        /// <summary>
        /// 390 to 392, placed where 85 to 87 would be. Those three values have no name, and these
        /// three are above MAX.
        /// </summary>
        FreeVipLvl1 = 390,
        FreeVipLvl2 = 391,
        FreeVipLvl3 = 392,
        EMFID_ENTERWANMODAO_BOSS = 88,
        EMFID_BOSSKILL_MENAXIADAO = 89,
        BuySelkill = 90,
        MMF_VIPForEveryFreeTime = 91,
        MMF_VIPFreeTrialTime = 92,
        EMFID_Level2Pwd_Init = 93,
        EMFID_Level2Pwd_CanUnlock = 94,
        EMFID_HuanYingReward = 95,
        EMFI_Is_JinXiangYu = 96,
        EMFI_AUCTION_BUY_LIMIT = 97,
        EMissionFlagId_Automatic = 98,
        EMissionFlagId_Card_Activity_Rank = 99,
        EMFID_First_Login_Reward = 100,
        eMFGreetingCardDailyEnd = 101,
        eMFGreetingCardJoinStep1 = 102,
        eMFGreetingCardJoinStep2 = 103,
        eMFGreetingCardJoinStep3 = 104,
        eMFGreetingCardJoinReward = 105,
        EMFI_YUYUEHUNLI = 106,
        MFI_JiYiRound1 = 107,
        MFI_JiYiRound2 = 108,
        MFI_JiYiRound3 = 109,
        MDF_SYHJUBAOPENDAILY_PRIVILEGE = 110,
        MF_Second_Level_Pwd_User = 111,
        EMFI_WarpetLevel = 112,
        SMFID_START_WORLD_BOSS = 113,
        SMFID_END_WORLD_BOSS = 114,
        SMFID_WORLD_BOSS_SPECIAL_KILL = 115,
        SMFID_COST_REMINDER = 116,
        MFI_FuDaiTips = 117,
        RoleWelfareState = 118,
        /// <summary>
        /// Both wedding names equal EMFI_YUYUEHUNLI, 106. The values 119 and 120 have no name.
        /// </summary>
        EMFI_IsCanWedding = EMFI_YUYUEHUNLI,
        MFI_ORDER_WEDDING = EMFI_YUYUEHUNLI,
        MFID_EXPCOPYSCENE_DAILY = 121,
        PEROPLE_WEAPON_ORACLE = 122,
        eMDBF_WorldBoss_End = 123,
        /// <summary>
        /// 124. FreeVipLvl1 to 3 and the flags from 1000 up are larger.
        /// </summary>
        MAX = 124,
        EMFI_1000 = 1000,
        /// <summary>
        /// _0 is 1042 and _2 is 1047, so the suffix is not the offset from 1042.
        /// </summary>
        MFID_1042_FirstKill_0 = 1042,
        MFID_1047_FirstKill_2 = 1047,
        MFID_1060_FirstKillShenyu_60 = 1060,
        MFID_1061_FirstKillShenyu_61 = 1061,
        MFID_1062_FirstKillShenyu_62 = 1062,
        MFID_1063_FirstKillShenyu_63 = 1063,
        MFID_1064_FirstKillShenyu_64 = 1064,
        MFID_1080_FirstKillSixJadeBoss_0 = 1080,
        MFID_1081_FirstKillSixJadeBoss_1 = 1081,
        MFID_1082_FirstKillSixJadeBoss_2 = 1082,
        MFID_1083_FirstKillSixJadeBoss_3 = 1083,
        MFID_1084_FirstKillSixJadeBoss_4 = 1084,
        /// <summary>
        /// _14 is 1085 and _15 is 1086, so 1080 + suffix holds only for _0 to _4.
        /// </summary>
        MFID_1085_FirstKillSixJadeBoss_14 = 1085,
        MFID_1086_FirstKillSixJadeBoss_15 = 1086,
        MFID_1142_FirstKill_1142 = 1142,
    }

    /// <summary>
    /// Three sets of names, each with its own values: TEAM1_WIN 0 and Team1Win 6 differ, as do DRAW
    /// 2, WCBT_DRAW 3 and Draw 8.
    /// </summary>
    public enum EWorldCupBetType
    {
        TEAM1_WIN = 0,
        TEAM2_WIN = 1,
        DRAW = 2,
        WCBT_DRAW = 3,
        WCBT_DEFEAT = 4,
        WCBT_WIN = 5,
        Team1Win = 6,
        Team2Win = 7,
        Draw = 8,
    }

    public enum EEquipQuality
    {
        EEQ_WHITE = 0,
        EEQ_ENHENCED_GOLDEN_1 = 1,
        EEQ_ENHENCED_GOLDEN_2 = 2,
        EEQ_ENHENCED_GOLDEN_3 = 3,
        EEQ_GREEN = 4,
        EEQ_LIME = 5,
        EEQ_BLUE = 6,
        EEQ_PURPLE = 7,
        EEQ_ORANGE = 8,
        EEQ_GOLDEN = 9,
        /// <summary>
        /// Gold, Blue, Orange and Red are new values 10 to 13. They are not aliases of EEQ_GOLDEN
        /// (9), EEQ_BLUE (6) or EEQ_ORANGE (8).
        /// </summary>
        Gold = 10,
        Blue = 11,
        Orange = 12,
        Red = 13,
    }

    public enum EMoneySource
    {
        EMS_MOPUP = 0,
        MONEY_ADD_MOPUP = 1,
        EMS_YINHONGJIANHUKUAIBAO = 2,
        EMS_MOPUPCOPYSCENE = 3,
        EMS_CARNIVAL = 4,
        EMS_TREASURECOPYSCENE = 5,
        EMS_BUY_CHALLENGE = 6,
        EMS_CLEARCOPYSCENECD = 7,
        MONEY_VIPENJOYGIFT_SOURCE = 8,
        MONEY_VIPCARD_SOURCE = 9,
        Source_BuyTaiGuRelic = 10,
        YuanBao_Buy = 11,
        EMS_AnswerWord = 12,
        MoneyChange_GuildCreate = 13,
        EMS_ExpEncourage = 14,
        EMS_HongBao = 15,
        EMS_MOPUPBUY_SCENE_16 = 16,
        Renew_ShouHu = 17,
        EMS_HongBaoReturn = 18,
        EMoney_Activity = 19,
        EMoney_TowerScore = 20,
        GM = 21,
        EMS_GuildBattleDayAward = 22,
        MS_GuildDefenceEndAwardDouHun = 23,
        MS_GuildBossAward = 24,
        EMS_UseItem = 25,
        EMoneySource_UseItemAddMoney = 26,
        EMS_UseYuanBaoItem = 27,
        EMS_Item = 28,
        ES_CARD_LEVELUP = 29,
        ES_OPEN_BAGPACKS_LATTICE = 30,
        ES_TARGET_TASK_GET = 31,
        ES_EQUIP_ZHUHUN = 32,
        ExpCs = 33,
        DiYuZhiLu = 34,
        ES_35 = 35,
        Drop_MoneySilver = 36,
        EMS_JiYiRight = 37,
        MONEY_Wish = 38,
        MONEY_GouYun = 39,
        EMONEYSOURCE_DOUBLE_TREASURESACRIFICE = 40,
        System_Reduce = 41,
        WorldCup_Add = 42,
        MS_FuLiDaTing = 43,
        Money_Refresh_RandomShop = 44,
        MONEY_USE_LEVEL_SEAL = 45,
        eMoneySource_WitCompeteMoney = 46,
        eMoneySource_TimingBoxRew = 47,
        Action_Fruits = 48,
        Money_LuckyRollSuper = 49,
        Money_AncientSealBuy = 50,
        Money_AncientSealCost = 51,
        EMONEYSOURCE_SHENWANGSHILIAN = 52,
        SD_BenYuanEquipDelete = 53,
        SD_BenYuanCompound = 54,
        SD_BenYuanSell = 55,
        SD_KillMonster = 56,
        MONEY_BOS_DEL = 57,
        EMS_CopyScene = 58,
        EMS_TowerEnd = 59,
        EMoneySource_BlackCrowSceneAddMonest = 60,
        EMoneySource_ZhanJiaCsShopBuy = 61,
        EM_StrengthEquipOneChange = 62,
        zhouweidianhuajindu = 63,
        MONEY_EQUIP_FAV_FENJIE_CASH_ITEM_FENJIE = 64,
        SHENZHUANG_LEVELUP_COST = 65,
        CompoundCost = 66,
        OFFLINE = 67,
        EMoneySource_GuildFormation = 68,
        EMoneySource_GuildZhaoJi = 69,
        Stage_70 = 70,
        MONEY_SOURCE_SMD_LEVELUP = 71,
        MONEY_SOURCE_SMD_JILINGWUHUN = 72,
        EMoneySource_JiLingWuHunNingHun = 73,
        EMoneySource_GCJiLingQiLingLevelUp = 74,
        EMoneySource_JiLingDestinyLevelUp = 75,
        EMoneySource_JiLingDecompose = 76,
        EMoneySource_LevelUpJuHun = 77,
        ID_DelSource_LingBaoLevelUp = 78,
        EMS_LingGangSkillPointRest = 79,
        EMS_LingGangXuLing_SoulStone = 80,
        EMS_LingYuanGou = 81,
        EMS_BuyMergeGift = 82,
        EMS_BuyMergeTouZi = 83,
        EMS_MergeTouZi = 84,
        OldGodDiamondLevelUp = 85,
        EMS_RebateRmb = 86,
        ShenYuPaiHang = 87,
        OsMoney_MountLevelUp = 88,
        GAIN_FROM_SYSTEM = 89,
        MS_Nirvana = 90,
        MS_SIGNIN_REW = 91,
        EMS_TotalSignReward = 92,
        EMS_OnlineGift = 93,
        EMS_LevelGift = 94,
        EMS_SevenGifts = 95,
        EMS_AutoFind = 96,
        MOS_SEVEN_LOGIN = 97,
        DecomposeRune = 98,
        EMS_RUNE_COMPOSE = 99,
        EMS_SHENSHI_RESET = 100,
        TripleZhanShouDecomposeCost = 101,
        SellZhanShou = 102,
        EM_SHENWANGZHANJIAPAINTINGPAY = 103,
        EM_JINGXIXIANGOU = 104,
        EM_SC_ZHEKOUSHANGDIAN = 105,
        EM_SKILL = 106,
        FROM_Activity = 107,
        SkillLevelUp = 108,
        SoulPower = 109,
        StarCraft = 110,
        ITEM_SALE = 111,
        TianFuRester = 112,
        SolreLiaBaoGe = 113,
        ems_shop_levelupbag = 114,
        ems_jianbao_direct = 115,
        ems_jianbao = 116,
        MONEY_DEL_NIUDANJI = 117,
        MONEY_DEL_NEW_TREASURE = 118,
        GOT_PAY = 119,
        BUY_YUEKA = 120,
        YUE_KA = 121,
        YUANBAO_INVEST = 122,
        YuanBaoAward = 123,
        WeekInvest = 124,
        BossInvest = 125,
        EMONEYSOURCE_CHOOSE_SCHOOL = 126,
        EMONEYSOURCE_SET_PRAISE = 127,
        ECID_WORLDBOSS_LIKE = 128,
        Money_Source_XingHun_Decompose = 129,
        Money_Source_XingHun_ZhuanJing_LevelUp = 130,
        Money_Source_XingHun_ZhuanJing_Reset = 131,
        Money_Source_XingYun_Extract = 132,
        EMoneySource_ArenaBuyChance = 133,
        MONEY_DEL_ENTER_WORLDBOSS = 134,
        MONEY_DEL_ENTER_MOXIANGYA = 135,
        MONEY_DEL_ENTER_OTHERWORLD = 136,
        MONEY_ADD_KILL_BOSS = 137,
        EMS_HalfYearHonor = 138,
        Copy_Star = 139,
        Money_HeChengChaiFen = 140,
        MenPiaoCompound = 141,
        TreasureHunt = 142,
        JuBaoPen = 143,
        ActivityPray = 144,
        jingyanqiu = 145,
        EMS_AuctionDraw = 146,
        EM_CARD_BREAK_JIN_LIANG = 147,
        EM_CARD_REDUCE = 148,
        EM_STARMAP_CHALLENGE_SUCCESS = 149,
        MONEY_SOURCE_EQUIP_FULING_COST = 150,
        Money_ActivityConsume_NoRecord = 151,
        MONEY_SOURCE_ZHUTIANBAOLUN_DRAW = 152,
        MONEY_SOURCE_CGLB_BUY = 153,
        MONEY_SOURCE_CGLB_ADD = 154,
        em_CommonSell = 155,
        EMoneySource_MarryGift = 156,
        EMoneySource_BuyQingYuanCopyScene = 157,
        EMoneySource_MarryActBuyShopItem = 158,
        MS_MarryAsk = 159,
        MS_FullServerBroadcast = 160,
        MS_MarryWuNv = 161,
        ZADAN = 162,
        JUBAO = 163,
        EMS_OLD_GOD_DEC = 164,
        EMS_OLD_GOD_STRING = 165,
        WanGuQiBao_UnlockHighRewardCost = 166,
        WargodLowCost = 167,
        EMYS_WarpetSkill = 168,
        EMYS_WarpetSkillInherit = 169,
        SMS_KILL_WORLD_BOSS = 170,
        SMS_SubAroundBag = 171,
        Money_XianYuZhiYi = 172,
        Money_Hero = 173,
        Money_TeZhi_Dec = 174,
        Money_TeZhi_LevelUp = 175,
        Equip_Xilian = 176,
        Equip_Decompse = 177,
        MS_YingYanLevel = 178,
        MONEY_SOURCE_ZLLB_BUY = 179,
        MS_ACHIEVEMENT = 180,
        EMoneySource_LuckyPacket = 181,
        EMoneySource_GMCommand = 182,
        EMoneySource_GUILD_BANING = 183,
        EMS_AnsDinnerQuestion = 184,
        EMS_AttachMoney = 185,
        MS_BuyHuiChangTimes = 186,
        MS_QuestionGain = 187,
        Manual = 188,
        MONEY_SOURCE_SHOP = 189,
        MO_BUY_SHOU_HU = 190,
        MO_BUY_SHOU_HU_BIND_YUANBAO = 191,
        MS_Shop_Refresh = 192,
        WORLDCUP_SHOP = 193,
        /// <summary>
        /// 805, after 193. The values 194 to 804 have no name.
        /// </summary>
        EMS_805 = 805,
    }

    public enum EJuLingCsType
    {
        EJCT_GOD = 0,
        EJCT_DEVIL = 1,
        JuLingDef = 2,
        ELC_TIAN_JI = 3,
        EJLCT_WAR = 4,
        /// <summary>
        /// 5, a different value from EJCT_GOD (0).
        /// </summary>
        EJLCT_GOD = 5,
    }

    public enum ESystemMessageType
    {
        TYPE_BOSS = 0,
        TYPE_YUANBAO = 1,
        TYPE_SERVER = 2,
        TYPE_WORLD = 3,
        King = 4,
        ESMT_BigRedPacketBroadcast = 5,
        ACTIVITY_DYNAMIC_NOTICE = 6,
        ACTIVITY_NOTICE = 7,
        MS_Activity_8 = 8,
        ESMT_COPYSCENE = 9,
        ESMT_LivelyTip = 10,
        Def = 11,
        /// <summary>
        /// 71, not 12. ESMT_SystemBroadcast further down has 12, so each value from 0 to 74 has
        /// exactly one name.
        /// </summary>
        KillMonster = 71,
        Operation = 13,
        ESYSTEMMESSAGETYPE_YUNGOUNOTIFY = 14,
        ANNOUNCEMENT = 15,
        SYSTEM = 16,
        ESMT_GuildNotice = 17,
        GoldenCityObelisk = 18,
        BattleNpcWorldBoss = 19,
        ShenYuKill = 20,
        notice11 = 21,
        UP_TOP_RIGHT = 22,
        TOP_CENTER = 23,
        ChatChannel_KingMoBai = 24,
        EMT_Shout = 25,
        ESMT_SecretRoute = 26,
        ANCIENT_SEARCH_MARQUEE = 27,
        BloodMix = 28,
        AnnouncedTibetanClassics = 29,
        ESYSTEMMESSAGE_TYPE_MARQUEE = 30,
        ESYSTEMMESSAGE_TYPE_WORLD_CHAT = 31,
        SYSTEM_MESSAGE_FIREWORK = 32,
        SYSTEM_MESSAGE_ACTIVITY = 33,
        ESERVERMSGTYPE_GJ_ITEM = 34,
        Server_Msg = 35,
        Shout_World = 36,
        ESMT_World = 37,
        MergeTouZi = 38,
        BroadCast = 39,
        ZhuanPan = 40,
        ESMT_RECHARGE = 41,
        GuildChiefKilled = 42,
        eSMT_ServerShout_New = 43,
        SM_Rune_Discompose_Jewel = 44,
        eShout = 45,
        eGuild = 46,
        eYueKa = 47,
        eYuanBao = 48,
        ZhanDouMSG = 49,
        Boss = 50,
        HUNJIANG_JIBAN_ACTIVE = 51,
        ESMT_CHAT_SYSTEM_VOICE = 52,
        ACTIVITY_PRAY_REFRESH = 53,
        TICKET_RESULT = 54,
        SYSTEM_MESSAGE_TYPE_DEFAULT = 55,
        em_GodItemGetNotice = 56,
        SYSTEXT_TYPE_WORLD = 57,
        NPC_SOLIDIFY = 58,
        ESMT_OLD_GOD = 59,
        ESMT_GOD_COMPOUND = 60,
        ESMT_OLD_GOD_SUIT = 61,
        Normal = 62,
        ESMT_XYZY_Unlock = 63,
        ESMT_HorseQueueBroadCast = 64,
        ESMT_SideRollingBannerBroadCast = 65,
        SSEC_SYSTEM = 66,
        Pvp = 67,
        Rank = 68,
        SMTP_TIPS = 69,
        ESystemMessageType_Flower = 70,
        /// <summary>
        /// 12, declared where 71 would fall. BroadCastEnum.ESBC_HunLi reads this value, so it
        /// follows any change here.
        /// </summary>
        ESMT_SystemBroadcast = 12,
        ESMT_BroadCast = 72,
        PUBLIC_ANNOUNCE = 73,
        SMT_CARD = 74,
    }

    public enum EFriendOptType
    {
        EFriendOptType_OnLogin = 0,
        EFriendOptType_Refresh = 1,
        EFriendOptType_Add = 2,
        EFriendOptType_OtherOpt = 3,
        /// <summary>
        /// Every name from here on is EFriendOptType_OtherOpt, 3, so a receiver cannot tell them
        /// apart by value.
        /// </summary>
        UpdataPartenMenPai = EFriendOptType_OtherOpt,
        EMarry_Msg = EFriendOptType_OtherOpt,
        MARRY_INFO_ADD_FAVOR = EFriendOptType_OtherOpt,
        MarryMsg = EFriendOptType_OtherOpt,
        EFOT_UPDATE_INFO_NAME = EFriendOptType_OtherOpt,
        EFOT_SendItem = EFriendOptType_OtherOpt,
        EFriendOpt_MarryMsg = EFriendOptType_OtherOpt,
        EFriend_MarryMessage = EFriendOptType_OtherOpt,
        FRIEND_OPT_MARRYMSG_SHARE = EFriendOptType_OtherOpt,
        EFriendOptType_BrocastMsg = EFriendOptType_OtherOpt,
        EFOT_ADDMARRYMSG = EFriendOptType_OtherOpt,
        FOPT_SYNC_MARRY_BUTT = EFriendOptType_OtherOpt,
    }

    public enum GCConfirmType
    {
        GCConfirm_Invalid = -1,
        UseItemForConfirm_null = 0,
        ChongDie_Undefined = 1,
        ChongDie_ExpRate = 2,
        BU_CONFIRM = 3,
        GCConfirm_CoverYuanShenExpRateBuff = 4,
        UseItem_Add_XianYuan = 5,
        MissionRound = 6,
        CS_ENTER_CONFIRM = 7,
        TEAM_COPYSCENE_CONFIRM = 8,
        GCConfirmType_TeamRequestGoToCopyScene = 9,
    }

    /// <summary>
    /// The null name is 21, not 0. The value 0 is EET_Native_Monster, so a zeroed value reads as
    /// that.
    /// </summary>
    public enum EExpType
    {
        EXPFROMTYPE_NULL = 21,
        EET_GuildDefence = 1,
        EET_Auction = 2,
        EExp_CopyScene = 3,
        SYSTEM_AWARD = 4,
        CorrectExpOnDeath = 5,
        ExpType_Activity = 6,
        Player = 7,
        EET_Item = 8,
        Normal = 9,
        E_EXP_GUILD_ROBBER = 10,
        Source_Activity = 11,
        EXP_Active = 12,
        EET_Base = 13,
        EET_Vigor = 14,
        eET_Other = 15,
        EET_CopyScene = 16,
        AddExpFromOffLine = 17,
        EET_Participate = 18,
        EET_COPYSCENE = 19,
        ExpType_ActivityReceive = 20,
        EET_Native_Monster = 0,
        EET_UnLimit = 22,
        jingyangledou = 23,
        EXP_TYPE_MARRY = 24,
        ET_Activity = 25,
        E_EXP_MOPUP = 26,
        EET_ShenYu = 27,
        EXPTYPE_DEFAULT = 28,
        DIRECT_EXP = 29,
        ET_RankCompete = 30,
    }

    public enum eWingBigLevel
    {
        WING_BIG_LEVEL_NORMAL = 0,
        eWing_1_1 = 1,
    }

    public enum EAuctionSearchOpt
    {
        EASO_Default = 0,
        EASO_BuyItem = 1,
    }

    public enum EAuctionItemState
    {
        al_None = 0,
        OVERDUE = 1,
        ON_SELL = 2,
        ON_NOTICE = 3,
        COMPLETE = 4,
        COMPLETE_NOT_RECIVE = 5,
        /// <summary>
        /// ON_REVIEW is 6 and al_OnReview is 7, two different values.
        /// </summary>
        ON_REVIEW = 6,
        al_OnReview = 7,
    }

    /// <summary>
    /// Each name has its own value, even where names read alike (ERT_Day 34, DAY 42, Daily 53).
    /// </summary>
    public enum ERefreshType
    {
        EveryMonth = 0,
        ERT_MONTH = 1,
        ERT_Month = 2,
        MON = 3,
        Month = 4,
        DayOfMonth = 5,
        ERT_QUARTER = 6,
        EveryWeek = 7,
        ERT_Week = 8,
        Week = 9,
        ERT_WEEK = 10,
        RT_WEEK = 11,
        EREFRESH_WEEK = 12,
        DayOfWk = 13,
        MondayLuckDrawRefreshTime = 14,
        EveryWeekUse5Hour = 15,
        ERT_NatureWeek = 16,
        FiveDays = 17,
        ERT_5thDay = 18,
        OPEN = 19,
        ERT_OpenServerDay = 20,
        MIDNIGHT = 21,
        ERT_Daily0 = 22,
        /// <summary>
        /// 24. The value 23, between ERT_Daily0 and ERT_Daily2, has no name.
        /// </summary>
        ERT_Daily2 = 24,
        ENRefreshType_START_TIME = 25,
        ERT_ARENASEASON = 26,
        ERT_MARK2AM = 27,
        ERT_Day_Hour = 28,
        RF_DAY = 29,
        EveryDay = 30,
        Day = 31,
        ERT_DAY = 32,
        ERefreshType_Day = 33,
        ERT_Day = 34,
        ERT_Error = 35,
        DayClear = 36,
        ERT_Friend = 37,
        ERT_Time = 38,
        ERefreshType_Fix_Day_Time = 39,
        ERefreshType_Fix_Delta_OpenTime = 40,
        ERT_Day_Extra = 41,
        DAY = 42,
        Dayily = 43,
        RefreshType_Day = 44,
        MONTH_OF_DAY = 45,
        eD = 46,
        RT_DAY = 47,
        ADD_PVPTIME = 48,
        ERT_Launch = 49,
        FRT_DAY = 50,
        DayRefreshType = 51,
        One = 52,
        Daily = 53,
        REFRESH_TYPE_DAY = 54,
        ERT_EveryDay = 55,
        ServerRefresh = 56,
    }

    public enum EFittingType
    {
        EQUIP_HAIR = 0,
        EQUIP_CLOTH = 1,
        EQUIP_WEAPON2 = 2,
        EQUIP_WEAPON3 = 3,
        /// <summary>
        /// The value 4 has no name.
        /// </summary>
        EQUIP_WEAPON5 = 5,
        EQUIP_WEAPON6 = 6,
        EQUIP_EMOTION = 7,
        EFT_Avatar = 8,
        EFittingType_Wing = 9,
        FITTING_WEAPON = 10,
        FITTING_CLOTH = 11,
        FITTING_HAIR = 12,
        FITTING_WING = 13,
        FITTING_RIDE_PET = 14,
        FITTING_BOAT = 15,
    }

    public enum EFriendGroup
    {
        EFG_Friend = 0,
        EFG_BlackName = 1,
        EFriendGroup_All = EFG_Friend,
        EFriendGroup_Black = EFG_BlackName,
        /// <summary>
        /// 4, though only 0 and 1 have names.
        /// </summary>
        EFG_Max = 4,
    }

    /// <summary>
    /// The success names have different values: CS_CASE_OK 11, OK 17, CHECK_SYS_SUCCESS 18, SUCCESS
    /// 20, CSCR_Success 26, ECSCR_SUCCESS 27, ECS_OK 28 and Limit_Succeed 29. A check matches only
    /// the member its producer returns.
    /// </summary>
    public enum ECSCheckResult
    {
        /// <summary>
        /// Both invalid names are -1. The value 0 is CS_CASE_BELOW_MIN_LEVEL, so a zeroed result
        /// reads as that case.
        /// </summary>
        CS_CASE_ADVANCE_INVALID = -1,
        ECSResult_Invalid = -1,
        CS_CASE_BELOW_MIN_LEVEL = 0,
        CS_CASE_ABOVE_MAX_LEVEL = 1,
        CS_APPLY_MATCH_ERR_IS_NOT_2 = 2,
        CS_CASE_BELOW_CHANGE_JOB_LVL = 3,
        CS_CASE_INIT = 4,
        CS_APPLY_MATCH_ERR_SEX_IS_SAME = 5,
        CS_CASE_PKVALUE_GREATER_THAN_ZERO = 6,
        CS_CASE_DEAD = 7,
        CS_CASE_BIANSHEN = 8,
        CS_CASE_COMBAT_LIMIT = 9,
        CS_CASE_NOT_ALLOWED = 10,
        CS_CASE_OK = 11,
        CS_ACTIVITY_TIME_LIMITED = 12,
        CS_ENERGY_NOT_SUFFICENT = 13,
        CS_ITEM_NOT_SUFFICENT = 14,
        CS_ERR_COOLDOWNTIME = 15,
        CS_ERR_INJAIL = 16,
        OK = 17,
        CHECK_SYS_SUCCESS = 18,
        UN_SET = 19,
        SUCCESS = 20,
        SJMISSION_NOT_COMPLETE = 21,
        IN_TEAM = 22,
        MISSIONID_CUR = 23,
        MISSIONID_PASSED = 24,
        MISSIONID_NO = 25,
        CSCR_Success = 26,
        ECSCR_SUCCESS = 27,
        ECS_OK = 28,
        Limit_Succeed = 29,
        CS_LIMIT_ATTEND_NUM = 30,
    }

    public enum EAvatarOpenType
    {
        EAOT_LEVEL = 0,
        EAOT_REALMLVLEND = 1,
        EAOT_MISSION = 2,
        EAOT_JOB = 3,
        EAOT_RANK = 4,
        EAOT_AvatarOpenLimit = 5,
        KAvatarOpenType_ByLv = 6,
        eAvatar_ChangeJob = 7,
    }

    public enum EGuildActivityType
    {
        GuildBoss = 0,
        GuildFormation = 1,
        GuildDefence = 2,
        GuildRobber = 3,
        GuildDinner = 4,
    }

    public enum eBigLevel
    {
        eBigLevel_0 = 0,
    }

    public enum EGuildFormationType
    {
        EGFT_None = 0,
        guild = 1,
        team = 2,
        single = 3,
    }

    public enum EBlackCardBonusType
    {
        BCB_FREE = 0,
        BCB_PAY = 1,
        BCB_ZERO = 2,
        /// <summary>
        /// 3, the count of 0 to 2.
        /// </summary>
        BCB_MAX = 3,
    }

    public enum ESkillDelGainsType
    {
        ESDGT_NowHp = 0,
        ESDGT_NowAp = 1,
        ESDGT_Money = 2,
        ESDGT_NowHpPercent = 3,
        ESDGT_NowApPercent = 4,
        HpGainsOrLost_Static = 5,
        HpGainsOrLost_Dynamic = 6,
        ApGainsOrLost_Static = 7,
        ApGainsOrLost_Dynamic = 8,
    }

    public enum ETreasureCountType
    {
        Free = 0,
        QianChong = 1,
        OnceCount_2 = 2,
        TenTimes = 3,
        QiangGou = 4,
        OnceCount = 5,
        TenCount = 6,
        PackCount = 7,
    }

    public enum EMission_State
    {
        MISSION_STATE_NONE = 0,
        MISSION_STATE_ACCEPT = 1,
        MISSION_STATE_COMPLETE = 2,
        MISSION_STATE_ABANDON = 3,
        EMISSION_ACCEPTABLE = 4,
        EMISSION_LOCKED = 5,
        /// <summary>
        /// The aliases below add no values. Every completed or can-submit name is 2.
        /// </summary>
        EMSTATE_UNKOWN = MISSION_STATE_NONE,
        EMSTATE_ACCEPTED = MISSION_STATE_ACCEPT,
        emHadAccept = MISSION_STATE_ACCEPT,
        EMS_Processing = MISSION_STATE_ACCEPT,
        EMSTATE_COMPLETED = MISSION_STATE_COMPLETE,
        MTS_Completed = MISSION_STATE_COMPLETE,
        EMS_Completed = MISSION_STATE_COMPLETE,
        EMISSION_CANRESIVE = MISSION_STATE_COMPLETE,
        eMSS_CanSubmit = MISSION_STATE_COMPLETE,
        MS_Completed = MISSION_STATE_COMPLETE,
        EMSTATE_ABANDON = MISSION_STATE_ABANDON,
    }

    public enum ECardActivityType
    {
        CardRankActivity = 0,
        CardFlopActivity = 1,
        CardXunBaoActivity = 2,
        CardJiBanActivity = 3,
        EC_Rank = 4,
        BaoZangXun = 5,
        ECAT_CombatPowerRank = 6,
        /// <summary>
        /// 200. The values 7 to 199 have no name.
        /// </summary>
        TYPE_RANK_PIC_200 = 200,
    }

    public enum EPassiveSkillTriggerType
    {
        ShenShouAddAttr = 0,
        SystemAttrAddAttr = 1,
        AddAttr = 2,
        EnterCombat = 3,
        UseSkill = 4,
        BeDamage = 5,
        BeMiss = 6,
        UseLimitSkill = 7,
        Miss = 8,
        Hpless = 9,
        UsePassiveSkill = 10,
        Critical = 11,
        beStun = 12,
        beRoots = 13,
        beSilence = 14,
        beSpeedless = 15,
        UseStarSoulSkill = 16,
        BeStarSoulAttack = 17,
        BeCritical = 18,
        DieDamagecs = 19,
        AddImpactOverlayCount = 20,
        State = 21,
        StateEnd = 22,
        UseLingGang = 23,
        LingGangValue = 24,
        UseSkillAfterSkill = 25,
        BeSilence = 26,
        Relife = 27,
        GiveDamage = 28,
        ContinuityDamage = 29,
        ContinuityNoTrigger = 30,
        BlockDamage = 31,
        Confinement = 32,
        PermanentAddAttr = 33,
        TargetDamage = 34,
        AttackerBigDefender = 35,
        OnceDamage = 36,
        ContinueDamage = 37,
        WarPetAttack = 38,
        BeWarPetAttack = 39,
        WarPetUseSkill = 40,
        UseSkillAttr = 41,
        EnterStarCraftCopy = 42,
        TriggerTypeBeSkillBlock = 43,
        TriggerTypeHitWithNormalAttack = 44,
        EnterSceneQuality = 45,
        ModifyImpactMaxOverlayCount = 46,
        IgnoreDebuff = 47,
        Elud = 48,
        Character_HitCharacter = 49,
        Character_HitCharacterSkill = 50,
        CharacterCrit = 51,
        BeSlow = 52,
        DeBuff = 53,
        HasBuddf = 54,
        BeAttack = 55,
        SelfHasAttackState = 56,
        BeRoot = 57,
        BeStun = 58,
        ET_BeHit_IsSilence = 59,
        OnImmuneSilence = 60,
        FreezePlayer = 61,
        OnImmuneManaDamage = 62,
        TYPE_AFTER_LINGGANG_DAMAGE_DEL = 63,
        TYPE_UNDER_POINT_OF_SOUL_PERCENT = 64,
        EPST_PlayerRevive = 65,
        OnStarCraftMopup = 66,
        EPST_UseWarPetSkill = 67,
        HOOK = 68,
        PASSIVE_TRIGGER_STARSOUL_ATTACK = 69,
        PASSIVE_TRIGGER_WARPET_ATTACK = 70,
        Int = 71,
        SkillOnUse = 72,
        SkillOnUsing = 73,
        SkillAttack = 74,
        SkillAttackMiss = 75,
        EPSTT_UsingSkill = 76,
        EPSTT_AfterUseSkill = 77,
    }

    public enum ERankType
    {
        Gem = 0,
        Common = 1,
        DescAscAsc = 2,
        GuildBattlecs = 3,
        SingleCmp = 4,
        NewSevenDaysActivity = 5,
        XingYuSaoDangReward = 6,
    }

    public enum EWorldServerType
    {
        WSLocal = 0,
        WSShenYu = 1,
        WORLDSERVER_YILUOSUPER = 2,
        Shi1_Cross = 3,
        ShenYu = WSShenYu,
        BlackRobber = WSLocal,
        /// <summary>
        /// 6. The values 4 and 5 have no name.
        /// </summary>
        WSMax = 6,
    }

    /// <summary>
    /// Declared out of numeric order. The values 19 and 64 to 97 have no name. The default, 0, is
    /// EIUL_GiftBox, also called EUILI_DROP_BOX.
    /// </summary>
    public enum EItemUseLogicId
    {
        EIUL_Mission = 2,
        EIUL_HpMedicine = 1,
        EIUL_GiftBox = 0,
        EIUL_CreateMonster = 3,
        EIUL_Circum = 4,
        EIUL_DelNegative = 5,
        EIUL_Avatar = 20,
        EIUL_AutoSreach = 7,
        EIUL_MoneyLimit = 8,
        EIUL_Wing = 24,
        EIUL_ExpRate = 10,
        EIUL_GelCardOC = 11,
        EIUL_RuneBox = 12,
        EIUL_AddCopySceneCount = 13,
        EIUL_AddExp = 14,
        EIUL_AddVip = 15,
        EIUL_UseLuaScripts = 16,
        EIUL_VipInvest7Days = 17,
        EIUL_JuHunBox = 35,
        EIUL_PetMount = 36,
        EIUL_StageGift = 32,
        EIUL_ZhanShouBox = 21,
        EIUL_ArtifactBox = 22,
        EIUL_WorldCUpBet = 23,
        EIUL_BenYuanBox = 9,
        EIUL_AddLadderHonor = 28,
        EIUL_AddLadderJiFen = 26,
        EIUL_Firework = 27,
        EIUL_Flower = 25,
        EIUL_AddLadderCount = 29,
        EIUL_AddMarryTime = 30,
        EIUL_JieYuanBox = 51,
        EIUL_PeiShi = 6,
        EIUL_ShowGiftBox = 33,
        EIUL_EmotionItem = 34,
        EIUL_AddVipTime = 18,
        EIUL_StarSoul = 31,
        EIUL_UIShowGiftBox = 37,
        EIUL_XingWen = 38,
        EIUL_GreetingCard = 39,
        EIUL_DestinyStarArray = 40,
        EIUL_ChengZhanJiaLiProp = 41,
        EIUL_JieYuanCount = 42,
        EIUL_ShenWangJie = 43,
        EIUL_ShenWangLingShi = 44,
        EIUL_YunSatin = 45,
        EIUL_AddYuanShenExp = 46,
        EIUL_AddYuanShenExpRate = 47,
        EIUL_YuanShenExpAddRate = 48,
        EIUL_AddYuanShenLevelOrExp = 49,
        EIUL_ReduceShenYuCopyTired = 50,
        EIUL_LightStarCraft = 53,
        EIUL_AddPassiveSkill = 52,
        /// <summary>
        /// 98, far above the rest, which stop at 63.
        /// </summary>
        EIUL_ItemOldGodBox = 98,
        EIUL_ItemOldGodDiamond = 54,
        EIUL_RechargeCard = 55,
        EIUL_Privilege = 56,
        EIUL_AddYuanBao = 57,
        EIUL_ReleaseJob = 58,
        EIUL_ArtifactItem = 59,
        EIUL_RefreshWbItemId = 60,
        EIUL_AddWorldCountCount = 61,
        EIUL_ReduceShenYuCopyTired13 = 62,
        EIUL_PetSoulStone = 63,
        EUILI_NOUSE = -1,
        EUILI_DROP_BOX = EIUL_GiftBox,
        MapPointGen = EIUL_CreateMonster,
    }

    /// <summary>
    /// Two blocks: 0 to 240 and 500 to 544, plus ATT_SPEED at 388. The EP_ and eProp names add no
    /// values.
    /// </summary>
    public enum EPropertyType
    {
        PROP_HP = 0,
        PROP_PMATTACK = 1,
        PROP_PMDEFENSE = 2,
        PROP_VALUE_INC_PERCENT = 3,
        XINGHUO_INCPERCENT = 4,
        XINGHUO_SPECIAL_INC_PERCENT = 5,
        SHENWANGZHANJIA_ATTACK = 6,
        SHENWANGZHANJIA_DEFENSE = 7,
        PROP_JILING_ATTRPERCENT = 8,
        PROP_PATTACK = 9,
        PROP_MATTACK = 10,
        PROP_SHANBI = 11,
        PROP_MINGZHONG = 12,
        PROP_SHANBILV = 13,
        PROP_PLUCKING = 14,
        PROP_JIANREN = 15,
        PROP_MOJI = 16,
        PROP_DIKANG = 17,
        PROP_JIANBAOXIAOGUO = 18,
        PROP_JIANSHANGXIAOGUO = 19,
        PROP_SPEED = 20,
        PROP_HPPERCENT = 21,
        PROP_PHYATTACKPERCEN = 22,
        PROP_MAGICATTACKPERCEN = 23,
        PROP_SHENBING_ATTACK = 24,
        PROP_SHENBING_HP = 25,
        PROP_DAMAGE_INC_PERCENT = 26,
        PROP_PMATTACKPERCEN = 27,
        PROP_PMDEFENSEPERCEN = 28,
        PROP_DAMAGE_INC_PERCENT1 = 29,
        PROP_DAMAGE_INC_PERCENT2 = 30,
        PROP_DAMAGE_INC_PERCENT3 = 31,
        PROP_DAMAGE_INC_PERCENT4 = 32,
        PROP_DAMAGE_INC_PERCENT5 = 33,
        PROP_DAMAGE_INC_PERCENT6 = 34,
        PROP_DAMAGE_INC_PERCENT7 = 35,
        PROP_DAMAGE_INC_PERCENT8 = 36,
        PROP_DAMAGE_INC_PERCENT9 = 37,
        PROP_DAMAGE_INC_PERCENT10 = 38,
        PROP_DAMAGE_INC_PERCENT11 = 39,
        PROP_DAMAGE_INC_PERCENT12 = 40,
        PROP_DAMAGE_INC_PERCENT13 = 41,
        PROP_DAMAGE_INC_PERCENT14 = 42,
        PROP_DAMAGE_INC_PERCENT15 = 43,
        PROP_DAMAGE_INC_PERCENT16 = 44,
        PROP_DAMAGE_INC_PERCENT17 = 45,
        PROP_DAMAGE_INC_PERCENT18 = 46,
        PROP_DAMAGE_DEC_PERCENT = 47,
        PROP_DAMAGE_DEC_PERCENT1 = 48,
        PROP_DAMAGE_DEC_PERCENT2 = 49,
        PROP_DAMAGE_DEC_PERCENT3 = 50,
        PROP_DAMAGE_DEC_PERCENT4 = 51,
        PROP_DAMAGE_DEC_PERCENT5 = 52,
        PROP_DAMAGE_DEC_PERCENT6 = 53,
        PROP_DAMAGE_DEC_PERCENT7 = 54,
        PROP_DAMAGE_DEC_PERCENT8 = 55,
        PROP_DAMAGE_DEC_PERCENT9 = 56,
        PROP_DAMAGE_DEC_PERCENT10 = 57,
        PROP_DAMAGE_DEC_PERCENT11 = 58,
        PROP_DAMAGE_DEC_PERCENT12 = 59,
        PROP_DAMAGE_DEC_PERCENT13 = 60,
        PROP_DAMAGE_DEC_PERCENT14 = 61,
        PROP_DAMAGE_DEC_PERCENT15 = 62,
        PROP_DAMAGE_DEC_PERCENT16 = 63,
        PROP_DAMAGE_DEC_PERCENT17 = 64,
        PROP_DAMAGE_DEC_PERCENT18 = 65,
        PROP_PVP_DAMAGE_INC_PERCENT = 66,
        PROP_PVP_DAMAGE_DEC_PERCENT = 67,
        PROP_NORMAL_BATTLE_HEALING = 68,
        PROP_MINGZHONGPERCENT = 69,
        PROP_PHYSPEED = 70,
        PROP_HUNQI_INC_PERCENT = 71,
        PROP_MONY_DROPPERCENT = 72,
        PROP_EQUIP_DROPPERCENT = 73,
        PROP_HP_PER_LVL = 74,
        PROP_HUNQI_INC_PERCENT1 = 75,
        PROP_EXP_RATE_INC_PERCENT = 76,
        PROP_DAMAGE_INC_ABS = 77,
        PROP_DAMAGE_DEC_ABS = 78,
        PROP_PMDEFENCE_INC_BY_ARMOR = 79,
        PROP_HP_INC_BY_ARMOR = 80,
        PROP_PATTACK_INC_BY_SHENQI = 81,
        PROP_PATTACK_INC_BY_SHENBING = 82,
        PROP_ELEMENT_ATTACK = 83,
        PROP_ELEMENT_DEFENSE = 84,
        PROP_HUIXIN_PERLV = 85,
        PROP_HUIXIN_PERLV_DEC = 86,
        PROP_TAOMANG_PERLV = 87,
        PROP_HUIXIN_DEC_BYPMDEFVALUE = 88,
        PROP_PATTACK_DROP = 89,
        PROP_HUIXINGONGJI_PERLV = 90,
        PROP_ATTACK_RECOVER_HP_PVP = 91,
        PROP_ATTACK_RECOVER_HP = 92,
        PROP_ATTACK_RECOVER_HP_RATE = 93,
        PROP_MEDICINE_INC_HP = 94,
        PROP_MEDICINE_INC_HP_PERCENT = 95,
        PROP_MONSTER_YUE_INC_PERCENT = 96,
        PROP_HP_INC_PERCENT_RIDE = 97,
        PROP_PHYSICAL_ATTACK_INC_PERCENT_RIDE = 98,
        PROP_PHYSICAL_DEFENCE_INC_PERCENT_RIDE = 99,
        PROP_SKINHP_INC_PERCENT = 100,
        PROP_SKINATTACK_INC_PERCENT = 101,
        PROP_SKINDEFENSE_INC_PERCENT = 102,
        PROP_PET_ATTACK_TO_HP_RATIO = 103,
        PROP_PET_ATTACK_TO_ATTACK_RATIO = 104,
        PROP_PET_ATTACK_TO_PMDEFENSE_RATIO = 105,
        PROP_PHY_SPEED_PERCENT = 106,
        PROP_XIXUE_PERCENT = 107,
        PROP_ACC = 108,
        PROP_ACC_PERCENT = 109,
        PROP_HP_INC_PERCENTATTR = 110,
        PROP_HP_PERCENTATTR_INC_PERCENT = 111,
        PROP_PMATTACK_PRECENTATTR = 112,
        PROP_PMDEFENSE_PRECENTATTR = 113,
        PROP_SHANBILV_PRECENTATTR = 114,
        PROP_SHANBILV_PERCENTATTR_INC_PERCENT = 115,
        PROP_AUTO_PICK_UP = 116,
        PROP_ELEMENT_ATTACK_INC_PERCENT = 117,
        PROP_ELEMENT_DEFENSE_INC_PERCENT = 118,
        PROP_PMDEFENSE_PERCENTATTR = 119,
        PROP_MINGZHONGLV_PEFCENTATTR = 120,
        PROP_EQUIP_BASE_ATTR_PERCENT = 121,
        PROP_SHANBI_PERCENT = 122,
        PROP_SHANBI_INC_PERCENT = 123,
        PROP_SHANBI_DEC_PERCENT = 124,
        PROP_PENETRATION_PERCENT = 125,
        PROP_SKILL_DAMAGE_INC_PERCENT = 126,
        PROP_SKILL_DAMAGE_DEL_PERCENT = 127,
        PROP_BAOSHI_PMATTACK_INC_PERCENT = 128,
        PROP_BAOSHI_HPMAX_INC_PERCENT = 129,
        PROP_SHENGLING_INC_PERCENT = 130,
        PROP_SHENGLING_ATTACK_INC_PERCENT = 131,
        PROP_XUANMING_ATTACK = 132,
        PROP_XUANMING_DEFENCE = 133,
        PROP_CHUNYANG_ATTACK = 134,
        PROP_CHUNYANG_DEFENCE = 135,
        PROP_WUJI_ATTACK = 136,
        PROP_WUJI_DEFENCE = 137,
        PROP_FAYUAN_INC_PERCENT = 138,
        PROP_TIANXIN_INC_PERCENT = 139,
        PROP_SHENGLING_DEFENCE_INC_PERCENT = 140,
        PROP_SHENGLING_HP_INC_PERCENT = 141,
        PROP_MINGZHONG_PERCENT = 142,
        PROP_BLOOD_INC_PERCENT = 143,
        PROP_TEZHI_INC_PERCENT = 144,
        EX_PROP_DAMAGE_DEC_PERCENT3 = 145,
        EX_PROP_SHENTONG_PVPDAMAGEPERCENT = 146,
        EX_PROP_SHENTONG_PVEDAMAGEPERCENT1 = 147,
        EX_PROP_SHENTONG_PVEDAMAGEPERCENT2 = 148,
        EX_PROP_MT_LINGGANG_VALUE = 149,
        EX_PROP_MT_LINGGANG_VALUE_INC_PERCENT = 150,
        EX_PROP_MT_RECOVER_LINGGANG_VALUE_INC_PERCENT = 151,
        EX_PROP_INC_ADD_HP_INC_PERCENT1 = 152,
        EX_PROP_INC_ADD_HP_INC_PERCENT2 = 153,
        EX_PROP_INC_ADD_HP_INC_PERCENT3 = 154,
        EX_PROP_INC_ADD_HP_INC_PERCENT4 = 155,
        EX_PROP_INC_ADD_HP_INC_PERCENT5 = 156,
        EX_PROP_ADD_HP_INC_PERCENT1 = 157,
        EX_PROP_ADD_HP_INC_PERCENT2 = 158,
        EX_PROP_ADD_HP_INC_PERCENT3 = 159,
        EX_PROP_ADD_HP_INC_PERCENT4 = 160,
        EX_PROP_ADD_HP_INC_PERCENT5 = 161,
        EX_PROP_DEC_ADD_HP_INC_PERCENT1 = 162,
        EX_PROP_DEC_ADD_HP_INC_PERCENT2 = 163,
        EX_PROP_DEC_ADD_HP_INC_PERCENT3 = 164,
        EX_PROP_DEC_ADD_HP_INC_PERCENT4 = 165,
        EX_PROP_DEC_ADD_HP_INC_PERCENT5 = 166,
        EX_PROP_DEC_ADD_HP_DEC_PERCENT1 = 167,
        EX_PROP_DEC_ADD_HP_DEC_PERCENT2 = 168,
        EX_PROP_DEC_ADD_HP_DEC_PERCENT3 = 169,
        EX_PROP_DEC_ADD_HP_DEC_PERCENT4 = 170,
        EX_PROP_DEC_ADD_HP_DEC_PERCENT5 = 171,
        PROP_ACHIEVEMENT_POINT_ATTACK = 172,
        PROP_JILING_HP = 173,
        PROP_JILING_ATTACK = 174,
        PROP_JILING_PMDEFENCE = 175,
        PROP_JILING_ELEM_ATTACK = 176,
        PROP_JILING_ELEM_DEFENCE = 177,
        PROP_JILING_HP_INC_PERCENT = 178,
        PROP_JILING_ATTACK_PERCENT = 179,
        PROP_JILING_PMDEFENCE_PERCENT = 180,
        PROP_JILING_ELEM_ATTACK_PERCENT = 181,
        PROP_JILING_ELEM_DEFENCE_PERCENT = 182,
        EX_PROP_DESTINY_BLOOD_PERCENT = 183,
        EX_PROP_REALMSUPPRESSPERCENT = 184,
        EX_PROP_REALMRESISTPERCENT = 185,
        EX_PROP_REALPERCENT = 186,
        EX_PROP_XINGHUO_ATTACK = 187,
        EX_PROP_XINGHUO_DEFENSE = 188,
        EX_PROP_XINGHUI_ATTACK = 189,
        EX_PROP_XINGHUI_DEFENSE = 190,
        EX_PROP_XINGHUN_ATTACK = 191,
        EX_PROP_XINGHUN_DEFENSE = 192,
        EX_PROP_XINGHUO_INCPERCENT = 193,
        EX_PROP_XINGHUI_INCPERCENT = 194,
        EX_PROP_XINGHUN_INCPERCENT = 195,
        WARPET_ATTACK = 196,
        WARPET_ATT_DAM_INC = 197,
        WARPET_CRITICAL = 198,
        SHENWANGZHANJIA_DAM_INC = 199,
        SHENHUNRING_ATTACK = 200,
        SHENHUNRING_DAM_INC = 201,
        PROP_GOLD_INC_ELECTRIC = 202,
        PROP_GOLD_INC_DEFENCE_ELECTRIC = 203,
        PROP_GOLD_INC_FORST = 204,
        PROP_GOLD_INC_DEFENCE_FORST = 205,
        PROP_GOLD_INC_SNOW = 206,
        PROP_GOLD_INC_DEFENCE_SNOW = 207,
        PROP_GOLD_INC_ICE = 208,
        PROP_GOLD_INC_ICE_DEFEND = 209,
        PROP_GOLD_INC_FIRE = 210,
        PROP_GOLD_INC_FIRE_DEFEND = 211,
        PROP_GOLD_INC_THUNDER = 212,
        PROP_GOLD_INC_THUNDER_DEFEND = 213,
        PROP_SHENYU_HIT_PERCENT = 214,
        PROP_SHENYU_MISS_PERCENT = 215,
        PROP_SHENYU_PERCENT = 216,
        PROP_SHENYU_INC_PERCENT = 217,
        PROP_SHENJI_PERCENT = 218,
        PROP_SHENJI_DEL_PERCENT = 219,
        PROP_SHENJI_DAMAGE_INC_PERCENT = 220,
        PROP_SHENJI_DAMAGE_DEL_PERCENT = 221,
        PROP_GOD_ATTACK_ADD_PERCENT = 222,
        PROP_GOD_DEFENCE_ADD_PERCENT = 223,
        PROP_GOD_DAMAGE_INC_PERCENT1 = 224,
        PROP_GOD_DAMAGE_INC_PERCENT2 = 225,
        PROP_GOD_DAMAGE_INC_PERCENT3 = 226,
        PROP_GOD_DAMAGE_INC_PERCENT4 = 227,
        PROP_GOD_DAMAGE_DEL_PERCENT1 = 228,
        PROP_GOD_DAMAGE_DEL_PERCENT2 = 229,
        PROP_GOD_DAMAGE_DEL_PERCENT3 = 230,
        PROP_GOD_DAMAGE_DEL_PERCENT4 = 231,
        EX_PROP_PVP_DAMAGE_INC_PERCENT1 = 232,
        EX_PROP_PVP_DAMAGE_INC_PERCENT2 = 233,
        EX_PROP_PVP_DAMAGE_INC_PERCENT3 = 234,
        EX_PROP_PVP_DAMAGE_INC_PERCENT4 = 235,
        EX_PROP_PVP_DAMAGE_DEC_PERCENT1 = 236,
        EX_PROP_PVP_DAMAGE_DEC_PERCENT2 = 237,
        EX_PROP_PVP_DAMAGE_DEC_PERCENT3 = 238,
        EX_PROP_PVP_DAMAGE_DEC_PERCENT4 = 239,
        PROP_YUANSHEN_INC_PERCENT = 240,
        /// <summary>
        /// Each EP_ name renames a PROP_ or EX_PROP_ member above.
        /// </summary>
        EP_XingHuoAttack = EX_PROP_XINGHUO_ATTACK,
        EP_XingHuoDefense = EX_PROP_XINGHUO_DEFENSE,
        EP_XingHuiAttack = EX_PROP_XINGHUI_ATTACK,
        EP_XingHuiDefense = EX_PROP_XINGHUI_DEFENSE,
        EP_XingHunAttack = EX_PROP_XINGHUN_ATTACK,
        EP_XingHunDefense = EX_PROP_XINGHUN_DEFENSE,
        EP_XingHuoIncPercent = EX_PROP_XINGHUO_INCPERCENT,
        EP_XingHuiIncPercent = EX_PROP_XINGHUI_INCPERCENT,
        EP_XingHunIncPercent = EX_PROP_XINGHUN_INCPERCENT,
        EP_JiLingHP = PROP_JILING_HP,
        EP_JiLingAttack = PROP_JILING_ATTACK,
        EP_JiLingPMDefence = PROP_JILING_PMDEFENCE,
        EP_JiLingElemAttack = PROP_JILING_ELEM_ATTACK,
        EP_JiLingElemDefence = PROP_JILING_ELEM_DEFENCE,
        EP_JiLingHPIcPercent = PROP_JILING_HP_INC_PERCENT,
        EP_JiLingAttackPercent = PROP_JILING_ATTACK_PERCENT,
        EP_JiLingPMDefencePercent = PROP_JILING_PMDEFENCE_PERCENT,
        EP_JiLingElemAttackPercent = PROP_JILING_ELEM_ATTACK_PERCENT,
        EP_JiLingElemDefencePercent = PROP_JILING_ELEM_DEFENCE_PERCENT,
        EP_JiLingAttrPercent = PROP_JILING_ATTRPERCENT,
        EP_GoldAttackElectric = PROP_GOLD_INC_ELECTRIC,
        EP_GoldDefenceElectric = PROP_GOLD_INC_DEFENCE_ELECTRIC,
        EP_GoldAttackForst = PROP_GOLD_INC_FORST,
        EP_GoldDefenceForst = PROP_GOLD_INC_DEFENCE_FORST,
        EP_GoldAttackSnow = PROP_GOLD_INC_SNOW,
        EP_GoldDefenceSnow = PROP_GOLD_INC_DEFENCE_SNOW,
        EP_GoldAttackIce = PROP_GOLD_INC_ICE,
        EP_GoldDefenceIce = PROP_GOLD_INC_ICE_DEFEND,
        EP_GoldAttackFire = PROP_GOLD_INC_FIRE,
        EP_GoldDefenceFire = PROP_GOLD_INC_FIRE_DEFEND,
        EP_GoldAttackThunder = PROP_GOLD_INC_THUNDER,
        EP_GoldDefenceThunder = PROP_GOLD_INC_THUNDER_DEFEND,
        EP_ShenYuHitPercent = PROP_SHENYU_HIT_PERCENT,
        EP_ShenYuMissPercent = PROP_SHENYU_MISS_PERCENT,
        EP_ShenYuPercent = PROP_SHENYU_PERCENT,
        EP_ShenYuIncPercent = PROP_SHENYU_INC_PERCENT,
        EP_ShenJiPercent = PROP_SHENJI_PERCENT,
        EP_ShenJiDelPercent = PROP_SHENJI_DEL_PERCENT,
        EP_ShenJiDamIncPercent = PROP_SHENJI_DAMAGE_INC_PERCENT,
        EP_ShenJiDamDelPercent = PROP_SHENJI_DAMAGE_DEL_PERCENT,
        EP_GodAttackAddPercent = PROP_GOD_ATTACK_ADD_PERCENT,
        EP_GodDefenceAddPercent = PROP_GOD_DEFENCE_ADD_PERCENT,
        EP_GodAttackDamIncPercnet1 = PROP_GOD_DAMAGE_INC_PERCENT1,
        EP_GodAttackDamIncPercnet2 = PROP_GOD_DAMAGE_INC_PERCENT2,
        EP_GodAttackDamIncPercnet3 = PROP_GOD_DAMAGE_INC_PERCENT3,
        EP_GodAttackDamIncPercnet4 = PROP_GOD_DAMAGE_INC_PERCENT4,
        EP_GodDefenceDamDelPercent1 = PROP_GOD_DAMAGE_DEL_PERCENT1,
        EP_GodDefenceDamDelPercent2 = PROP_GOD_DAMAGE_DEL_PERCENT2,
        EP_GodDefenceDamDelPercent3 = PROP_GOD_DAMAGE_DEL_PERCENT3,
        EP_GodDefenceDamDelPercent4 = PROP_GOD_DAMAGE_DEL_PERCENT4,
        EP_PVPDamIncPercent1 = EX_PROP_PVP_DAMAGE_INC_PERCENT1,
        EP_PVPDamIncPercent2 = EX_PROP_PVP_DAMAGE_INC_PERCENT2,
        EP_PVPDamIncPercent3 = EX_PROP_PVP_DAMAGE_INC_PERCENT3,
        EP_PVPDamIncPercent4 = EX_PROP_PVP_DAMAGE_INC_PERCENT4,
        EP_PVPDamDelPercent1 = EX_PROP_PVP_DAMAGE_DEC_PERCENT1,
        EP_PVPDamDelPercent2 = EX_PROP_PVP_DAMAGE_DEC_PERCENT2,
        EP_PVPDamDelPercent3 = EX_PROP_PVP_DAMAGE_DEC_PERCENT3,
        EP_PVPDamDelPercent4 = EX_PROP_PVP_DAMAGE_DEC_PERCENT4,
        EP_YuanShenAddExpRate = PROP_YUANSHEN_INC_PERCENT,
        /// <summary>
        /// The eProp names refer to ATTR_TYPE_EX_ members declared below, so they are 500 and up,
        /// not 241 and up.
        /// </summary>
        ePropPower = ATTR_TYPE_EX_FP,
        ePropPMAttack = ATTR_TYPE_EX_PM_ATTACK,
        ePropPMAttackPercent = ATTR_TYPE_EX_PM_ATTACK_PERCENT,
        ePropHpMaxPercent = ATTR_TYPE_EX_HP_MAX_PERCENT,
        ePropPMDefence = ATTR_TYPE_EX_PM_DEFENCE,
        ePropPMDefencePercent = ATTR_TYPE_EX_PM_DEFENCE_PERCENT,
        ePropHit = ATTR_TYPE_EX_HIT,
        ePropHitIncPercent = ATTR_TYPE_EX_HIT_PERCENT,
        ePropAbsoluteHitPercent = ATTR_TYPE_EX_ABSOLUTE_HIT_PERCENT,
        ePropMiss = ATTR_TYPE_EX_MISS,
        ePropMissIncPercent = ATTR_TYPE_EX_MISS_PERCENT,
        ePropAbsoluteMissPercent = ATTR_TYPE_EX_ABSOLUTE_MISS_PERCENT,
        ePropCritical = ATTR_TYPE_EX_CRITICAL,
        ePropDeCritical = ATTR_TYPE_EX_DE_CRITICAL,
        ePropCritDamInc = ATTR_TYPE_EX_CRITICAL_DAM_INC,
        ePropCritDamDec = ATTR_TYPE_EX_CRITICAL_DAM_DEC,
        ePropHuiXinHitRate = ATTR_TYPE_EX_HUI_XIN_HIT_RATE,
        ePropHuiXinHitDecRate = ATTR_TYPE_EX_HUI_XIN_HIT_DEC_RATE,
        ePropHXDamageIncPercent = ATTR_TYPE_EX_HUI_XIN_DAMAGE_INC_PERCENT,
        ePropHuiXinDamageDecPrecent = ATTR_TYPE_EX_HUI_XIN_DAMAGE_DEC_PERCENT,
        ePropPenetrationPercent = ATTR_TYPE_EX_PENETRATION_PERCENT,
        ePropBlockPercent = ATTR_TYPE_EX_BLOCK_PERCENT,
        ePropBlockIncPercent = ATTR_TYPE_EX_BLOCK_INC_PERCENT,
        ePropBlockDecPercent = ATTR_TYPE_EX_BLOCK_DEC_PERCENT,
        ePropSkillDamageIncPercent = ATTR_TYPE_EX_SKILL_DAMAGE_INC_PERCENT,
        ePropSkillDamageDelPercent = ATTR_TYPE_EX_SKILL_DAMAGE_DEL_PERCENT,
        ePropSkillIncPercent = ATTR_TYPE_EX_SKILL_INC_PERCENT,
        ePropSkillDecPercent = ATTR_TYPE_EX_SKILL_DEC_PERCENT,
        ePropDefenceDecPercent = ATTR_TYPE_EX_DEFENCE_DEC_PERCENT,
        ePropDefenceDecAntiPercent = ATTR_TYPE_EX_DEFENCE_DEC_ANTI_PERCENT,
        ePropDamageInc = ATTR_TYPE_EX_DAMAGE_INC,
        ePropDamageDec = ATTR_TYPE_EX_DAMAGE_DEC,
        ePropHpDecMaxPercent = ATTR_TYPE_EX_HP_DEC_MAX_PERCENT,
        ePropHpDecAntiMaxPercent = ATTR_TYPE_EX_HP_DEC_ANTI_MAX_PERCENT,
        ePropDamageIncPercent = ATTR_TYPE_EX_DAMAGE_INC_PERCENT,
        ePropDamageDecPercent = ATTR_TYPE_EX_DAMAGE_DEC_PERCENT,
        ePropDamageIncBuffPercent = ATTR_TYPE_EX_DAMAGE_INC_BUFF_PERCENT,
        ePropDamageDecBuffPercent = ATTR_TYPE_EX_DAMAGE_DEC_BUFF_PERCENT,
        ePropPVPDamageIncPercent = ATTR_TYPE_EX_PVP_DAMAGE_INC_PERCENT,
        ePropPVPDamageDecPercent = ATTR_TYPE_EX_PVP_DAMAGE_DEC_PERCENT,
        ePropPVPDamageIncBuffPercent = ATTR_TYPE_EX_PVP_DAMAGE_INC_BUFF_PERCENT,
        ePropPVPDamageDecBuffPercent = ATTR_TYPE_EX_PVP_DAMAGE_DEC_BUFF_PERCENT,
        ePropIgnoreDefPercent = ATTR_TYPE_EX_IGNORE_DEF_PERCENT,
        ePropIgnoreDefAntiPercent = ATTR_TYPE_EX_IGNORE_DEF_ANTI_PERCENT,
        /// <summary>
        /// 500. The value 501 is ATTR_TYPE_EX_HP_MAX, declared at the end of the enum.
        /// </summary>
        ATTR_TYPE_EX_FP = 500,
        ATTR_TYPE_EX_HP_MAX_PERCENT = 502,
        ATTR_TYPE_EX_PM_ATTACK = 503,
        ATTR_TYPE_EX_PM_ATTACK_PERCENT = 504,
        ATTR_TYPE_EX_PM_DEFENCE = 505,
        ATTR_TYPE_EX_PM_DEFENCE_PERCENT = 506,
        ATTR_TYPE_EX_HIT = 507,
        ATTR_TYPE_EX_HIT_PERCENT = 508,
        ATTR_TYPE_EX_ABSOLUTE_HIT_PERCENT = 509,
        ATTR_TYPE_EX_MISS = 510,
        ATTR_TYPE_EX_MISS_PERCENT = 511,
        ATTR_TYPE_EX_ABSOLUTE_MISS_PERCENT = 512,
        ATTR_TYPE_EX_CRITICAL = 513,
        ATTR_TYPE_EX_DE_CRITICAL = 514,
        ATTR_TYPE_EX_CRITICAL_DAM_INC = 515,
        ATTR_TYPE_EX_CRITICAL_DAM_DEC = 516,
        ATTR_TYPE_EX_HUI_XIN_HIT_RATE = 517,
        ATTR_TYPE_EX_HUI_XIN_HIT_DEC_RATE = 518,
        ATTR_TYPE_EX_HUI_XIN_DAMAGE_INC_PERCENT = 519,
        ATTR_TYPE_EX_HUI_XIN_DAMAGE_DEC_PERCENT = 520,
        ATTR_TYPE_EX_PENETRATION_PERCENT = 521,
        ATTR_TYPE_EX_BLOCK_PERCENT = 522,
        ATTR_TYPE_EX_BLOCK_INC_PERCENT = 523,
        ATTR_TYPE_EX_BLOCK_DEC_PERCENT = 524,
        ATTR_TYPE_EX_SKILL_DAMAGE_INC_PERCENT = 525,
        ATTR_TYPE_EX_SKILL_DAMAGE_DEL_PERCENT = 526,
        ATTR_TYPE_EX_SKILL_INC_PERCENT = 527,
        ATTR_TYPE_EX_SKILL_DEC_PERCENT = 528,
        ATTR_TYPE_EX_DEFENCE_DEC_PERCENT = 529,
        ATTR_TYPE_EX_DEFENCE_DEC_ANTI_PERCENT = 530,
        ATTR_TYPE_EX_DAMAGE_INC = 531,
        ATTR_TYPE_EX_DAMAGE_DEC = 532,
        ATTR_TYPE_EX_HP_DEC_MAX_PERCENT = 533,
        ATTR_TYPE_EX_HP_DEC_ANTI_MAX_PERCENT = 534,
        ATTR_TYPE_EX_DAMAGE_INC_PERCENT = 535,
        ATTR_TYPE_EX_DAMAGE_DEC_PERCENT = 536,
        ATTR_TYPE_EX_DAMAGE_INC_BUFF_PERCENT = 537,
        ATTR_TYPE_EX_DAMAGE_DEC_BUFF_PERCENT = 538,
        ATTR_TYPE_EX_PVP_DAMAGE_INC_PERCENT = 539,
        ATTR_TYPE_EX_PVP_DAMAGE_DEC_PERCENT = 540,
        ATTR_TYPE_EX_PVP_DAMAGE_INC_BUFF_PERCENT = 541,
        ATTR_TYPE_EX_PVP_DAMAGE_DEC_BUFF_PERCENT = 542,
        ATTR_TYPE_EX_IGNORE_DEF_PERCENT = 543,
        ATTR_TYPE_EX_IGNORE_DEF_ANTI_PERCENT = 544,
        /// <summary>
        /// 388, apart from both blocks. The values 241 to 387 and 389 to 499 have no name.
        /// </summary>
        ATT_SPEED = 388,
        /// <summary>
        /// A forward reference to ATTR_TYPE_EX_HP_MAX, 501, the value between ATTR_TYPE_EX_FP and
        /// ATTR_TYPE_EX_HP_MAX_PERCENT.
        /// </summary>
        ePropHpMax = ATTR_TYPE_EX_HP_MAX,
        ATTR_TYPE_EX_HP_MAX = 501,
    }

    public enum NPCType
    {
        UnKown = 0,
        UnRunable = 1,
        Runable = 2,
        Boss = 3,
        NormalAttacked = 4,
        NormalUnAttack = 5,
        Elite = 6,
        WorldBoss = 7,
        Normal = 8,
        MiniBoss = 9,
        LittleBoss = 10,
        NPC_KING_FIGHT_VICTORY = 11,
        NPCType_NONE = 12,
        NPCType_CITY = 13,
        NPCType_QUEST = 14,
        NPCType_COMPENSATION = 15,
    }

    public enum EWishAwaryType
    {
        Wish = 0,
        Addition = 1,
        consumeXingHun = 2,
    }

    public enum EBattleCamp
    {
        None = 0,
        RED = 1,
        Blue = 2,
        EBC_Null = None,
        Common = None,
        EBC_None = None,
        Rede = RED,
        CampOne = RED,
        RedCamp = RED,
        eBattleCampLeft = RED,
        EBC_RED = RED,
        EBC_Red = RED,
        BC_RED = RED,
        EBC_Blue = Blue,
    }

    public enum ELuckyRollType
    {
        LowRollList = 0,
        HighRollList = 1,
        LuckyRollShop = 2,
        Single = 3,
        Multi = 4,
        SuperRoll = 5,
        LuckyRoll = 6,
    }

    public enum ELuckyRollCostType
    {
        OneCount = 0,
        TenCount = 1,
        LevelCount = 2,
    }

    /// <summary>
    /// Each name has its own value, so RAT_ALL 9, ALL 11 and All 45 are three distinct values.
    /// </summary>
    public enum ERefeshAttrType
    {
        None = 0,
        ReCalculateSkill = 1,
        AttrModify = 2,
        EREFRESH_ADD_ALL = 3,
        RAT_GuildZhenFa = 4,
        Combat = 5,
        Init = 6,
        EXPADDRate = 7,
        BattleAttr = 8,
        RAT_ALL = 9,
        ERefeshAttr_peiyang2 = 10,
        ALL = 11,
        ERAT_BUTTON = 12,
        REFRESH_LEVELSEAL = 13,
        ERCT_DEFAULT = 14,
        RA_POSSESS = 15,
        ERAT_EQUIP_COLLECTION_ACTIVATE = 16,
        ERF_WF = 17,
        EFFECT_OTH_EQUIP = 18,
        Battle = 19,
        ERAT_NONE = 20,
        ResetAll = 21,
        RefeshAll = 22,
        ERA_Normal = 23,
        ERAT_EQUIP = 24,
        ERAT_LingGangSkillReset = 25,
        ERAT_OldGodDiamond = 26,
        RAT_Equip = 27,
        RAT_Forced = 28,
        REFRESH_SOME_SKILL = 29,
        ERAT_NormalStatus = 30,
        ERAT_Full = 31,
        E_RefeshAttrAll = 32,
        FULL_PART = 33,
        REFESH_ALL = 34,
        ERefeshAttrType_All = 35,
        Update_ZhuanJing = 36,
        RT_SYSTEM_LVLUP = 37,
        REFRESH_ATTR_BASE = 38,
        ERAT_Init = 39,
        ERefeshAttrType_Normal = 40,
        Equip = 41,
        ERefeshAttrType_ReplaceBody = 42,
        REFRESH_BASE_ATTR = 43,
        Base = 44,
        All = 45,
        ERAT_RESET = 46,
        WanGuPropAddExp = 47,
        ERefeshAttrType_Other = 48,
        ERATE_NONE = 49,
        ERA_HPMAX = 50,
    }

    public enum EAvatarType
    {
        NONE = 0,
        eDress = 1,
        eHair = 2,
        eWeapon = 3,
        EAvatar_Weapon = 4,
        EAvatar_Cloth = 5,
        EAvatar_Hair = 6,
        CLOTHING = 7,
        HAIR = 8,
    }

    /// <summary>
    /// Declared out of order: SWORD is 1, then 2, 4, 5 and 10. MAX, 11, is above all of them. The
    /// values 3 and 6 to 9 have no name.
    /// </summary>
    public enum EJieYuanComponent
    {
        Component2 = 2,
        Component4 = 4,
        Component5 = 5,
        Component10 = 10,
        SWORD = 1,
        MAX = 11,
    }

    public enum EShenYuGetPointType
    {
        eShenYuPointType_GoldBoss = 0,
        eShenYuPointType_SougeBoss = 1,
        eShenYuPointType_SiLiBoss = 2,
        /// <summary>
        /// GM (3) and ESYGPT_GM (6) are different values, as are ESYGPT_CaptureFlag (4) and
        /// ESGPT_CaptureFlag (7).
        /// </summary>
        GM = 3,
        ESYGPT_CaptureFlag = 4,
        ESYGPT_Kill = 5,
        ESYGPT_GM = 6,
        ESGPT_CaptureFlag = 7,
    }

    public enum XingYunMissionEventType
    {
        XINGYUN_MISSION_EVENT_NONE = 0,
        XINGYUN_MISSION_EVENT_YMZT = 1,
        XINGYUN_MISSION_EVENT_WORLDBOSS = 2,
        XINGYUN_MISSION_EVENT_HIDDENBOSS = 3,
        XINGYUN_MISSION_EVENT_YMHG = 4,
        XINGYUN_MISSION_EVENT_XYMHG = 5,
        XINGYUN_MISSION_EVENT_SERVERBOSS = 6,
        XINGYUN_MISSION_EVENT_YEWAIBOSS = 7,
        XINGYUN_MISSION_EVENT_COUNTRYBOSS = 8,
        XINGYUN_MISSION_EVENT_SHOULINGLEITING = 9,
        XINGYUN_MISSION_EVENT_EDMY = 10,
        XINGYUN_MISSION_EVENT_TENPRAY = 11,
        XINGYUN_MISSION_EVENT_HEROBOSS = 12,
        XINGYUN_MISSION_EVENT_XSCSDRRION = 13,
        eEventType_KillMonster = 14,
        XY_BUSSINESS = 15,
        XY_YaoMo = 16,
    }

    public enum ETriggerType
    {
        ETriggerType_None = 0,
        OneTime = 1,
        EveryDay = 2,
        ChooseMonth = 3,
        ETriggerType_ServerOpen = 4,
        SERVER = 5,
        ETT_WEEKZERO = 6,
        Week = 7,
        MergeServer = 8,
        ETT_FixedParticipate = 9,
        ETT_ServerJoin = 10,
        ContinueTime = 11,
        ETT_EVERYDAY = 12,
        ETT_WEEKDAY = 13,
        ETT_Calendar = 14,
        ShenYuRefreshTime = 15,
        ShenYuAddPoint = 16,
        EveryWeek = 17,
        EveryHour = 18,
        CT_MINUTE = 19,
        CT_DAILY = 20,
        EWeek_DurMin = 21,
        EDay_StartTime = 22,
    }

    /// <summary>
    /// No members. Only the default value 0 exists, and it has no name.
    /// </summary>
    public enum eSmallLevel
    {
    }

    public enum EChannalType
    {
        PRIVATE = 0,
        WORLD = 1,
        SHOUT = 2,
        GUILD = 3,
        GRAB_REDPACKET = 4,
        TEAM = 5,
        GUSTURE = 6,
        VOTE = 7,
        DANMU_QQ = 8,
        DANMU_YIYI = 9,
        COUNTRY_WORLD = 10,
        COUNTRY_FRACTION = 11,
        ECT_Broadcast = 12,
        /// <summary>
        /// These ECT_Msg names take the values of EChannalType_ members declared below (20 to 28),
        /// not 13 to 18. The values 13 to 18 have no name.
        /// </summary>
        ECT_MsgOnePerson = EChannalType_MyFriend,
        ECT_MsgScene = EChannalType_Current,
        ECT_MsgGuild = EChannalType_Guild,
        ECT_MsgGroup = EChannalType_TeamMessage,
        ECT_Guild = EChannalType_Guild,
        ECT_MsgFormTeamShout = EChannalType_TeamFormMessage,
        /// <summary>
        /// 19, the first literal after 12.
        /// </summary>
        ECT_GuildLuckyPacket = 19,
        EChannalType_Guild = 20,
        EChannalType_Cross = 21,
        EChannalType_MyFriend = 22,
        EChannalType_TeamFormMessage = 23,
        EChannalType_GameCoupleTogether = 24,
        EChannalType_Single = 25,
        EChannalType_World = 26,
        EChannalType_Current = 27,
        EChannalType_TeamMessage = 28,
        EChannalType_ShenYuServer = 29,
        EChannalType_YuanShenChat = 30,
        /// <summary>
        /// The guild names from here on are all EChannalType_Guild, 20. The values 31, 32, 34 and
        /// 36 to 39 have no name.
        /// </summary>
        EC_Sys_Guild = EChannalType_Guild,
        Guild = EChannalType_Guild,
        ECT_System = 33,
        T_SYSTEM_GUILD = EChannalType_Guild,
        ECT_Session = 35,
        Union = EChannalType_Guild,
        Team = EChannalType_TeamMessage,
        CHANNEL_TEAM = EChannalType_TeamMessage,
        ECHANNELTYPE_GUILD = EChannalType_Guild,
        CHL_Private = 40,
        SCT_CURRENT = EChannalType_Current,
    }

    public enum EPrivilegeId
    {
        None = 0,
        DAILY_REFRESH_INCR = 1,
        KINJI_REFRESH_INCR = 2,
        MUST_KILL_REFRESH_INCR = 3,
        WAREHOUSE_HOLD_CAP_INCR = 4,
        COMMODITY_HOLD_CAP_INCR = 5,
        FASHION_HOLD_CAP_INCR = 6,
        ACTIONPOINT_MAX_INCR = 7,
        YUELI_MAX_INCR = 8,
        SURVIVALPOINT_MAX_INCR = 9,
        CANWUPOINT_MAX_INCR = 10,
        CANWUPOINT_UPGRADE_INCR = 11,
        QIYU_POSSIBILTY_INCR = 12,
        FURNACE_EXP_INCR = 13,
        XIAKEXING_HANGUP_COUNT = 14,
        OVERDUE_TIME = 15,
        WEAPON_SKILL_ALL_EXP = 16,
        ADVANCE_UP_PART_COUNT = 17,
        VIP_UP_COUNT = 18,
        VIP_GIFT_SUPREME_UP_COUNT = 19,
        EXCLUSIVE_PRIVILEGE = 20,
        DRAGON_EXP_INCR = 21,
        TRAINING_EXP_INCR = 22,
        TRAINING_TIME_INCR = 23,
        TEN_EXILED_COUNT = 24,
        THIRTY_EXILED_COUNT = 25,
        EQUIP_ADVANCE = 26,
        ENCHANT_REFRESH_COUNT = 27,
        ENLIGHTENMENT = 28,
        HuiXianFree = 29,
        Extra_Thin = 30,
        Privilege_IncreaseWorldBossRestrict = 31,
        ePrivilege_DiamondAttrInc = 32,
        PRIVILEGE_STRENGTHEN = 33,
        EnginerAddExp = 34,
        OfflineExp = 35,
        LingBaoLingQiRate = 36,
        EXPERT_MENTOR = 37,
        EXP = 38,
        UserDoubleDropInPersonCopy = 39,
        UserDoubleDropInWolrdCopy = 40,
        UserDoubleDropInTutorialCopy = 41,
        EPrivilegeId_ThirdDiamondSlotOpen = 42,
        EPI_Extra_Damage_Perc = 43,
        EPI_Free_Restrain = 44,
        EPI_Extra_Gold_Perc = 45,
        EPID_COMBATPETCOPYCOUNT = 46,
        RidePet = 47,
        XingHun = 48,
        XingHun2 = 49,
        LingBao = 50,
        WarPetEssentialIncPercent = 51,
        HuFaFaFashang = 52,
        HuFaFaFangYu = 53,
        ExpFactor = 54,
    }

    public enum GongChengActivityType
    {
        GCA_None = 0,
        GCA_Started = 1,
        GCA_Ended = 2,
    }

    public enum EStarCraftRankType
    {
        JingSu = 0,
        AllMap = 1,
        UserRank = 2,
    }

    public enum EShenYuRankClass
    {
        Sec = 0,
        First = 1,
        Contry = 2,
        Person = 3,
        Additional = 4,
        Zf = 5,
        Flag = 6,
        Kill = 7,
        Combat = 8,
        Server = 9,
        User = 10,
    }

    public enum EPvpMatchResultType
    {
        Null = 0,
        EndOfAcitvity = 1,
        FindFail = 2,
        InTeam = 3,
        RequestError = 4,
        NotInTeam = 5,
    }

    public enum ESceneType
    {
        COMMON = 0,
        MAIN = 1,
        /// <summary>
        /// ISLAND is 3 and COPY is 2, declared in the opposite order.
        /// </summary>
        ISLAND = 3,
        COPY = 2,
        GUILD_BOSS = 4,
        K_DEVIL_BOSS = 5,
        GUILD_WAR_FEST_SCENE = 6,
        MozuActivityScene = 7,
        IslandDaFuHaoScene = 8,
        ESceneType_Copy = 9,
        ESceneType_GuildBattle = 10,
        ESceneType_Guild = 11,
        ESceneType_Complete = 12,
        PVE_MULTY = 13,
        PVE_SINGLE = 14,
        PVE_SHENGCUN = 15,
        PVE_YTTIAOZHAN = 16,
        Island = 17,
        GuildBoss = 18,
        Prison = 19,
        Field = 20,
        Train = 21,
        CopyScene = 22,
        CopyTower = 23,
        CopyTeam = 24,
        CopyGuild = 25,
        CopyBalaBala = 26,
        HOME = 27,
        SPECIAL_BOSS = 28,
        BOSS_ATTR = 29,
        openType = 30,
        /// <summary>
        /// Public, KingScene and Copy repeat 0, 1 and 2 as literals. So Public equals COMMON,
        /// KingScene equals MAIN and Copy equals COPY, and a switch can hold only one case for each
        /// pair.
        /// </summary>
        Public = 0,
        KingScene = 1,
        /// <summary>
        /// 33. The values 31, 32 and 34 have no name.
        /// </summary>
        CrossField = 33,
        Copy = 2,
        GuildCopy = 35,
        GuildBattle = 36,
        LadderPlayer = 37,
        LadderBoss = 38,
    }

    public enum ECopySceneLogType
    {
        ECSLT_AddPlayer = 0,
        ECSLT_Close = 1,
        ECSLT_Complete = 2,
    }

    public enum EAuctionDealSysMsgType
    {
        /// <summary>
        /// Declared out of order. The values 0 and 3 have no name.
        /// </summary>
        Price_Overdue = 4,
        OnSell = 1,
        Price_sucess = 2,
    }

    public enum EFriendRecommendType
    {
        FRIEND_RECOMMEND_NONE = 0,
        FRIEND_RECOMMEND_FRIENDLIST = 1,
        FRIEND_RECOMMEND_SCENE = 2,
        FRIEND_RECOMMEND_SEX = 3,
        FRIEND_RECOMMEND_LEVEL = 4,
    }

    public enum EGMCommand
    {
        EGMCommand_Money = 0,
        EGMCommand_BindMony = 1,
        EGMCommand_YuanBao = 2,
        EGMCommand_PlayerExp = 3,
        EGMCommand_AddItem = 4,
        EGMCommand_AddCard = 5,
        EGMCommand_AddStarSoul = 6,
        EGMCommand_AddRealmExp = 7,
        EGMCommand_ChangeScene = 8,
        EGMCommand_SetCuiTiLvl = 9,
        EGMCommand_SetMission = 10,
        EGMCommand_SetVitality = 11,
        EGMCommand_SetAchievement = 12,
        EGMCommand_SetStorySceneId = 13,
        EGMCommand_SetTeamMoney = 14,
        EGMCommand_FunctionAllOpen = 15,
        EGMCommand_AssignFunctionOpen = 16,
        EGMCommand_SetVipLvl = 17,
        EGMCommand_AddRetroactiveTimes = 18,
        EGMCommand_AddPrizeDrawTimes = 19,
        EGMCommand_SetPkValue = 20,
        EGMCommand_TianQianBuff = 21,
        EGMCommand_StartGuildBattle = 22,
        EGMCommand_AddPetPoint = 23,
        EGMCommand_AddCardScore = 24,
        EGMCommand_AddChivalrous = 25,
        EGMCommand_AddGuildCapital = 26,
        EGMCommand_AddGuildBattleWS = 27,
        EGMCommand_AddGuildDividend = 28,
        EGMCommand_AddPvpMoney = 29,
        EGMCommand_AddGuildContribution = 30,
        EGMCommand_AddImpact = 31,
        EGMCommand_AddNpc = 32,
        EGMCommand_GreenHand = 33,
        EGMCommand_CoerceCompleteCurMissionList = 34,
        EGMCommand_StartQuestionActivity = 35,
        EGMCommand_RefreshWish = 36,
        EGMCommand_RefreshFreeWish = 37,
        EGMCommand_AddPassiveSkill = 38,
        EGMCommand_RemovePassiveSkill = 39,
        EGMCommand_RefreshWorldBossKillCount = 40,
        EGMCommand_AddBindYuanBao = 41,
        EGMCommand_SetUserHp = 42,
        EGMCommand_AddTowerLayer = 43,
        EGMCommand_FullAP = 44,
        EGMCommand_AddRuneExp = 45,
        EGMCommand_AddRuneSpar = 46,
        EGMCommand_ChangeJob = 47,
        EGMCommand_ClearYunGouData = 48,
        EGMCommand_AddJuHunExp = 49,
        EGMCommand_AddJuHunStone = 50,
        EGMCommand_AddJuHunSpar = 51,
        EGMCommand_ChangeMenPai = 52,
        EGMCommand_ClearUpBag = 53,
        EGMCommand_AddLadderArtifact = 54,
        EGMCommand_StartActivity = 55,
        EGMCommand_StartDurationSys = 56,
        EGMCommand_LadderScore = 57,
        EGMCommand_LadderHonor = 58,
        EGMCommand_WorldCupPoint = 59,
        EGMCommand_EquipGhostGongCopyScene = 60,
        EGMCommand_EquipGhostYuCopyScene = 61,
        EGMCommand_EquipGhostGongMoney = 62,
        EGMCommand_EquipGhostYuMoney = 63,
        EGMCommand_CreateBenYuanItem = 64,
        EGMCommand_CreateLingBaoPointPurple = 65,
        EGMCommand_CreateLingBaoPointOrange = 66,
        EGMCommand_CreateLingBaoPointRed = 67,
        EGMCommand_CreateLingBaoPointGold = 68,
        EGMCommand_CreateJieYuanPoint = 69,
        EGMCommand_CreateJieYuanItem = 70,
        EGMCommand_AddXingHunTeZhiPoint = 71,
        EGMCommand_AddXingHunZhuanJingPoint = 72,
        EGMCommand_CreateXingHunTeZhiEquip = 73,
        EGMCommand_AddGongChengPoint = 74,
        EGMCommand_AddChiJiPoint = 75,
        EGMCommand_ResetExpCopy = 76,
        EGMCommand_ResetStarSoulCopy = 77,
        EGMCommand_ResetShiLianBossCopy = 78,
        EGMCommand_ResetXueShiBaoKuCopy = 79,
        EGMCommand_ResetShouTaiCopy = 80,
        EGMCommand_ResetXuLingCopy = 81,
        EGMCommand_ResetXiLianBossCopy = 82,
        EGMCommand_ResetDailyMission = 83,
        EGMCommand_RefreshKillCount = 84,
        EGMCommand_AddLuckDraw = 85,
        EGMCommand_AddRedPacket = 86,
        EGMCommand_ResetBossFirstKill = 87,
        EGMCommand_Destiny_AddNatalChart = 88,
        EGMCommand_AddShiLiShop = 89,
        EGMCommand_ResetTianFuZhanJieGongCopy = 90,
        EGMCommand_ResetTianFuZhanJieYuCopy = 91,
        EGMCommand_ResetQingYuanCopy = 92,
        EGMCommand_AddMarryLovePoints = 93,
        EGMCommand_SelRechargeNum = 94,
        EGMCommand_AddHomeBossMoney = 95,
        EGMCommand_Level2PwdForceUnLock = 96,
        EGMCommand_AddChickenMission = 97,
        EGMCommand_BianShen = 98,
        EGMCommand_AddYiLuoZhanJingPoint = 99,
        EGMCommand_ResetCombatPetCopy = 100,
        EGMCommand_ResetCombatPetData = 101,
        EGMCommand_AddShenWangZhanJia1 = 102,
        EGMCommand_AddShenWangZhanJia2 = 103,
        EGMCommand_AddWarpetIntegral = 104,
        EGMCommand_ResetZhanJiaCopy = 105,
        EGMCommand_SetZhanJiaCopyPass = 106,
        EGMCommand_GMEndLevelSealTask = 107,
        EGMCommand_AddWarPetEquipExp = 108,
        EGMCommand_AddWarPetArrayLock = 109,
        EGMCommand_AddBuildNum = 110,
        EGMCommand_AddXingYunData = 111,
        EGMCommand_AddBattlefieldMoney = 112,
        EGMCommand_AddMoneyType = 113,
        EGMCommand_AddLingGangLingWu = 114,
        EGMCommand_AddShenZhuangResolve = 115,
        EGMCommand_AddShenYuanExp = 116,
        EGMCommand_Prop = 117,
        EGMCommand_ClearMd = 118,
        EGMCommand_Drop = 119,
        EGMCommand_AddShenYuPoint = 120,
        EGMCommand_AddShenYuMoney = 121,
        EGMCommand_AddStarCraftMenPiao = 122,
        EGMCommand_AddStarCraftJiFen = 123,
    }

    /// <summary>
    /// Values 1 to 6 only, so default(EGuildPosition) has no name. Elder is 3 though it is declared
    /// first.
    /// </summary>
    public enum EGuildPosition
    {
        EGP_Elder = 3,
        EGP_Chief = 1,
        EGP_VChief = 2,
        EGP_CaptainGroup = 4,
        EGP_MemberGroup = 5,
        EGP_Member = 6,
        EGP_Common = EGP_Member,
        EGP_Leader = EGP_Chief,
        EGD_Member = EGP_Member,
        EGP_Membet = EGP_Member,
        EGP_ViceChief = EGP_VChief,
        EGP_CHIEF = EGP_Chief,
    }

    public enum EItemUseLimitType
    {
        EIULT_Day = 0,
        EIULT_Week = 1,
        EIULT_All = 2,
    }

    /// <summary>
    /// No member is 0 or 1, and most names below are aliases. EItemMainClass.ItemMainClassEquip and
    /// TabItemClass.EIC_COMMON_ITEM read their values from here.
    /// </summary>
    public enum EItemClass
    {
        EIC_COMMON = 10,
        EIC_EQUIP = 11,
        EIC_SHENZHUANG = 2,
        EIC_CARD = 12,
        EIC_TITLE = 13,
        EIC_POSE = 5,
        EIC_RUNE = 6,
        EIC_JUHUN = 7,
        EIC_JUHUNITEM = 8,
        EIC_SHENSHOU = 20,
        EIC_BENYUAN = 22,
        EIC_JIEYUAN = 23,
        /// <summary>
        /// 59, out of order. EIC_XingHunEquip below takes this value.
        /// </summary>
        EIC_XINGHUN = 59,
        EIC_SHENWANG = 25,
        EIC_WARPET = 14,
        EIC_JILING = 15,
        EIC_OLDGOD = 16,
        EIC_OLDGOD_DIAMOND = 17,
        EIC_NOCLASS = 18,
        ITEMCLASS_BENYUAN = EIC_BENYUAN,
        ITEMCLASS_JIEYUAN = EIC_JIEYUAN,
        ITEMCLASS_OldGod = EIC_OLDGOD_DIAMOND,
        eIT_BenYuanItem = EIC_BENYUAN,
        eIT_JieYuan = EIC_JIEYUAN,
        eIT_OldGodDiamond = EIC_OLDGOD_DIAMOND,
        EItemClass_EquipBenyuan = EIC_BENYUAN,
        eIC_XingHunTeZhi = 26,
        EIC_FUHUN = 27,
        EIC_MIJI = 28,
        EIC_TREASURE = 29,
        EIC_SHENWANGEQUIP = EIC_SHENWANG,
        EIC_HUNJIANG = 31,
        MoJingZhanYiZuJian = EIC_SHENSHOU,
        XuanFengZhanYiZuJian = EIC_BENYUAN,
        DaoZhanYiZuJian = EIC_JIEYUAN,
        JiuShenShi = EIC_OLDGOD_DIAMOND,
        EquipClass = EIC_EQUIP,
        EquipDiamondClass = EIC_SHENZHUANG,
        ShenShou = EIC_SHENSHOU,
        ShenWangEquipClass = EIC_SHENWANG,
        WarPet = EIC_WARPET,
        OldGodItem = EIC_OLDGOD,
        OldGodDiamond = EIC_OLDGOD_DIAMOND,
        IC_BENYUAN = EIC_BENYUAN,
        EICLASS_JIEYUAN = EIC_JIEYUAN,
        ItemClass_ShenWei = 45,
        EIC_VEHICLE_EQUIP = 46,
        EIC_Pet = EIC_SHENSHOU,
        EIC_MountsFate = EIC_BENYUAN,
        EIC_MountsRapport = EIC_JIEYUAN,
        EIC_OldGodRune = EIC_OLDGOD,
        EIC_OldGodDiamond = EIC_OLDGOD_DIAMOND,
        ECLASS_EQUIP = EIC_EQUIP,
        EIC_JingHua = 53,
        EIC_Fashion = 54,
        EIC_Equip = EIC_EQUIP,
        EIC_HongMeng = EIC_SHENZHUANG,
        EIC_ShenWu = 57,
        EIC_JieYuan = EIC_JIEYUAN,
        EIC_XingHunEquip = EIC_XINGHUN,
        EIC_XingHunShard = 60,
        EIC_OldGodItem = EIC_OLDGOD,
        EICLASS_BENYUAN = EIC_BENYUAN,
        MainCloth = 63,
        SkinNecklace = 64,
        SkinSwordCloth = 65,
        Pet = 66,
        Misc = EIC_COMMON,
        Equip = EIC_EQUIP,
        Armor = EIC_SHENZHUANG,
        EIC_XuXingLingShi = EIC_JUHUN,
        EIC_XuXingLingLi = EIC_JUHUNITEM,
        EIC_HorseEgg = 72,
        EIC_WarPetEgg = 73,
    }

    public enum EMission_Type
    {
        Acheviement = 0,
    }

    public enum EMission_Logic_Type
    {
        EMLT_PURESTATE = 0,
        EMLT_COLLECT = 1,
        EMLT_KILL = 2,
        EMLT_DELIVERY = 3,
        EMLT_AREA = 4,
        EMLT_COLLECTLOOT = 5,
        EMLT_KILLSCENENPC = 6,
        EMLT_LEVELUP = 7,
        EMLT_USEITEM = 8,
        EMLT_MOUSE_GUIDE = 9,
        EMLT_ATTR = 10,
        EMLT_ATTACK = 11,
        EMLT_ROUNDEVENT = 12,
        EMLT_SCRIPTEVENT = 13,
        EMLT_NPCFOLLOW = 14,
        Deliver = EMLT_DELIVERY,
        CheckPropetry = EMLT_ATTR,
        KillMonster = EMLT_KILL,
        CollectItem = EMLT_COLLECTLOOT,
        KillMonster_UseItem = EMLT_USEITEM,
        CollectItem_Special = EMLT_COLLECT,
        ScriptMission = EMLT_SCRIPTEVENT,
        AttackNum = EMLT_ATTACK,
        /// <summary>
        /// PractiseNum (23) and MISSION_LOGIC_TYPE_EXPLOTATION (25) are new values. The other names
        /// below are aliases of 1 to 13.
        /// </summary>
        PractiseNum = 23,
        MISSION_LOGIC_TYPE_LOOTING_ITEM = EMLT_COLLECTLOOT,
        MISSION_LOGIC_TYPE_EXPLOTATION = 25,
        MISSION_LOGIC_TYPE_LEVEL_UP = EMLT_LEVELUP,
        MISSION_LOGIC_TYPE_USE_ITEM = EMLT_USEITEM,
    }

    public enum EGuildBattleCamp
    {
        None = 0,
        Red = 1,
        Blue = 2,
        OnlyWatch = 3,
        Defence = 4,
        Kernel = 5,
        Robber = 6,
        EGBC_None = None,
        NONE = None,
        EGC_NONE = None,
        EGBC_Unkown = None,
        EGBC_Red = Red,
        GBC_RedCamp = Red,
        EGBC_Blue = Blue,
        GBC_BlueCamp = Blue,
    }

    public enum EWorldCupPointSource
    {
        ACT = 0,
        GM = 1,
        Activity = 2,
        Cost_Money = 3,
    }

    public enum EBlackCardMissionType
    {
        EBC_MT_BUY_BLACK_VIP = 0,
        BCMT_CombatPowerLevel = 1,
        Wear = 2,
        EnterPassword = 3,
        eBlackCardMission_KillWorldBossNull = 4,
        EBCMT_Sign = 5,
        ActiveValue = 6,
        EBCMT_IsPayCard = 7,
        INVEST = 8,
        Friend = 9,
    }

    /// <summary>
    /// Success is 10, not 0 or 1. The value 0 is BeSilenced, so a zeroed result reads as silenced.
    /// The value 1 has no name.
    /// </summary>
    public enum EChatSendResult
    {
        BeSilenced = 0,
        Success = 10,
        Failed = 2,
        CanNotSendWorldMessageByCenterOutLine = 3,
        NoEnoughGolden = 4,
        NoEnoughVitality = 5,
        ToMuchMessageInShortTime = 6,
        YouNotInTeam = 7,
        YouNotInGuild = 8,
        NoActiveEmotion = 9,
        /// <summary>
        /// Another name for Success, 10.
        /// </summary>
        Result_Ok = Success,
    }

    public enum EMarryActivityChickenMissionType
    {
        KILLMONSTER = 0,
        SKILLHUFU = 1,
        PICKUPGIFT = 2,
        DIEKILLED = 3,
        KILLPLAYER = 4,
        KILLPLAYERFACTION = 5,
        KILLBOSS = 6,
        ChickenVictoryTimes = 7,
        ChickenDamageNum = 8,
        ChickenLiveTime = 9,
        ChickenKill = 10,
        ChickenTimes = 11,
        ChickenPickBuffTimes = 12,
        ChickenSetEnergyChickenTimes = 13,
    }

    /// <summary>
    /// Invalid is -1, and the members from 0 to 53 are numbered without a gap.
    /// </summary>
    public enum ETipsType
    {
        Invalid = -1,
        TIPS_NULL = 0,
        TCSST_MAIN_UI = 1,
        TCSST_BEGIN = 2,
        TCSST_FAMOUS = 3,
        TIPS_CENTER = 4,
        ERROR = 5,
        TT_SYSTEM_ERROR = 6,
        TIPS_TYPE_NORMAL = 7,
        TIPS_TYPE_CENTER_ROLE = 8,
        eTIPS_Fly_right = 9,
        ETIP_GUILDBATTLE_RED = 10,
        ETIP_GUILDBATTLE_BLUE = 11,
        TIPS_ALL = 12,
        TIPS_SYSTEM = 13,
        TIPS_ERR = 14,
        NOTOP = 15,
        Broadcast = 16,
        eSystem = 17,
        TYPE_NULL = 18,
        Normal = 19,
        TIP_GENERAL = 20,
        TIPS_TYPE_DEFAULT = 21,
        ETT_ERROR_TIPS = 22,
        TIPS_TYPE_SCROLL = 23,
        SCROLL = 24,
        ETIPS_EQUIPSTRENGTHEN = 25,
        DIALOG = 26,
        ENONOTICE = 27,
        MARQUEE = 28,
        TIPS_RIGHT = 29,
        NORMAL = 30,
        TIPS_NOTIPS = 31,
        TIPS_SCREEN1 = 32,
        eJustTips = 33,
        TIPS_TYPE_MSG_BOX = 34,
        TIP_CENTER = 35,
        TIPS_TYPE_REDBLOCK_ERROR_TITLE = 36,
        BottomBtnTip = 37,
        TIPS_BOX = 38,
        BOTTOM = 39,
        TIP_NONE = 40,
        ETIPS_TYPE_DEFAULT_CENTER = 41,
        TIP_ERROR_MSG = 42,
        COMMON = 43,
        InBLACK = 44,
        Cancel = 45,
        NONE = 46,
        ETT_SCRIPT_ERROR_BEGIN = 47,
        Tips_Type_Normal = 48,
        ETIPS_WARN_255DLG = 49,
        ShowAll = 50,
        TIPS_DEFAULT_WHOLE = 51,
        TIPS_DEFAULT_NORMAL = 52,
        TIPS_ORI_CHAT = 53,
        /// <summary>
        /// 54, the number of members from 0 to 53.
        /// </summary>
        ETT_COUNT = 54,
    }

    public enum ERongYaoSuitPart
    {
        eHair = 0,
        eClothes = 1,
        eLeftWeapon = 2,
        eRightWeapon = 3,
        eTwoHandWeapon = 4,
        eNone = 5,
        eCollection = 6,
    }

    public enum EFriendSysResult
    {
        EFSR_Send = 0,
        EFSR_Recv_1 = 1,
        EFSR_Recv_2 = 2,
        EFSR_Recv_ChangeName = 3,
        EFriendSysResult_Offline = 4,
        EFriendSysResult_Online = 5,
        EFriendSysResult_AddFriend = 6,
        EFriendSysResult_TellAddFriend = 7,
    }

    public enum EDuoBaoType
    {
        GOODS_CREDIT = 0,
        GOODS_JIXING = 1,
        GOODS_XUEJING = 2,
        GOODS_HUFA = 3,
        GOODS_XINGMING = 4,
        EDBT_GIFT = 5,
        EDBT_ShouHuRenew = 6,
        EDBT_ResetLingGangSkillPoint = 7,
        EDBT_Daily = 8,
        ShopUse = 9,
        doubleTime = 10,
        TianFuReset = 11,
        VIP_INVEST = 12,
        MONTH_CARD = 13,
        YUANBAO_INVEST = 14,
        BossInvest = 15,
        YiLuoZhiHai = 16,
        ChongzhiRecieve = 17,
    }

    public enum ESolreLiaBaoGeAction
    {
        Check = 0,
        Refresh = 1,
        Confirm = 2,
        Reset = 3,
        Buy = 4,
        OpenBox = 5,
        Renew = 6,
    }

    public enum EItemTreasureType
    {
        TreasureOnce = 0,
        TreasureTen = 1,
        TreasureFifty = 2,
        ItemTT_NewTreasure1 = 3,
    }

    public enum EVipHaoliTaskType
    {
        Resource = 0,
        GetEquip = 1,
        VIPHaoli_XunBao_GetItem = 2,
        EVHT_USEITEM = 3,
        E_HAOLI_TASK_COMPOSE = 4,
        EquipMonthCard = 5,
        YAOKAFU = 6,
        included_rechargeInvest = 7,
        BossInvest = 8,
        EVHTT_VipLevel = 9,
    }

    public enum EYuanShenExpType
    {
        YS_EXP_SESSION_DOUBLE = 0,
        YS_EXP_SESSION_TABLE_TASK = 1,
        YS_EXP_COMPASS = 2,
        ExpType_KillMonster = 3,
        GMAdd = 4,
        EYSET_5 = 5,
        YSET_SonOfGuildDefence = 6,
        EYSET_CommonItem = 7,
        ItemAdd = 8,
        E_YUANSHEN_EXP_DINNER = 9,
        Normal = 10,
        eYuanShenExpType_Kill_Boss = 11,
        EC_BY_WISH = 12,
        AddFromOfflineReward = 13,
        YSET_AutoFind = 14,
        EXPRE_FREE = 15,
    }

    public enum XingYunGuideEventRewardTriggerType
    {
        XINGYUN_GUIDE_EVENT_TRIGGER_NONE = 0,
        XINGYUN_GUIDE_EVENT_TRIGGER_TENTIMESPRATISE = 1,
        XINGYUN_GUIDE_EVENT_TRIGGER_HOREMONSTERCHALLENGE = 2,
        XINGYUN_GUIDE_EVENT_TRIGGER_YMZT = 3,
        XINGYUN_GUIDE_EVENT_TRIGGER_WORLDBOSS = 4,
        XINGYUN_GUIDE_EVENT_TRIGGER_HIDDENBOSS = 5,
        XINGYUN_GUIDE_EVENT_TRIGGER_YMHG = 6,
        XINGYUN_GUIDE_EVENT_TRIGGER_XYMHG = 7,
        XINGYUN_GUIDE_EVENT_TRIGGER_SERVERBOSS = 8,
        XINGYUN_GUIDE_EVENT_TRIGGER_YEWAIBOSS = 9,
    }

    public enum XingYunBlessEventSpecialType
    {
        XINGYUN_BLESS_EVENT_TYPE_INVALID = -1,
        XINGYUN_BLESS_EVENT_TYPE_EXP_ADD = 0,
        XINGYUN_BLESS_EVENT_TYPE_DROP_ADD = 1,
        XINGYUN_BLESS_EVENT_TYPE_COPYSCENE_COUNT = 2,
        XINGYUN_BLESS_EVENT_TYPE_COIN_ADD = 3,
    }

    public enum XingYunBlessEventDoubleDropType
    {
        XINGYUN_BLESS_EVENT_DOUBLE_INVALID = -1,
        XINGYUN_BLESS_EVENT_DOUBLE_DROP_TYPE_BOY = 0,
        XINGYUN_BLESS_EVENT_DOUBLE_DROP_TYPE_GIRL = 1,
    }

    public enum XingYunBlessEventSceneBuffType
    {
        XINGYUN_BLESS_EVENT_SCENEBUFF_INVALID = -1,
        XINGYUN_BLESS_EVENT_SCENEBUFF_BOSATTACK_DAMAGE = 0,
        FixNutrition = 1,
    }

    public enum EGuaJiGameSetType
    {
        GUAJI_BAG_EQUIP_TUNXSHI = 0,
        GUAJI_BAG_EQUIP_SALE = 1,
        eGJGameSet_ReliveInPlace = 2,
    }

    public enum EPushID
    {
        /// <summary>
        /// Follows ERemoteNotification (1 and 2). EM_FRIGNID_MSG is the literal 3 next to them.
        /// </summary>
        EPI_HangUpStart = (int)ERemoteNotification.Guaji,
        EPI_HangUpEnd = (int)ERemoteNotification.GuaJiEndPush,
        EM_FRIGNID_MSG = 3,
    }

    public enum EJuHunPos
    {
        EJuHunPos_None = 0,
        EJuHunPos_Core = 1,
        EJuHunPos_Bag = 2,
        JUHUN_POS_EQUIP = 3,
    }

    public enum ELadderMission
    {
        ELadderMission_Match = 0,
        ELadderMission_AddHonor = 1,
        ELadderMission_Win = 2,
        ELadderMission_WinContinus = 3,
    }

    public enum EMission_Check_Result
    {
        MISSION_CHECK_FULL = 0,
        MISSION_CHECK_DISABLE = 1,
        MISSION_CHECK_HAVE_DONE = 2,
        MISSION_CHECK_SUCCESS = 3,
        /// <summary>
        /// EMCR_AVAILABLE is MISSION_CHECK_SUCCESS (3). EMCR_CAREDALREADY is MISSION_CHECK_FULL
        /// (0), the default.
        /// </summary>
        EMCR_AVAILABLE = MISSION_CHECK_SUCCESS,
        EMCR_CAREDALREADY = MISSION_CHECK_FULL,
    }

    public enum EMission_Event
    {
        MISSION_EVENT_KILL = 0,
        MISSION_EVENT_TEAM_KILL = 1,
        MISSION_EVENT_ENTER = 2,
        MISSION_EVENT_ITEM_CHANGE = 3,
        MISSION_EVENT_LEVEL_UP = 4,
        MISSION_EVENT_COLLECTION = 5,
        MISSION_EVENT_USE_ITEM = 6,
        MISSION_EVENT_PUZZLE = 7,
        MISSION_EVENT_TEAM_COLLECTION = 8,
        MISSION_EVENT_COPY_SCENE = 9,
        MISSION_EVENT_GUIDE = 10,
        MISSION_EVENT_ATTACK = 11,
        MISSION_EVENT_ATTRIBUTE = 12,
        MISSION_EVENT_ROUND = 13,
        EMEVENT_COLLECT = MISSION_EVENT_COLLECTION,
        EMEVENT_TEAMCOLLECT = MISSION_EVENT_TEAM_COLLECTION,
        EMEVENT_KILL = MISSION_EVENT_KILL,
        EMEVENT_TEAMKILL = MISSION_EVENT_TEAM_KILL,
        EMEVENT_AREA = MISSION_EVENT_ENTER,
        EMEVENT_USEITEM = MISSION_EVENT_USE_ITEM,
        EMEVENT_GUIDE_SET = MISSION_EVENT_GUIDE,
        EMEVENT_GUIDE_ATTR = MISSION_EVENT_ATTRIBUTE,
        EMEVENT_ATTACK = MISSION_EVENT_ATTACK,
        EMEVENT_ROUND = MISSION_EVENT_ROUND,
        EMEVENT_ATTRIBUTE = MISSION_EVENT_ATTRIBUTE,
        EMEVENT_KILLINCOPY = MISSION_EVENT_COPY_SCENE,
        EMEVENT_LEVELUP = MISSION_EVENT_LEVEL_UP,
        /// <summary>
        /// The literal 27. The values 14 to 26 have no name, and the other EME_ and EMEVENT_ names
        /// are aliases.
        /// </summary>
        EME_OnTimer = 27,
        EME_OnCollectItem = MISSION_EVENT_COLLECTION,
    }

    public enum StarCraftMissionTriggerType
    {
        None = 0,
        UnKnow = 1,
        KillBoss = 2,
        KillGuard = 3,
        KillWorldBoss = 4,
        KillCopyScene = 5,
        KillElite = 6,
        KillHuoDongBoss = 7,
        ShenYuKillDuTian = 8,
        ShenYuKillRandomBoss = 9,
        ShenYuKillCeng = 10,
        Recharge = 11,
        Wish = 12,
        TYPE_POSE_RECRUIT = 13,
        STARCRAFT_MISSION_UNBIND_YUANBAO_COST = 14,
        ArenaChallenge = 15,
        SCM_BUSSINESS = 16,
        SCM_MaoXian_YaoMo = 17,
        SCMT_ShenYuCaptureFlag = 18,
        /// <summary>
        /// Each numbered member's value is the number in its name. The values 19 to 301 and 306 to
        /// 404 have no name.
        /// </summary>
        StarCraftMission_OccupyWin_302 = 302,
        StarCraftMission_OccupyWin_303 = 303,
        StarCraftMission_CopyFinish_304 = 304,
        StarCraftMission_OccupyCity_305 = 305,
        StarCraft_KillStarMapMonsterCount_405 = 405,
    }

    public enum EAuctionItemType
    {
        BENYUANITEM = 2,
        JIEYUANITEM = 3,
        OLDGOD_DIAMOND = 5,
    }

    public enum EReturnClientStatus
    {
        CODE_OK = 0,
        CODE_NOT_ENOUGH_DESTINYSTUFF = 1,
        CODE_FAILED = 2,
    }

    public enum ECompoundType
    {
        Silver = 0,
        Diamond = 1,
        RuneUnitHuiHe = 2,
        ShenShou = 3,
        HunJiangEquip = 4,
        WarPetEquipChuanShi = 5,
        SoulPower = 6,
        RingEquip = 7,
        RingEquipChuanShi = 8,
        RingEquipEx = 9,
        RingEquipExChuanShi = 10,
        COMPOUND_RIDE_RING = 11,
        EQUIP_COMPOSE_TO_ORGE_PUTONG = 12,
        COMPOUND_MATERIAL_MOP = 13,
        COMPOUND_MATERIAL_BOOTS = 14,
    }

    public enum EFesShopType
    {
        LuckyRollShop = 0,
    }

    public enum EMarryActivityMissionType
    {
        EMarryActMissonType_MarryGift = 0,
        EMarryActMissonType_Arena = 1,
        EMarryActMissonType_Stone = 2,
        EMarryActMissonType_MedalStore = 3,
        EMarryActMissonType_EliteCopy = 4,
        EMarryActMissonType_Mix = 5,
        EMarryActMissonType_Blessing = 6,
        EMarryActMissonType_MagicFruit = 7,
        EMarryActMissonType_Purchase = 8,
        EMarryActMissonType_QingYuanCp = 9,
        EMarryActMissonType_ExpRate = 10,
        EMarry_Mission_11 = 11,
        EMarry_Mission_12 = 12,
        EMarry_Mission_13 = 13,
        EMarry_Mission_14 = 14,
        EMarry_Mission_15 = 15,
        EMarry_Mission_16 = 16,
        EMarryActMissonType_DailyActive = 17,
        EMarryActMissonType_Achievement = 18,
        EMarryActMissonType_IronLayer = 19,
        EMarryActMissonType_NightCp = 20,
        EMarryActMissonType_Fireworks = 21,
        EMarryActMissonType_QingYuanXinMo = 22,
        EMarryActMissonType_WeddingParty = 23,
        AMT_ExpCopyMap = 24,
        EMT_Join_QinYuanHui = 25,
        EMarryMissionType_HappyToReality = 26,
        EMarryMissionType_HappyMan = 27,
        EMarryMissionType_Happyboy = 28,
        EMarryMissionType_Happygirl = 29,
        EMarryMissionType_HappyAmbassador = 30,
        EMarryMissionType_HappySunflower = 31,
        EMarryMissionType_HappyDaisy = 32,
        KillBoss = 33,
        EMAMT_CopyScene = 34,
        EMAMT_TREASUREITEM = 35,
        OneRose = 36,
        HundredRose = 37,
        ManRose = 38,
        EMAMT_RecvMarryCount = 39,
        EMAMT_CouplePresent = 40,
        EMAMT_CouplePresentWeek = 41,
        EMAMT_CouplePresentAll = 42,
        EMAMT_RecvBestMarry = 43,
        EMAMT_ExpertMarryPresent = 44,
        EMAMT_ExpertMarryPresentWeek = 45,
        EMAMT_ExpertMarryPresentAll = 46,
        EMAMT_RecvSoulmateMarry = 47,
    }

    public enum ELifeSkillType
    {
        MissionScene = 0,
        MissionRandom = 1,
        ChangeScene = 2,
        ServerBox = 3,
        Teleporter = 4,
        GuildBattleFlag = 5,
        ItemCreateMonster = 6,
        GoldBox = 7,
        Crystal = 8,
        AddTuTeng = 9,
        LifeScience = 10,
        BattlefieldTimeLimit = 11,
        AddShenYuFlag = 12,
    }

    public enum eAttackType
    {
        eAT_DistancePhysic = 0,
    }

    public enum ERandomPushType
    {
        Normal = 0,
        FriendMsg = 1,
        FriendGift = 2,
        EnergyFull = 3,
        ScheduleMessage = 4,
        /// <summary>
        /// Aliases only. Clear is ScheduleMessage (4), and OfflineChat equals Friend_Msg.
        /// </summary>
        Clear = ScheduleMessage,
        Friend_Msg = FriendMsg,
        Gift_Msg = FriendGift,
        Energy_Notice_Msg = EnergyFull,
        OfflineChat = FriendMsg,
        OfflineFriendGive = FriendGift,
    }

    public enum ETaiGuRelicType
    {
        None = 0,
        Test = 1,
        Wing = 2,
        Diamond = 3,
        Diamond2 = 4,
        Equip = 5,
        OmamentUpgrade1 = 6,
        OmamentUpgrade2 = 7,
        EnlightenActivate = 8,
        EnlightenUpgrade1 = 9,
        EnlightenUpgrade2 = 10,
        HunJiangQianXing = 11,
        GemActivate = 12,
        RuneBless = 13,
        JuHunBless = 14,
        HunJuCore2 = 15,
        JuHunStarStar = 16,
        JuHunStarUpgrade = 17,
        OmamentRefine = 18,
        OmamentRefine2 = 19,
        PetSoulPower = 20,
        PetLevelUp = 21,
        ShengLing = 22,
        CardUpgrade = 23,
        CardJieUp = 24,
        CardSkillUpgrade = 25,
        CardSkillChange = 26,
        HunJiangEnlighten = 27,
        HunJiangJueXing = 28,
        HunJiangJianLie_Star = 29,
        HunJiangJianLie_Level = 30,
        SuiCong = 31,
        GodWeaponUpgrade1 = 32,
        GodWeaponUpgrade2 = 33,
        HuaShenLeveUp = 34,
        ShenShouJinJie = 35,
        ShenShouTiZhi = 36,
        LingGang = 37,
        LingGangBless = 38,
        PVPMatchWin = 39,
        HuoliExp = 40,
        HuoliExp2 = 41,
        YuanDaiBoss = 42,
        DaiJia = 43,
        RuneType = 44,
        RuneS = 45,
        SmallDestinyLevel = 46,
        MiddleDestinyLevel = 47,
        RoleLevel = 48,
        SmallDestinyUpgrade = 49,
        MiddleDestinyUpgrade = 50,
        DestinyUpgrade = 51,
        DestinyConvert = 52,
        DestinyBlood = 53,
        GravityLevel = 54,
        Money = 55,
        YuKa = 56,
        VipLevel = 57,
        VipInvest = 58,
        PetMountId = 59,
        LingBaoUnitList = 60,
        ContainsPeiShi = 61,
        CardLevel = 62,
        EquipFuLing = 63,
        BloodData = 64,
    }

    public enum EChatUrlType
    {
        EChatUrlType_Equip = 0,
        EChatUrlType_RainbowEquip = 1,
        EChatUrlType_XiuFaEquip = 2,
        EChatUrlType_TongWenEquip = 3,
        EChatUrlType_YuanHunEquip = 4,
        EChatUrlType_TouXian = 5,
        EChatUrlType_HorseSoul = 6,
        ECUT_SHOW_PLAYER_INFO = 7,
        ECUT_SHOW_ITEM = 8,
        EU_Format1 = 9,
        EU_Format2 = 10,
        E_ChatUrl_Sint = 11,
        E_ChatUrl_ShenShou = 12,
        E_ChatUrl_Equip = 13,
        E_ChatUrl_Guild = 14,
        E_ChatUrl_YuanShenChat = 15,
        Item = 16,
        Normal = 17,
        ShenShouItem = 18,
        ZhanJiaItem = 19,
        WarPetItem = 20,
        OldGodItem = 21,
        EUT_Item = 22,
        EUT_Player = 23,
        EUT_Guild = 24,
        ECU_Player = 25,
        ItemAttribute = 26,
        Common = 27,
        UDT_EQUIP = 28,
        UDT_XINGHUN = 29,
        EChatUrlType_CommonItem = 30,
        EChatUrlType_Treasure = 31,
        CHAT_URL_USER = 32,
        CHAT_URL_EQUIP = 33,
        ECHATURL_GUILD_FIGHT = 34,
        EItem = 35,
        Player = 36,
        UseItem = 37,
        CHATURL_SHOWEQUIP = 38,
        CHATURL_SHOW_ITEM = 39,
        ECUT_EQUIP = 40,
        ECUT_ITEM = 41,
        ECUT_Normal = 42,
        eUrlTreasure = 43,
        eUrlEquip = 44,
        eUrlNone = 45,
        ItemId = 46,
        CHAT_VIEW_PLAYER = 47,
        CHAT_SHOW_EQUIP = 48,
        em_MyHouseId = 49,
        HunJiangItem = 50,
        ECUT_GOD_EQUIP = 51,
        PlayerInfo = 52,
        CHATURLYTYPE_PlayerName = 53,
    }

    public enum EAbsType
    {
        EABS_LuoShenZhiLei = 0,
        EABS_PreFestival_JZ_1 = 1,
        EABS_PreFestival_JZ_2 = 2,
        EABS_PreFestival_JZ_3 = 3,
        EABS_PreFestival_JZ_4 = 4,
        EABS_PreFestival_JZ_5 = 5,
        EABS_PreFestival_JZ_6 = 6,
        EABS_PreFestival_JZ_7 = 7,
        EABS_PreFestival_JZ_8 = 8,
        EABS_YiYuanShouShi = 9,
        EABS_XianShiQiangGou = 10,
        EABS_OneRecharge = 11,
        EABS_OneConsume = 12,
        EABS_TotalRecharge = 13,
        EABS_TotalConsume = 14,
        EABS_ServerDump = 15,
        EABS_ActivityDump = 16,
        EABS_FestivationOne = 17,
        EABS_FestivationThree = 18,
        EABS_FestivationSeven = 19,
        EABS_FestivationHistory = 20,
        EABS_FestivationConsumeNum = 21,
        EABS_FestivationConsumeSingle = 22,
        EABS_FestivationValentine = 23,
        EABS_JiuTian = 24,
        EABS_DailyRecharge = 25,
        EABS_LuckyElfRain = 26,
        EabsXY12 = 27,
        EABS_FestivationPlayGround = 28,
        EABS_Exp = 29,
        EABS_PetActiveAccelerate = 30,
        EABS_luckRoll = 31,
        EABS_LuckRollShop = 32,
        EABS_SIGNIN2 = 33,
        EABS_EXCHANGE2 = 34,
        EABS_EXCHANGE3 = 35,
        EABS_DROP2 = 36,
        EABS_DROP3 = 37,
        EABS_Exp2 = 38,
        eAchiveLogVoucherExchange = 39,
        eAchiveLogVoucherSummerTreasure = 40,
        eAchiveLogVoucherListenJuBaoPen = 41,
        eAchiveLogVoucherActivityPray = 42,
        EabsDbyOneRecharge = 43,
        EabsDbyTwoRecharge = 44,
    }

    public enum EFunctionOpenID
    {
        EFOID_DestinyOnLevel70 = 0,
        EFOID_PlayerLevelUp = 1,
        EFOID_Profession = 2,
        /// <summary>
        /// 903, with 904 to 906 further down. The value 3 has no name.
        /// </summary>
        EFOID_TianQuan = 903,
        FUNC_PETMOUNT = 4,
        FUNC_DREAMER = 5,
        FUNC_SHENWANGZHANJIA = 6,
        FUNC_STARSOUL = 7,
        FUNC_WING = 8,
        ZhuHun = 9,
        EFUNC_EQUIPSTRENGTHEN = 10,
        EFO_SHENBING_ZHUHUN = 11,
        GodWeaponPos = 12,
        ChangeJob = 13,
        BeastRule = 14,
        HUN_JIAN_JI_BAN_OPEN = 15,
        STARSOUL = 16,
        WUZHEZHIDAO = 17,
        EFunctionOpenID_Wing = 18,
        EFunctionOpenID_FittingWing = 19,
        ChapterCardDraw = 20,
        ChapterCardRefresh = 21,
        FID_FITTING_SYSTEM = 22,
        FID_FITTING_MOUNT = 23,
        FID_SHENG_LING = 24,
        EFOI_StrengthenAttr = 25,
        EFOI_GodEngineryLvl = 26,
        FOI_ACHIEVEMENT_ALREADY_ACHIEVED = 27,
        EFOID_Blood = 904,
        EFOID_TianFu = 905,
        EFOID_LingGang = 906,
    }

    /// <summary>
    /// SHIJIMULIN is 18 and WANMODAO is 8, declared out of order. ACTIVITY is 110, and 13 has no
    /// name. EBossType reads SHENMOJIANGYU.
    /// </summary>
    public enum EWorldBossClass
    {
        WORLDBOSS = 0,
        XunBao = 1,
        PieDong = 2,
        PERSON = 3,
        XUQIANQIN = 4,
        MOXIANGYA = 5,
        MOTIANDONGHUNTA = 6,
        PiaoMiaoShengDian = 7,
        SHIJIMULIN = 18,
        YILUOZHIJING = 9,
        ENDLESS = 10,
        SHENMOJIANGYU = 11,
        SHENKUANGTANXIAN = 12,
        ACTIVITY = 110,
        TIDUI = 14,
        TIANTIFUBEN = 15,
        GONGTI = 16,
        XINSHOUYINDAO = 17,
        WANMODAO = 8,
        TEAMCOPY = 19,
        OTHERWORLD_BOSS = 20,
        TUTORIAL_BOSS = 21,
        NCAMP_WARFARE = 22,
        SOULRING = 23,
        WanMoDaoBoss = WANMODAO,
    }

    public enum EPaintingMissType
    {
        KillMoXiangYaBoss = 0,
        KillFreeBossNum = 1,
        PM_2 = 2,
        KillWorldBoss = 3,
        EPM_XingJImGuDi = 4,
        XingShouTaiCount = 5,
        ZhanJiaHistory = 6,
        EPMT_SilverNum = 7,
        eKillMonster = 8,
        EPMT_Guild = 9,
        WISH = 10,
        EPMT_TaiGuJiTan = 11,
        ETMT_TreaPuchase = 12,
        EPAINTINGMISS_TYPE_STRENGTHEN_EQUIP = 13,
        PAINTINGMISS_FRESH = 14,
        COMPLETE_EXPCS_TIMES = 15,
        PAINTINGMISS_BUSINESS = 16,
        EPMT_MonengFeixu = 17,
        EPMT_XueShi = 18,
        eFightForum = 19,
        Instance = 20,
        EPMT_GuildRefiningGas = 21,
    }

    /// <summary>
    /// Starts at 1, so default(ACActivityType) has no name. The values 9, 11, 13, 14, 17 to 25 and
    /// others have no name either.
    /// </summary>
    public enum ACActivityType
    {
        ACTIVITY_RECHARGE = 1,
        ACTIVITY_FIRE_WORKS = 2,
        ACTIVITY_ALL_PEOPLE = 3,
        TIMELIMIT_RANK = 4,
        FESTIVAL_SIGNIN = 5,
        FESTIVAL_MONSTER = 6,
        FESTIVAL_DROP = 7,
        FESTIVAL_EXCHANGE = 8,
        DAILY_RECHARE = 10,
        FES_RANDOM_SHOP = 15,
        FES_CARNIVAL = 16,
        LUCKYROLL_MISSION = 26,
        LUCKYROLL_SHOP = 12,
        FESTIVAL_SIGNIN2 = 40,
        FESTIVAL_EXCHANGE2 = 41,
        FESTIVAL_EXCHANGE3 = 44,
        FESTIVAL_DROP2 = 42,
        FESTIVAL_DROP3 = 45,
        TIMELIMIT_NO1 = 61,
        TIMELIMIT_NO2 = 62,
        TIMELIMIT_NO3 = 63,
    }

    public enum ECopySceneId
    {
        CSI_CNAGE = 0,
        Esc_TiandaoSenyuanScene4_1 = 1,
        Esc_TiandaoSenyuanScene5_2 = 2,
        CSI_CHAOS = 3,
        CSI_ARTIFACT = 4,
        CSI_BIGDEVIL = 5,
        /// <summary>
        /// 55 to 57, among small values. The values 6 to 8 and 10 to 13 have no name.
        /// </summary>
        CSI_LADDERMATCH = 55,
        CSI_TERRACEMATCH = 56,
        CSI_ARENA_PK = 57,
        CSI_CHANLLENGRANK_BOSS = 9,
        Esc_LadderMataCopyScene = CSI_LADDERMATCH,
        Esc_LadderMataCopySceneOld = CSI_TERRACEMATCH,
        Esc_ArenaPkCopyScene = CSI_ARENA_PK,
        Esc_Tower = 100,
        Esc_ExpCopyScene = 14,
        Esc_DiscoveryWonderfulCopyScene = 15,
    }

    public enum SceneId
    {
        SCENEID_MOXIANGYASY = 0,
        SCENEID_MOXIANGYASL = 1,
        SCENEID_MOXIANGYASC = 2,
        SCENEID_MOXIANGYASJ = 3,
        SCENEID_PARAMSUN = 4,
        SCENEID_PARAMSYN = 5,
        SCENEID_YILUO_USER = 6,
        SCENEID_YILUO_TEAM = 7,
        SCENEID_YILUO_GUILD = 8,
        SCENEID_SSKM_USER = 9,
        SCENEID_SSKM_TEAM = 10,
        SCENEID_SSKM_GUILD = 11,
        SetSceneId = 12,
        EWanMoDai_Copy = 13,
        EWanMoDai_Battlefield = 14,
        /// <summary>
        /// 13, the same value as EWanMoDai_Copy, so the two compare equal.
        /// </summary>
        EWanMoDao_Main = 13,
    }

    public enum EBagType
    {
        EBAG_TYPE_COMONITEM = 0,
        EBAG_TYPE_CMTMPITEM = 1,
        EBAG_TYPE_COMWAREHOUSEITEM = 2,
        EBAG_TYPE_EQUIPINBAG = 3,
        EBAG_TYPE_EQUIPTMPINBAG = 4,
        EBAG_TYPE_EQUIPWAREHOUSEINBAG = 5,
        EBAG_TYPE_JIEYUANINBAG = 6,
        EBAG_TYPE_SHENSHOUINBAG = 7,
        EBAG_TYPE_WARPETINBAG = 8,
        IDCARD = 9,
        OPTIONAL = 10,
        RECHARGE = 11,
        BUY = 12,
        NEEDLEVEL = 13,
    }

    public enum EDamageType
    {
        Damage_Normal = 0,
        Damage_StarSoul = 1,
        Damage_WarPet = 2,
        Damage_Listening = 3,
        Damage_Follow = 4,
        Damage_FollowDeadly = 5,
        Damage_Summon = 6,
        Damage_PeakUnlimited = 7,
        Damage_AttackAdd = 8,
        DAMAGE_TYPE_NORMAL = 9,
        DAMAGE_TYPE_MAGIC = 10,
        DAMAGE_TYPE_PHYSICS = 11,
        DAMAGE_TYPE_BUFF_HIT = 12,
    }

    public enum ActivityId
    {
        ID_CopyScene_Exp = 0,
        ID_TenMillionTestAPET = 1,
        ID_TenMillionTestHYTM = 2,
        ID_TenMillionTestLC = 3,
        ID_TenMillionTestNewAPET = 4,
        ID_NewTestHYTM = 5,
        ID_NewTestLC = 6,
        ID_MemoryChallenge = 7,
        GuildDinner = 8,
        GuildFormationMission = 9,
        MM = 10,
        KILL_WORLD_BOSS = 11,
    }

    public enum ItemBagType
    {
        BODY = 0,
        MONEY = 1,
        BAG = 2,
        ALL = 3,
        TEMP = 4,
        WAREHOUSE = 5,
        BAG_EQUIP = 6,
        TEMP_EQUIP = 7,
        WAREHOUSE_EQUIP = 8,
        JIEYUAN_BAG = 9,
        SHENSHOU_BAG = 10,
        WARPET_BAG = 11,
    }

    /// <summary>
    /// Several members copy ACActivityType numbers through casts, so they change with it. The
    /// values 0, 1 and 6 have no name.
    /// </summary>
    public enum ENTriggerActivityType
    {
        ENTriggerType_FireWorks = (int)ACActivityType.ACTIVITY_FIRE_WORKS,
        ENTriggerType_Blessings = (int)ACActivityType.ACTIVITY_ALL_PEOPLE,
        ENTriggerType_LingQi = (int)ACActivityType.TIMELIMIT_RANK,
        ENTriggerType_DragonBoatFestivalLogin = (int)ACActivityType.FESTIVAL_SIGNIN,
        /// <summary>
        /// 4, the same as ENTriggerType_LingQi (TIMELIMIT_RANK is 4), so the two compare equal.
        /// </summary>
        ENTriggerType_NewYear = 4,
        /// <summary>
        /// 26 and then 12, both through ACActivityType.
        /// </summary>
        ENTriggerType_LuckyRoll = (int)ACActivityType.LUCKYROLL_MISSION,
        ENTriggerType_LuckyRollShop = (int)ACActivityType.LUCKYROLL_SHOP,
        ENTriggerType_YYBHongBao = 7,
        ENTriggerType_YYBSWZ = 8,
        ENTriggerType_QQDating_ExchangeShop = 9,
        ENTriggerType_ActivityTwoRank = 10,
        ENTriggerType_WroldLevel = 11,
    }

    public enum ECfgRetCode
    {
        RC_ZaoBaoCiFuBGoldNotEnough = 0,
        RC_ZaoBaoCiFuBGoldCoinNotEnough = 1,
        RC_NormalError = 2,
        RC_FreeAndSuccess = 3,
        RC_SpendSuccess = 4,
        RC_CanNotBuyTimes = 5,
        RC_Ok = 6,
        RC_OpenTreasureSuccess = 7,
        RC_OtherError = 8,
        RC_NotEnoughBlankItem = 9,
        RC_AlreadyReceiveAward = 10,
        RC_NotEnoughTodayConsumption = 11,
    }

    public enum EMailContentId
    {
        EMCI_SignTotal = 0,
        EMCI_SignTotal_YiLingQu = 1,
        EMCI_SignTotal_TianShu = 2,
        EMCI_Default = 3,
        EMCI_OnLine = 4,
        EMCI_LevelGift = 5,
        EMCI_SevenGifts = 6,
        EMCI_BagEmpty = 7,
        EMCI_OneConsumeReward_NoGet = 8,
        EMCI_TotalRechargeReward_NoGet = 9,
        EMCI_TotalConsumeReward_NoGet = 10,
    }

    public enum ESpecialActivityID
    {
        EACT_CARD_ACT = 0,
        EACT_MARRY_PERFECT_LOVER_RANK = 1,
        EACT_MARRY_PERFECT_LOVER_DINNER = 2,
        EACT_FIRST_RECHARGE_COUNT = 3,
        EACT_WANGU_QIBAO_RANK = 4,
        EACT_ZHU_TIAN_BAO_LUN = 5,
        DROP_RATE_MERGE_6 = 6,
        EACT_BAI_WAN_JI_JIE = 7,
        EACT_BAI_WAN_JI_JIE2 = 8,
        DROP_RATE_MERGE_9 = 9,
        EACT_RONGYAO_LOTTERY_ACTIVITY = 10,
    }

    public enum EWorldBossTiredType
    {
        eTiredType_YiGuMaXian = 0,
        eTiredType_ZhanLongZaiTian = 1,
        eTiredType_HaoQiDangKun = 2,
        eTiredType_WuDiJinGu = 3,
        eTiredType_JinShaLiuGong = 4,
        eTiredType_HuangZhongZouGuo = 5,
        eTiredType_KongYaiFuKt = 6,
        eTiredType_KuangWangLingYu = 7,
        eTiredType_NewSanJie = 8,
        eTiredType_PcBoss = 9,
        eTiredType_NewHsgkBoss = 10,
    }

    /// <summary>
    /// Win_n is n and Lose_n is n + 5, for n from 1 to 5. No member is 0.
    /// </summary>
    public enum EGuildBattleMailId
    {
        EGBM_Win_1 = 1,
        EGBM_Win_2 = 2,
        EGBM_Win_3 = 3,
        EGBM_Win_4 = 4,
        EGBM_Win_5 = 5,
        EGBM_Lose_1 = 6,
        EGBM_Lose_2 = 7,
        EGBM_Lose_3 = 8,
        EGBM_Lose_4 = 9,
        EGBM_Lose_5 = 10,
    }

    public enum EFunctionOpenKey
    {
        EFOK_HunJiangEquip = 0,
        EFOK_HunJiangTalentCultivation = 1,
        /// <summary>
        /// 907, among small values. The value 2 has no name.
        /// </summary>
        EFOK_HunJiangSkill = 907,
        EFOK_HunJiangConvene = 3,
        EFOK_HunJiangActiveSkill = 4,
        EFOK_HunJiang = 5,
        EFOK_HunJiangDecompositionFusion = 6,
        EFOK_HunJiangShangZhen = 7,
        EFOK_HunJiangSearchTreasure = 237,
        EFOK_LingBaoUnLock = 901,
    }

    public enum EMission_Param_Idx
    {
        PARAM_FAILED_CHECK = 0,
        PARAM_1 = 1,
        PARAM_EXPIRE_FLAG = 2,
        PARAM_FAILED_FLAG = 3,
        PARAM_LOGIC_TYPE = 4,
        /// <summary>
        /// The LOW and HIGH halves take adjacent slots, low first: 5 and 6, then 7 and 8.
        /// </summary>
        PARAM_START_TIME_LOW = 5,
        PARAM_START_TIME_HIGH = 6,
        PARAM_ACCEPTTIME_LOW = 7,
        PARAM_ACCEPTTIME_HIGH = 8,
        PARAM_SELECTED_NUM = 9,
    }

    public enum EActivityType
    {
        EAT_SIGN = 0,
        EAT_ONLINE_GIFT = 1,
        EAT_LEVEL_GIFT = 2,
        EAT_WEEK_GIFT = 3,
        EAT_FIRSTPUNCH = 4,
        EAT_FIRSTPUNCH2 = 5,
        ServerOpenSecondDay = 6,
        ServerOpenThreeDay = 7,
        ACT_WORLD_COPY = 8,
        ET_ANSWER = 9,
    }

    public enum EWorldBossClassType
    {
        DWSC_A1 = 0,
        DWSC_CS = 1,
        DWSC_KuaFu = 2,
        DWSC_6 = 6,
        DWSC_F1 = 7,
        DWSC_F2 = 8,
        DWSC_F3 = 9,
        DWSC_F4 = 10,
        KuaFuZhengfeng = 11,
    }

    public enum EFriendMsgType
    {
        FRIEND_MSG_TYPE_MSG = 0,
        FRIEND_MSG_TYPE_OPT = 1,
        FRIEND_MSG_TYPE_GIFT = 2,
        FRIEND_MSG_TYPE_DEAL = 3,
        FRIEND_MSG_TYPE_BILLING = 4,
        FRIEND_MSG_TYPE_MARRY_OPT = 5,
        FRIEND_MSG_TYPE_LADDER = 6,
        FRIEND_MSG_TYPE_WC = 7,
        FRIEND_MSG_TYPE_ANSWER = 8,
    }

    public enum ESystemSourceType
    {
        Refine = 0,
        Stone = 1,
        PetRidingSkill = 2,
        PetSoul = 3,
        StarSoul = 4,
        EmperorSecrets = 5,
        Rune = 6,
        ConvergeSoul = 7,
        LingMainline = 8,
    }

    public enum GuildCapitalChangeType
    {
        GCT_BATTLEWIN = 0,
        GCT_BATTLELOSE = 1,
        GCT_DEFENCEWIN = 2,
        GCT_DEFENCELOSE = 3,
        GCT_RESULT_ROBBER = 4,
        GCT_RESULT_PUSH = 5,
        GCT_EXCTRIBUTE = 6,
        GCT_FETE = 7,
        GCT_GETSTAR = 8,
    }

    public enum EFuncOpenType
    {
        /// <summary>
        /// Declared out of order. The values 6 and 7 have no name.
        /// </summary>
        EFOT_ChangeJobProccing = 2,
        EFOT_TowerLevel = 3,
        EFOT_MissionState = 4,
        EFOT_ChangeJobState = 5,
        EFOT_CharLevel = 0,
        EFOT_RealmLvl = 1,
        EFOT_InstanceID = 8,
        EFOT_TakeQuestID = 9,
        EFOT_AfterMissionState = 10,
    }

    public enum OpResultType
    {
        OutMaxLimit = 0,
        OutFreeLimit = 1,
        Success = 2,
        Fail = 3,
        MoneyNotEnough = 4,
        EquipFail = 5,
        GoldError = 6,
        DiamondError = 7,
    }

    public enum EMission_Id
    {
        MISSION_ID_CHANGE_JOB_ONE = 0,
        MISSION_ID_CHANGE_JOB_TWO = 1,
        MISSION_ID_MAIN_FINISH = 2,
        MISSION_FIRST_GET_BIAN_SHEN = 3,
        /// <summary>
        /// 1632, among 0 to 7. The value 4 has no name.
        /// </summary>
        MISSION_ID_MAIN_REPORT = 1632,
        MISSION_ID_GUIDE_1ST_END = 5,
        MISSION_ID_GUIDE_2ND_END = 6,
        MISSION_ID_REPLAY_GUIDE_END = 7,
    }

    public enum SCENE_ID
    {
        SCENE_STATUS_JUEYETAIWAI = 0,
        SCENE_STATUS_JULINGATT_START = 1,
        SCENE_STATUS_JULINGDEF_START = 2,
        SCENE_STATUS_ZHANJIA_START = 3,
        SCENE_STATUS_SHUIJING = 4,
        SCENE_STATUS_JULINGATT_END = 5,
        SCENE_STATUS_JULINGDEF_END = 6,
        SCENE_STATUS_ZHANJIA_END = 7,
    }

    public enum GuildBattleRoundState
    {
        EDoNotBegin = 0,
        EReadyBegin = 1,
        EDoNotOpening = 2,
        EBegin = 3,
        EEnd = 4,
        ESecondBegin = 5,
        ESecondEnd = 6,
        EDefault = 7,
    }

    public enum ETreasureHuntAction
    {
        ETreasureHuntAction_GetData = 0,
        ETreasureHuntAction_MissionReward = 1,
        ETreasureHuntAction_BuyShopItem = 2,
        ETreasureHuntAction_RewardTimes = 3,
        Sync = 4,
        OnReward = 5,
        BuyShopItem = 6,
        SendTimesReward = 7,
    }

    public enum ESceneEnum
    {
        YiLuoZhanJi_5v5 = 0,
        ShenModeEnum_1 = 1,
        YiLuoZhanJi_10v10 = 2,
        YiLuoZhanJi_20v20 = 3,
        ShenModeEnum_5 = 5,
        ShenYuKuangMai1 = 6,
        ShenYuKuangMai2 = 7,
        ShenYuKuangMai3 = 8,
    }

    public enum EOpenFunction
    {
        EOpenFunction_FenJie = 301,
        EOpenFunction_WeaponAdvance = 302,
        EOpenFunction_DiaInlaySet_FunctionOpen = 303,
        EOpenFunction_ZhuHun_FunctionOpen = 304,
        /// <summary>
        /// 245, among 301 to 306.
        /// </summary>
        EOpenFunction_FavEquip = 245,
        EOpenFunction_QuickEquip = 305,
        EOpenFunction_ShenZhuangCompose = 306,
    }

    public enum Level2PwdType
    {
        Set = 0,
        UnLock = 1,
        Lock = 2,
        Change = 3,
        Clear = 4,
        ForceUnlock = 5,
        CancelForceUnlock = 6,
    }

    /// <summary>
    /// Declared out of order. The values 0, 1, 6 to 10 and 12 have no name. EMarryOtherReqRet
    /// copies two of these.
    /// </summary>
    public enum eRetMyMarry
    {
        RetMyMarry_NoEnouthGold = 13,
        RetMyMarry_PlayerNotExist = 14,
        RetMyMarry_SameSex = 11,
        RetMyMarry_LevelNotEnough = 2,
        RetMyMarry_AlreadyMarried = 4,
        RetMyMarry_DavorceCDNotFinish = 3,
        RetMyMarry_AlreadyAskMarried = 5,
    }

    public enum ESceneClass
    {
        EEquipNine = 0,
        ArtifactEquipScene = 1,
        Carnival = 2,
        ESC_Marry = 3,
        ESC_Club = 4,
        YeWaiKongJianID = 5,
        MANHUANGCHIYE_FB = 6,
    }

    public enum EEquipComponent
    {
        Shoes = 0,
        Weapon = 1,
        Hat = 2,
        Ring = 3,
        /// <summary>
        /// 4, though WingDevil and Necklace below are 5 and 6.
        /// </summary>
        MaxValue = 4,
        WingDevil = 5,
        Necklace = 6,
    }

    public enum GuildLuckyPacketState
    {
        ACTIVE = 0,
        FINISH = 1,
        AUDIT = 2,
        GetPart = 3,
        GetNone = 4,
        HadGet = 5,
        GLPS_LUCKORPOT = 6,
    }

    public enum ESceneClassIds
    {
        SceneClass_KingOtherWorldScene = 0,
        SceneClass_YiLuoZhanJingFuBen1 = 1,
        SceneClass_YiLuoZhanJingFuBen2 = 2,
        SceneClass_YiLuoZhanJingFuBen3 = 3,
        SceneClass_ShenShiKuangMaiFuBen1 = 4,
        SceneClass_ShenShiKuangMaiFuBen2 = 5,
        SceneClass_ShenShiKuangMaiFuBen3 = 6,
    }

    public enum EArenaAction
    {
        EArenaAction_Sync = 0,
        EArenaAction_ChangeOpponents = 1,
        EArenaAction_BuyChance = 2,
        EArenaAction_Challenge = 3,
        EArenaAction_RewardHistoricRank = 4,
        EArenaAction_ChangeTitleOpponents = 5,
    }

    public enum EFunctionType
    {
        BlackCardType = 0,
        GoldenBadge = 1,
        SolreLiaBaoGe = 2,
        VipHaoli = 3,
        EFT_BattleField = 4,
        Marry = 5,
    }

    public enum EBlackCardAction
    {
        Refresh = 0,
        BindPhone = 1,
        RewardTicket = 2,
        RewardFreeBonus = 3,
        RewardPaidBonus = 4,
        RewardSpecialBonus = 5,
    }

    public enum EJuBaoFuDaiLotteryAction
    {
        EJuBaoFuDaiLotteryAction_GetData = 0,
        EJuBaoFuDaiLotteryAction_FillPrizePool = 1,
        EJuBaoFuDaiLotteryAction_Draw = 2,
        EJuBaoFuDaiLotteryAction_Refresh = 3,
        EJuBaoFuDaiLotteryAction_Reward = 4,
        EJuBaoFuDaiLotteryAction_OutPrize = 5,
    }

    public enum EReliveType
    {
        ERT_USE_COIN = 0,
        ERT_NEAREST = 1,
        /// <summary>
        /// 3, declared before ERT_ARENA_ON_USE_COIN (2).
        /// </summary>
        ERT_USE_SYCEE = 3,
        ERT_ARENA_ON_USE_COIN = 2,
        ERT_ARENA_OFF_USE_COIN = 4,
        MARRYFORM = 5,
    }

    public enum ETianFuEffectType
    {
        TYPE_PASSIVE_SKILL = 0,
        TYPE_BUFF = 1,
        ETFET_PassiveSkill = 2,
        ETFET_Impact = 3,
        Skill = 4,
        Impact = 5,
    }

    public enum ECG_SMDPuzzle
    {
        ACT_FRUITS = 0,
        TYPE_FRUITS_BEGIN = 1,
        TYPE_FRUITS_OVER = 2,
        TYPE_FRUITS_SUBPERFECT = 3,
        TYPE_FRUITS_SUBALL = 4,
        TYPE_FRUITS_SUBJOIN = 5,
    }

    public enum ESYHActivityIndex
    {
        MergerRecharge = 0,
        MergeSignIn = 1,
        MergeADDLExpRateGift = 2,
        MergeXianShiQiangGou = 3,
        MergeTouZi = 4,
        MergeLeiJiChongZhi = 5,
    }

    public enum EBossType
    {
        eBoss_ShenYu = 13,
        eBoss_WuZhuangKuangBiao = 1,
        eBoss_Collect = 2,
        eBanHuoBoss = 3,
        eBossType_ZhanChang = 4,
        /// <summary>
        /// 11, through EWorldBossClass.SHENMOJIANGYU. eBoss_ShenYu above is the literal 13.
        /// </summary>
        eBossType_ShenMoJiangYu = (int)EWorldBossClass.SHENMOJIANGYU,
    }

    public enum EFriendSearchType
    {
        FRIEND_SEARCH_BY_NAME = 0,
        FRIEND_SEARCH_BY_GUID = 1,
        FRIEND_SEARCH_RECOMMEND = 2,
        /// <summary>
        /// The Null alias is FRIEND_SEARCH_RECOMMEND, 2. The value 0 is FRIEND_SEARCH_BY_NAME.
        /// </summary>
        EFriendSearchType_Null = FRIEND_SEARCH_RECOMMEND,
        EFriendSearchType_Name = FRIEND_SEARCH_BY_NAME,
        EFriendSearchType_Guid = FRIEND_SEARCH_BY_GUID,
    }

    public enum EDestinyValueQuality
    {
        EDestinyValueQuality_Red = 0,
        EDestinyValueQuality_White = 1,
        EDestinyValueQuality_Blue = 2,
        EDestinyValueQuality_Purple = 3,
        EDestinyValueQuality_Golden = 4,
        EDestinyValueQuality_Rainbow = 5,
    }

    public enum EZaDanAction
    {
        EZaDanAction_GetData = 0,
        EZaDanAction_DrawSelect = 1,
        EZaDanAction_DrawAuto = 2,
        EZaDanAction_DrawReset = 3,
        EZaDanAction_RewardLeiji = 4,
        Hit = 5,
    }

    public enum ETriggerActivityType
    {
        XianShiQiangGou = 0,
        TianXingBaoGe = 1,
        QiYuanBaoGe = 2,
        JianBaoGe = 3,
        NiuDanJi = 4,
        BaiWanJiJie = 5,
    }

    public enum eGroupPointId
    {
        Crystal1 = 0,
        Crystal2 = 1,
        PiaoMiaoTreasureBox1 = 2,
        PiaoMiaoTreasureBox2 = 3,
        PiaoMiaoTreasureBox3 = 4,
        PiaoMiaoTreasureBox4 = 5,
    }

    public enum EBossId
    {
        eBossId_ChuShiXian01 = 0,
        eBossId_ChuShiXian02 = 1,
        eBossId_ChuShiNei01 = 2,
        eBossId_ChuShiNei02 = 3,
        eBossId_ChuMoXian = 4,
        eBossId_ChuMoNei = 5,
    }

    public enum EMaiDianAction
    {
        Sync = 0,
        Upgrade = 1,
        Unlock = 2,
        Activate = 3,
        Deactivate = 4,
    }

    public enum EWorldBossType
    {
        eWorldBoss_LingXi = 0,
        eWorldBoss_FanWei = 1,
        eWorldBoss_Normal = 2,
        ChuanQi = 3,
        SINGLECOPY = 4,
    }

    public enum EGcSMDPuzzleType
    {
        Type_Part_Click = 0,
        Type_Part_Finish = 1,
        Type_PartAll_GetReward = 2,
        Type_AllPartAll_GetReward = 3,
        Type_Join_GetReward = 4,
    }

    public enum EMenPai
    {
        MengJing = 0,
        GuJian = 1,
        MingZhong = 2,
        LingYao = 3,
        HuMeng = 4,
    }

    public enum ERelifeTypeID
    {
        RLT_Wangchengfuhuo = 0,
        RLT_Yunwujing = 1,
        RLT_BossHome = 2,
        RLT_Zidong = 3,
        RLT_Huicheng = 4,
    }

    public enum EEquipExchangeType
    {
        Undefine = 0,
        HatAndRing_WanMei = 1,
        HatAndRing_NormalQuality = 2,
        HatAndRing_WanMei_ShenZhuang = 3,
        HatAndRing_NormalQuality_ShenZhuang = 4,
    }

    public enum EFuShiType
    {
        TEQUANFUSHI = 0,
        MAIN = 1,
        STAR = 2,
        LINGXI = 3,
        KUNPENG = 4,
    }

    public enum EMissionRangeDataId
    {
        eMRDI_XianYuWJ = 0,
        eMRDI_XianYuDH = 1,
        eMRDI_XianYuDH3 = 2,
        eMRDI_wzzl = 3,
        eMRDI_Puzzle = 4,
    }

    public enum ELadder20170706_OptionType
    {
        ELO_RequestData = 0,
        ELO_RequestHonirAward = 1,
        ELO_RequestMissionAward = 2,
        ELO_RequestRankList = 3,
        ELO_RequestOtherLadderData = 4,
    }

    public enum ELuckyRollReqType
    {
        ExChange = 0,
        MissionReward = 1,
        SingleRoll = 2,
        MultiRoll = 3,
        FreeCoin = 4,
    }

    /// <summary>
    /// Each value is cast from OperateResult, so these follow it.
    /// </summary>
    public enum EResultCode
    {
        RC_GuildCreate_MoneyError = (int)OperateResult.OR_NOT_ENOUGH_MONEY,
        RC_GuildCreate_LevelError = (int)OperateResult.E_LEVEL_NOT_FIT,
        RC_PlayerInGuild = (int)OperateResult.RE_Guild_Apply_Exist,
        RC_Success = (int)OperateResult.RE_Success,
        RC_GuildJoinSuccess = (int)OperateResult.RE_Guild_Apply_Success,
    }

    public enum LimitType
    {
        LimitStateConfinement = 0,
        LimitStateFrozen = 1,
        LimitStateRoot = 2,
        LimitStateSilence = 3,
        LimitStateSeal = 4,
    }

    public enum E_BaseId
    {
        Jisong1 = 0,
        Jisong2 = 1,
        Jisong3 = 2,
        YingHuaWangJue = 3,
        ZhaDanWangJue = 4,
    }

    public enum XingYunBlessingType
    {
        XINGYUN_BLESS_TYPE_BUFF = 0,
        XINGYUN_BLESS_TYPE_EVENT = 1,
        XINGYUN_BLESS_TYPE_DOUBLE_POINT = 2,
        XINGYUN_BLESS_TYPE_SCENEBUFF = 3,
        XINGYUN_BLESS_TYPE_END_GET_REWARD = 4,
    }

    public enum EFuLiDaTingUnlockType
    {
        LevelUnlock = 0,
        CopyUnlock = 1,
        ScienceUnlock = 2,
        JTSZUnlock = 3,
        PirateWarUnlock = 4,
    }

    public enum EVIPLimitId
    {
        wrb_k_frd = 0,
        wrb_k_jgt = 1,
        wrb_k_jsj = 2,
        wrb_k_wld = 3,
        wrb_k_big = 4,
    }

    public enum MessageIndexDefine
    {
        WanGuQiBaoActUnlockBroadCast = 0,
        WanGuQiBaoActMission = 1,
        WanGuQiBaoActMissionReward = 2,
        WanGuQiBaoActPropReward = 3,
        WarPetQualityCompound = 4,
    }

    /// <summary>
    /// Single-bit values (1, 4, 16, 32, 64), so they can be or-ed. The bits 2 and 8 have no name.
    /// Without a Flags attribute, ToString prints a combined value as a number.
    /// </summary>
    public enum EImpactTargetMask
    {
        Self = 1,
        Boss = 16,
        WorldBoss = 32,
        Enemy = 64,
        Ally = 4,
    }

    public enum EQiYuanBaoGeType
    {
        EQYBGT_FREE = 0,
        EQYBGT_NORMAL = 1,
        EQYBGT_TEN_NORMAL = 2,
        EQYBGT_TWENTY_NORMAL = 3,
        EQYBGT_FIFTY_NORMAL = 4,
    }

    public enum EActivityPrayAction
    {
        SyncRecords = 0,
        AutoJBPen = 1,
        PenOnce = 2,
        BuyOn = 3,
    }

    public enum ESceneClassId
    {
        Esc_Club = 0,
        Esc_Heaven = 1,
        Esc_Hell = 2,
        Esc_MainCity = 3,
    }

    public enum EItemBigClass
    {
        EIBC_Exp = 0,
        EIBC_ClearSelfPK = 1,
        EIBC_ClearSelfBuffer = 2,
        EIBC_ExpMax = 3,
    }

    public enum EClientConfig
    {
        LuckyRoundCostItemCount = 0,
        LuckyRoundCostItem10Count = 1,
        LuckyRoundTenCount = 2,
        LuckyRollTientoMoney = 3,
    }

    public enum UserInfoRet
    {
        nLvlLowThanMin = 96,
        /// <summary>
        /// 0. The other results are 2, 44 and 96.
        /// </summary>
        SignUpSucess = 0,
        nLvlHighThanMax = 2,
        nPvpNumIsMax = 44,
    }

    public enum EFuLingOptType
    {
        OPT_TYPE_UNLOCK = 0,
        OPT_TYPE_LEVELUP = 1,
        OPT_TYPE_HULING = 2,
        OPT_TYPE_SYNC = 3,
    }

    public enum TextID
    {
        MSG_XUNBAOTEXTWHITE = 0,
        MSG_XUNBAOTEXTGREEN = 1,
        MSG_XUNBAOTEXTBLUE = 2,
        MSG_XUNBAOTEXTPURPLE = 3,
    }

    public enum ECombatEffectEx
    {
        ECE_Orinary = 0,
        ECE_Critical = 1,
        ECE_HuiXin = 2,
        ECE_BreakBlock = 3,
    }

    public enum EZhuHunType
    {
        EZT_ShenBing = 0,
        EZT_ShenBingShuXing = 1,
        EZT_ShenJia = 2,
        EZT_ShenJiaShuXing = 3,
    }

    public enum ECaiShenRechargeAndConsume
    {
        CSDH = 0,
        SHJH = 1,
        FYCZ = 2,
        ZHGL = 3,
    }

    public enum EMarrySwitchType
    {
        /// <summary>
        /// No member is 0.
        /// </summary>
        EMST_Accept = 4,
        EMST_PartnerOffline = 3,
        EMST_Refuse = 1,
        EMST_OutTime = 2,
    }

    public enum EStarWishTreasureType
    {
        THREEEIGHTLIGHTPEARLSTONE = 0,
        TENMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE = 1,
        THREEEIGHTLIGHTPEARLTHENSTONEGRADE1 = 2,
        MAXVIPMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE = 3,
    }

    public enum CarnivalType
    {
        ShenBiXunBao = 0,
        XinYuanCaiPiao = 1,
        YiBaoXunBao = 2,
        XinYuanCaiPiao2 = 3,
    }

    public static class WorldServerType
    {
        public const int WorldServerType_None = 0;
        /// <summary>
        /// Takes EWorldServerType.WSLocal, 0, the same as WorldServerType_None.
        /// WorldServerType_OtherWorld below is 3.
        /// </summary>
        public const int OtherWorld = (int)EWorldServerType.WSLocal;
        public const int ShenShiKuangMai = 2;
        public const int WorldServerType_OtherWorld = 3;
    }

    public static class CopySceneType
    {
        public const int ST_RANK_COPY = 0;
        public const int ST_COMBAT_COPY = 1;
        public const int ST_COMBAT_COPY_PERSONAL = 2;
        public const int ST_GUILD = 3;
    }

    public enum JoinLimitType
    {
        Level = 0,
        RealmLvl = 1,
        GodPos = 2,
        MissionID = 3,
    }

    public enum EMailID
    {
        EMID_LevelUpAfterMerge = 0,
        EMID_VipUpAfterMerge = 1,
        EMID_HeroUpAfterMerge = 2,
        EMID_BuddyUpAfterMerge = 3,
    }

    public enum eSceneClassId
    {
        MiHunXingTan = 0,
        CrystalMap = 1,
        HumanPiaoMiaoShengDian = 2,
        ElfPiaoMiaoShengDian = 3,
    }

    public enum EPrayAction
    {
        EPrayAction_GetRecords = 0,
        EPrayAction_PrayNormal = 1,
        EPrayAction_PrayLottery = 2,
        EPrayAction_BuyShopItem = 3,
    }

    public enum EZaDanSyncFlag
    {
        Update = 0,
        Reset = 1,
        Times = 2,
        Get = 3,
    }

    /// <summary>
    /// The same names and values as CarnivalType. A cast between the two gives the same-named
    /// member only while both lists stay equal.
    /// </summary>
    public enum XianYuShengHuiType
    {
        ShenBiXunBao = 0,
        XinYuanCaiPiao = 1,
        YiBaoXunBao = 2,
        XinYuanCaiPiao2 = 3,
    }

    public enum EMISSION_TIMEOUT_CHECK
    {
        MISSION_FAILED_LOGOUT = 0,
        MISSION_FAILED_OFFLINE_TIME_OUT = 1,
        MISSION_FAILED_TIME_OUT = 2,
        /// <summary>
        /// 3, the count of 0 to 2.
        /// </summary>
        MISSION_FAILED_MAX = 3,
    }

    public enum ProgramEventDataType
    {
        OpenButton = 0,
        TriggerEvent = 1,
        DrawLotDone = 2,
        HnstoryDuoBao = 3,
    }

    public enum ECopySceneParamPosDef
    {
        CS_PARAM_POS_START = 0,
        CS_PARAM_POS_RESERVED = 1,
        CS_PARAM_POS_COUNTER = 2,
        CS_PARAM_POS_END = 3,
    }

    public enum EVIPLimitID
    {
        EVIPLI_FastCollectionTimesTotal = 0,
        EVIPLI_GasRefiningCollectTime = 1,
        EVIPLI_ObatainGasCollectTime = 2,
        EVIPLI_RefineryCollectTime = 3,
    }

    public enum EAvatarColorOpenType
    {
        EACOT_LEVEL = 0,
        EACOT_REALMLVLEND = 1,
        EACOT_MISSION = 2,
        EACOT_RANK = 3,
    }

    public enum UserMDDataId
    {
        USER_MD_CURRENT_INT = 0,
        USER_MD_CURRENT_ADD = 1,
        USER_MD_CURRENT_INT_2 = 2,
        USER_MD_CURRENT_ADD_2 = 3,
    }

    public enum ECardOptionState
    {
        ECard_Agrees = 0,
        ECard_Rejecte = 1,
        ECard_RejecteAll = 2,
        ECard_AgreesALL = 3,
    }

    /// <summary>
    /// Counts Red from 0, while ESceneCamp.Red and EBattleCamp.RED are 1. The values here do not
    /// cast across to those enums.
    /// </summary>
    public enum EShenYuCampInfo
    {
        ShenYuCampInfo_Red = 0,
        ShenYuCampInfo_Blue = 1,
        ShenYuCampInfo_Yellow = 2,
        ShenYuCampInfo_Neutral = 3,
    }

    public enum EGuildBattleLevel
    {
        EGBL_D = 0,
        EGBL_C = 1,
        EGBL_B = 2,
        EGBL_A = 3,
    }

    public enum RankType
    {
        CardRank = 0,
        LoveCharmManRank = 1,
        LoveCharmGirlRank = 2,
        GuildAssembleActivity = 3,
    }

    public enum EMaiDianType
    {
        Rule = 0,
        LingJiang = 1,
        Mirage = 2,
    }

    public enum EAbnormalType
    {
        EABNORMAL_TYPE_BURN = 0,
        EABNORMAL_TYPE_POISONING = 1,
        EABNORMAL_TYPE_HUNLUAN = 2,
    }

    public enum EMissionLogicType
    {
        CollectItem = EMission_Logic_Type.EMLT_COLLECT,
        LumberManScript = EMission_Logic_Type.EMLT_SCRIPTEVENT,
        /// <summary>
        /// The literal 2, the same number as EMission_Logic_Type.EMLT_KILL. The other two members
        /// follow EMission_Logic_Type.
        /// </summary>
        ZhuQueMission = 2,
    }

    public enum EVipHaoliAction
    {
        Refresh = 0,
        RewardCurrentStage = 1,
        RewardTask = 2,
    }

    public enum XingYunMissionType
    {
        MissionType_Normal = 0,
        MissionType_Accept = 1,
        MissionType_Complete = 2,
    }

    public enum ECollectType
    {
        Refining = 0,
        Alchemy = 1,
        Poison = 2,
    }

    public enum eOpenActivitieMD
    {
        eOAMDRefinBoss = 0,
        eOAMDStoreAndBack = 1,
        eOAMDStoreAndBack1 = 2,
    }

    public enum EDataResType
    {
        erst_item = 0,
        erst_money = 1,
        erst_gift = 2,
    }

    public enum eCopySceneParamIdx
    {
        /// <summary>
        /// 6, declared first. The values 0 and 3 to 5 have no name.
        /// </summary>
        E_CopyScenePara_Winner = 6,
        E_CopyScenePara_ScriptTickCount = 1,
        E_CopyScenePara_OpenTimeStampEx = 2,
    }

    public enum ECommonItemQuality
    {
        HAI_KA = 0,
        SHI_ZHUANG = 1,
        PURPLE = 2,
    }

    public enum EInstanceCopyMap
    {
        INSTANCECOPY_GUANJUNZHIDI = 0,
        INSTANCECOPY_NUANDONGLAN = 1,
        INSTANCECOPY_EXP001 = 2,
    }

    public enum EquipEffectType
    {
        EQUIP_ARMOR = 0,
        EQUIP_WEAPON = 1,
        EQUIP_SHOU_SHI = 2,
    }

    public static class EFunctionID
    {
        public const int FunctionID_HunJiangJiBan = 0;
        public const int FunctionID_HunJiang = 1;
        public const int FunctionID_StarSoulDust = 2;
        public const int FUNCTIONID_FLY = 3;
        public const int FUNCTIONID_HUNJIANGEQUIPCOMPOUND = 4;
        public const int Evt_DestinyLevelUp = 5;
    }

    public enum EExpSubClass
    {
        EESC_GainExp = 0,
        EESC_Direct = 1,
        EESC_Level = 2,
    }

    public enum ERankBounsTargetType
    {
        Person = 0,
        Team = 1,
        Guild = 2,
    }

    public enum EXingYuMissionType
    {
        Daily = 0,
        Week = 1,
        Month = 2,
    }

    public enum EMarryMsgOptType
    {
        ChangeMenPai = 0,
        KineFaceInfo = 1,
        HairInfo = 2,
    }

    public enum EItemUseLogic
    {
        ChangeMenPai = 0,
        Criticons = 1,
        UseItemByAddXingHunZhuanJingExp = 2,
    }

    public enum FightStatus
    {
        eFS_Biansheng = 0,
        eFS_Countdown = 1,
        eFS_Normal = 2,
    }

    public enum EApplyFailType
    {
        EApplyFailType_Sucess = 0,
        EApplyFailType_YetApply = 1,
        EApplyFailType_YetBinKe = 2,
    }

    public enum EInviteFailType
    {
        EInviteFailType_Full = 0,
        EInviteFailType_Already = 1,
        EInviteFailType_Sucess = 2,
    }

    public enum OpenType
    {
        All = 0,
        Local = 1,
        World = 2,
    }

    /// <summary>
    /// The same names as eCopyScene_AttrType but different values (Egle is 102 here and 2 there),
    /// so a cast between the two lands on the wrong member.
    /// </summary>
    public enum Chicken_Fight_Type
    {
        Egle = 102,
        Chicken = 100,
        ChickenLittle = 2,
    }

    /// <summary>
    /// ECRN_Ok 1, eCN_Success 2 and Ok 3 are three distinct values.
    /// </summary>
    public enum EChangeNameResule
    {
        ECRN_Failed = 0,
        ECRN_Ok = 1,
        eCN_Success = 2,
        Ok = 3,
    }

    public enum EMarryMyRetMsg
    {
        EMMM_Accept = 1,
        EMMM_Refuse = 3,
        EMMM_3sOutTime = 18,
    }

    public static class EImpactLogicId
    {
        public const int AddUserExpRate = 0;
        public const int AddYuanShenExpRate = 1;
        public const int AddYuanShenExpRateByItem = 2;
    }

    public enum EMergeRankAction
    {
        EMERA_Data = 0,
        EMERA_Reward = 1,
        EMERA_DailyGift = 2,
    }

    public enum EMessageTipId
    {
        Couple_Notice = 0,
        ExpertMarry_Notice = 1,
        SoulMate_Notice = 2,
    }

    public enum GuildWarehouseOptType
    {
        GUILD_WAREHOUSE_ITEM_DELETE = 0,
        GUILD_WAREHOUSE_ITEM_OPT = 1,
        eWarehouseOptTake = 2,
    }

    public enum EMondayLuckDrawItem
    {
        SpecialItem1 = 0,
        SpecialItem2 = 1,
        SpecialItem = 2,
    }

    public enum eCopyScene_AttrType
    {
        ChickenLittle = 0,
        Chicken = 1,
        Egle = 2,
    }

    public enum BATTLE_NPC_OPT_TYPE
    {
        BNO_CREATE = 0,
        BNO_DESTROY = 1,
        BNO_RESET = 2,
    }

    public enum EPvpActivityType
    {
        OneVOne = 0,
        CrossServer = 1,
        ServerPkBfDay = 2,
    }

    public enum EWorldIdList
    {
        eWorldIdShenYu = 0,
        eWorldIdShenYuSougu = 1,
        eWorldIdSiLi = 2,
    }

    public enum CSData_Idx
    {
        /// <summary>
        /// 9. ECopySceneParamIdx.ECopyScene_ScoreTimeCost, ECSCommon.E_TIME_USED and
        /// CopySceneParamIdx.ECSPI_9 are also 9, each declared separately.
        /// </summary>
        CSData_TimeCost = 9,
        CSData_Param3 = 3,
        CSData_Param8 = 8,
    }

    public enum EFunctionOperation
    {
        FO_CASTLE = 0,
        FO_SHOP = 1,
        FO_MAZE = 2,
    }

    public enum EJuHunCopySceneAskType
    {
        ACAT_DingShen = 0,
        ACAT_Start = 1,
        ACAT_Addmonst = 2,
    }

    public enum EDashType
    {
        EDashType_FRONT = 0,
        EDashType_FRONT_RECOVER = 1,
        EDashType_BACK = 2,
    }

    public enum EClientConfigIdType
    {
        YunGou_vip_exp = 0,
        TreasureDoubleOpen = 1,
        VIP_TreasureOpenFetch = 2,
    }

    public enum EMChannel
    {
        EMC_GuildChat = 0,
        EMC_MgbChat = 1,
        EMC_SyjChat = 2,
    }

    public enum EJiYiRound
    {
        /// <summary>
        /// 1 to 3, with no 0. The matching MFI_JiYiRound flags in EMissionFlagId are 107 to 109.
        /// </summary>
        _JiYiRound1 = 1,
        _JiYiRound2 = 2,
        _JiYiRound3 = 3,
    }

    public enum EWanGuStatus
    {
        Nothing = 0,
        Finish = 1,
        FinishReward = 2,
    }

    public enum EGuildBase
    {
        EGB_GasRefiningCollectionType = 0,
        EGB_ReceiveGasCollection = 1,
        EGB_RefiningMaterielCollection = 2,
    }

    public enum MemoryChallengeRewardType
    {
        Join = 0,
        Round = 1,
        All = 2,
    }

    public enum EFriendUpdateOptType
    {
        EFriendUpdateOptType_RankLike = 0,
        EFriendUpdateOptType_FriendRecommend = 1,
        EFriendUpdateOptType_FriendFind = 2,
    }

    public enum EActivityTriggerCondition
    {
        AC_CON_Level = 0,
        AC_CON_Function = 1,
        AC_CON_ActiveBuy = 2,
    }

    public enum EOpenFunctionID
    {
        EOFI_TianMenYiZhan = 0,
        EOFI_YunShi = 1,
        EOFI_BenYuanBag = 2,
    }

    public enum EKingMoBaiType
    {
        EKMBT_Hand = 0,
        EKMBT_Skill = 1,
        EKMBT_SkillCD = 2,
    }

    public enum ECopySceneStatus
    {
        ECST_NONE = 0,
        END_FAIL = 1,
        END_SUCESS = 2,
    }

    public enum EGuildBossState
    {
        EGBS_Started = 0,
        EGBS_WaitforOpen = 1,
        EGBS_Close = 2,
    }

    public enum ERewardStatus
    {
        Waiting = 0,
        Finish = 1,
        CanGet = 2,
    }

    public enum ESLCopySceneLimitUnLockType
    {
        LEVEL = 0,
        TOTAL_LV = 1,
        CENTER_TOTAL_LV = 2,
    }

    public enum Robot_MissionState
    {
        Robot_Accept = 0,
        Robot_Complete = 1,
        Robot_Target = 2,
    }

    public enum GuildLuckyPacketSystemId
    {
        BuyVip = 0,
        BuyCard = 1,
        InvestYB = 2,
    }

    public enum ConfigParamType
    {
        CONFIG_PRAM_JU_BAO_FU_DAI_AUTO_RMB = 0,
        CONFIG_PRAM_JU_BAO_FU_DAI_MAX_RECORD = 1,
        CONFIG_PRAM_JUBAOPEN_MAX_RECORD = 2,
    }

    public enum EWanGuPropLevelStatus
    {
        LowRewardnoky = 0,
        HigRewardnoky = 1,
        AllRewardnoky = 2,
    }

    public enum ERRORCODE
    {
        EC_GUILD_SUCCESS = 0,
        EC_SEND_SYSTEM_LUCKY_PACKET_SUCCESS = 1,
        EC_GUILD_DINNER_ENROLL_END = 2,
    }

    public enum COPYSCENETYPE
    {
        COPYSCENETYPE_ARTIFACTACTIVATION = 0,
        COPYSCENETYPE_SJMISSION = 1,
        COPYSCENETYPE_101 = 101,
    }

    public enum ECreateObjectResult
    {
        ECOR_PARAM_ERROR = 0,
        ECOR_NOT_ENOUGH_ITEM = 1,
        ECOR_SUCCESS = 2,
    }

    public enum ESignTotalItemType
    {
        Bind = 0,
        YuanBao = 1,
        Gold = 2,
    }

    public enum EMarryMailId
    {
        MMI_PartnerOffline = 0,
        MMI_Accepted = 1,
        MMI_Refuse = 2,
    }

    public static class ERequestRewardError
    {
        public const int NoGuild = 0;
        public const int AlreadyReceive = 1;
        public const int Success = 2;
    }

    public enum EGuildSetType
    {
        EGST_Desc = 0,
        EGST_Weixing = 1,
        EGST_Name = 2,
    }

    public enum EMarryOtherReqRet
    {
        /// <summary>
        /// EMOR_OffLine is RetMyMarry_PlayerNotExist, 14, and EMOR_AlreadyMarry is 4. EMOR_Success
        /// is the literal 1.
        /// </summary>
        EMOR_OffLine = eRetMyMarry.RetMyMarry_PlayerNotExist,
        EMOR_Success = 1,
        EMOR_AlreadyMarry = eRetMyMarry.RetMyMarry_AlreadyMarried,
    }

    public enum EGuildBaseEvent
    {
        CREATE = 0,
        GLEAVE = 1,
        GUPGRADE = 2,
    }

    public enum EMarryType
    {
        EMT_Couple = 0,
        EMT_ExpertMarry = 1,
        EMT_Soulmate = 2,
    }

    public enum EItemUseFunctionType
    {
        LINGBAO = 0,
        LINGGANG_EXP = 1,
        LINGGANG_CONSOLIDATE = 2,
    }

    /// <summary>
    /// EPushID and ETimingPushType cast these numbers, so renumbering here changes them too.
    /// </summary>
    public enum ERemoteNotification
    {
        Boss = 0,
        Guaji = 1,
        GuaJiEndPush = 2,
    }

    public enum OpGuildLuckyEnum
    {
        Draw = 0,
        GiveUp = 1,
        Reconfirm = 2,
    }

    public enum EAutoSearch_ChangeSceneType
    {
        Mission = 0,
        Activity = 1,
        Guild = 2,
    }

    public enum PvpType
    {
        // the ActivityBase rows of the three ranked PvP types (Obj_User.ApplyPvpMatch's list 8, 10, 12)
        SingleRankPvp = 8,
        MultipleRankPvp = 10,
        BloodRankPvp = 12,
    }

    public enum ECG_WitCompete
    {
        TYPE_NEW_NEXT = 0,
        TYPE_NEW_BONUS = 1,
        TYPE_NEW_DATA = 2,
    }

    public enum ELingWuType
    {
        ELWT_LingWu = 0,
        ELWT_XingLing = 1,
        ELWT_RiLing = 2,
    }

    public enum EBattlefieldBossParam
    {
        EBBP_NormalBossMaxCount = 0,
        EBBP_RedKillNormalBossCount = 1,
        EBBP_BlueKillNormalBossCount = 2,
    }

    public enum EOptionOrchideHunLiRet
    {
        EMarryOrchideOpt_AddMaxNum_OrderFail = 0,
        EMarryOrchideOpt_AddMaxNum_Succeed = 1,
        EMarryOrchideOpt_AddMaxNum_Full = 2,
    }

    public enum EMoneyType
    {
        EMT_Exp = 100,
        EMT_NormalItem = 101,
    }

    public enum EOptionHunLiRet
    {
        EMarryOrchideOpt_Agree_Succeed = 0,
        EMarryOrchideOpt_Add_BinKeListFull = 1,
    }

    public enum EBossTips
    {
        /// <summary>
        /// Start (11190) and End (11197) are 7 apart. The ids between have no name.
        /// </summary>
        EBT_BeenAttackCommonBossStart = 11190,
        EBT_BeenAttackCommonBossEnd = 11197,
    }

    public enum EBloodLevelCondition
    {
        BloodLevel = 0,
        BloodMixed = 1,
    }

    public enum EGuildGroupId
    {
        EGI_Passerby = 0,
        EGI_Corps = 1,
    }

    public enum EFuLingUnLockType
    {
        UNLOCK_MISSION_FINISH = 0,
        UNLOCK_CARBON_FINISH = 1,
    }

    public enum addGuildCapitalType
    {
        ADD_GUILD_DEFENCE_WIN = 0,
        ADD_GUILD_DEFENCE_FAIL = 1,
    }

    public enum ELadderMatchOptType
    {
        ELMOT_Request_Reset = (int)ELadderMatchOpt.ResetMatchState,
        LMO_LADDER_END = 1,
    }

    public enum ECopySceneSpecialType
    {
        Pvp = 50,
        CrossServerPvp = 51,
    }

    public enum EAnswerRewradType
    {
        Reward_First = 0,
        Reward_Other = 1,
    }

    public enum ETeamShipUnlockType
    {
        NestFeelChange = 0,
        GetLevel = 1,
    }

    public enum ELifeSkillId
    {
        Boxing_SkillEx_Id = 0,
        Final_SkillEx_Id = 1,
    }

    public enum ELingGangXuLingLevelUpOption
    {
        ELGXLL_AdvancedItem = 0,
        ELGXLL_SoulStone = 1,
    }

    public enum VipHaoliTaskStatus
    {
        DONE = 0,
        REWARD = 1,
    }

    public enum EStarCraftStarType
    {
        Center = 0,
        EnterPoint = 1,
    }

    public enum FunctionType
    {
        FUNC_XINGYUN_ACTIVITY = 558,
        FUNC_YUANSHEN_SYSTEM = 243,
    }

    public enum CopySceneParamIdx
    {
        ECSPI_4 = 4,
        ECSPI_9 = 9,
    }

    public enum ETianFuUnlockType
    {
        TianFuTypeTitlptalUsed = 0,
        TianFuLevel = 1,
    }

    public enum YunGouOptType
    {
        BuySuper = 0,
        QueryData = 1,
    }

    public enum ETimeLimitActivityType
    {
        TLAT_XIANYUSHENGHUI = 0,
        TLAT_XIANYUSHENGHUI_RENWUJIANGLI = 1,
    }

    public enum TemporaryIncantationUIType
    {
        helpsendResults = 0,
        helpAsks = 1,
    }

    public enum EScenePlayType
    {
        PlayType_HoliDay3v3 = 7,
        PlayType_ShenYu2v2v2 = 9,
    }

    public enum EFriendMsgSubtype
    {
        FRIEND_MSG_LADDER = 0,
        FRIEND_MSG_WC = 1,
    }

    public enum ESystemMessageId
    {
        ANCIENT_SEARCH = 0,
        ESMI_RECHARGE_FIRST = 1,
    }

    public enum EFunctionId
    {
        DestinyBlood = 1000,
        DestinyQuality = 1001,
    }

    public enum GuildBossState
    {
        Failed = 0,
        Succeed = 1,
    }

    public enum EItemUseLogicType
    {
        XY_DEC = 0,
        XingHun_Exp = 1,
    }

    public static class EventID
    {
        public const int EVENT_Kun = 0;
        public const int EVENT_ZHenYaoYiQUAN = 1;
    }

    public enum EItemQuality
    {
        EItemQuality_Violet = 0,
        EItemQuality_Reds = 1,
    }

    public enum EOfflineMsgOptType
    {
        EOD_AddFriend = 0,
        EOD_DelFriend = 1,
    }

    public static class EItemMainClass
    {
        public const int ItemMainClassJewel = 0;
        public const int ItemMainClassEquip = (int)EItemClass.EIC_EQUIP;
    }

    public enum EGoldenBadgeAction
    {
        Refresh = 0,
        LevelUp = 1,
    }

    public enum ESceneSpecType
    {
        Duke = 0,
        Crystal = 1,
    }

    public enum ECsType
    {
        NextCsIsPerfect = 0,
        NextCsIsSucess = 1,
    }

    public enum EDestinyDataType
    {
        EDDT_SkillSupport = 0,
        EDDT_NormalAttribute = 1,
    }

    public enum ESYHXianYuShengHuiModule
    {
        Lucky_Roll = 0,
        Lucky_DaTao = 1,
    }

    public enum ECardRankStatu
    {
        Main = 0,
        Normal = 1,
    }

    public enum EXianYuShengHuiActType
    {
        FEST_RANDOMSHOP = 0,
        FEST_CARNIVAL = 1,
    }

    public enum EMaiDianConditionType
    {
        Level = 0,
        OpenServerDay = 1,
    }

    public enum EShowType
    {
        NO_COUNT_DOWN = 0,
        HAVE_SHOW = 1,
    }

    public enum GodEngineryRoleAttrType
    {
        GrdE_GongJi = 0,
        GrdE_BaoJi = 1,
    }

    /// <summary>
    /// The same numbers as EGameError (88 and 39), declared separately, so a change in one does not
    /// carry to the other.
    /// </summary>
    public enum ECreateObjectResultToClient
    {
        CreateFailEnergy = 88,
        CreateFailBagSize = 39,
    }

    public enum EGuildCapitalRecordType
    {
        EGCRT_GuildBattle_Win = 0,
        EGCRT_GuildBattle_Lose = 1,
    }

    public enum EMissionDataValue
    {
        EMDV_GET_FIRSTKILL = 0,
        EMDV_GET_JOIN = 1,
    }

    public enum XingYunGuideEventType
    {
        XINGYUN_GUIDE_EVENT_TYPE_FINISH = 0,
        XINGYUN_GUIDE_EVENT_TYPE_DROP = 1,
    }

    public enum EChangeJobParam
    {
        CurSkillId = 0,
        ChangeSkillId = 1,
    }

    public enum EUrlType
    {
        UrlType_TianJiang = 0,
        UrlType_Gift = 1,
    }

    public enum EMissionRoundType
    {
        BUSINESS = 0,
        YaoMo = 1,
    }

    public enum ESceneEffectType
    {
        ESE_None = 0,
        ESE_FlyToNewScene = 1,
    }

    public enum EBC_Type
    {
        PERFECT_PSYCHOLOGY = 0,
        FINAL_PSYCHOLOGY = 1,
    }

    public enum EFavEquipUnLockType
    {
        Normal = 0,
        Item = 1,
    }

    public enum ShenShiBossType
    {
        Open = 0,
        Close = 1,
    }

    public enum EImpactID
    {
        EImpactID_Immortal = 0,
        EImpactID_Unyielding = 1,
    }

    public enum EPrivilegeAction
    {
        List = 0,
        DailyGift = 1,
    }

    public enum EUIFunctionID
    {
        Lg_XuLing = 0,
        ShenZhiJing = 285,
    }

    public enum ERechargeActivityAction
    {
        Refresh = 0,
        Reward = 1,
    }

    public enum EMissionType
    {
        MISSIONTYPE_SJ = 0,
        MISSIONTYPE_YOSUI = 1,
    }

    public enum EJianBaoGeType
    {
        EJBGT_NORMAL = 0,
        EJBGT_TEN_NORMAL = 1,
    }

    public enum EActivity
    {
        CartoonFreeDrawing = 0,
        YuanBaoCopyXianYu = 1,
    }

    public enum EZaDanRecordType
    {
        Rare = 0,
        Times = 1,
    }

    public enum EClientReqSendType
    {
        Reward = 0,
        Artifact = 1,
    }

    public enum ESceneStage
    {
        RollBoss = 0,
        Norm = 1,
    }

    public enum GuildPackageStatus
    {
        GUILD_PACKAGE_NO_SEND = 0,
        GUILD_PACKAGE_HAVED_SEND = 1,
    }

    public enum EPickNotice
    {
        EDropNotice = 0,
        EShowAward = 1,
    }

    public enum EGongChengParamId
    {
        GongChengParam_AttackingCount = 0,
        GongChengParam_DefencingCount = 1,
    }

    public static class GuildHornRetType
    {
        public const int SUCCESS = 0;
        public const int NOT_ENOUGH_MONEY = 1;
    }

    public enum BATTLE_CAMP
    {
        /// <summary>
        /// 1 and 2, through EBattleCamp.
        /// </summary>
        BC_RED = (int)EBattleCamp.RED,
        BC_BLUE = (int)EBattleCamp.Blue,
    }

    public enum EGuildLuckyPacketState
    {
        Ready = 0,
        IsReady = 1,
    }

    public enum EGuildAnnouncementType
    {
        EGAT_NewGuildMember = 0,
        EGAT_ExitGuild = 1,
    }

    public enum EMarryOrchideStage
    {
        EMarryOrchideStage_Apply = 0,
        EMarryOrchideStage_BuyTicket = 1,
    }

    public enum EHuLingType
    {
        HULING_GONG = 0,
        HULING_YU = 1,
    }

    public enum EMountType
    {
        ETYPE_BASE = 0,
        ETYPE_MAX = 32,
    }

    public enum ERune
    {
        Level1 = 1,
        Level2 = 2,
    }

    public enum EZaDanEggQuality
    {
        White = 0,
        Max = 1,
    }

    public enum EDestinyItemId
    {
        EDestinyItemId_GM = 0,
        EDestinyItemId_Laifan = 1,
    }

    public enum EJuBaoFuDaiOutPrize
    {
        All = 0,
        Index = 1,
    }

    public enum GuildInfoType
    {
        EGIT_Position = 0,
        EGIT_Quit = 1,
    }

    public enum EMenPaiType
    {
        EMT_KUANZHAN = 10,
        EMT_YUJIAN = 40,
    }

    public enum EZaDanHitState
    {
        None = 0,
        Award = 1,
    }

    public enum EJuHunType
    {
        EJuHunType_Bronze = 0,
        EJuHunType_Gold = 1,
    }

    public enum EStrengthenSubClassState
    {
        STRENGHPREMIALED = 0,
        STRENGHPREMIALABLE = 1,
    }

    public enum EBenYuanComponent
    {
        BYC_CHAN = 0,
        BYC_MAX = 1,
    }

    public enum EGuildDutyEnum
    {
        Player1 = 1,
        Player2 = 2,
    }

    public static class EFunctionIndex
    {
        public const int SYS_SURVEY = 0;
        public const int FuLiDaTing = 1;
    }

    public enum EClientConfigKey
    {
        ZHUHUN_LEVEL_CONFIG = 0,
        Treasure_LingJiangCol2Vip = 1,
    }

    public enum MPTemporaryDonationType
    {
        ZMoney = 0,
        ZItem = 2,
    }

    public enum EJuBaoFuDaiAction
    {
        EJuBaoFuDaiAction_GetData = 0,
        EJuBaoFuDaiAction_GetRechargeGift = 1,
    }

    public enum EDailyRechargeType
    {
        EDR_Today = 0,
        EDR_Total = 1,
    }

    public enum EShenQiLuaAcitivityStep
    {
        FinishOtherCopyMap = 0,
        FinishPveCopyMap = 1,
    }

    public enum ECharacterDamageType
    {
        /// <summary>
        /// Shield is 9 and Heal is 1. No member is 0.
        /// </summary>
        Shield = 9,
        Heal = 1,
    }

    public enum Function_Type
    {
        emText = 0,
        emClick = 1,
    }

    public enum EActivityBonusIndex
    {
        AIndex_Normal_YingYanExp = 0,
        AIndex_Normal_YingYanBindMoney = 1,
    }

    public enum EDestinyQuality
    {
        EDQ_EXQUISITE = 0,
        EDQ_MYTHIC = 1,
    }

    public enum VipHaoliOpType
    {
        SYNC = 0,
        REWARD_ITEM = 1,
    }

    public enum EWanGuPropType
    {
        RefeshRewardStatus = 0,
        UnlockHighReward = 1,
    }

    public enum EOfflineRuleType
    {
        YuanShen = 0,
        Mining = 1,
    }

    public enum Chicken_Fight_Result_Type
    {
        Lose = 0,
        Win = 1,
    }

    public enum EPushSetType
    {
        EPushSetType_Get = 0,
        EPushSetType_Save = 1,
    }

    public enum EGameError
    {
        ErrorCode_ItemNoEnoughMoney = 88,
        ErrorCode_ItemPackageNoEnoughGrids = 39,
    }

    public enum EMSGNotifyType
    {
        EMSGNotifyType_WingPractise_UseItem = 0,
        EMSGNotifyType_WingPractise_Break = 1,
    }

    public enum ESceneClassType
    {
        ESCT_Arena = 0,
        ESCT_QunYing = 1,
    }

    public enum ProActivityType
    {
        TianCiHongFu = 0,
        StarWish = 1,
    }

    public enum FriendMsgType
    {
        Ladder = 0,
        WorldCup = 1,
    }

    public enum CopySceneID
    {
        GoldenCopySceneId = 0,
        TreasureCopySceneId = 1,
    }

    public enum BuyVipCardType
    {
        Blake = 0,
        White = 1,
    }

    public enum EClientConfigType
    {
        DBOSS_FIRSTKILL_START = 0,
        SWE_BOSS_ID = 1,
    }

    public enum ImpactLogicTpye
    {
        OverlayControlled = 0,
        OverTime = 1,
    }

    public enum EMailState
    {
        Unread = 0,
        EMS_Received = 2,
    }

    public enum EModifyGuildMessageType
    {
        EMGM_Corps = 0,
        EMGM_ClearApply = 1,
    }

    public static class FUNCTION_OPEN_ID
    {
        public const int MENPAI_DEVELOP = 0;
        public const int SHENMOJIANGYU_PASS = 1;
    }

    public enum EMISSION_TYPES
    {
        MISSION_TYPE_MAIN = 0,
        MISSION_TYPE_ACTIVITY = 1,
    }

    public enum CAMP_NPC_STATUS
    {
        CNS_INVALID = -1,
        CNS_EXIST = 0,
    }

    public enum CAMP_NPC_TYPE
    {
        CNT_MONEY_UP = 0,
        CNT_MAX = 1,
    }

    public enum EStarCraftAwardStatus
    {
        /// <summary>
        /// Only -1 is named, so the default 0 has no name.
        /// </summary>
        Invalid = -1,
    }

    public enum ECopySceneClassType
    {
        Story = 0,
    }

    public enum ESmsType
    {
        ESmsType_GuildPosition = 0,
    }

    public enum EZaDanState
    {
        None = 0,
    }

    public enum EnterRet
    {
        nMemberNumberNoSame = 51,
    }

    public enum EAchievement
    {
        ACHIIEVE_REALM = 0,
    }

    public enum EOpenEnum
    {
        ItemActive = 2,
    }

    public enum EMailAttachmentType
    {
        /// <summary>
        /// 101, from EMoneyType.EMT_NormalItem.
        /// </summary>
        Item = (int)EMoneyType.EMT_NormalItem,
    }

    public enum EStarBeastSubProgress
    {
        First = 0,
    }

    public enum EItemClassId
    {
        ICI_Equip = 0,
    }

    public enum TEAMSHIP_NEED
    {
        NO_NEED = 0,
    }

    public enum MTAGameUnionActionType
    {
        Mta_GameUnion_Quit = 0,
    }

    public enum BaseDataId
    {
        SCRIPT_DATA_1772 = 1772,
    }

    public enum ELadderMatchOpt
    {
        /// <summary>
        /// ELadderMatchOptType.ELMOT_Request_Reset reads this value, 10.
        /// </summary>
        ResetMatchState = 10,
    }

    public enum CopyConfigIDEnum
    {
        ConfigID_ActivityChicken = 1350,
    }

    public enum EShenBingDiaoLog
    {
        BianShenDan = 0,
    }

    public enum ESuitAttrType
    {
        EATT_Max = 0,
    }

    public enum MPWarehouseExChangeType
    {
        ZMONEY = 0,
    }

    public enum EAroundType
    {
        EAT_King = 0,
    }

    public enum ESkillTargetType
    {
        ESTT_Enemy = 0,
    }

    public enum AttackMode
    {
        AOE = 0,
    }

    public enum EGuildMsgDataType
    {
        EGMD_AllGuildMsg = 1,
    }

    public enum TriggerActivityType
    {
        ET_TREASUREPLACE = 0,
    }

    public enum EDarenActivityIndex
    {
        LuckyRoll = 0,
    }

    public static class GuildBlessingType
    {
        public const int Guild = 0;
    }

    public static class EItemSubClass2
    {
        public const int ItemSubClass2ZhanJiaBox = 0;
    }

    public static class WorldType
    {
        public const int SCS = 0;
    }

    public enum EColorType
    {
        EColor_Other = 0,
    }

    public enum EActivityQmlhType
    {
        EActivityBHTY = 0,
    }

    public enum EDestinyCulture
    {
        EDestinyCulture_Max = 0,
    }

    public enum ECopySceneLadderMatchState
    {
        ECSLM_Match = 0,
    }

    public enum GuildDataType
    {
        REFRESH_GUILD_INFO = 0,
    }

    public enum ZJCSQueue_PCTaskType
    {
        ZJCSQueue_PCTaskType_ShopPush = 0,
    }

    public enum DataType
    {
        DT_MailGuid = 0,
    }

    public enum Marry_RequestRet_Type
    {
        Marry_RequestRet_Cancel = 0,
    }

    public enum EOpenFunType
    {
        EOFT_AnswerQuestion = 0,
    }

    public enum EBagLimitType
    {
        LEVEL = 0,
    }

    public enum EAppraiseMission
    {
        TakePart = 0,
    }

    public enum EMissionSubTypeId
    {
        GuildMission = 0,
    }

    public enum EQuickChangeUnLockType
    {
        UNLOCK_TYPE_ITEM = 0,
    }

    public enum eNpcType
    {
        Boss = 3,
    }

    public enum ERespawnType
    {
        ERS_OneDay = 0,
    }

    public enum ETreasureEvent
    {
        eTE_EDaySignAward = 0,
    }

    public enum EGiftActivityType
    {
        FirstRecharge = 0,
    }

    public enum EMapType
    {
        EMT_CHANGHONG_CITY = 1,   // the main city, ESceneType.MAIN: 0 is the type of every field scene
    }

    public enum MarryMsgOptType
    {
        KillBoss = 0,
    }

    public enum ESystemMessageID
    {
        PvpWinningStreak = 0,
    }

    public enum EBenYuanQuality
    {
        BYQ_GREEN = 0,
    }

    public enum ERealm
    {
        ERealm_MarryRealm1 = 0,
    }

    public enum ELimitClassType
    {
        ELCT_WorldBoss = 0,
    }

    public enum SendResult
    {
        ESR_FAIL_CHANGE_SAFEFLAG = 1,
    }

    public enum EFlowerSendResult
    {
        EFlowerSendResult_OK = 0,
    }

    public enum ENoticeTypeEnum
    {
        WorldBoss_FirstKill = 0,
    }

    public enum EServiceType
    {
        /// <summary>
        /// Cast from CoreLib.ServiceType, so this follows it.
        /// </summary>
        ST_BILLING = (int)CoreLib.ServiceType.EN_Billing_SERVICE,
    }

    public enum objUserAttributeType
    {
        UT_SafeFlag = 0,
    }

    public enum EPKModeMaskConfig
    {
        EPM_InGuildBattle = 8,
    }

    public static class E_ExpGlobeType
    {
        public const int LevelUp = 0;
    }

    public enum EYiYuanBaoInvestType
    {
        eypt_Recharge = 0,
    }

    public enum EETType
    {
        E_GUILD_PHOENIX_KILLBOSS = 0,
    }

    public enum GuildMsgType
    {
        T_REFRESH_GUILD_BASIC_INFO = 0,
    }

    public enum ESceneGroupPointType
    {
        GuildFomationBox = 0,
    }

    public enum EventActionType
    {
        EA_ChangeMap = 3,
    }

    public enum EPlayerExProfession
    {
        EPEP_Sword = 0,
    }

    public enum EopenType
    {
        Eopen = 0,
    }

    public enum GLuckyPacketState
    {
        GUILD_PACKET_ALIVE = 0,
    }

    public enum EWorldBossAwardType
    {
        eAwardType_EveryOne = 0,
    }

    public enum EStarCraftRewardStatus
    {
        Cannot = 0,
    }

    public enum EShowObjType
    {
        EShowObj_Mine = 0,
    }

    public enum MarryMsgType
    {
        EMarryMsgType_SendFlower = 0,
    }

    public enum ESkillClass
    {
        PerfectDodgeCanSkipNor = 0,
    }

    public enum E_ACTIVITY
    {
        EA_LADDER = 0,
    }

    public enum ELoginType
    {
        ELT_Others = 0,
    }

    public enum EOpGuildLuckyPacket
    {
        EGLP_GivePacket = 0,
    }

    public enum RecordType
    {
        eRecordType_Announcement = 0,
    }

    public enum ESoulStoneOpenFunction
    {
        LingGangXuLingSelect = 0,
    }

    public enum EBossTipsChannelType
    {
        EBTCT_Boss = 10,
    }

    public enum EItemColorCommon
    {
        ICC_SLIVER = 0,
    }

    public enum EMISSION_EXPIRE_FLAG
    {
        MISSION_EXPIRE_FALG = 0,
    }

    public enum ENpcType
    {
        _ENPCTYPE_CAMP = 0,
    }

    public enum ERequestResult
    {
        Success = 0,
    }

    public enum EYuanBaoInvestType
    {
        eype_YuanBao = 0,
    }

    public enum EWareType
    {
        EWT_BenYuanBag = 0,
    }

    public enum EMondayLuckDrawType
    {
        Hial1 = 0,
    }

    public enum EMsg
    {
        EM_FriendSystem = 9,
    }

    public enum ERetId
    {
        ERetId_Guild = 100,
    }

    public enum FightAttrValueChangeType
    {
        DebuffLimit_Dizzy = 0,
    }

    public enum EquipType
    {
        Equip = 0,
    }

    public enum EItemClassType
    {
        ITEMCLASS_EQUIPMENT = 0,
    }

    public enum ObjNpc_Type
    {
        Request = 0,
    }

    public enum ESuitSlot
    {
        ESlotMax = 0,
    }

    public enum eCopySceneType
    {
        eCC_ChickenBianShenFight = 0,
    }

    public enum EServerTip
    {
        GuideCollectGuildTotalMinuteMsgTips = 0,
    }

    public enum ETwoSSType
    {
        OneSS = 0,
    }

    public enum EJuHunCopySceneMsgType
    {
        EJHCSType_EnterTower = 0,
    }

    public enum ECopySceneType
    {
        NORMAL_COPYSCENE = 0,
    }

    public enum CMailType
    {
        WMD_XINGYUWMD_MAIL_START = 0,
    }

    public enum EVipType
    {
        ePlatinum = 3,   // a VIPPower level: 0 is a player with no VIP
    }

    public enum EPetUnLockType
    {
        AVATAR = 0,
    }

    public enum ENLingQiActOperate
    {
        ENLingQiActOperate_SuccessGetRankInfo = 0,
    }

    public enum EWarPetQuality
    {
        ORANGE = 0,
    }

    public enum EYuanShenPowerTier
    {
        SilverWing = 0,
    }

    public enum ECommMessageType
    {
        CHAT_TO_MSG_GUILD = 0,
    }

    public enum EMailDataId
    {
        BLACK_CARD_MISSING = 0,
    }

    public enum EGuildMsgEventType
    {
        EGME_GuildPass = 0,
    }

    public enum TabItemClass
    {
        EIC_COMMON_ITEM = (int)EItemClass.EIC_COMMON,
    }

    public enum EWarPetGeneration
    {
        WAR_PET_SECOND_GEN = 2,
    }

    public enum ESelectSkillTargetType
    {
        Friendly = 0,
    }

    public enum EWarPetRealStar
    {
        STAR_LV1 = 1,
    }

    public enum GuildMsgDatType
    {
        T_GMDT_GUILD_BASIC_INFO_ALERT = 0,
    }

    public enum EQMLHActivityMD
    {
        TakePart = 0,
    }

    public enum EYiDunSendType
    {
        GuildName = 0,
    }

    public enum EShengLingLevelUpType
    {
        LEVEL_UP = 0,
    }

    public enum EPetSoulStoneUnLockTyp
    {
        ITEM = 0,
    }

    public static class EC_CLEAR_EVENT
    {
        public const int ECE_TEAM_INVITE_XUNLUO = 0;
    }

    public enum EFBID
    {
        BOSS_SCENE = 0,
    }

    public enum ENClientConfigId
    {
        ENClientConfig_WelfareFireWorksCost = 0,
    }

    public enum EOpResult
    {
        EOpResult_Succeed = 0,
    }

    public enum EOpenTemporaryIncantationUI
    {
        EOTIUI_IllusionCall = 0,
    }

    public enum E_ActivityType
    {
        KingMoBai = 0,
    }

    public enum EBindMode
    {
        EBM_BIND_TRADED = 2,   // a bind type of its own: 0 never binds, 1 binds on creation (EItemBindType)
    }

    public enum EItemBindType
    {
        EIBT_1_BINDING = 1,
    }

    public enum EActivityId
    {
        AIT_YingYanLevel = 0,
    }

    public enum EWOrldBossRefreshType
    {
        ScenePlayer = 0,
    }

    public enum EEternalMonitorType
    {
        Value_22 = 22,
    }

    public enum EStarSoulUnLockType
    {
        ITEM = 2,
    }

    public enum EDailyTaskType
    {
        GuildDonate = 0,
    }

    public enum SceneClassType
    {
        EWanMoDao = 0,
    }

    public enum EPassiveSkillTriggerHPTarget
    {
        ToSelf = 0,
    }

    public enum eLuckyPacketType
    {
        GuildLuckyPacket = 0,
    }

    public enum EPlayerOnlineState
    {
        EOS_ONLINE = 0,
    }

    public enum EPlayPKType
    {
        btFreeSwim = 4,
    }

    public enum EArenaType
    {
        EST_COPY = 0,
    }

    public enum EEquipType
    {
        QUICK_CHANGE_EQUIP = 0,
    }

    public static class ClientConfigDefine
    {
        public const int WEEK_TICK = 0;
    }

    public enum EGongChengParam
    {
        EGCP_NormalBossId = 0,
    }

    public enum EVIPLimitType
    {
        PackageCapacity = 0,
    }

    public enum EWarPetPaulownia
    {
        WARPET_PAULOWNIA_PURPLE = 0,
    }

    public enum EQuickEquipType
    {
        Fav = 0,
    }

    public enum EActivityIndexType
    {
        TEAM_MAX_RENOWN = 0,
    }

    public enum EPlayerFunOpenLev
    {
        EPFOL_Destiny_Star = 0,
    }

    public enum EFunctionOpenType
    {
        Hide = 0,
    }

    public enum EVIPLimit
    {
        EVIP_SendHongBaoYb = 0,
    }

    public enum ECDTimeType
    {
        SkillPassive = 0,
    }

    public enum XingYuPaiHangType
    {
        JingSu_Max = 0,
    }

    public enum EActivityTypeDef
    {
        XingWenShop = 0,
    }

    public enum EEternalTreasureID
    {
        ETI_YingYanLevelCatchPig = 0,
    }

    public enum ESkillLogic
    {
        ESL_ProgressSkill = 5,
    }

    public enum EItemSubClass
    {
        EISC_Wenhao = 0,
    }

    public enum EGuildInstanceResultType
    {
        Cage = 0,
    }

    public enum ECOMBATSTATE
    {
        NON_COMBAT_STATE = 0,
    }

    public enum ChatChannelType
    {
        CC_SYSTEM = 0,
    }

    public enum EBagFullType
    {
        EBFT_BagNotEnough = 0,
    }

    public enum BoxType
    {
        OpenBox = 0,
    }

    public enum EItemCompoundPage
    {
        OldGodDiamond = 0,
    }

    public enum MessageBehindType
    {
        PUSH_ONLINE_STATE = 0,
    }

    public enum YiDunType
    {
        CreateAccountSet = 0,
    }

    public enum ESendGuildMsgToUserRecord
    {
        Record = 0,
    }

    public enum EEternalTreasureMdId
    {
        EternalTreasureLiling = 0,
    }

    public enum EJuBaoPenAction
    {
        PlayRet = 0,
    }

    public enum CD_DECTYPE
    {
        CD_DECTYPE_PASSIVESKILL = 0,
    }

    public enum EMarrySceneStage
    {
        EMarrySceneStage_Holiday = 0,
    }

    public static class EWorldServerFunc
    {
        public const int SwingWeekCenter = 0;
    }

    public enum ESex
    {
        ES_MALE = 0,
    }

    public enum Pet_SoulStone_Type
    {
        All = 0,
    }

    public enum EGuildPositionType
    {
        /// <summary>
        /// 2, the same number as EGuildPosition.EGP_VChief but not tied to it.
        /// </summary>
        VicePresident = 2,
    }

    public enum EServerRetCode
    {
        Success = 0,
    }

    public enum EJingXiShopMoneyType
    {
        EJST_ShenWang = 0,
    }

    public enum EChannelTaskType
    {
        ChangeName = 0,
    }

    public enum EQmlhActivityDataId
    {
        CompleteMissionValue22 = 22,
    }

    public enum EPackageType
    {
        Equip = 0,
    }

    public enum RANKTYPE
    {
        LADDERRANK = 0,
    }

    public enum EVipHaoliStatus
    {
        Stealth = 0,
    }

    public enum EActiveId
    {
        EAI_GuildBoss = 0,
    }

    public enum ELibaoBuyState
    {
        SoldOut = 0,
    }

    public enum EBattleState
    {
        EBS_ChoosePeriodEnd = 0,
    }

    public enum EPetMountUnLockType
    {
        ITEM = 0,
    }

    public enum EServerStringId
    {
        SID_JianBaoHigh = 0,
    }

    public enum EBaseSkillClass
    {
        EBSC_Delay = 0,
    }

    public enum EMarryOrchideOpt
    {
        EMarryOrchideOpt_CanNotOrder = 2,
    }

    public enum ECardChangeSave
    {
        Save = 0,
    }

    public enum EAdditionAttributeType
    {
        EquipPart = 0,
    }

    public enum ETeamFunctionUnOpenType
    {
        TEAMFUNCTION_JIBANKA = 15,
    }

    public enum EChgGoodCount
    {
        Def_Task_Change_User_Name = 0,
    }

    public enum EBagTreasureType
    {
        BTT_OnItemCanSelect = 0,
    }

    public enum EWanGuMissionStatus
    {
        Awarded = 0,
    }

    public enum XingYunMissionStateType
    {
        UnAcceptAndFinish = 0,
    }

    public enum EZhuHunPartType
    {
        PART_TYPE_BaoShi = 0,
    }

    public enum SceneType
    {
        Witch = 39,   // a scene type of its own: 0 is ESceneType.COMMON, the type of every field scene
    }

    public enum ECopySceneParamIdx
    {
        ECopyScene_ScoreTimeCost = 9,
    }

    public enum EPrivilegeType
    {
        TotalType = 0,
    }

    public enum EOpGlobalLuckyPacket
    {
        EGLP_GivePacket = 0,
    }

    public enum EGoalStatisticalType
    {
        PUZZLE_GOAL = 0,
    }

    public enum ECSCommon
    {
        E_TIME_USED = 9,
    }

    public enum ESceneNpcMask
    {
        ESNM_Guild = 0,
    }

    public enum ESuitSpecialAttr
    {
        ESSATTR_NoInherit = 0,
    }

    public enum EOneKeyAction
    {
        Onekey_Levelup_Godengien = 0,
    }

    public enum BroadCastEnum
    {
        ESBC_HunLi = (int)ESystemMessageType.ESMT_SystemBroadcast,
    }

    public enum EItemClassify
    {
        EICFY_Consume = 0,
    }

    public enum ECarnival
    {
        ECARNIVAL_JINGJIC = 0,
    }

    public enum ENotifyType
    {
        ENT_CopySceneBegin = 0,
    }

    public enum ESuitStonePart
    {
        EQUIPSUITPART_MAX = 2,   // the two suit stones of each equipment part
    }

    public enum EShengLingId
    {
        CENTER_END = 0,
    }

    public enum EMailId
    {
        Mail_IceIsland_MissionGift = 0,
    }

    public enum ESuitInheritAttr
    {
        ESIATTR_Level4 = 4,
    }

    public enum EGetLuckyPacketRet
    {
        EGLPR_Success = 0,
    }

    public enum EJianBaoType
    {
        DIRECT_JIANBAO = 0,
    }

    public enum ELogType
    {
        CRITICAL = 0,
    }

    public enum GlobalLuckyPacketType
    {
        GLOBAL_LUCKY_PACKET = 0,
    }

    public enum PlayerMoneyType
    {
        GuildMoney = 0,
    }

    public enum EMoneyDataId
    {
        EMDI_YUANBAO = 0,
    }

    public enum EPassiveSkillTriggerTarget
    {
        ToSelf = 0,
    }

    public enum EVipLimitId
    {
        VipLimit_TeamUpCondition_Cd = 0,
    }

    public enum EPlayerModel
    {
        Female = 0,
    }

    public enum EternalTreasureMdType
    {
        PvpWin = 0,
    }

    public enum SCENE_TYPE
    {
        ST_COPY_SCENE = 2,   // ESceneType.COPY: 0 is the type of every field scene
    }

    public enum FunctionOpenId
    {
        HUIZHANG = 0,
    }

    public enum XingYunBlessTimeType
    {
        PlayerOrder = 0,
    }

    public enum EEternalTreasureType
    {
        EET_COING = 0,
    }

    public enum EEternalTreasure
    {
        GuildBattleMark = 0,
    }

    public enum EItemType
    {
        EIT_TASK = 0,
    }

    public enum ERelifeType
    {
        ERT_InstancePlace = 0,
    }

    public enum ECSWingChangeType
    {
        ECSWING_CHANGE_WITH_ORG = 0,
    }

    public enum ECLASS_ID
    {
        CELSS_OLDGOD_EQUIP = 0,
    }

    public enum EGuildMsgType
    {
        EGMT_Name = 0,
        EGMT_ModifyAlert = 1,
        EGMT_ModifyAlertT = 2,
        EGMT_Data = 3,
        EGMT_Position = 4,
        EGMT_GrowUp = 5,
        Guild = 6,
    }

    public enum EquipComponent
    {
        RIGHT_HAND = 0,
        LEFT_HAND = 1,
        HAT = 2,
        SHENG_BEI = 3,
        SHENGBEIFU = 4,
        MAX = 5,
    }

    public enum MPGuildWarehouseError
    {
        ServerDataError = 0,
        PlayerNotExistInGuild = 2,
        /// <summary>
        /// Success is 1, declared after 2. ServerDataError (0) and SeverDataError (3) are different
        /// values.
        /// </summary>
        Success = 1,
        SeverDataError = 3,
        PlayerNotExistInWarehouse = 4,
        GuildWarehouseFull = 5,
        PlayerNoDeletePermission = 6,
        PlayerDonationIntegralNoEnough = 7,
        NoItemInWarehouse = 8,
    }

    /// <summary>
    /// The values 0 and 3 have no name. chairman repeats 1 as a literal, so it equals
    /// eGuildPositionChief.
    /// </summary>
    public enum GuildPosition
    {
        eGuildPositionGroupLeader = 4,
        eGuildPositionNone = 6,
        eGuildPositionNormal = 5,
        eGuildPositionChief = 1,
        eGuildPositionViceGroupLeader = 2,
        chairman = 1,
    }

    public enum MPTemporaryIncantationAdult
    {
        ServerError = 0,
        Success = 1,
        TimeUseUp = 2,
        MonitorNotMoney = 3,
        MonitorNotItem = 4,
    }

    public enum ImpactIdEx
    {
        SceneBuff_MoXiangYa = 0,
        SceneBuff_PiaoMiaoShengDian = 1,
        SceneBuff_YiLuoZhanJing = 2,
        SceneTimelimit_MaxScenePoint = 3,
        SceneBuff_MoXiangYaMax = 4,
        SceneBuff_PiaoMiaoShengDianMax = 5,
    }

    public enum MPTemporaryIncantationError
    {
        Success = 0,
        ImproperParameter = 1,
        AlreadyofferTheMedicine = 2,
        ServerError = 3,
    }

    public enum CollectGuise
    {
        HighGroup = 0,
        MiddGroup = 1,
        LowGroup = 2,
    }

    public enum EnumMissionData
    {
        ReCharge19_Reward = 0,
        ReCharge45_Reward = 1,
        ReCharge0_Reward = 2,
        ReCharge18_Reward = 3,
        Recharge_Amount = 4,
        New_FirstRechargeRewardFlag = 5,
    }

    public enum MPGuildPosition
    {
        Mchairman = 1,
        Manager = 2,
        FmanagersCore = 3,
    }

    public enum OpenMenu
    {
        /// <summary>
        /// YuanShenType is 243 and ShenYuType is 250. FunctionType.FUNC_YUANSHEN_SYSTEM is also 243
        /// but is declared separately.
        /// </summary>
        YuanShenType = 243,
        JieYuanType = 1,
        ShenWangZhanJiaType = 2,
        StarSoulType = 3,
        ShenYuType = 250,
    }

    public enum eItemClassType
    {
        Equip = 0,
    }

    public enum EntitySex
    {
        Man = 0,
        WoMan = 1,
    }

    /// <summary>
    /// Each _Max is its id plus 2: GM 0 with GM_Max 2, Laifan 1 with Laifan_Max 3. EDestinyItemId
    /// uses 0 and 1 for the same two names.
    /// </summary>
    public enum DestinyIdList
    {
        DestinyId_GM = 0,
        DestinyId_Laifan = 1,
        DestinyId_GM_Max = 2,
        DestinyId_Laifan_Max = 3,
    }

    /// <summary>
    /// Plain ints with the same numbers as some ACActivityType members, not tied to them. A change
    /// there does not carry over here.
    /// </summary>
    public static class ActivityConfigs
    {
        public const int ACTIVITY_ONE = 1;
        public const int ACTIVITY_THREE = 3;
        public const int ACTIVITY_TWO = 2;
        public const int ACTIVITY_FOUR = 4;
        public const int ACTIVITY_FIVE = 5;
        public const int ACTIVITY_SIX = 6;
        public const int ACTIVITY_EIGHT = 8;
        public const int ACTIVITY_FOURTYONE = 41;
        public const int ACTIVITY_FOURTYFOUR = 44;
        public const int ACTIVITY_FIFTEEN = 15;
        public const int ACTIVITY_SIXTEEN = 16;
        public const int ACTIVITY_FORTYZERO = 40;
        public const int ACTIVITY_SIXTYONE = 61;
        public const int ACTIVITY_SIXTYTWO = 62;
        public const int ACTIVITY_SIXTYTHREE = 63;
    }

    public enum GlobalLuckyPacketOp
    {
        GUILD_LUCKY_PACKET_OP_GRAB = 0,
        GUILD_LUCKY_PACKET_OP_DEL = 1,
        GUILD_LUCKY_PACKET_OP_ACTIVE = 2,
    }

    public enum ActivityDefenceParam
    {
        BonusAdd = 0,
        KillCount = 1,
    }

    public enum DreamLandBaseLock
    {
        BaseOnItem = 0,
    }

    public enum Enm_AttrRefesh
    {
        Enm_AttrRefesh_All = 0,
    }

    public enum OpMontDay
    {
        MONDAY_LUCKYDRAW_MONTH_LUCKY_CARD = 0,
    }

    public enum EnumEquipPosition
    {
        AERO = 0,
    }

    public enum OpDropNotice
    {
        GetEquip = 0,
    }

    public enum ETimingPushType
    {
        /// <summary>
        /// Both members copy ERemoteNotification, so reordering it changes these.
        /// </summary>
        WorldBossMsg = (int)ERemoteNotification.Boss,
        GuaJiStart = (int)ERemoteNotification.Guaji,
    }

    public enum PushTriigerType
    {
        PerWeek = 0,
        PerDay = 1,
        PerMonth = 2,
        PerRandom = 3,
        PerTime = 4,
    }

    public static class ServerMessageDefine
    {
        /// <summary>
        /// Nested, so callers write ServerMessageDefine.ServerMessage.
        /// </summary>
        public enum ServerMessage
        {
            MESSAGE_CHATERROR_USER_OFFLINE = 0,
            MESSAGE_SUCCESS_TEAM_TRANSPORT_ALREADY_NEAR = 1,
        }
    }
}

/// <summary>
/// Declared outside namespace Shark, where its one caller (CG_ChangeJob7_AskHandler) looks for it.
/// </summary>
public enum ECJ7_Op
{
    LevelUp = 0,
}
