/*
 * Maps each item-use logic id to one handler object, so code that uses an item can look up the
 * ItemLogic that checks and applies that item's effect. The only instance is built by a static
 * field initializer and holds an empty map until InitLogics fills it. After that, TryGetLogic
 * turns an id into its handler, or into null when nothing is registered. Each handler object is
 * created once and reused for every lookup of its id, so InitLogics must run before any item is
 * used.
 */
using System.Collections.Generic;

namespace Shark
{
    /*  按规则写ItemLogic，所有物品的处理逻辑插入到对应的ItemLogic中；
     *  堆叠物品请参考CreateMonster实现其OnUseItem()；
     *  不可堆叠物品参考Avatar实现其CanUseItem()和OnUseItem()；
     */ 
    public class ItemLogicManager
    {
        /// <summary>
        /// Returns the single object built by the initializer of m_sInstance. The object stays
        /// empty, and every TryGetLogic call returns null, until InitLogics has been called on it.
        /// </summary>
        public static ItemLogicManager Instance
        {
            get { return m_sInstance; }
        }
        /// <summary>
        /// Holds one handler per logic id. Only InitLogics fills it, so the same handler object
        /// serves every user and every use of that id.
        /// </summary>
        Dictionary<EItemUseLogicId, ItemLogic> m_dicItemLogic = null;
        /// <summary>
        /// The constructor is private, so m_sInstance is the only instance. It only creates the
        /// empty map and leaves registration to InitLogics.
        /// </summary>
        private ItemLogicManager()
        {
            m_dicItemLogic = new Dictionary<EItemUseLogicId, ItemLogic>();
        }

        /// <summary>
        /// Registers every handler. Dictionary.Add throws ArgumentException on a key that is
        /// already present, so this must run once only. A second call fails at its first line. A
        /// repeated id in the list throws at that line, and the entries added before it stay in the
        /// map.
        /// </summary>
        public void InitLogics()
        {
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Mission, new ItemLogicMission());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_HpMedicine, new ItemLogicHpMedicine());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_GiftBox, new ItemLogicGiftBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_CreateMonster, new ItemLogicCreateMonster());
            // The enum id, not the class name, picks the handler: here EIUL_Circum selects
            // ItemLogicImpact. A new handler class is never found by TryGetLogic unless it gets a
            // line in this list.
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Circum, new ItemLogicImpact());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_DelNegative, new ItemLogicDelNegative());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Avatar, new ItemLogicAvatar());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AutoSreach, new ItemLogicAutoSreach());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_MoneyLimit, new ItemLogicAddLimitMoney());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Wing, new ItemLogicWing());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ExpRate, new ItemLogicExpRate());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_GelCardOC, new ItemLogicCardOC());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_RuneBox, new ItemLogicRuneBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddCopySceneCount, new ItemLogicAddCopySceneCount());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddExp, new ItemLogicAddExp());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddVip, new ItemLogicAddVip());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_UseLuaScripts, new ItemLogicUseLuaScripts());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_VipInvest7Days, new ItemLogicVIPInvest7Days());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_JuHunBox, new ItemLogicJuHunBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_PetMount, new ItemLogicPetMount());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_StageGift, new ItemLogicStageGift());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ZhanShouBox, new ItemLogicZhanShouBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ArtifactBox, new ItemLogicArtifactBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_WorldCUpBet, new ItemLogicWorldCup());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_BenYuanBox, new ItemLogicBenYuanBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddLadderHonor, new ItemLogicAddLadderHonor());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddLadderJiFen, new ItemLogicAddLadderJiFen());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Firework, new ItemLogicFirework());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Flower, new ItemLogicFlower());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddLadderCount, new ItemLogicAddLadderCount());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddMarryTime, new ItemLogicAddMarryTime());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_JieYuanBox, new ItemLogicJieYuanBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_PeiShi,new ItemLogicPeiShi());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ShowGiftBox, new ItemLogicShowGiftBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_EmotionItem, new ItemLogicEmotion());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddVipTime, new ItemLogicAddVipTime());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_StarSoul, new ItemLogicStarSoul());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_UIShowGiftBox, new ItemLogicShowUIGiftBox());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_XingWen, new ItemLogicXingWen());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_GreetingCard, new ItemLogicGreetingCard());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_DestinyStarArray, new ItemLogicDestinyStarArray());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ChengZhanJiaLiProp, new ItemLogicZhanJiaCurrency());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_JieYuanCount,new ItemLogicJieYuanAdd());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ShenWangJie,new ItemLogicShenWangZhanJia());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ShenWangLingShi,new ItemLogicAddBattlefieldMoney());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_YunSatin, new ItemLogicAddYunShi());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddYuanShenExp,new ItemLogicAddYuanShenExp());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddYuanShenExpRate,new ItemLogicItemAddYuanShenExpRate());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_YuanShenExpAddRate,new ItemLogicYuanShenExpRate());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddYuanShenLevelOrExp, new ItemLogicYuanShenAddLevelOrExp());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ReduceShenYuCopyTired, new ItemLogicReduceShenYuCopyTired());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_LightStarCraft, new ItemLogicLightStarCraft());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddPassiveSkill, new ItemLogicAddPassiveSkill());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ItemOldGodBox, new ItemLogicOldGodItem());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ItemOldGodDiamond, new ItemLogicOldGodDiamond());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_RechargeCard, new ItemLogicRechargeCard());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_Privilege, new ItemLogicPrivilege());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddYuanBao, new ItemLogicAddYuanBao());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ReleaseJob, new ItemLogicJobChange());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ArtifactItem, new ItemLogicArtifact());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_RefreshWbItemId, new ItemLogicRefreshWorldBoss());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_AddWorldCountCount, new ItemLogicAddWorldCountCount());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_ReduceShenYuCopyTired13, new ItemLogicReduceShenYuCopyTired13());
            m_dicItemLogic.Add(EItemUseLogicId.EIUL_PetSoulStone, new ItemLogicPetSoulStone());
        }

        /// <summary>
        /// Uses TryGetValue, so an unregistered id gives null instead of throwing. This includes
        /// every id before InitLogics has run, so callers must check for null.
        /// </summary>
        public ItemLogic TryGetLogic(EItemUseLogicId eLogicId)
        {
            ItemLogic logic = null;
            m_dicItemLogic.TryGetValue(eLogicId, out logic);
            return logic;
        }
        /// <summary>
        /// A static readonly initializer runs before Instance is first read. The instance therefore
        /// exists even though this field is declared after its getter.
        /// </summary>
        static readonly ItemLogicManager m_sInstance = new ItemLogicManager();
    } 
}
