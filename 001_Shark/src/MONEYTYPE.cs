/*
 * Assigns integer codes to the game's currency and point kinds, so that a kind can travel as a
 * plain int. The stored kinds run from 0 to 82, with unnamed gaps at 13–19 and 72–79.
 * MONEYTYPE_INVALID (-1) marks no kind, and MONEYTYPE_TYPECOUNT (83) is one past the highest
 * stored code. After the count come alias names that reuse a stored code, so several names reach
 * the same value, and then codes 100–136, which lie above the count. Comparisons use values, not
 * names, so code written with any alias acts the same as code written with the MONEYTYPE_ name it
 * points to.
 */
namespace Shark
{
/// <summary>
/// No underlying type is given, so the enum is backed by int. Casting any int to MONEYTYPE compiles
/// and succeeds even for an unnamed code such as 15 or 90, so a caller that takes a raw number has
/// to range-check it. Because many names share one value, Enum.ToString may return any of those
/// names, and logs or string round-trips must not depend on which name comes back.
/// </summary>
public enum MONEYTYPE
{
    // 货币类型
    MONEYTYPE_INVALID = -1,
    /// <summary>
    /// Money takes code 0, which is also default(MONEYTYPE) and what a zeroed field holds. An
    /// uninitialised MONEYTYPE therefore reads as copper coin rather than as MONEYTYPE_INVALID.
    /// </summary>
    MONEYTYPE_Money = 0,                     // 铜币
    MONEYTYPE_YUANBAO = 1,                   // 元宝
    MONEYTYPE_BindMoney = 2,                 // 绑币（铜币)
    MONEYTYPE_SENSE = 3,                     // 声望
    MONEYTYPE_VITALITY = 4,                  // 活力
    MONEYTYPE_ARENA = 5,                     // 竞技币
    MONEYTYPE_PvpMoney = 6,                  // 切磋币
    MONEYTYPE_TeamMoney = 7,                 // 组队积分
    MONEYTYPE_CardScore = 8,                 // 对战积分
    MONEYTYPE_GuildMoney = 9,                // 帮贡
    MONEYTYPE_PetPoint = 10,                  // 宠物点
    MONEYTYPE_RuneSpar = 11,                  // 符文养成，火花
    MONEYTYPE_RuneExp = 12,                   //符文养成，经验
    /// <summary>
    /// Numbering jumps from 12 to 20 here. The seven codes in between have no name but still lie
    /// below MONEYTYPE_TYPECOUNT, so an array indexed by this enum keeps slots for them.
    /// </summary>
    MONEYTYPE_CHIVALROUS = 20,               // 侠义值
    MONEYTYPE_BindYuanBao = 21,              // 绑定元宝
    MONEYTYPE_XunBaoMoney = 22,              // 寻宝积分
    MONEYTYPE_JuHunExp = 23,                 // 聚魂经验
    MONEYTYPE_JuHunStone = 24,               // 聚魂石
    MONEYTYPE_JuHunSpar = 25,                // 聚魂火花
    MONEYTYPE_CopySceneScore = 26,               // 副本积分
    MONEYTYPE_WorldCupPoint = 27,                // 世界杯积分
    MONEYTYPE_LingGongPoint = 28,                // 灵工积分
    MONEYTYPE_LingYuPoint = 29,                  // 灵羽积分
    MONEYTYPE_LingBaoPurple = 30,            // 圣灵石(紫)
    MONEYTYPE_LingBaoOrange = 31,            // 圣灵石(橙)
    MONEYTYPE_LingBaoRed = 32,               // 圣灵石(红)
    MONEYTYPE_LingBaoGold = 33,              // 灵宝金币
    MONEYTYPE_JieYuanPoint = 34,              // 结缘积分
    MONEYTYPE_ZhuanJingPoint = 35,            // 专精积分
    MONEYTYPE_TeZhiPoint = 36,                   // 特质积分
    MONEYTYPE_GongChengPoing = 37,            // 功成积分
    MONEYTYPE_ChiJiPoint = 38,               // 赤脊积分
    MONEYTYPE_YiLuoZhanJingPoint = 39,          // 亦洛战荣积分
    MONEYTYPE_ShiLiShop = 40,                   // 试炼之塔积分
    MONEYTYPE_HomeShop = 41,                   // 家园积分
    MONEYTYPE_ZhanJiaMoney = 42,               // 战甲币
    MONEYTYPE_ZhanJiaMakeIntegral = 43,        // 战甲打造积分
    MONEYTYPE_ZhanJiaPracticeIntegral = 44,    // 战甲装备修炼积分
    MONEYTYPE_WarPetExp = 45,                   // 战宠培养经验
    MONEYTYPE_Battlefield = 46,                 //战场之星星

