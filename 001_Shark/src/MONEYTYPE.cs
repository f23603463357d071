namespace Shark
{
/// <summary>
/// Values are explicit and not contiguous, so a member's number is its identity across client and
/// server; renumbering or reusing a value changes what existing balances, rewards and prices mean.
/// </summary>
public enum MONEYTYPE
{
    // 货币类型
    MONEYTYPE_INVALID = -1,
    /// <summary>
    /// INVALID is -1 so that every real type is zero or above and can serve directly as an index
    /// below TYPECOUNT.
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
    /// Values jump from 12 to 20 here, so 13 to 19 belong to no type and must not be treated as
    /// valid.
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

    MONEYTYPE_SoulPowerGold = 47,                //金魂力
    MONEYTYPE_SoulPowerWood = 48,                //木魂力
    MONEYTYPE_SoulPowerWater = 49,               //水魂力
    MONEYTYPE_SoulPowerFire = 50,                //火魂力
    MONEYTYPE_SoulPowerSoil = 51,                //土魂力

    MONEYTYPE_XianYuZhiYi1 = 52,                //仙羽之翼1
    MONEYTYPE_XianYuZhiYi2 = 53,                //仙羽之翼2
    MONEYTYPE_XianYuZhiYi3 = 54,                //仙羽之翼3
    MONEYTYPE_XianYuZhiYi4 = 55,                //仙羽之翼4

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

    MONEYTYPE_PrayPoint = 71,               //祈愿积分

    /// <summary>
    /// Values jump from 71 to 80 here, leaving 72 to 79 unassigned.
    /// </summary>
    MONEYTYPE_TianYuMoney = 80,              //天域点数
    MONEYTYPE_Voucher = 81,             //代金券（不可提现）
    MONEYTYPE_DrawableVoucher = 82,     //代金券（可提现）

    /// <summary>
    /// Equals the highest value plus one (82 + 1 = 83), not the member count, because 13 to 19 and
    /// 72 to 79 are unused. Code that sizes an array by it gets empty slots at those gaps; a new
    /// value at 83 or above must raise this count.
    /// </summary>
    MONEYTYPE_TYPECOUNT = 83,				// 类型数量
}
}
