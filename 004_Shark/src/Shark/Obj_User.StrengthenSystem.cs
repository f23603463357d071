/*
 * Tracks a player's progress toward configured strengthen goals. Each Strengthen_* entry point
 * names one logic id and passes either a measured value or 0; a 0 makes Strengthen_UpdateProcess
 * call GetUpdateValue to measure the player's current state against each goal row of that id.
 * Goals that are met go into FinishTargetID through Strengthen_AddNewTarget, which tells the
 * client and persists the id. Strengthen_UpdateTarget then re-evaluates every subclass group and
 * sets its completion flag in mission data once all of its listed goals are finished.
 * Strengthen_InitProgress re-checks every logic id in bulk, both adding and removing finished ids,
 * and marks the binary user data dirty.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 玩家类
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        // 每次计算的值
        private int GetUpdateValue(EAnalyzeLogiceId logiceId, Tab_StrengthenBase vTargetBase)
        {
            // 返回值
            int updateValue = 0;

            // Measures the player's current state for one goal row; ParamList supplies that row's
            // thresholds or selectors. Logic ids with no case here, such as ID_QiangHua or
            // ID_RoleLevel, return 0, so those goals depend on their caller passing a real value.
            switch (logiceId)
            {
                // Counts equipped runes whose item quality is at least ParamList[0]. For example,
                // qualities 3, 5 and 6 with ParamList[0] = 5 give 2. Runes whose id has no
                // Tab_CommonItem row are not counted.
                case EAnalyzeLogiceId.ID_ShenWen:
                    updateValue = 0;

                    // 遍历身上穿的符文并进行统计
                    List<SMDRuneDataUnit> allEquipedRuneList = GetEquipedCommonAndSpecialList();
                    for (int i = 0; i < allEquipedRuneList.Count; i++)
                    {
                        SMDRuneDataUnit rUnit = allEquipedRuneList[i];
                        Tab_CommonItem rData = DataInstance<Tab_CommonItem>.Instance.GetDataById(rUnit.Id);
                        if (rData == null)
                        {
                            continue;
                        }

                        if (rData.Quality < vTargetBase.ParamList[0])
                        {
                            continue;
                        }

                        updateValue++;
                    }
                    break;
                // Counts equipped equipment that passes three checks: slot Component within 0..9
                // inclusive, item quality at least ParamList[0], and JieLvl at least ParamList[1].
                // For example, ParamList {4, 2} counts a quality-5, JieLvl-3 piece but not a
                // quality-5, JieLvl-1 piece.
                case EAnalyzeLogiceId.ID_EquipQualityStep:
                    updateValue = 0;

                    List<SMDEquipItem> equipItemList = GetItemBag().GetEquipedEquipLst();
                    for (int i = 0; i < equipItemList.Count; i++)
                    {
                        SMDEquipItem unit = equipItemList[i];
                        Tab_CommonItem commonItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(unit.ItemId);
                        Tab_EquipAttr equipItemData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(unit.ItemId);
                        // Pieces with no Tab_EquipAttr row or a Component outside 0..9 are dropped
                        // before the quality and step checks.
                        if (equipItemData == null || equipItemData.Component < 0 || equipItemData.Component > 9)
                        {
                            continue;
                        }
                        if (commonItemData == null || equipItemData == null)
                        {
                            continue;
                        }
                        if (vTargetBase.ParamList[0] > commonItemData.Quality)
                        {
                            continue;
                        }
                        if (vTargetBase.ParamList[1] > equipItemData.JieLvl)
                        {
                            continue;
                        }
                        updateValue++;
                    }
                    break;
                // ParamList[0] / 100 selects the collection group, and groups start at 4. For
                // example, 512 gives tempType 5 and reads EquipCollectData[1]. A tempType below 4,
                // a null list or a too-short list leaves the value at 0.
                case EAnalyzeLogiceId.ID_EquipCollectioin:
                    int tempType = vTargetBase.ParamList[0] / 100;
                    if (tempType >= 4)
                    {
                        if (this.UserCollectData.EquipCollectData != null)
                        {
                            if (this.UserCollectData.EquipCollectData.Count > tempType - 4)
                            {
                                SMDCollectUnit equipCollectUnit = this.UserCollectData.EquipCollectData[tempType - 4];
                                if (equipCollectUnit != null)
                                {
                                    // The result for this case is only ever 0 or 1. The scan stops
                                    // at the first ProcessInfo entry that has ActivateId equal to
                                    // ParamList[0] and ProcessIndex at least ParamList[1].
                                    for (int i = 0; i < equipCollectUnit.ProcessInfo.Count; i++)
                                    {
                                        if (equipCollectUnit.ProcessInfo[i].ActivateId == vTargetBase.ParamList[0])
                                        {
                                            // A matching entry that is still below the required
                                            // index does not end the scan, so a later entry with
                                            // the same ActivateId can still count.
                                            if (equipCollectUnit.ProcessInfo[i].ProcessIndex < vTargetBase.ParamList[1])
                                            {
                                                continue;
                                            }
                                            updateValue++;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // This value is read straight from the daily mission counter rather than measured
                // from items.
                case EAnalyzeLogiceId.ID_OfflineCompetionWin:
                    updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_OfflineCompetionWin);
                    break;
                case EAnalyzeLogiceId.ID_JinXiangYu:
                    {
                        // This is a flag goal: the value is 1 when the mission flag is set and 0
                        // otherwise.
                        if (GetMissionMF(EMissionFlagId.EMFI_Is_JinXiangYu))
                        {
                            updateValue = 1;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_WuHunNormal:
                    {
                        // Uses the same rule as the rune case over the equipped JuHun list: count
                        // items whose quality is at least ParamList[0].
                        List<SMDJuHunDataUnit> allJuHunDatas = GetEquipedJuHunList();
                        for (int i = 0; i < allJuHunDatas.Count; i++)
                        {
                            SMDJuHunDataUnit rUnit = allJuHunDatas[i];
                            Tab_CommonItem rData = DataInstance<Tab_CommonItem>.Instance.GetDataById(rUnit.Id);
                            if (rData == null)
                            {
                                continue;
                            }

                            if (rData.Quality < vTargetBase.ParamList[0])
                            {
                                continue;
                            }

                            ++updateValue;
                        }

                    }
                    break;
                case EAnalyzeLogiceId.ID_WuHunCore:
                    {
                        // Only the single core unit is checked, so the value is 0 or 1 depending
                        // on its item quality against ParamList[0].
                        SMDJuHunDataUnit rUnit = JuHunCoreUnit;
                        {
                            Tab_CommonItem rData = DataInstance<Tab_CommonItem>.Instance.GetDataById(rUnit.Id);
                            if (rData != null)
                            {
                                if (rData.Quality >= vTargetBase.ParamList[0])
                                {
                                    ++updateValue;
                                }
                            }
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ZuoJiShengLing:
                    {
                        // ParamList[0] names which ShengLing unit to read. The value is that
                        // unit's Level, or 0 when the player has no such unit.
                        SMDShengLingUnit shengLingUnit = GetShengLingUnitById(vTargetBase.ParamList[0]);
                        if (shengLingUnit != null)
                        {
                            updateValue = shengLingUnit.Level;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenPuQuality:
                    {
                        // Walks every configured slot row, not the player's list. A slot counts
                        // when the player has a unit there whose HunJiangId maps to a
                        // Tab_StarSoulUnitBase row with quality at least ParamList[0].
                        List<Tab_HunJiangShangZhen> moreList = DataInstance<Tab_HunJiangShangZhen>.Instance.ListData;

                        for (int i = 0; i < moreList.Count; i++)
                        {
                            SMDHunJiangShangZhenUnit rUnit = GetHunJiangShangZhenUnitByIndex(moreList[i].ID);
                            if (rUnit == null)
                            {
                                continue;
                            }

                            Tab_StarSoulUnitBase rData = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(rUnit.HunJiangId);
                            if (rData == null)
                            {
                                continue;
                            }

                            if (rData.Quality < vTargetBase.ParamList[0])
                            {
                                continue;
                            }

                            updateValue++;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_JiLingDailyReward:
                    {
                        // Like the other daily cases, this returns the stored counter unchanged.
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_JiLingDailyReward);
                    }
                    break;
                case EAnalyzeLogiceId.ID_JiLingTanSuo:
                    {
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_JiLingTanSuo);
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShengYinHunHuan:
                    {
                        // Counts configured SoulPower rows the player owns whose derived level is
                        // at least ParamList[0].
                        List<Tab_SoulPowerBase> moreList = DataInstance<Tab_SoulPowerBase>.Instance.ListData;
                        for (int i = 0; i < moreList.Count; i++)
                        {
                            SoulPowerDataUnit rUnit = GetPowerDataUnit(moreList[i].Id);
                            if (rUnit == null)
                                continue;
                            // The level is derived from the row id by integer division. Ids 0 up
                            // to one less than TEN_TIMES_PRATISE_COUNT map to level 1, and the
                            // next block of the same size maps to level 2.
                            int realLevel = moreList[i].Id / TEN_TIMES_PRATISE_COUNT + 1;
                            if (vTargetBase.ParamList[0] > realLevel)
                                continue;
                            updateValue++;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_XianYuZhiYi:
                    {
                        // A configured row counts only when the player holds data for it, has
                        // reached at least the row's own UnlockLevel, and the row Quality is at
                        // least ParamList[0].
                        List<Tab_XianYuZhiYiBase> moreList = DataInstance<Tab_XianYuZhiYiBase>.Instance.ListData;
                        for (int i = 0; i < moreList.Count; i++)
                        {
                            SMDXianYuZhiYiData rUnit = GetSMDXianYuZhiYiDataByTabId(moreList[i].ID);
                            if (rUnit == null)
                            {
                                continue;
                            }

                            if (rUnit.UnlockLevel < moreList[i].UnlockLevel)
                            {
                                continue;
                            }

                            if (vTargetBase.ParamList[0] > moreList[i].Quality)
                            {
                                continue;
                            }

                            updateValue++;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenZhiJing:
                    {
                        // Here ParamList[1] is a minimum level and ParamList[0] is a minimum
                        // quality. The quality is taken from the item that the unit's current
                        // level costs, not from the unit itself.
                        List<Tab_ShenZhiJingBase> moreList = DataInstance<Tab_ShenZhiJingBase>.Instance.ListData;
                        for (int i = 0; i < moreList.Count; i++)
                        {
                            int index = -1;
                            SMDShenZhiJingUnit rUnit = GetTargetUnitById(moreList[i].ID, out index);
                            if (rUnit == null)
                            {
                                continue;
                            }

                            if (rUnit.Level < vTargetBase.ParamList[1])
                            {
                                continue;
                            }

                            // The level-up row id is the base row ID plus the unit's current
                            // level. For example, base ID 1000 at level 3 reads row 1003. A
                            // missing row, or a CostItemId of 0 or less, excludes the unit.
                            Tab_ShenZhiJingItemLevelUp rData = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(moreList[i].ID + rUnit.Level);
                            if (rData == null)
                            {
                                continue;
                            }

                            if (rData.CostItemId <= 0)
                            {
                                continue;
                            }

                            Tab_CommonItem rCommonData = DataInstance<Tab_CommonItem>.Instance.GetDataById(rData.CostItemId);
                            if (rCommonData == null)
                            {
                                continue;
                            }

                            if (rCommonData.Quality < vTargetBase.ParamList[0])
                            {
                                continue;
                            }

                            updateValue++;
                        }
                    }
                    break;

                case EAnalyzeLogiceId.ID_GuShenZhiLi:
                    {
                        // The value is the current property figure itself, so goals compare
                        // GoldAttackElectric directly against GoalNum.
                        updateValue = ActualProperty.GoldAttackElectric;
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenYuFlagNum:
                    {
                        // Each ShenYu goal reads its own daily counter, so each one compares
                        // against a different tally.
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_ShenYuFlag);
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenYuKillBossNum:
                    {
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_ShenYuKillBossNum);
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenYuKillPlayerNum:
                    {
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_ShenYuKillPlayerNum);
                    }
                    break;
                case EAnalyzeLogiceId.ID_ShenYuYiZhi:
                    {
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_ShenYuYiZhi);
                    }
                    break;
                case EAnalyzeLogiceId.ID_ZhenWuZhanChang:
                    {
                        updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_ZhenWuZhanChang);
                    }
                    break;
                case EAnalyzeLogiceId.ID_WanXiangShuYuan:
                    {
                        // ParamList[0] selects one of six daily counters, numbered 1 to 6. Any
                        // other value leaves the result at 0.
                        switch (vTargetBase.ParamList[0])
                        {
                            case 1:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_QingJin);
                                break;
                            case 2:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_XianGui);
                                break;
                            case 3:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_YaZu);
                                break;
                            case 4:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_XueSe);
                                break;
                            case 5:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_GouL);
                                break;
                            case 6:
                                updateValue = GetMissionMD(EMissionDataId.EMDI_Daily_WanXiangShuYuan_XuY);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case EAnalyzeLogiceId.ID_YaoShenShan:
                    {
                        // ParamList[0] is a pet table id. That row's MDID is cast to a mission
                        // data id and its counter is returned. A missing pet row gives 0.
                        Tab_CombatPetBase tabPet = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(vTargetBase.ParamList[0]);
                        if (tabPet != null)
                        {
                            updateValue = GetMissionMD((EMissionDataId)tabPet.MDID);
                        }
                    }
                    break;
            }

            // The result is an int and is widened to long by Strengthen_UpdateProcess.
            return updateValue;
        }

        /// <summary>
        /// Records one goal as finished. The in-memory set and the client message change only the
        /// first time an id is added, but the persistence call runs on every call, duplicates
        /// included.
        /// </summary>
        private void Strengthen_AddNewTarget(int targetId)
        {
            if (!FinishTargetID.Contains(targetId))
            {
                FinishTargetID.Add(targetId);
                // 给客户端发消息
                GC_AddNewFinishTarget msg = new GC_AddNewFinishTarget();
                msg.TargetId = targetId;
                // The client learns of each newly finished id here. Strengthen_InitProgress adds
                // ids without this message.
                GetPlayer().SendMessage(msg);
            }
            // 数据持久
            this.UserData.m_DBFullUserData.m_UserBinaryData.StrengthenAddNewFinishTarget(targetId);
        }

        /// <summary>
        /// 更新解析节点的进度
        /// </summary>
        private void Strengthen_UpdateProcess(EAnalyzeLogiceId logicId, long updateValue, StrengthenUpdateType type = StrengthenUpdateType.INCREASE)
        {
            // 获取逻辑类型对应的数据信息
            List<int> logicInfoList = StrengthenSystem.Instance.GetSpecificType(logicId);
            // The logic id maps to a list of goal row ids. Each goal that is not yet finished is
            // tested in list order.
            foreach (var item in logicInfoList)
            {
                // 如果已经完成则跳过, 不用统计
                if (Strengthen_FinishTarget(item))
                {
                    // Finished goals are never re-tested here, so a value that later drops cannot
                    // undo them through this path.
                    continue;
                }
                // 获取目标结构体
                Tab_StrengthenBase vTargetBase = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(item);
                if (vTargetBase == null)
                    continue;

                // A nonzero updateValue applies to every goal in the list. A 0 means the value is
                // measured per goal by GetUpdateValue, because thresholds in ParamList differ
                // between rows. A caller that passes a real 0 is therefore also routed to
                // GetUpdateValue.
                long targetValue = updateValue;
                if (targetValue == 0)
                    targetValue = GetUpdateValue(logicId, vTargetBase);

                // ABSOLUTE finishes only the first goal whose GoalNum equals the value and then
                // stops. INCREASE finishes every goal whose GoalNum is at or below the value,
                // re-running Strengthen_UpdateTarget after each one. For example, a value of 7
                // against goals 3, 5 and 10 finishes the first two.
                if (type == StrengthenUpdateType.ABSOLUTE)
                {
                    // An exact match is required. A value of 5 against GoalNum 4 does not finish
                    // the goal in this mode.
                    if (targetValue != vTargetBase.GoalNum)
                        continue;

                    // 更新解析目标数据
                    Strengthen_AddNewTarget(vTargetBase.ID);
                    // 更新等级目标数据
                    Strengthen_UpdateTarget();
                    // Leaving the loop here means one ABSOLUTE call finishes at most one goal.
                    break;
                }
                else if (type == StrengthenUpdateType.INCREASE)
                {
                    // 如果数目没有达到则继续
                    if (targetValue < vTargetBase.GoalNum)
                        continue;

                    // 更新解析目标数据
                    Strengthen_AddNewTarget(vTargetBase.ID);
                    // 更新等级目标数据
                    Strengthen_UpdateTarget();
                }
            }
        }

        /// <summary>
        /// 是否完成了解析目标
        /// </summary>
        private bool Strengthen_FinishTarget(int vTargetBaseID)
        {
            // This is the single membership check behind the skip in Strengthen_UpdateProcess.
            return FinishTargetID.Contains(vTargetBaseID);
        }

        /// <summary>
        /// 更新等级的解析子节点信息
        /// </summary>
        private void Strengthen_UpdateTarget()
        {
            // The enumerator is driven by hand rather than with foreach, which is why the explicit
            // Dispose call follows the loop.
            Dictionary<int, Tab_StrengthenSubClass>.Enumerator e = DataInstance<Tab_StrengthenSubClass>.Instance.GetData().GetEnumerator();
            while(e.MoveNext())
            {
                // Groups whose mission flag is already nonzero are skipped entirely. A group's
                // count is therefore recomputed only while the group is incomplete.
                var item = e.Current;
                // 检查之前等级是否已经完成
                if (GetMissionMD((EMissionDataId)item.Value.FlagID) == 0)
                {
                    // 如果已经到了当前解析等级
                    int finishedNum = 0;
                    int totleNum = 0;
                    // Entries of -1 and ids missing from Tab_StrengthenBase are left out of both
                    // totals. A group with no valid entries ends with 0 of 0 and is flagged
                    // complete at once.
                    for (int i = 0; i < item.Value.MissionIDList.Count; i++)
                    {
                        // 到达这里说明前面的等级已经完成，接下来数据可能会出现错误
                        if (item.Value.MissionIDList[i] == -1)
                            continue;
                        Tab_StrengthenBase vBase = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(item.Value.MissionIDList[i]);
                        if (vBase == null)
                        {
                            continue;
                        }
                        ++totleNum;
                        int tableId = item.Value.MissionIDList[i];
                        if (FinishTargetID.Contains(tableId))
                        {
                            finishedNum++;
                        }
                    }
                    // The flag is set to 1 only when every valid goal in the group is in
                    // FinishTargetID. That value then keeps the group out of later passes.
                    if (finishedNum == totleNum)
                    {
                        SetMissionMD((EMissionDataId)item.Value.FlagID, 1);
                    }
                    // The displayed finished count is refreshed only for the group that
                    // EMDI_ChengJiuJinDuID currently points at. The refresh happens even on the
                    // pass that marks that group complete.
                    if (GetMissionMD(EMissionDataId.EMDI_ChengJiuJinDuID) == item.Value.ID)
                    {
                        SetMissionMD(EMissionDataId.EMDI_ChengJiuNum, finishedNum);
                    }
                }

            }
            e.Dispose();
        }

        // 更新解析等级子节点完成数
        private void Strengthen_UpdateRealmFinishNum(int curMissionId)
        {
            // Recounts finished goals for one named group and writes the count to
            // EMDI_ChengJiuNum. An unknown group id returns without changing the counter.
            Tab_StrengthenSubClass subClass = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(curMissionId);
            if (subClass == null)
            {
                return;
            }
            int finishedNum = 0;
            // Unlike Strengthen_UpdateTarget, ids absent from Tab_StrengthenBase are not filtered
            // out. Only -1 entries are skipped and membership alone is counted.
            for (int i = 0; i < subClass.MissionIDList.Count; i++)
            {
                // 到达这里说明前面的等级已经完成，接下来数据可能会出现错误
                if (subClass.MissionIDList[i] == -1)
                    continue;

                int tableId = subClass.MissionIDList[i];
                if (FinishTargetID.Contains(tableId))
                {
                    ++finishedNum;
                }
            }
            // The counter is overwritten, not added to, so calling this again with the same data
            // gives the same result.
            SetMissionMD(EMissionDataId.EMDI_ChengJiuNum, finishedNum);
        }

        /// <summary>
        /// 更新强化数量
        /// </summary>
        private void Strengthen_QiangHua(int updateValue)
        {
            // The caller's measured value is used as is. Strengthen_UpdateProcess treats it as a
            // threshold against each goal's GoalNum.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_QiangHua, updateValue);
        }

        /// <summary>
        /// 更新翅膀阶数
        /// </summary>
        private void Strengthen_Wing(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ChiBang, updateValue);
        }

        /// <summary>
        /// 更新宝石镶嵌数量
        /// </summary>
        private void Strengthen_BaoShi(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_BaoSHi, updateValue);
        }

        /// <summary>
        /// 更新随从阶数
        /// </summary>
        private void Strengthen_SuiCong(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_SuiCong, updateValue);
        }

        /// <summary>
        /// 更新坐骑阶数
        /// </summary>
        private void Strengthen_Zuoji(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ZuoJi, updateValue);
        }

        /// <summary>
        /// 更新符文镶嵌数目
        /// </summary>
        private void Strengthen_ShenWen()
        {
            // Passes 0 so each rune goal is measured against its own quality threshold in
            // GetUpdateValue.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenWen, 0);
        }

        /// <summary>
        /// 更新命格品阶
        /// </summary>
        private void Strengthen_Destiny(int updateValue)
        {
            // Uses exact matching, so only a goal whose GoalNum equals this value can be finished
            // by the call.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_CommonShenQi, updateValue, StrengthenUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 更新玩家等级
        /// </summary>
        private void Strengthen_LevelUp(long updateValue)
        {
            // The level is passed in as a long, so it is compared against GoalNum without
            // narrowing.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_RoleLevel, updateValue);
        }

        /// <summary>
        /// 更新战力, 这里要做一下处理，战力值分已经达到的战力和比较的战力
        /// </summary>
        private void Strengthen_Combat(long updateValue)
        {
            // The value passed in is compared as is; no separate reached value is kept here.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_Combat, updateValue);
        }

        /// <summary>
        /// Feeds the section value as a threshold, in the same way as the other value-passing
        /// wrappers.
        /// </summary>
        private void Strengthen_Section(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_Section, updateValue);
        }

        /// <summary>
        /// 更新装备强化等级
        /// </summary>
        public void Strengthen_EquipStar(int updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_EquipStar, updateValue);
        }

        /// <summary>
        /// 更新至尊套装阶数
        /// </summary>
        public void Strengthen_EquipQualityStep()
        {
            // Passes 0 so the equipment goals are counted per goal by quality and step.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_EquipQualityStep, 0);
        }

        /// <summary>
        /// 更新血脉等级
        /// </summary>
        private void Strengthen_BloodLevel(long updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_BloodLevel, updateValue);
        }

        /// <summary>
        /// 更新血脉层级
        /// </summary>
        private void Strengthen_BloodMix(long updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_BloodMix, updateValue);
        }

        /// <summary>
        /// 战兽
        /// </summary>
        private void Strengthen_ZhanShou(long updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ZhanShou, updateValue);
        }

        /// <summary>
        /// 攻击神兵层级
        /// </summary>
        private void Strengthen_GongJiShenBingMix(long updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_GongJiShenBing, updateValue);
        }

        /// <summary>
        /// 集齐套装器甲
        /// </summary>
        public void Strengthen_EquipCollectionStep()
        {
            // Passes 0, so each collection goal reads its own group and activation id from
            // ParamList.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_EquipCollectioin, 0);
        }

        /// <summary>
        /// 暴击神兵层级
        /// </summary>
        private void Strengthen_BaoJiShenBingMix(long updateValue)
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_BaoJiShenBing, updateValue);
        }

        /// <summary>
        /// 成就达成
        /// </summary>
        private void Strengthen_Achievement(int achievementId)
        {
            // The achievement id itself is the compared value. The ABSOLUTE mode finishes the goal
            // whose GoalNum equals that id.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_AchievementIsAchieved, achievementId, StrengthenUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 每日修行增加竞技胜在对手修行中胜利次数
        /// </summary>
        public void Strengthen_OfflineCompetionWin()
        {
            // From here on, each wrapper passes 0 so the value comes from the matching case in
            // GetUpdateValue.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_OfflineCompetionWin, 0);
        }

        /// <summary>
        /// 金翔羽
        /// </summary>
        public void Strengthen_JinXiangYu()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_JinXiangYu, 0);
        }

        /// <summary>
        /// 器魂进阶
        /// </summary>
        public void Strengthen_WuHunNormal()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_WuHunNormal, 0);
        }

        /// <summary>
        /// 核心进阶
        /// </summary>
        public void Strengthen_WuHunCore()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_WuHunCore, 0);
        }

        /// <summary>
        /// 坐骑升灵
        /// </summary>
        public void Strengthen_ZuoJiShengLing()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ZuoJiShengLing, 0);
        }

        /// <summary>
        /// 升级神谱
        /// </summary>
        public void Strengthen_ShenPuQuality()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenPuQuality, 0);
        }

        /// <summary>
        /// 极灵日常奖励
        /// </summary>
        public void Strengthen_JiLingDailyReward()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_JiLingDailyReward, 0);
        }

        /// <summary>
        /// 参与极灵探索
        /// </summary>
        public void Strengthen_JiLingTanSuo()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_JiLingTanSuo, 0);
        }

        /// <summary>
        /// 升级声音幻影
        /// </summary>
        public void Strengthen_ShengYinHunHuan()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShengYinHunHuan, 0);
        }

        /// <summary>
        /// 参与先遇之谊
        /// </summary>
        public void Strengthen_XianYuZhiYi()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_XianYuZhiYi, 0);
        }

        /// <summary>
        /// 升级神之镜
        /// </summary>
        public void Strengthen_ShenZhiJing()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenZhiJing, 0);
        }

        /// <summary>
        /// 拥有固伤战力
        /// </summary>
        public void Strengthen_GuShenZhiLi()
        {
            // The current GoldAttackElectric property is measured at call time, so the call should
            // follow any property recalculation.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_GuShenZhiLi, 0);
        }

        /// <summary>
        /// 神域插旗
        /// </summary>
        public void Strengthen_ShenYuFlagNum()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenYuFlagNum, 0);
        }

        /// <summary>
        /// 神域杀怪
        /// </summary>
        public void Strengthen_ShenYuKillBossNum()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenYuKillBossNum, 0);
        }

        /// <summary>
        /// 神域杀人
        /// </summary>
        public void Strengthen_ShenYuKillPlayerNum()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenYuKillPlayerNum, 0);
        }

        /// <summary>
        /// 神域遗址
        /// </summary>
        public void Strengthen_ShenYuYiZhi()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ShenYuYiZhi, 0);
        }

        /// <summary>
        /// 镇妖战场
        /// </summary>
        public void Strengthen_ZhenWuZhanChang()
        {
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ZhenWuZhanChang, 0);
        }

        /// <summary>
        /// 万向书院
        /// </summary>
        public void Strengthen_WanXiangShuYuan()
        {
            // Each goal's ParamList[0] picks which of the six counters it compares against.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_WanXiangShuYuan, 0);
        }

        /// <summary>
        /// 妖神山
        /// </summary>
        public void Strengthen_YaoShenShan()
        {
            // Each goal names its pet in ParamList[0], so different goals read different mission
            // counters.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_YaoShenShan, 0);
        }

        /// <summary>
        ///  修正错误的解析数据(临时代码)
        /// </summary>
        private void Strengthen_InitProgress()
        {
            // 获取解析逻辑类型
            Array analyzeIds =Enum.GetValues(typeof(EAnalyzeLogiceId));
            // 遍历每一种类型的数据
            foreach (EAnalyzeLogiceId logiceId in analyzeIds)
            {
                // 获取怕解析数据
                List<int> logicInfoList = StrengthenSystem.Instance.GetSpecificType(logiceId);
                // Every goal row of every logic id is checked, whether or not it is currently
                // finished.
                foreach (var item in logicInfoList)
                {
                    // Ids listed in RealmAddAttributeID are left as they are by this pass.
                    if(RealmAddAttributeID.Contains(item))
                        continue;
                    Tab_StrengthenBase vTargetBase = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(item);
                    if (vTargetBase == null)
                    {
                        continue;
                    }
                    long updateValue = 0;
                    StrengthenUpdateType type = StrengthenUpdateType.INCREASE;
                    // GetUpdateValue1 supplies both the measured value and the compare mode, exact
                    // or threshold, for this goal.
                    updateValue = this.GetUpdateValue1(logiceId, vTargetBase, out type);

                    // Values of 0 or less are skipped before any change. A finished goal whose
                    // value now measures 0 therefore stays finished.
                    if (updateValue <= 0)
                        continue;
                    // 如果已经完成
                    if (FinishTargetID.Contains(item))
                    {
                        // Already finished goals are removed, both in memory and in the persisted
                        // data, when they no longer meet their rule.
                        if (type == StrengthenUpdateType.ABSOLUTE)
                        {
                            if (updateValue != vTargetBase.GoalNum)
                            {
                                FinishTargetID.Remove(item);
                                // 数据持久
                                this.UserData.m_DBFullUserData.m_UserBinaryData.StrengthenRemoveFinishTarget(item);
                            }
                        }
                        else if (type == StrengthenUpdateType.INCREASE)
                        {
                            // Threshold goals are removed only once the value has fallen below
                            // GoalNum. A value still at or above it keeps them.
                            if (updateValue < vTargetBase.GoalNum)
                            {
                                FinishTargetID.Remove(item);
                                // 数据持久
                                this.UserData.m_DBFullUserData.m_UserBinaryData.StrengthenRemoveFinishTarget(item);
                            }
                        }
                        // A finished goal is never re-added in the same pass, so there is no
                        // repeated persistence call for it.
                        continue;
                    }

                    // 如果没有完成
                    if (type == StrengthenUpdateType.ABSOLUTE)
                    {
                        // Unfinished goals are added with the same exact or threshold rule as
                        // Strengthen_UpdateProcess, but no message is sent to the client.
                        if (updateValue == vTargetBase.GoalNum)
                        {
                            FinishTargetID.Add(item);
                            // 数据持久
                            this.UserData.m_DBFullUserData.m_UserBinaryData.StrengthenAddNewFinishTarget(item);
                        }
                    }
                    else if (type == StrengthenUpdateType.INCREASE)
                    {
                        if (updateValue >= vTargetBase.GoalNum)
                        {
                            FinishTargetID.Add(item);
                            // 数据持久
                            this.UserData.m_DBFullUserData.m_UserBinaryData.StrengthenAddNewFinishTarget(item);
                        }
                    }
                }
            }
            // 更新等级数据
            Strengthen_UpdateTarget();
            // After every add and remove is done, group flags are recomputed once and the binary
            // data is marked dirty so it gets saved.
            this.UserData.m_DBFullUserData.m_UserBinaryData.MarkDirty();
        }
    }
}