    /// <summary>
    /// The five soul power kinds use the consecutive codes 47 to 51 in the order gold, wood, water,
    /// fire, soil. An offset from 47 selects one of them; for example, 47 + 3 = 50 is fire.
    /// </summary>
    MONEYTYPE_SoulPowerGold = 47,                //金魂力
    MONEYTYPE_SoulPowerWood = 48,                //木魂力
    MONEYTYPE_SoulPowerWater = 49,               //水魂力
    MONEYTYPE_SoulPowerFire = 50,                //火魂力
    MONEYTYPE_SoulPowerSoil = 51,                //土魂力

    /// <summary>
    /// The four wing kinds sit at 52 to 55, and the number in each name maps to 51 + n; for
    /// example, XianYuZhiYi4 is 51 + 4 = 55.
    /// </summary>
    MONEYTYPE_XianYuZhiYi1 = 52,                //仙羽之翼1
    MONEYTYPE_XianYuZhiYi2 = 53,                //仙羽之翼2
    MONEYTYPE_XianYuZhiYi3 = 54,                //仙羽之翼3
    MONEYTYPE_XianYuZhiYi4 = 55,                //仙羽之翼4

    /// <summary>
    /// The seven JiLing codes run unbroken from 56 to 62. The later JiLing code,
    /// JiLingWuHunNewPoint, is separate at 65.
    /// </summary>
    MONEYTYPE_JiLingWuHunLevelUpPoint = 56,     //积灵武魂升级积分
    MONEYTYPE_JiLingWuHunNingHunPoint = 57,     //积灵凝魂积分
    MONEYTYPE_JiLingQiLingWuQi = 58,            //积灵器灵武器
    MONEYTYPE_JiLingQiLingFangJu = 59,          //积灵器灵防具
    MONEYTYPE_JiLingQiLingShouShi = 60,         //积灵器灵首饰
    MONEYTYPE_JiLingDestiny = 61,               //积灵宿命点
    MONEYTYPE_JiLingJingJie = 62,               //积灵 积灵精粹

    MONEYTYPE_ShenZhuangPoint = 63,    // 神装积分

    MONEYTYPE_ShenKu = 64,                      //神库

    MONEYTYPE_JiLingWuHunNewPoint = 65,    //积灵武魂争锋积分
    MONEYTYPE_ShenYuMoney = 66,                 //神域点数
    MONEYTYPE_StarCraftMenPiao = 67,             //星界战场门票
    MONEYTYPE_CangLingJingShi = 68,			     //苍灵晶石
    MONEYTYPE_OldGodItemPoint = 69,        //创老虎机积分
	MONEYTYPE_OldGodDiamondPoint = 70,     //创老虎机砖石

    /// <summary>
    /// 71 is the last code before the second gap; 72 to 79 have no name.
    /// </summary>
    MONEYTYPE_PrayPoint = 71,               //祈愿积分

