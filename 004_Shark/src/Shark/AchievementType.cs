namespace Shark
{
    public enum AllyType
    {
        None = 0,
        Receive,
        Send,
        All
    }

    /// <summary>
    /// 成就类型
    /// </summary>
    public enum AchievementType
    {

        /// <summary>角色等级</summary>
        CHAR_LEVEL = 1,
        /// <summary>角色境界</summary>
        CHAR_REALM = 2,
        /// <summary>战斗力</summary>
        COMBAT_POWER = 3,
        /// <summary>获得成就点</summary>
        ACHIEVEMENT_POINT = 4,
        /// <summary>获得绑定金钱</summary>
        GET_BINDMONEY = 5,
        /// <summary>获得金钱</summary>
        GET_MONEY = 6,
        /// <summary>获得元宝</summary>
        GET_YUANBAO = 7,
        /// <summary>消费绑定金钱</summary>
        COST_BINDMONEY = 8,
        /// <summary>消费金钱</summary>
        COST_MONEY = 9,
        /// <summary>消费元宝</summary>
        COST_YUANBAO = 10,
        /// <summary>击杀妖魔</summary>
        KILL_MONSTER = 11,
        /// <summary>击杀特定妖魔</summary>
        KILL_SPEC_MONSTER = 12,
        /// <summary>击杀人</summary>
        KILL_PLAYER = 13,
        /// <summary>装备评分</summary>
        EQUIP_POWER = 14,
        /// <summary>完成主线任务</summary>
        MISSION_MAIN = 15,
        /// <summary>完成支线任务</summary>
        MISSION_BRANCH = 16,
        /// <summary>完成特殊任务</summary>
        MISSION_SPEC = 17,
        /// <summary>好友</summary>
        ADD_FRIEND = 18,
        /// <summary>加入帮派</summary>
        JOIN_GUILD = 19,
        /// <summary>获得卡牌</summary>
        GET_CARD = 20,
        /// <summary>打开星图格子</summary>
        GET_STAR_MAP = 21,
        /// <summary>星灵单元升级</summary>
        STARSOUL_UNITLEVEL = 22,
        /// <summary>玉蝉幻化 </summary>
        STARSOUL_ILLUSION = 23,
        /// <summary>宠物等级</summary>
        PET_LEVEL = 24,
        /// <summary>宠物幻化</summary>
        PET_ILLUSION = 25,
        /// <summary>羽翼等级</summary>
        WING_LEVEL = 26,
        /// <summary>羽翼幻化 </summary>
        WING_ILLUSION = 27,
        /// <summary>交易所的交易数量</summary>
        PAIMAI_COUNT = 28,
        /// <summary>属性洗炼等级</summary>
        CUITI_LEVEL = 29,
        /// <summary>炼成魔石</summary>
        GEM_COMPOUND = 30,
        /// <summary>世界聊天</summary>
        CHAT_WORLD = 31,
        /// <summary>大喇叭</summary>
        CHAT_SHOUT = 32,
        /// <summary>帮派聊天</summary>
        CHAT_GUILD = 33,
        /// <summary>制造</summary>
        MAKE_ITEM = 34,
        /// <summary>死亡</summary>
        DEAD_COUNT = 35,
        /// <summary>通天塔</summary>
        TOWER_LEVEL = 36,

        /// <summary>
        /// The values are explicit, so inserting an entry does not renumber the ones after it; new
        /// entries need a fresh number.
        /// </summary>
        GodEnginery_Lvl = 37,
        /// <summary>坐骑骑行</summary>
        MOUNT_RIDE = 38,
        /// <summary>更换坐骑</summary>
        MOUNT_CHANGEMODEL = 39,
        /// <summary>模型解锁</summary>
        STARSOUL_UNLOCK = 40,
        TaiGuJiTan_Num = 41,
        /// <summary>强化项链</summary>
        Equip_Necklace = 42,
        /// <summary>进阶装备至某品阶</summary>
        Equip_Quality = 43,
        /// <summary>强化戒指</summary>
        Equip_JieZhi = 44,
        /// <summary>炼成神石</summary>
        XiLian_Attr = 45,
        /// <summary>洗练次数</summary>
        XiLian_Num = 46,
        /// <summary>日常试炼 </summary>
        RiChangShiLian_CopyScene = 47,
        /// <summary>幻化类型数量</summary>
        HUAN_TYPE_COUNT = 48,
        /// <summary>转职</summary>
        CHANGE_JOB = 49,
        /// <summary>击杀疯马碎石坑</summary>
        KILL_WORLDBOSS = 50,
        /// <summary>赐福阿修罗</summary>
        EXPCS_ENCOURAGE = 51,
        /// <summary>阎罗追捕抓获猪猪怪 </summary>
        YINGYANPIGCOUNT = 52,
        /// <summary>争当辛华大冒险第一</summary>
        ZhenXinhuaDaMaoXianScore = 53,
        /// <summary>义庄筹备</summary>
        DINNER_FOOD = 54,
        /// <summary>疯马收复</summary>
        DINNER_ANSWER = 55,
        /// <summary>签到</summary>
        Signin_Days = 56,
        /// <summary>扩充背包</summary>
        UNLOCK_BAGSIZE = 57,
        /// <summary>扩充仓库</summary>
        UNLOCK_WAREHOUSESIZE = 58,
        /// <summary>星灵等级提升</summary>
        STARSOUL_LEVEL = 59,
        /// <summary>活跃度提升</summary>
        VITALITY = 60,
        /// <summary>群殴战最大战斗力</summary>
        BRAWL_MaxWS = 61,
        /// <summary>群殴战累计击杀人数</summary>
        BRAWL_TotalKill = 62,
        /// <summary>天下第一玩家最大战斗力</summary>
        PVP_MaxWS = 63,
        /// <summary>膜拜钻石</summary>
        KINGMOBAI_FLOWER = 64,
        /// <summary>膜拜鸡蛋</summary>
        KINGMOBAI_BOMB = 65,
        /// <summary>膜拜发言</summary>
        KINGMOBAI_SEND_MSG = 66,
        /// <summary>飞行试炼评分 </summary>
        SHILIAN_EVALUATION = 67,
        /// <summary>副本进入次数 </summary>
        ENTER_COPYSCENE = 68,
        /// <summary>装扮阶级</summary>
        AVATAR = 69,
        /// <summary>装扮等阶</summary>
        AVATARLEVEL = 70,

        //end client part

        PetStep = 71,            //宠物阶级
        TianFuZhanJie = 72,         //天赋斩截
        /// <summary>天道升元 </summary>
        TianDaoShengYuan = 73,
        /// <summary>神兵主魂 </summary>
        ShenBingZhuHun = 74,
        /// <summary>宝石主魂 </summary>
        BaoShiZhuHun = 75,

        /// <summary>日常次数</summary>
        RiChang = 76,
        /// <summary>参加赤鸡次数</summary>
        ChiJi_Join = 77,
        /// <summary>赤鸡获胜</summary>
        ChiJi_Win = 78,
        /// <summary>赤鸡击杀</summary>
        ChiJi_Kill = 79,
        //激活神器
        Activate_Artifact = 80,
        //国阶提升
        State_Promote = 81,
        //奇功等级
        Netflix_Level = 82,
        //双生奇功
        Fuse_Netflix = 83,
        //星瓣等级
        StarSoul_Level = 84,
        //装备等级
        Equip_Level = 85,
        //装备等级总和
        Equip_Sum_Level = 86,
        //魔石镶嵌个数
        Gem_Inlay_Count = 87,
        //炼成成功次数
        Compound_Suc = 88,
        //炼成失败次数
        Compound_No = 89,
        //送花数量
        Send_Flower = 90,
        //操控他人
        Control_Flower = 91,
        //好友数量
        Firend_Count = 92,
        //参加帮战次数
        Gang_One = 93,
        //发红包个数
        Red_Packet_Count = 94,
        //发经验祝福
        Exp_Wish = 95,
        //发金币祝福
        Gold_Wish = 96,
        //击杀特定等级BOSS
        KILL_SPEC_LEVEL_WORLDBOSS = 97,
        //答题次数
        Puzzle_Count = 98,
        //答对次数
        Answer_Count = 99,
        //抢答第一次数
        Answer_First = 100,
        //通天塔答题前十名
        Answer_TheTopTen = 101,
        //空岛答题前二十名
        Answer_AddUpTwenty = 102,
        //完成副本
        Finish_Copy = 103,
        //兵刃等级
        Equip_RaybladeLv = 104,
        //星瓣进阶
        StarSoul_Advance = 105,
        //血脉吞噬
        Blood_Devour = 106,
        //符文镶嵌
        Ruen_Inlay = 107,
        //公会战法
        Guild_ZhenFa = 108,
        //日常任务
        Daily_Mission = 109,
        //坐骑兵刃
        Mount_RaybladeLv = 110,
        //合成装备
        Equip_Composite = 111,
        //神通等级
        ShenTong_Lv = 112,
        //诛魔山击杀魔象血王
        Kill_BossMoXiangYa = 113,
        //装备强化
        Equip_Star = 114,
        //强化戒指
        QiLing_Activate = 115,
        //武当山击杀凶兽冰蟾鼠
        Kill_BossBingShanMo = 116,
        //镇宝塔
        Copy_TongTianTa = 117,
        //解锁星瓣
        StarSoul_Unlock = 118,
        //功能系统开启
        Function_Open = 119,
        //技能炼化等级
        JuHun_Level = 120,
        //兽魂选择
        ShenShou_Select = 121,
        //兽魂等级
        ShenShou_Lev = 122,
        /// <summary>摘果子</summary>
        PeelFruits_Count = 123,
        /// <summary>解锁魂将功能</summary>
        UNLOCK_HUNJIANG = 124,
        /// <summary>魂将上阵</summary>
        HunJiangShangZhen = 125,
        /// <summary>魂将升级</summary>
        HunJiangLevelUp = 126,
        /// <summary>灵气炼化</summary>
        RefiningAura = 127,
        /// <summary> 传承标记</summary>
        InheritMov = 128,
        //购买座骑守护成功累计次数
        BuyShouHu = 129,
        //装备融合（一件）
        EquipFusion = 130,
        //装备融合（一套）
        EquipSuitFusion = 131,
        //成功完成CS商店兑换
        CsShopExchange = 132,
        //击杀洞天福地boss
        KillBossDongTianFuDi = 133,
        //礼火天宫成就
        LiHuoTianGongSucces = 134,
        //副本成功
        CopySceneSucces = 135,
        AT_finish_copyscene = CopySceneSucces,
        //宠物宠物品质
        WarPetQuality = 136,
        //宠物宠物锻造
        ComposeWarPetEquip = 137,
        //宠物装备升星
        WarPetEquipStar = 138,
        //宠物装备获取
        GetWarPetEquip =139,
        //太古神窟coboss
        TaiGuShenKuBoss = 140,
        /// <summary> 化神装备数量 </summary>
        HuaShenEquip = 141,
        /// <summary> 化神等级 </summary>
        HuaShenLevel = 142,
        /// <summary> 图鉴参与竞技场次数 </summary>
        ArenaCount = 143,
        /// <summary> 图鉴竞技场排名 </summary>
        ArenaRank = 144,
        /// <summary> 图鉴章节卡牌解锁数量 </summary>
        ChapterCardUnlock = 145,
        /// <summary> 图鉴章节卡牌羁绊数量 </summary>
        ChapterCardJiBan = 146,
        /// <summary> 魂技出战数量 </summary>
        WuHunPutOn = 147,
        /// <summary> 星灵存储数量 </summary>
        StarSoulGiveOut = 148,
        /// <summary> 仙域之谊 </summary>
        XianyuzhiYi = 149,
        //七星等级
        SevenStartLevel = 150,
        //金身章等级
        GoldenBadgeLevelLevel = 151,
    }
    /// <summary>
    /// Says how a progress value is applied: set outright, added to, or kept at the highest value
    /// reached.
    /// </summary>
    public enum AchievementUpdateType
    {
        ABSOLUTE = 0,//直接把值更新成绝对值
        INCREASE = 1,//增量更新
        HISHIGH = 2,//历史最高更新
    }
}
