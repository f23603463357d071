/*
 * Works out the player's current progress value for each kind of strengthen goal, computes the
 * combat power of JieYuan equipment and of soul power, and manages the TaiGu relic shop.
 * GetUpdateValue1 turns a logic id into a number, using the goal row's GoalNum and ParamList as
 * thresholds or keys, and the JieYuan and soul power sums feed two of its cases. For the relic
 * shop, login re-sends the stored shop entries. A level-up refreshes the shop only when it crosses
 * a configured push level. A refresh filters every shop row by pay and level ranges and a per-type
 * check, skips rows already held, then draws free and normal rows into the player's list before
 * sending it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 创建角色
        #region
        /// <summary>
        /// Returns the player's current measure for one goal logic id, with type left as INCREASE
        /// unless the case sets it. The ABSOLUTE cases return either the goal's own GoalNum (or 1)
        /// when the condition holds, or 0 when it doesn't, so the result reads as pass or fail
        /// rather than as a count. The count cases use vTargetBase.ParamList as quality or step
        /// thresholds. ID_Skill, ID_QiLing and any unlisted id return 0.
        /// </summary>
        private long GetUpdateValue1(EAnalyzeLogiceId logiceId, Tab_StrengthenBase vTargetBase, out StrengthenUpdateType type)
        {
            // Starts at zero so the counting and max-finding cases build up from nothing, and any
            // case that finds no data returns 0.
            long curValue = 0;
            type = StrengthenUpdateType.INCREASE;
            switch (logiceId)
            {
                case EAnalyzeLogiceId.ID_QiangHua:
                    // Uses whatever EquipQiangHuSunLevel derives from the per-slot strengthen
                    // levels; the relic shop's Equip check compares the same value.
                    curValue = EquipQiangHuSunLevel(GetEquipStrengthenLvlList());
                    break;
                case EAnalyzeLogiceId.ID_ChiBang:
                    // Without a current wing the value stays 0; the base is looked up again to
                    // read StateLevel.
                    if (Wing_GetCurrentWingBase() != null)
                    {
                        curValue = Wing_GetCurrentWingBase().StateLevel;
                    }
                    break;
                case EAnalyzeLogiceId.ID_SuiCong:
                    curValue = StarSoulData.Count;
                    break;
                case EAnalyzeLogiceId.ID_ZuoJi:
                    // The pet table is keyed by PetLevel, and the row's Step is the value; a
                    // missing row leaves 0.
                    Tab_PetBase tabPetItem = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
                    if (tabPetItem != null)
                        curValue = tabPetItem.Step;
                    break;
                case EAnalyzeLogiceId.ID_GongJiShenBing:
                    // Passes 1 here, while the ID_BaoJiShenBing case below passes 2 to the same
                    // getter.
                    curValue = GetGodEngineryLvl(1);
                    break;
                case EAnalyzeLogiceId.ID_BaoSHi:
                    // Sums DiamondLevel over every filled slot of every inlay unit. Slot values of
                    // 0 or below count as empty, and gems with no table row are ignored. For
                    // example, slots holding gems of level 3 and level 5 plus one empty slot give
                    // 8.
                    List<SMDEquipInlayUnit> equipInglayList = GetEquipInlayData();
                    for (int i = 0; i < equipInglayList.Count; i++)
                    {
                        var v = equipInglayList[i];
                        List<int> slotArray = v.SlotArray;
                        for (int k = 0; k < slotArray.Count; k++)
                        {
                            if (slotArray[k] > 0)
                            {
                                Tab_DiamondBase tabDiamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(slotArray[k]);
                                if (tabDiamondBase != null)
                                {
                                    curValue += tabDiamondBase.DiamondLevel;
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenWen:
                    // Counts equipped runes whose item quality is at least ParamList[0]. With a
                    // threshold of 4 and qualities 3, 4 and 5, the result is 2.
                    List<SMDRuneDataUnit> listRuneData = GetEquipedCommonAndSpecialList();
                    for (int i = 0; i < listRuneData.Count; i++)
                    {
                        var v = listRuneData[i];
                        Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(v.Id);
                        if (tabItem != null)
                        {
                            if (tabItem.Quality >= vTargetBase.ParamList[0])
                            {
                                curValue++;
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_BaoJiShenBing:
                    curValue = GetGodEngineryLvl(2);
                    break;
                case EAnalyzeLogiceId.ID_Skill:
                    break;
                case EAnalyzeLogiceId.ID_CommonShenQi:
                    // Yields GoalNum when that destiny level-up data exists and 0 otherwise,
                    // reported as ABSOLUTE.
                    if (IsDestinyLevelUpData(vTargetBase.GoalNum))
                    {
                        curValue = vTargetBase.GoalNum;
                    }
                    type = StrengthenUpdateType.ABSOLUTE;
                    break;
                case EAnalyzeLogiceId.ID_RoleLevel:
                    curValue = Level;
                    break;
                case EAnalyzeLogiceId.ID_Combat:
                    curValue = m_nCombatPower;
                    break;
                case EAnalyzeLogiceId.ID_ZhuanZhi:
                    curValue = ChangeJobLevel;
                    break;
                case EAnalyzeLogiceId.ID_Section:
                    curValue = MissionSectionId;
                    break;
                case EAnalyzeLogiceId.ID_EquipStar:
                    curValue = StarCount;
                    break;
                case EAnalyzeLogiceId.ID_EquipQualityStep:
                    // Counts equipped items whose quality reaches ParamList[0] and whose JieLvl
                    // reaches ParamList[1].
                    List<SMDEquipItem> equipItems = GetItemBag().GetEquipedEquipLst();
                    for (int i = 0; i < equipItems.Count; i++)
                    {
                        var v = equipItems[i];

                        Tab_CommonItem tabCommon = DataInstance<Tab_CommonItem>.Instance.GetDataById(v.ItemId);
                        Tab_EquipAttr tabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(v.ItemId);
                        // Items with no equip attribute row, or whose Component falls outside 0 to
                        // 9, are not counted.
                        if (tabEquip == null || tabEquip.Component < 0 || tabEquip.Component > 9)
                            continue;
                        if (tabCommon != null && tabEquip != null)
                        {
                            if ((vTargetBase.ParamList[0] <= tabCommon.Quality) && (vTargetBase.ParamList[1] <= tabEquip.JieLvl))
                            {
                                curValue++;
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_QiLing:
                    break;
                case EAnalyzeLogiceId.ID_BloodLevel:
                    // Takes the highest Level among blood entries that have a table row, not their
                    // sum. For example, levels 2, 7 and 4 give 7; an empty or null list gives 0.
                    List<SMDNewBloodData> listData = GetNewBloodDataList();
                    if (listData != null && listData.Count > 0)
                    {
                        for (int i = 0; i < listData.Count; i++)
                        {
                            Tab_DestinyBloodBase tabBlood = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById(listData[i].Id);
                            if (tabBlood == null)
                                continue;
                            if (curValue < listData[i].Level)
                            {
                                curValue = listData[i].Level;
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_BloodMix:
                    // Yields GoalNum only if the player holds blood data with that id.
                    if (GetNewBloodData(vTargetBase.GoalNum) != null)
                    {
                        curValue = vTargetBase.GoalNum;
                    }
                    type = StrengthenUpdateType.ABSOLUTE;
                    break;
                case EAnalyzeLogiceId.ID_ZhanShou:
                    // Uses the largest value in ShenShouSelectList, or 0 when the list is null or
                    // empty.
                    if (ShenShouSelectList != null && ShenShouSelectList.Count > 0)
                    {
                        for (int i = 0; i < ShenShouSelectList.Count; i++)
                        {
                            if (curValue < ShenShouSelectList[i])
                            {
                                curValue = ShenShouSelectList[i];
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_LingGang:
                    curValue = LingGangLevel;
                    break;
                case EAnalyzeLogiceId.ID_JieYuanCombatPower:
                    curValue = CalcJieYuanCombatPower();
                    break;
                case EAnalyzeLogiceId.ID_WarPet:
                    // Converts the war pet array level into a tier through GetWarPetArrayTier.
                    SMDWarPetArrayData warPetData = GetWarPetArrayData();
                    curValue = GetWarPetArrayTier(warPetData.warPetArrayLevel);
                    break;
                case EAnalyzeLogiceId.ID_SoulPowerCombatPower:
                    curValue = CalcSoulPowerCombatPower();
                    break;
                case EAnalyzeLogiceId.ID_LingBao:
                    curValue = LingBaoUnitList.Count;
                    break;
                case EAnalyzeLogiceId.ID_HuaShenLevel:
                    curValue = YuanShenLevel;
                    break;
                case EAnalyzeLogiceId.ID_EquipCollectioin:
                    // Integer division by 100 gives a collection type. Types from 4 upward map to
                    // EquipCollectData index type minus 4. For example, ParamList[0] = 512 gives
                    // type 5 and index 1. Types below 4, or an index past the list, leave 0.
                    int strengthenType = vTargetBase.ParamList[0] / 100;
                    if (strengthenType >= 4 && UserCollectData.EquipCollectData != null && UserCollectData.EquipCollectData.Count > strengthenType - 4)
                    {
                        SMDCollectUnit stCollectData = UserCollectData.EquipCollectData[strengthenType - 4];
                        if (stCollectData != null)
                        {
                            for (int i = 0; i < stCollectData.ProcessInfo.Count; i++)
                            {
                                // An entry matches when its ActivateId equals the whole
                                // ParamList[0] and its ProcessIndex reaches ParamList[1]. The
                                // break caps the result at 1.
                                if (stCollectData.ProcessInfo[i].ActivateId == vTargetBase.ParamList[0])
                                {
                                    if (stCollectData.ProcessInfo[i].ProcessIndex >= vTargetBase.ParamList[1])
                                    {
                                        curValue++;
                                        // 超过配置表要求统一记录为1
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_AchievementIsAchieved:
                    // Yields GoalNum when that achievement is achieved and 0 otherwise.
                    if (Achievement_IsAchieved(vTargetBase.GoalNum))
                    {
                        curValue = vTargetBase.GoalNum;
                    }
                    type = StrengthenUpdateType.ABSOLUTE;
                    break;
                case EAnalyzeLogiceId.ID_OfflineCompetionWin:
                    curValue = GetMissionMD(EMissionDataId.MB3_OffllineCompetionWin);
                    break;
                case EAnalyzeLogiceId.ID_JinXiangYu:
                    // A mission flag becomes 1 when set and 0 when not, reported as ABSOLUTE.
                    if (GetMissionMF(EMissionFlagId.MF2_JinXiangYu11))
                    {
                        curValue = 1;
                    }
                    type = StrengthenUpdateType.ABSOLUTE;
                    break;
                case EAnalyzeLogiceId.ID_WuHunNormal:
                    // Counts equipped JuHun units whose item quality is at least ParamList[0].
                    List<SMDJuHunDataUnit> juhun_lst = GetEquipedJuHunList();
                    for (int i = 0; i < juhun_lst.Count; i++)
                    {
                        var v = juhun_lst[i];
                        Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(v.Id);
                        if (tabItem != null)
                        {
                            if (vTargetBase.ParamList[0] <= tabItem.Quality)
                            {
                                curValue++;
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_WuHunCore:
                    // Reads the single core unit and dereferences it directly, so it expects
                    // JuHunCoreUnit to be set. The result is 1 if the core's quality reaches the
                    // threshold and 0 otherwise.
                    SMDJuHunDataUnit data = this.JuHunCoreUnit;
                    Tab_CommonItem tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(data.Id);
                    if (tab != null)
                    {
                        if (vTargetBase.ParamList[0] <= tab.Quality)
                        {
                            curValue++;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ZuoJiShengLing:
                    // ParamList[0] picks the ShengLing unit, and its Level is the value; 0 if the
                    // player lacks that unit.
                    SMDShengLingUnit shengLingUnit = GetShengLingUnitById(vTargetBase.ParamList[0]);
                    if (shengLingUnit != null)
                        curValue = shengLingUnit.Level;
                    break;
                case EAnalyzeLogiceId.ID_ShenPuQuality:
                    // Walks every HunJiangShangZhen row. For each row the player has filled, it
                    // counts the placed HunJiang whose StarSoulUnitBase quality reaches
                    // ParamList[0].
                    var shangZhen_listTab = DataInstance<Tab_HunJiangShangZhen>.Instance.ListData;
                    for (int i = 0; i < shangZhen_listTab.Count; i++)
                    {
                        SMDHunJiangShangZhenUnit stShangZhen = GetHunJiangShangZhenUnitByIndex(shangZhen_listTab[i].ID);
                        if (stShangZhen != null)
                        {
                            Tab_StarSoulUnitBase tabStart = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(stShangZhen.HunJiangId);
                            if (tabStart != null)
                            {
                                if (vTargetBase.ParamList[0] <= tabStart.Quality)
                                {
                                    curValue++;
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_JiLingDailyReward:
                    curValue = GetMissionMD(EMissionDataId.MB3_JiLingRewardActiveDay);
                    break;
                case EAnalyzeLogiceId.ID_JiLingTanSuo:
                    curValue = GetMissionMD(EMissionDataId.MB3_JiLingTanSuoMissionId);
                    break;
                case EAnalyzeLogiceId.ID_ShengYinHunHuan:
                    // For each SoulPowerBase row the player has a unit for, the row counts when
                    // ParamList[0] is at most the integer quotient of the row Id by
                    // TEN_TIMES_PRATISE_COUNT, plus one.
                    var shengYinData_list = DataInstance<Tab_SoulPowerBase>.Instance.ListData;
                    for (int i = 0; i < shengYinData_list.Count; i++)
                    {
                        SoulPowerDataUnit unit = GetPowerDataUnit(shengYinData_list[i].Id);
                        if (unit != null)
                        {
                            if (vTargetBase.ParamList[0] <= (shengYinData_list[i].Id / TEN_TIMES_PRATISE_COUNT + 1))
                            {
                                curValue++;
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_XianYuZhiYi:
                    // A XianYuZhiYi row counts when the player's UnlockLevel reaches the row's
                    // UnlockLevel and the row's Quality reaches ParamList[0].
                    var xianyu_listTab = DataInstance<Tab_XianYuZhiYiBase>.Instance.ListData;
                    for (int i = 0; i < xianyu_listTab.Count; i++)
                    {
                        SMDXianYuZhiYiData unit = GetSMDXianYuZhiYiDataByTabId(xianyu_listTab[i].ID);
                        if (unit != null)
                        {
                            if (unit.UnlockLevel >= xianyu_listTab[i].UnlockLevel)
                            {
                                if (vTargetBase.ParamList[0] <= xianyu_listTab[i].Quality)
                                {
                                    curValue++;
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenZhiJing:
                    // A ShenZhiJing row counts when the player's unit level reaches ParamList[1]
                    // and the cost item of the level-up row has quality of at least ParamList[0].
                    // The level-up row id is the base ID plus the unit level, so ID 1000 at level
                    // 3 reads row 1003. Rows with no cost item (CostItemId of 0 or below) are
                    // skipped.
                    var shenzhijing_listTab = DataInstance<Tab_ShenZhiJingBase>.Instance.ListData;
                    for (int i = 0; i < shenzhijing_listTab.Count; i++)
                    {
                        int Index = -1;
                        SMDShenZhiJingUnit unit = GetTargetUnitById(shenzhijing_listTab[i].ID, out Index);
                        if (unit != null)
                        {
                            if (unit.Level >= vTargetBase.ParamList[1])
                            {
                                Tab_ShenZhiJingItemLevelUp tabLevelUp = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(shenzhijing_listTab[i].ID + unit.Level);
                                if (tabLevelUp != null && tabLevelUp.CostItemId > 0)
                                {
                                    Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabLevelUp.CostItemId);
                                    if (tabItem != null)
                                    {
                                        if (vTargetBase.ParamList[0] <= tabItem.Quality)
                                        {
                                            curValue++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_GuShenZhiLi:
                    // The value is a live attribute from ActualProperty rather than a counter.
                    curValue = ActualProperty.GoldAttackElectric;
                    break;
                case EAnalyzeLogiceId.ID_ShenYuFlagNum:
                    curValue = GetMissionMD(EMissionDataId.MB3_ShenYuFlagNum);
                    break;
                case EAnalyzeLogiceId.ID_ShenYuKillBossNum:
                    curValue = GetMissionMD(EMissionDataId.MB3_ShenYuKillBossNum);
                    break;
                case EAnalyzeLogiceId.ID_ShenYuKillPlayerNum:
                    curValue = GetMissionMD(EMissionDataId.MB3_ShenYuKillPlayerNum);
                    break;
                case EAnalyzeLogiceId.ID_ShenYuYiZhi:
                    curValue = GetMissionMD(EMissionDataId.MB3_ShenYuYiZhiNum);
                    break;
                case EAnalyzeLogiceId.ID_ZhenWuZhanChang:
                    curValue = GetMissionMD(EMissionDataId.MB3_ZhenWuZhanChangHuo);
                    break;
                case EAnalyzeLogiceId.ID_WanXiangShuYuan:
                    // ParamList[0] from 1 to 6 selects one of six mission data counters; any other
                    // value leaves 0.
                    switch (vTargetBase.ParamList[0])
                    {
                        case 1:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan1);
                            break;
                        case 2:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan2);
                            break;
                        case 3:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan3);
                            break;
                        case 4:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan4);
                            break;
                        case 5:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan5);
                            break;
                        case 6:
                            curValue = GetMissionMD(EMissionDataId.MB3_WanXiangShuYuan6);
                            break;
                        default:
                            break;
                    }
                    break;
                case EAnalyzeLogiceId.ID_YaoShenShan:
                    // The CombatPetBase row keyed by ParamList[0] names the mission data id to
                    // read, through its MDID cast to the enum.
                    Tab_CombatPetBase tabID = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(vTargetBase.ParamList[0]);
                    if (tabID != null)
                    {
                        curValue = GetMissionMD((EMissionDataId)tabID.MDID);
                    }
                    break;
                default:
                    break;
            }
            return curValue;
        }

        /// <summary>
        /// JieYuan combat power is the base attribute power of every equipped piece plus the power
        /// of any active suit bonuses.
        /// </summary>
        private int CalcJieYuanCombatPower()
        {
            int nBasicCombatPower = GetBasicCombatPowerByAllEquip();
            int nSuitCombatPower = GetSuitCombatPowerByAllEquip();
            return nBasicCombatPower + nSuitCombatPower;
        }

        /// <summary>
        /// Adds up per-piece base power, skipping null slots in JieYuanEquipList.
        /// </summary>
        private int GetBasicCombatPowerByAllEquip()
        {
            int nAllBasicCombatPower = 0;
            for (int i = 0; i < JieYuanEquipList.Count; i++)
            {
                SMDJieYuanItemUnit unit = JieYuanEquipList[i];
                if (unit == null)
                    continue;
                nAllBasicCombatPower += GetBasicCombatPowerByUnit(unit);
            }
            return nAllBasicCombatPower;
        }

        /// <summary>
        /// Multiplies each base attribute value by its AttrPowerBase Ratio and truncates each
        /// product to int before summing. For example, a value of 150 with ratio 0.5 adds 75.
        /// BaseAttrIdList and BaseAttrValueList are read as parallel lists, and entries with a
        /// negative id or value are skipped.
        /// </summary>
        private int GetBasicCombatPowerByUnit(SMDJieYuanItemUnit vUnit)
        {
            Tab_JieYuanBase tabJieYuanBase = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(vUnit.Id);
            if (tabJieYuanBase == null)
                return 0;
            int nCombatPower = 0;
            for (int i = 0; i < tabJieYuanBase.BaseAttrIdList.Count; i++)
            {
                int nAttrId = tabJieYuanBase.BaseAttrIdList[i];
                if (nAttrId < 0)
                    continue;
                int nAttrValue = tabJieYuanBase.BaseAttrValueList[i];
                if (nAttrValue < 0)
                    continue;
                Tab_AttrPowerBase tabAttrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nAttrId);
                int nPerCombat = (int)(nAttrValue * tabAttrPower.Ratio);      // 单个属性对战力的影响
                nCombatPower += nPerCombat;
            }
            return nCombatPower;
        }

        /// <summary>
        /// m_JieYuanSuitDict maps a suit id to the pieces of that suit. The piece count picks how
        /// many leading SuitIDList entries apply: 2 to 3 pieces use one, 4 to 5 use two, 6 to 7 use
        /// three, 8 to 9 use four, and exactly 10 use five. Fewer than 2 pieces add nothing. The
        /// powers are summed as a float and truncated once at the end.
        /// </summary>
        private int GetSuitCombatPowerByAllEquip()
        {
            float fCombatPower = 0;
            foreach (var it in m_JieYuanSuitDict)
            {
                int nSuitId = it.Key;
                Tab_JieYuanSuitInfo tabSuitInfo = DataInstance<Tab_JieYuanSuitInfo>.Instance.GetDataById(nSuitId);
                if (tabSuitInfo == null)
                    continue;
                // A suit with more pieces than twice its ActiveCount is skipped entirely. For
                // example, with ActiveCount 3 and 5 pieces the limit is 6, so the suit counts and
                // gets its first two suit attributes.
                int nMinSuitCount = tabSuitInfo.ActiveCount * 2;
                List<SMDJieYuanItemUnit> lstSuit = it.Value;
                int nCount = lstSuit.Count;
                if (nCount > nMinSuitCount)
                    continue;
                // 按套装件数获取套装id数量和套装战力
                if (nCount >= 2 && nCount < 4)
                {
                    int nFirstSuitAttrId = tabSuitInfo.SuitIDList[0];
                    fCombatPower += GetSuitAttrCombatPower(nFirstSuitAttrId);
                }
                else if (nCount >= 4 && nCount < 6)
                {
                    int nFirstSuitAttrId = tabSuitInfo.SuitIDList[0];
                    int nSecondSuitAttrId = tabSuitInfo.SuitIDList[1];
                    fCombatPower += GetSuitAttrCombatPower(nFirstSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nSecondSuitAttrId);
                }
                else if (nCount >= 6 && nCount < 8)
                {
                    int nFirstSuitAttrId = tabSuitInfo.SuitIDList[0];
                    int nSecondSuitAttrId = tabSuitInfo.SuitIDList[1];
                    int nThirdSuitAttrId = tabSuitInfo.SuitIDList[2];
                    fCombatPower += GetSuitAttrCombatPower(nFirstSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nSecondSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nThirdSuitAttrId);
                }
                else if (nCount >= 8 && nCount < 10)
                {
                    int nFirstSuitAttrId = tabSuitInfo.SuitIDList[0];
                    int nSecondSuitAttrId = tabSuitInfo.SuitIDList[1];
                    int nThirdSuitAttrId = tabSuitInfo.SuitIDList[2];
                    int nFourthSuitAttrId = tabSuitInfo.SuitIDList[3];
                    fCombatPower += GetSuitAttrCombatPower(nFirstSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nSecondSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nThirdSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nFourthSuitAttrId);
                }
                else if (nCount == 10)
                {
                    int nFirstSuitAttrId = tabSuitInfo.SuitIDList[0];
                    int nSecondSuitAttrId = tabSuitInfo.SuitIDList[1];
                    int nThirdSuitAttrId = tabSuitInfo.SuitIDList[2];
                    int nFourthSuitAttrId = tabSuitInfo.SuitIDList[3];
                    int nFifthSuitAttrId = tabSuitInfo.SuitIDList[4];
                    fCombatPower += GetSuitAttrCombatPower(nFirstSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nSecondSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nThirdSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nFourthSuitAttrId);
                    fCombatPower += GetSuitAttrCombatPower(nFifthSuitAttrId);
                }
            }
            return (int)fCombatPower;
        }

        /// <summary>
        /// Sums CalcCombatPowerByAdd over the suit row's parallel id and value lists, skipping
        /// negative ids. The result is 0 when the row is missing and is truncated to int.
        /// </summary>
        private int GetSuitAttrCombatPower(int nSuitAttrId)
        {
            float fCombatPower = 0;
            Tab_JieYuanSuit tabSuitAttr = DataInstance<Tab_JieYuanSuit>.Instance.GetDataById(nSuitAttrId);
            if (tabSuitAttr == null)
                return 0;
            for (int i = 0; i < tabSuitAttr.AttrIdList.Count; i++)
            {
                int nAttrId = tabSuitAttr.AttrIdList[i];
                int nAttrValue = tabSuitAttr.AttrValueList[i];
                if (nAttrId < 0)
                    continue;
                fCombatPower += MyUtility.CalcCombatPowerByAdd(nAttrValue, nAttrId);
            }
            return (int)fCombatPower;
        }


        /// <summary>
        /// 计算魂力的战力
        /// </summary>
        /// <returns></returns>
        private long CalcSoulPowerCombatPower()
        {
            // Adds two parts for each soul power unit: the level-up row's attributes, each scaled
            // by its power Ratio, and the step-up row's attributes. The total is accumulated as a
            // float and truncated to long.
            float fCombatResult = 0f;
            List<SoulPowerDataUnit> listCombat = new List<SoulPowerDataUnit>();
            // Copies the unit references into a local list before iterating.
            listCombat.AddRange(GetSoulPowerData().PowerDataUnit);
            for (int i = 0; i < listCombat.Count; i++)
            {
                //魂力升级
                Tab_SoulPowerLevelUp tabLevelUp = GetSoulPowerLevelUpConfig(listCombat[i].Id, listCombat[i].Level);
                if (tabLevelUp != null)
                {
                    for (int j = 0; j < tabLevelUp.AttrIdList.Count; j++)
                    {
                        Tab_AttrPowerBase tabAttrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(tabLevelUp.AttrIdList[j]);
                        if (tabAttrPower != null)
                        {
                            // Only the level within the current block of ten adds increments. For
                            // example, level 23 with an increment of 5 adds 3 × 5 = 15 to the
                            // row's base value.
                            int incValue = (listCombat[i].Level % 10) * tabLevelUp.AttrValueIncList[j]; //属性加成
                            fCombatResult += tabAttrPower.Ratio * (tabLevelUp.AttrValueList[j] + incValue);
                        }
                    }
                }
                //魂力进阶
                Tab_SoulPowerJieUp tabBase = DataInstance<Tab_SoulPowerJieUp>.Instance.GetDataById(listCombat[i].Id * Level_Max + listCombat[i].Step);
                if (tabBase != null)
                {
                    for (int j = 0; j < tabBase.AttrIdList.Count; j++)
                    {
                        Tab_AttrPowerBase tabAttrPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(tabBase.AttrIdList[j]);
                        if (tabAttrPower != null)
                        {
                            fCombatResult += tabAttrPower.Ratio * tabBase.AttrValueList[j];
                        }
                    }
                }
            }

            return (long)fCombatResult;
        }
        #endregion
        #endregion
        #region 创建角色
        /// <summary>
        /// On login, if the relic feature is open and its config row exists, re-sends the entries
        /// already stored for the player; no new entries are drawn here.
        /// </summary>
        public void TaiGuRelicOnLogin()
        {
            if (!IsTaiGuRelicOpen())
            {
                return;
            }
            // Row 1 is the only base config read anywhere in this code, and every entry point
            // returns early without it.
            Tab_TaiGuRelicBase tabRelicBase = DataInstance<Tab_TaiGuRelicBase>.Instance.GetDataById(1);
            if (tabRelicBase == null)
            {
                return;
            }
            SMDTaiGuRelicData taiguData = GetTaiGuRelicData();
            SendTaiGuRelicShopItemMsg(taiguData);
        }

        /// <summary>
        /// Sends only entries that pass CheckTaiGuRelicShopItem. The message goes out only if at
        /// least one of those entries has BuyCount 0, so a list of valid but already bought entries
        /// sends nothing. Nothing is sent while IsLeaveToLadder is set, or when there are no
        /// entries at all.
        /// </summary>
        private void SendTaiGuRelicShopItemMsg(SMDTaiGuRelicData taiGuData)
		{
            if (IsLeaveToLadder)
                return;
            if (taiGuData == null || !(taiGuData.RelicShopData.Count > 0))
                return;
            GC_RefTaiGuRelicData msg = new GC_RefTaiGuRelicData();
            bool bHasFreeShop = false;
            for (int i = 0; i < taiGuData.RelicShopData.Count; i++)
            {
                RelicShopData shopData = taiGuData.RelicShopData[i];
                if (!CheckTaiGuRelicShopItem(shopData))
                    continue;
                if (shopData.BuyCount == 0)
                    bHasFreeShop = true;
                msg.RelicShopDataList.Add(shopData);
            }
            if (bHasFreeShop)
            {
                // Copies the stored refresh status into the message just before sending.
                msg.RefStatus = taiGuData.RefStatus;
                GetPlayer().SendMessage(msg);
            }
        }

        /// <summary>
        /// An entry is valid when it has a shop row, its PushCount has not gone past PushNum (-1
        /// means unlimited), and its ItemValidTime is not earlier than NowTime. For example, with
        /// PushNum 3, a PushCount of 3 is still valid and 4 is not.
        /// </summary>
        private bool CheckTaiGuRelicShopItem(RelicShopData shopData)
        {
            if (shopData == null)
                return false;
                
            Tab_TaiGuRelicShopItem tabItem = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(shopData.TabId);
            if (tabItem == null)
                return false;
            if (tabItem.PushNum != -1 && shopData.PushCount > tabItem.PushNum)
                return false;
            if (shopData.ItemValidTime < NowTime)
                return false;
                
            return true;
        }

        public void TaiGuRelicSpanDays()
		{
		}

        /// <summary>
        /// Finds the first push level in list order with oldLevel &lt; push level ≤ Level and
        /// forces a refresh with the matching PushShopIDList entry, the two lists being read in
        /// parallel. At most one refresh happens per call: with levels [30, 50], going from 28 to
        /// 55 triggers only the entry for 30.
        /// </summary>
        public void TaiGuRelicLevelUp(int oldLevel)
        {
            if (!IsTaiGuRelicOpen())
                return;
            Tab_TaiGuRelicBase tabRelicBase = DataInstance<Tab_TaiGuRelicBase>.Instance.GetDataById(1);
            if (tabRelicBase == null)
                return;
            for (int i = 0; i < tabRelicBase.PushLevelList.Count; i++)
            {
                if (!(tabRelicBase.PushLevelList[i] > oldLevel))
                    continue;
                else if (tabRelicBase.PushLevelList[i] > Level)
                    continue;
                RefTaiGuRelicItem(tabRelicBase.PushShopIDList[i]);
                break;
            }
        }

        /// <summary>
        /// A tabId of -1 means a weekday-weighted random refresh. Any other id skips the roll and
        /// passes that id through as a forced entry.
        /// </summary>
        private void RefTaiGuRelicItem(int tabId = -1)
        {
            if (!IsTaiGuRelicOpen())
                return;
            if (tabId == -1)
            {
                Tab_TaiGuRelicBase tabRelicBase = DataInstance<Tab_TaiGuRelicBase>.Instance.GetDataById(1);
                if (tabRelicBase == null)
                    return;
                // DayOfWeek numbers Sunday as 0, so the days are shifted to Monday 0 through
                // Sunday 6 to index WeekWeightList. For example, Wednesday (3) becomes 2 and
                // Sunday becomes 6.
                int weekIndex = (int)DateTime.Now.DayOfWeek;
                //http://baike.baidu.com/item/%E6%98%9F%E6%9C%9F%E4%B8%80/17391?fr=aladdin
                //国内，一周一般是从周一~周日
                if (weekIndex == 0)   //日
                    weekIndex = 6;
                else
                    weekIndex--;
                int nWeight = tabRelicBase.WeekWeightList[weekIndex];
                // The weight is the day's chance out of 10000; 0 or less disables refresh for that
                // day.
                if (nWeight <= 0)
                    return;
                // The refresh goes ahead when the draw is at most the weight. For example, a
                // weight of 2500 passes draws 0 to 2500.
                int nRandomWeight = RandomHelper.Instance.NextInt() % 10000;
                if (nRandomWeight > nWeight)
                    return;
            }
            SMDTaiGuRelicData taiGuRelicData = GetTaiGuRelicData();
            // Appends newly drawn entries to the stored list. Then, if the list holds anything, it
            // resets RefStatus to 0 and sends the list.
            SendTaiGuRelicShopItem(taiGuRelicData.RelicShopData, tabId);
            if (taiGuRelicData.RelicShopData.Count > 0)
            {
                taiGuRelicData.RefStatus = 0;
                SendTaiGuRelicShopItemMsg(taiGuRelicData);
            }
        }

        /// <summary>
        /// Builds candidate pools from every shop row and appends weighted picks to
        /// relicShopDataList; it sends nothing itself. GravityLevel rows form the free pool and all
        /// other passing rows form the normal pool.
        /// </summary>
        private void SendTaiGuRelicShopItem(List<RelicShopData> relicShopDataList, int tabId = -1, bool bIsFreeShop = true)
        {
            var dict = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetData().GetEnumerator();
            Tab_TaiGuRelicBase tabBase = DataInstance<Tab_TaiGuRelicBase>.Instance.GetDataById(1);
            if (tabBase == null)
                return;
            // The pay total is the TaiGu medal mission value divided by 10 with integer division,
            // so 1234 becomes 123.
            int totalPay = GetMissionMD(EMissionDataId.MB4_TaiGuMedalCurrency) / 10;
            List<int> freeList = new List<int>();
            List<int> normalList = new List<int>();

            while (dict.MoveNext())
            {
                var kv = dict.Current;
                Tab_TaiGuRelicShopItem item = kv.Value;
                // A row is kept only when PayLimit ≤ totalPay ≤ MaxPayLimit and LevelLimit ≤ Level
                // ≤ MaxLevelLimit; these two checks are the lower and upper bounds.
                if (totalPay < item.PayLimit || Level < item.LevelLimit)       //角色等级不满足等级需求
                {
                    continue;
                }
                if (totalPay > item.MaxPayLimit || Level > item.MaxLevelLimit)       //角色等级不满足等级需求
                {
                    continue;
                }
                // bCheck starts false, so None, Test and any unlisted type never enter a pool,
                // while GravityLevel always passes. Each other type passes only when its own check
                // returns true.
                bool bCheck = false;
                //依次检查各条件是否满足，不满足则不加入列表
                var type = (ETaiGuRelicType)item.BinType;
                switch (type)
                {
                    case ETaiGuRelicType.None:
                        bCheck = false;
                        break;
                    case ETaiGuRelicType.Test:
                        break;
                    case ETaiGuRelicType.Wing:
                        bCheck = CheckTaiGuRelicWing(item);
                        break;
                    case ETaiGuRelicType.Diamond:
                    case ETaiGuRelicType.Diamond2:  //强化宝石激活属性
                        bCheck = CheckTaiGuRelicDiamond(item);
                        break;
                    case ETaiGuRelicType.Equip:
                        // Equip rows stay eligible only while the strengthen value is below
                        // ParamList[0].
                        bCheck = EquipQiangHuSunLevel(GetEquipStrengthenLvlList()) < item.ParamList[0];
                        break;
                    case ETaiGuRelicType.OmamentUpgrade1:
                    case ETaiGuRelicType.OmamentUpgrade2:
                    case ETaiGuRelicType.EnlightenActivate:
                    case ETaiGuRelicType.EnlightenUpgrade1:
                    case ETaiGuRelicType.EnlightenUpgrade2:
                    case ETaiGuRelicType.HunJiangQianXing:
                        bCheck = CheckTaiGuRelicStone(item);
                        break;
                    case ETaiGuRelicType.GemActivate:
                        bCheck = CheckTaiGuRelicGemShenYu(item);
                        break;
                    case ETaiGuRelicType.RuneBless:
                        bCheck = CheckTaiGuRelicRune(item);
                        break;
                    case ETaiGuRelicType.JuHunBless:
                    case ETaiGuRelicType.HunJuCore2:
                        bCheck = CheckTaiGuRelicJuHun(item);
                        break;
                    case ETaiGuRelicType.JuHunStarStar:
                    case ETaiGuRelicType.JuHunStarUpgrade:
                        bCheck = CheckTaiGuRelicJuHunTianHunZhu(item);
                        break;
                    case ETaiGuRelicType.OmamentRefine:
                    case ETaiGuRelicType.OmamentRefine2:
                        bCheck = CheckTaiGuRelicEquipXiLian(item);
                        break;
                    case ETaiGuRelicType.PetSoulPower:
                        bCheck = CheckTaiGuRelicPetShouHun(item);
                        break;
                    case ETaiGuRelicType.PetLevelUp:
                        bCheck = CheckTaiGuRelicPetLevel(item);
                        break;
                    case ETaiGuRelicType.ShengLing:
                        bCheck = CheckPetShengLingLevel(item);
                        break;
                    case ETaiGuRelicType.CardUpgrade:
                    case ETaiGuRelicType.CardJieUp:
                    case ETaiGuRelicType.CardSkillUpgrade:
                    case ETaiGuRelicType.CardSkillChange:
                        bCheck = CheckTaiGuRelicCard(item);
                        break;
                    case ETaiGuRelicType.HunJiangEnlighten:
                    case ETaiGuRelicType.HunJiangJueXing:
                    case ETaiGuRelicType.HunJiangJianLie_Star:
                    case ETaiGuRelicType.HunJiangJianLie_Level:
                        bCheck = CheckTaiGuRelicHunJiang(item);
                        break;
                    case ETaiGuRelicType.SuiCong:
                        bCheck = CheckTaiGuRelicStarSoul(item);
                        break;
                    case ETaiGuRelicType.GodWeaponUpgrade1:
                    case ETaiGuRelicType.GodWeaponUpgrade2:
                        bCheck = CheckTaiGuRelicGodWeapon(item);
                        break;
                    case ETaiGuRelicType.HuaShenLeveUp:
                        bCheck = CheckTaiGuRelicRealm(item);
                        break;
                    case ETaiGuRelicType.ShenShouJinJie:
                    case ETaiGuRelicType.ShenShouTiZhi:
                        bCheck = CheckTaiGuRelicShenShou(item);
                        break;
                    case ETaiGuRelicType.LingGang:
                        // LingGang rows stay eligible only while LingGangStepLevel is below
                        // ParamList[0].
                        bCheck = LingGangStepLevel < item.ParamList[0];
                        break;
                    case ETaiGuRelicType.LingGangBless:
                        bCheck = this.CheckTaiGuRelicLingGang(item);
                        break;
                    case ETaiGuRelicType.PVPMatchWin:
                        bCheck = CheckTaiGuRelicPVP(item);
                        break;
                    case ETaiGuRelicType.HuoliExp:
                    case ETaiGuRelicType.HuoliExp2:
                        bCheck = CheckTaiGuRelicExp(item);
                        break;
                    case ETaiGuRelicType.YuanDaiBoss:
                        bCheck = CheckTaiGuRelicGeRenBoss(item);
                        break;
                    case ETaiGuRelicType.DaiJia:
                        bCheck = CheckTaiGuRelicTwoEquip(item);
                        break;
                    case ETaiGuRelicType.RuneType:
                        bCheck = CheckTaiGuRelicRuneType(item);
                        break;
                    case ETaiGuRelicType.RuneS:
                        bCheck = CheckTaiGuRelicRuenS(item);
                        break;
                    case ETaiGuRelicType.SmallDestinyLevel:
                    case ETaiGuRelicType.MiddleDestinyLevel:
                    case ETaiGuRelicType.RoleLevel:
                        bCheck = CheckTaiGuRelicDestiny(item);
                        break;
                    case ETaiGuRelicType.SmallDestinyUpgrade:
                    case ETaiGuRelicType.MiddleDestinyUpgrade:
                    case ETaiGuRelicType.DestinyUpgrade:
                        bCheck = CheckTaiGuRelicDestinyTemper(item);
                        break;
                    case ETaiGuRelicType.DestinyConvert:
                        bCheck = CheckTaiGuRelicDestinyLevelUp(item);
                        break;
                    case ETaiGuRelicType.DestinyBlood:
                        bCheck = CheckTaiGuRelicDestinyBlood(item);
                        break;
                    case ETaiGuRelicType.GravityLevel:
                        bCheck = true;
                        break;
                    case ETaiGuRelicType.Money:
                        bCheck = CheckTaiGuRelicMoney(item);
                        break;
                    case ETaiGuRelicType.YuKa:
                        bCheck = CheckTaiGuRelicYuKa(item);
                        break;
                    case ETaiGuRelicType.VipLevel:
                        bCheck = CheckTaiGuRelicVip(item);
                        break;
                    case ETaiGuRelicType.VipInvest:
                        bCheck = CheckTaiGuRelicVIPInvest(item);
                        break;
                    case ETaiGuRelicType.PetMountId:
                        bCheck = CheckTaiGuRelicPetMountId(item);
                        break;
                    case ETaiGuRelicType.LingBaoUnitList:
                        bCheck = CheckTaiGuRelicLingBaoUnit(item);
                        break;
                    case ETaiGuRelicType.ContainsPeiShi:
                        bCheck = CheckTaiGuRelicContainsPeiShi(item);
                        break;
                    case ETaiGuRelicType.CardLevel:
                        bCheck = CheckTaiGuRelicCardLevel(item); 
                        break;
                    case ETaiGuRelicType.EquipFuLing:
                        bCheck = CheckTaiGuRelicEquipFuLing(item);
                        break;
                    case ETaiGuRelicType.BloodData:
                        bCheck = CheckTaiGuRelicBloodData(item);
                        break;
                    default:
                        break;
                }
                if (!bCheck)
                    continue;
                //检查动态抽到的列表中是否存在
                bool bisFind = true;
                // A row is dropped when the stored list already has an entry with its TabId and
                // any of these is true: its push limit is reached (PushNum not -1 and PushCount ≥
                // PushNum), its ItemValidTime is still after NowTime, or its CoolingTime is after
                // NowTime.
                for (int i = 0; i < relicShopDataList.Count; i++)
                {
                    RelicShopData shopData = relicShopDataList[i];
                    if (shopData.TabId == item.ID)
                    {
                        if (!(item.PushNum == -1 || shopData.PushCount < item.PushNum) || shopData.ItemValidTime > NowTime
                            || shopData.CoolingTime > NowTime
                            )
                            //库里有，物品有效期又查，道具已经被买了
                        {
                            bisFind = false;
                            break;
                        }
                    }
                }
                if (!bisFind)
                    continue;
                // The GravityLevel type alone marks a row as a free-slot candidate.
                if (item.BinType == (int)ETaiGuRelicType.GravityLevel)
                    freeList.Add(item.ID);
                else
                    normalList.Add(item.ID);
            }
            // Releases the enumerator taken from the shop table, since the loop used MoveNext
            // instead of foreach.
            dict.Dispose();
            // RefMaxNum is the total draw budget. The free slots are subtracted from it whether or
            // not the free pool had anything to draw. For example, with RefMaxNum 6, RefFreeNum 1
            // and a forced id, the refresh makes one free draw, adds the forced row and makes four
            // normal draws.
            int iNum = tabBase.RefMaxNum;
            if (bIsFreeShop)
            {
                for (int i = 0; i < tabBase.RefFreeNum; i++)
                {
                    if (freeList.Count > 0)
                    {
                        AddWeightShopData(relicShopDataList, freeList);
                    }
                }
                iNum -= tabBase.RefFreeNum;
            }
            // A forced id uses one slot of the budget and is passed to AddWeightShopData as a
            // one-item list with the flag false; the default -1 skips this.
            if (tabId > 0)
            {
                List<int> tabIDList = new List<int>();
                tabIDList.Add(tabId);
                AddWeightShopData(relicShopDataList, tabIDList, false);
                iNum--;
            }
            for (int i = 0; i < iNum; i++)
            {
                if (normalList.Count > 0)
                {
                    AddWeightShopData(relicShopDataList, normalList);
                }
            }
        }
        #endregion
    }
}