    /// <summary>
    /// Numbering resumes at 80. Together with the two vouchers, these three are the highest stored
    /// codes, and 82 sets the count below.
    /// </summary>
    MONEYTYPE_TianYuMoney = 80,              //天域点数
    MONEYTYPE_Voucher = 81,             //代金券（不可提现）
    MONEYTYPE_DrawableVoucher = 82,     //代金券（可提现）

    /// <summary>
    /// 83 is 82 + 1, so this value works as the length of a per-kind table and as the exclusive
    /// upper bound in a check such as 0 &lt;= t &lt; TYPECOUNT. A new stored kind placed at 83
    /// needs this raised to 84. The count must stay at or below 100 for the codes from 100 up to
    /// remain outside the stored range.
    /// </summary>
    MONEYTYPE_TYPECOUNT = 83,				// 类型数量

    // The names the server code uses for the types above.
    MONEY_ARENA = MONEYTYPE_ARENA,
    /// <summary>
    /// Each alias is equal to its target, so == treats them as the same kind. A C# switch cannot
    /// hold case labels for both an alias and its target, because duplicate case values do not
    /// compile. The three battlefield names all resolve to 46.
    /// </summary>
    MONEY_BATTLEFIELD = MONEYTYPE_Battlefield,
    MONEY_BATTLEFIELD_BATTLE = MONEYTYPE_Battlefield,
    MONEY_BATTLEFIELD_MONEY = MONEYTYPE_Battlefield,
    /// <summary>
    /// Every name from here through MoneyType_Binding resolves to 2, bound copper, including names
    /// that contain SILVER, CASH or YINLIANG.
    /// </summary>
    BIND_COIN_3 = MONEYTYPE_BindMoney,
    BIND_MONEY = MONEYTYPE_BindMoney,
    BindCoin = MONEYTYPE_BindMoney,
    MONEYTYPE_BindSilver = MONEYTYPE_BindMoney,
    MONEY_BANGDING_YINLIANG = MONEYTYPE_BindMoney,
    MONEY_BANGYIN = MONEYTYPE_BindMoney,
    MONEY_BIND = MONEYTYPE_BindMoney,
    MONEY_BINDMONEY = MONEYTYPE_BindMoney,
    MONEY_BINDSILVER = MONEYTYPE_BindMoney,
    MONEY_BIND_CASH = MONEYTYPE_BindMoney,
    MONEY_BIND_MONEY = MONEYTYPE_BindMoney,
    MONEY_BIND_SILVER = MONEYTYPE_BindMoney,
    MONEY_BindCash = MONEYTYPE_BindMoney,
    MT_BindMoney = MONEYTYPE_BindMoney,
    MoneyType_Binding = MONEYTYPE_BindMoney,
    /// <summary>
    /// Every name from here through MT_BIND_YUANBAO resolves to 21, bound yuanbao, not to 1. A name
    /// containing GOLD or DIAMOND does not by itself tell which of the two it is; for example,
    /// MONEY_BINDGOLD is 21 while MONEY_GOLD is 1.
    /// </summary>
    BINDYUANBAO = MONEYTYPE_BindYuanBao,
    BIND_YUANBAO = MONEYTYPE_BindYuanBao,
    GIFT_MONEY = MONEYTYPE_BindYuanBao,
    MONEYTYPE_BIND_DIAMOND = MONEYTYPE_BindYuanBao,
    MONEY_BANGJIN = MONEYTYPE_BindYuanBao,
    MONEY_BANGYUAN = MONEYTYPE_BindYuanBao,
    MONEY_BINDDIAMOND = MONEYTYPE_BindYuanBao,
    MONEY_BINDGOLD = MONEYTYPE_BindYuanBao,
    MONEY_BINDYUANBAO = MONEYTYPE_BindYuanBao,
    MONEY_BIND_DIAMOND = MONEYTYPE_BindYuanBao,
    MONEY_BIND_GOLD = MONEYTYPE_BindYuanBao,
    MONEY_BIND_YUANBAO = MONEYTYPE_BindYuanBao,
    MONEY_BLUE_RMB = MONEYTYPE_BindYuanBao,
    MONEY_GIFT = MONEYTYPE_BindYuanBao,
    MONEY_GIFT_GOLD = MONEYTYPE_BindYuanBao,
    MONEY_PRESENT = MONEYTYPE_BindYuanBao,
    MONEY_TYPE_GOLD_BIND = MONEYTYPE_BindYuanBao,
    MONEY_TYPE_YUANBAO_BIND = MONEYTYPE_BindYuanBao,
    MONEY_YUANSHEN = MONEYTYPE_BindYuanBao,
    MT_BIND_DIAMOND = MONEYTYPE_BindYuanBao,
    MT_BIND_SYCEE = MONEYTYPE_BindYuanBao,
    MT_BIND_SYCEES = MONEYTYPE_BindYuanBao,
    MT_BIND_YUANBAO = MONEYTYPE_BindYuanBao,
    MONEY_CHIVALROUS = MONEYTYPE_CHIVALROUS,
    MONEY_CangLingJingShi = MONEYTYPE_CangLingJingShi,
    MONEY_CARDSCORE = MONEYTYPE_CardScore,
    MONEY_CARD_SCORE = MONEYTYPE_CardScore,
    MONEY_CardScore = MONEYTYPE_CardScore,
    MONEY_CHIJIPOINT = MONEYTYPE_ChiJiPoint,
    MONEY_ICHIJIPOINT = MONEYTYPE_ChiJiPoint,
    MONEY_COPYSCENE_SCORE = MONEYTYPE_CopySceneScore,
    MONEY_GONGCHENGPOINT = MONEYTYPE_GongChengPoing,
    MONEYTYPE_BANGGONG = MONEYTYPE_GuildMoney,
    MONEY_GUILD = MONEYTYPE_GuildMoney,
    MONEY_GUILDPOINT = MONEYTYPE_GuildMoney,
    MONEY_GUILD_CONTRI = MONEYTYPE_GuildMoney,
    MT_GUILD_MONEY = MONEYTYPE_GuildMoney,
    MONEY_HOMEBOSSPOINT = MONEYTYPE_HomeShop,
    MONEY_Money_BOSS = MONEYTYPE_HomeShop,
    MONEY_RITUAL_DESTINY_POINT = MONEYTYPE_JiLingDestiny,
    MONEY_RITUAL_STATE_POINT = MONEYTYPE_JiLingJingJie,
    MONEY_RITUAL_PROTECT_POINT = MONEYTYPE_JiLingQiLingFangJu,
    MONEY_RITUAL_JEWELLERY_POINT = MONEYTYPE_JiLingQiLingShouShi,
    MONEY_RITUAL_WEAPON_POINT = MONEYTYPE_JiLingQiLingWuQi,
    MONEY_RITUAL_POINT = MONEYTYPE_JiLingWuHunLevelUpPoint,
    MONEY_RITUAL_NEW_POINT = MONEYTYPE_JiLingWuHunNewPoint,
    MONEY_RITUAL_NING_POINT = MONEYTYPE_JiLingWuHunNingHunPoint,
    MONEY_JIEYUANPOINT = MONEYTYPE_JieYuanPoint,
    MONEY_JUHUN_EXP = MONEYTYPE_JuHunExp,
    MONEY_JUHUN_SPAR = MONEYTYPE_JuHunSpar,
    MONEY_JUHUN_STONE = MONEYTYPE_JuHunStone,
    MONEY_LINGBAOPOINTGOLD = MONEYTYPE_LingBaoGold,
    MONEY_LINGBAOPOINT_GOLD = MONEYTYPE_LingBaoGold,
    MONEY_LINGBAOPOINTORANGE = MONEYTYPE_LingBaoOrange,
    MONEY_LINGBAOPOINT_ORANGE = MONEYTYPE_LingBaoOrange,
    MONEY_LINGBAOPOINTPURPLE = MONEYTYPE_LingBaoPurple,
    MONEY_LINGBAOPOINT_PURPLE = MONEYTYPE_LingBaoPurple,
    MONEY_LINGBAOPOINTRED = MONEYTYPE_LingBaoRed,
    MONEY_LINGBAOPOINT_RED = MONEYTYPE_LingBaoRed,
    MONEY_LINGGONGPOINT = MONEYTYPE_LingGongPoint,
    MONEY_LINGYUPOINT = MONEYTYPE_LingYuPoint,
    /// <summary>
    /// Every name from here through SILVER resolves to 0, copper coin, even the ones containing
    /// SILVER, YINLIANG or GOLD.
    /// </summary>
    MONEY_COIN = MONEYTYPE_Money,
    MONEY_MAP = MONEYTYPE_Money,
    MONEY_MONERY = MONEYTYPE_Money,
    MONEY_MONEY = MONEYTYPE_Money,
    MONEY_NORMAL = MONEYTYPE_Money,
    MONEY_SILVER = MONEYTYPE_Money,
    MONEY_TYPE_DIY_QGGOLD = MONEYTYPE_Money,
    MONEY_TYPE_DIY_TJGOLD = MONEYTYPE_Money,
    MONEY_UNBIND_COIN = MONEYTYPE_Money,
    MONEY_UNBIND_SILVER = MONEYTYPE_Money,
    MONEY_UNTYPE_UNBIND_MONEY = MONEYTYPE_Money,
    MONEY_YINLIANG = MONEYTYPE_Money,
    MONEY_YINPIAO = MONEYTYPE_Money,
    MONEY_YINZI = MONEYTYPE_Money,
    MT_COIN = MONEYTYPE_Money,
    MT_YINLIANG = MONEYTYPE_Money,
    SILVER = MONEYTYPE_Money,
    MONEY_OLD_GOD_DIAMOND_POINT = MONEYTYPE_OldGodDiamondPoint,
    MONEY_OLD_GOD_ITEM_POINT = MONEYTYPE_OldGodItemPoint,
    MONEY_PET_POINT = MONEYTYPE_PetPoint,
    MONEY_PetPoint = MONEYTYPE_PetPoint,
    ACTIVITY_PRAY_POINT = MONEYTYPE_PrayPoint,
    MONEY_PRAYPOINT = MONEYTYPE_PrayPoint,
    MONEY_PVP = MONEYTYPE_PvpMoney,
    MONEY_RUNE_EXP = MONEYTYPE_RuneExp,
    MONEY_RuneExp = MONEYTYPE_RuneExp,
    MT_Rune = MONEYTYPE_RuneExp,
    MONEY_RUNE_SPAR = MONEYTYPE_RuneSpar,
    MONEY_RuneSpar = MONEYTYPE_RuneSpar,
    MONEY_SAPR = MONEYTYPE_RuneSpar,
    MT_RuneDebris = MONEYTYPE_RuneSpar,
    MONEY_JIANGHUSHENGWANG = MONEYTYPE_SENSE,
    MONEY_SENSE = MONEYTYPE_SENSE,
    MONEY_ZHENGBASHENGWANG = MONEYTYPE_SENSE,
    MONEY_KUGUAN = MONEYTYPE_ShenKu,
    MONEY_YUSHUI_MONEY = MONEYTYPE_ShenYuMoney,
    MONEY_NEWYEAR_POINT = MONEYTYPE_ShenZhuangPoint,
    SHENZHUANG_RESOLVE = MONEYTYPE_ShenZhuangPoint,
    MONEY_SHILISHOPPOINT = MONEYTYPE_ShiLiShop,
    MONEY_SHILIZHISHANGPOINT = MONEYTYPE_ShiLiShop,
    MONEY_SUOYAOTA_TOWER_SCORE = MONEYTYPE_ShiLiShop,
    MONEY_TOWERSCORE = MONEYTYPE_ShiLiShop,
    MONEY_SOUL_POWER_FIRE = MONEYTYPE_SoulPowerFire,
    MONEY_SOUL_POWER_GOLD = MONEYTYPE_SoulPowerGold,
    MONEY_SOUL_POWER_SOIL = MONEYTYPE_SoulPowerSoil,
    MONEY_SOUL_POWER_WATER = MONEYTYPE_SoulPowerWater,
    MONEY_SOUL_POWER_WOOD = MONEYTYPE_SoulPowerWood,
    MONEY_MENPIAO = MONEYTYPE_StarCraftMenPiao,
    MONEY_STARCRAFTMENPIAO = MONEYTYPE_StarCraftMenPiao,
    MONEY_STARCRAFT_MENPIAO = MONEYTYPE_StarCraftMenPiao,
    MenPiao = MONEYTYPE_StarCraftMenPiao,
    MONEY_TEZHI_POINT = MONEYTYPE_TeZhiPoint,
    MONEY_XINGHUNTEZHIPOINT = MONEYTYPE_TeZhiPoint,
    MONEY_TEAM = MONEYTYPE_TeamMoney,
    MONEY_TIANYU_MONRY = MONEYTYPE_TianYuMoney,
    TY = MONEYTYPE_TianYuMoney,
    MONEY_VIT = MONEYTYPE_VITALITY,
    MONEY_VITALITY = MONEYTYPE_VITALITY,
    MONEY_TICKET = MONEYTYPE_Voucher,
    /// <summary>
    /// MT_RMB_TICKET resolves to 1, while the other TICKET names on either side of it resolve to
    /// 81.
    /// </summary>
    MT_RMB_TICKET = MONEYTYPE_YUANBAO,
    MT_TICKET = MONEYTYPE_Voucher,
    MONENY_WORDCUPPOINT = MONEYTYPE_WorldCupPoint,
    MONEY_WORLD_CUP_POINT = MONEYTYPE_WorldCupPoint,
    WORLD_CUP_POINT = MONEYTYPE_WorldCupPoint,
    MONEY_MAIXUANGOU = MONEYTYPE_XianYuZhiYi1,
    MONEY_XIAOZHANGELU = MONEYTYPE_XianYuZhiYi2,
    MONEY_DIZUO3CENG = MONEYTYPE_XianYuZhiYi3,
    MONEY_TANXIAInCENG = MONEYTYPE_XianYuZhiYi4,
    MONEY_TREASURE = MONEYTYPE_XunBaoMoney,
    /// <summary>
    /// Every name from here through monGold resolves to 1, unbound yuanbao.
    /// </summary>
    BULL = MONEYTYPE_YUANBAO,
    DIAMOND = MONEYTYPE_YUANBAO,
    GOLD = MONEYTYPE_YUANBAO,
    Golden = MONEYTYPE_YUANBAO,
    Invest_YuanBao = MONEYTYPE_YUANBAO,
    MONEYTYPE_GOLD = MONEYTYPE_YUANBAO,
    MONEYTYPE_NONE_BIND_GOLD = MONEYTYPE_YUANBAO,
    MONEY_DIAMOND = MONEYTYPE_YUANBAO,
    MONEY_DIAMOND_NOBIND = MONEYTYPE_YUANBAO,
    MONEY_GOLD = MONEYTYPE_YUANBAO,
    MONEY_Gold = MONEYTYPE_YUANBAO,
    MONEY_RMB = MONEYTYPE_YUANBAO,
    MONEY_TYPE_YUANBAO = MONEYTYPE_YUANBAO,
    MONEY_YUANBAO = MONEYTYPE_YUANBAO,
    MONEY_ZHUANSHI = MONEYTYPE_YUANBAO,
    MONEY_ZUANSHI = MONEYTYPE_YUANBAO,
    MONEY_white_rmb = MONEYTYPE_YUANBAO,
    MT_COUPON = MONEYTYPE_YUANBAO,
    MT_DIAMOND = MONEYTYPE_YUANBAO,
    MT_SYCEE = MONEYTYPE_YUANBAO,
    MT_YUANBAO = MONEYTYPE_YUANBAO,
    USERGOLD = MONEYTYPE_YUANBAO,
    YB = MONEYTYPE_YUANBAO,
    YUANBAO = MONEYTYPE_YUANBAO,
    monGold = MONEYTYPE_YUANBAO,
    MONEY_YILUOZHANJING = MONEYTYPE_YiLuoZhanJingPoint,
    MONEY_YILUOZHANJINGPOINT = MONEYTYPE_YiLuoZhanJingPoint,
    MONEY_ZHANJIAMONEY = MONEYTYPE_ZhanJiaMoney,
    MONEY_XINGHUNZHUANJINGPOINT = MONEYTYPE_ZhuanJingPoint,
    MONEY_XingHunZhuanJing = MONEYTYPE_ZhuanJingPoint,
    MONEY_ZHUANJING_POINT = MONEYTYPE_ZhuanJingPoint,
    /// <summary>
    /// Both names equal -1, the same as MONEYTYPE_INVALID, so a test for any one of the three also
    /// matches the others. Being negative, -1 fails the lower bound of a 0 &lt;= t check and cannot
    /// serve as a table index.
    /// </summary>
    MONEY_NONE = MONEYTYPE_INVALID,
    NONE = MONEYTYPE_INVALID,

    // Types the server code names that match none above. They stay apart from every stored type
    // (TYPECOUNT and up), so no balance is read or changed through them.
    CHALLENGEPOINT = 100,
    /// <summary>
    /// From CHALLENGEPOINT at 100, the codes rise by one with no gaps. They sit above
    /// MONEYTYPE_TYPECOUNT, so a 0 &lt;= t &lt; TYPECOUNT check rejects them. Each one shares its
    /// value with no stored kind or alias, so a switch can take a case for each of them.
    /// </summary>
    CSSealCost = 101,
    LINGGANGLINGWU = 102,
    MONEYTYPE_CARD = 103,
    MONEYTYPE_LINGNENG = 104,
    MONEY_ANGER_16BIT = 105,
    MONEY_ANIMAEYUAN = 106,
    MONEY_BIND_TICKET = 107,
    MONEY_CARD = 108,
    MONEY_CLUB_SILVER = 109,
    MONEY_EQUIP_FAV_FENJIE_CASH = 110,
    MONEY_EVIL_CRYSTAL = 111,
    MONEY_EXPLOIT = 112,
    MONEY_GUILD_RED_PACKET = 113,
    MONEY_Ljingjing = 114,
    MONEY_MARRY = 115,
    MONEY_MEDAL = 116,
    MONEY_MIJING_ITEM = 117,
    MONEY_MILITARY_EXPLOIT = 118,
    MONEY_SANDGLASS_CURRENCY = 119,
    MONEY_SCORE = 120,
    MONEY_SHENWANGZHI = 121,
    MONEY_STAR_SOUL_POINT = 122,
    MONEY_TIANJIBAOGE = 123,
    MONEY_TYPE_OLD_GOD_MONEY = 124,
    MONEY_TempGold = 125,
    MONEY_UNBIND = 126,
    MONEY_WORLD_CUP_SHOP = 127,
    MONEY_XUESHI_SCORE = 128,
    MT_BindToken = 129,
    MT_DOU_HUN = 130,
    MT_NetherBone = 131,
    MT_Score = 132,
    MT_SpiritKnot = 133,
    MT_XingHun = 134,
    PYXP = 135,
    /// <summary>
    /// TELEPHONECHARGE at 136 is the highest value in the enum. A further code of this kind would
    /// take 137, and it has to stay clear of 0 to 82 to keep the separation described above.
    /// </summary>
    TELEPHONECHARGE = 136,
}
}
