/*
 * Runs several player growth systems on the user object: rune composition and special-rune
 * effects, seven-star unlock and level-up, golden badge level-up, the daily purchase counter for
 * boss-scene attempts, and the point-based ShenShi tree. Each request handler follows the same
 * path: look up table rows, reject silently on any missing row or failed check, take the cost,
 * change the player's stored data, recalculate properties where stats change, and send one reply
 * packet. State is shared through the rune bag list, mission data slots, and the ShenShi unit,
 * point and system lists. Many table rows are keyed as baseId * 10000 + level. Passive skills and
 * impacts are added on login and entry, and are removed and re-added whenever the data behind them
 * changes.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 符文系统
        /// <summary>
        /// 合成符石
        /// </summary>
        /// <param name="nTargetId">合成表Id</param>
        public void ComposeRuneUnit(int nTargetId)
        {
            // Every failed check in this method returns without a reply packet, so the client gets
            // no answer for a missing row, a locked rune or a shortage.
            Tab_ItemCompoundBase composeData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (null == composeData)
                return;
            Tab_ItemCompoundType composeTypeData = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(composeData.Type);
            if(null == composeTypeData)
                return;
            // 是否为符石合成
            if (3 != composeTypeData.Page)
                return;
            // CompoundID is used both as the rune attribute row and as the Id of the created rune;
            // the recipe must belong to type page 3 to reach this point.
            Tab_RuneAttr runeData = DataInstance<Tab_RuneAttr>.Instance.GetDataById(composeData.CompoundID);
            if (null == runeData)
                return;
            // The rune's unlock tower must not exceed the player's current tower index; for
            // example, UnLockTowerId 12 with current index 10 aborts.
            int nCurrentTower = GetMissionMD(EMissionDataId.EMD_TOWER_CUR_INDEX);
            if (runeData.UnLockTowerId > nCurrentTower)
                return;
            // A negative LevelupType is rejected; later LevelupType - 1 picks the QualityList
            // column, so LevelupType 0 yields column -1 and the rune stays at level 1.
            if (runeData.LevelupType < 0)
                return;
            // Both money checks run before any material is touched, so failing them leaves the bag
            // unchanged; the money itself is only taken after the materials are removed.
            if (false == CanDelMoneyByPwdStage((MONEYTYPE)composeData.CostType, composeData.CostValue))
            {
                return;
            }
            if (false == CanDelMoney((MONEYTYPE)composeData.CostType, composeData.CostValue))
                return;
            // 遍历材料
            List<SMDRuneDataUnit> materialList = new List<SMDRuneDataUnit>();
            // RequireIDList and RequireNumList are parallel lists. Negative ids are skipped, and a
            // count list shorter than the id list ends collection early. Example: ids [5, 7] with
            // counts [2] consume two runes of id 5 and require nothing of id 7.
            for (int i = 0; i < composeData.RequireIDList.Count; ++i)
            {
                int nRequireId = composeData.RequireIDList[i];
                if (nRequireId < 0)
                    continue;
                // 材料数量不足
                if (i >= composeData.RequireNumList.Count)
                    break;
                // This plain count is a quick reject; the list built next can still come up short
                // and abort as well.
                int nCount = GetRuneCountInBag(nRequireId);
                if (nCount < composeData.RequireNumList[i])
                    return;
                // 获得高阶材料
                List<SMDRuneDataUnit> highestRuneList = GetHighestRuneUnitById(nRequireId, composeData.RequireNumList[i]);
                // 材料不于足
                if (highestRuneList.Count < composeData.RequireNumList[i])
                    return;
                // Nothing has been removed from the bag yet, so a failure on a later material
                // still leaves the player with everything.
                materialList.AddRange(highestRuneList);
            }
            // 符石合成消息
            GC_ComposeRune packet = new GC_ComposeRune();
            // 计算材料提供的值
            int nTotalExp = 0;
            // Each material adds its compose exp, is passed to CreateDecomposeRuneUnitCount, and
            // is removed from the bag by reference. Its Guid goes into RemoveList so the client
            // drops it as well. This happens before the success roll, so materials are spent
            // either way.
            for (int i = 0; i < materialList.Count; ++i )
            {
                SMDRuneDataUnit tempUnit = materialList[i];
                nTotalExp += GetRuneComposeExp(tempUnit);
                CreateDecomposeRuneUnitCount(tempUnit);
                GetRuneBagList().Remove(tempUnit);
                packet.RemoveList.Add(tempUnit.Guid);
            }
            // The recipe cost is deducted before the roll, so it is also paid on failure.
            DelMoney((MONEYTYPE)composeData.CostType, composeData.CostValue, EMoneySource.EMS_RUNE_COMPOSE);
            // 随机
            int nRate = RandomHelper.Instance.Range(0, 10000);
            // The rune is created only when the roll is below composeData.Rate; for example, Rate
            // 7500 succeeds for rolls under 7500, which reads Rate on a 10000 scale.
            if (nRate >= composeData.Rate)
            {
                // On failure the packet carries only RemoveList; RuneUnit and Exp stay unset, and
                // the gathered exp is not paid out.
                GetPlayer().SendMessage(packet);
                return;
            }
            // 生成符石
            SMDRuneDataUnit runeUnit = new SMDRuneDataUnit();
            // A new rune always starts at level 1 with Jie 0, and the exp loop below raises the
            // level from there.
            runeUnit.Guid = CalRuneGuid();
            runeUnit.Id = composeData.CompoundID;
            runeUnit.Level = 1;
            runeUnit.Jie = 0;

            // 升级
            int nRuneQuality = runeData.LevelupType - 1;
            // Each Tab_RuneLevelExp row is one level step, visited in the order GetData
            // enumerates. The step costs QualityList[nRuneQuality] exp. Example: costs 100, 200,
            // 400 with 350 exp give level 2 (250 left), then level 3 (50 left), then stop at 400
            // with 50 left over.
            foreach(KeyValuePair<int, Tab_RuneLevelExp> lvlData in DataInstance<Tab_RuneLevelExp>.Instance.GetData())
            {
                // A quality column outside a row's list stops leveling at once, just like running
                // out of exp.
                if (nRuneQuality < 0 || nRuneQuality >= lvlData.Value.QualityList.Count)
                    break;
                int nCost = lvlData.Value.QualityList[nRuneQuality];
                if (nTotalExp < nCost)
                    break;
                nTotalExp -= nCost;
                runeUnit.Level++;
            }
            // 多余经验 转为铜钱  
            if (CanAddMoney(MONEYTYPE.MONEY_GOLD, nTotalExp))
            {
                AddMoney(MONEYTYPE.MONEY_GOLD, nTotalExp, EMoneySource.EMS_RUNE_COMPOSE);
            }
            // The rune is added after leveling, so both the bag and the packet hold its final
            // level.
            GetRuneBagList().Add(runeUnit);

            packet.RuneUnit = runeUnit;
            packet.Exp = nTotalExp;
            GetPlayer().SendMessage(packet);

        }

        /// <summary>
        /// Counts only bag runes of this id; equipped runes are not included, unlike GetRuneCount.
        /// </summary>
        private int GetRuneCountInBag(int nId)
        {
            int nCount = 0;
            for (int i = 0; i < GetRuneBagList().Count; ++i)
            {
                SMDRuneDataUnit tempUnit = GetRuneBagList()[i];
                if (tempUnit.Id == nId)
                    ++nCount;
            }
            return nCount;
        }

        /// <summary>
        /// 获得id一样的符石数量最多的几个符石
        /// </summary>
        /// <param name="nId">符石Id</param>
        /// <param name="nCount">需要的数量</param>
        /// <returns>符石列表</returns>
        private List<SMDRuneDataUnit> GetHighestRuneUnitById(int nId, int nCount)
        {
            // Picks up to nCount runes of id nId, preferring higher levels. The first nCount
            // matches fill the list. After that, each new match replaces the lowest-level entry
            // that is strictly below it. Example: need 2, levels 3, 1, 5, 2 in bag order give
            // [3,1], then [3,5]; the 2 beats neither and is skipped.
            List<SMDRuneDataUnit> highestRuneList = new List<SMDRuneDataUnit>();
            for (int i = 0; i < GetRuneBagList().Count; ++i)
            {
                SMDRuneDataUnit tempUnit = GetRuneBagList()[i];
                if (tempUnit.Id != nId)
                    continue;
                if (highestRuneList.Count < nCount)
                    highestRuneList.Add(tempUnit);
                else
                {
                    int nLowest = -1;
                    for (int j = 0; j < highestRuneList.Count; ++j)
                    {
                        // Only entries with a lower level than the candidate are considered, so
                        // equal levels never trigger a swap and earlier bag entries win ties.
                        if (tempUnit.Level <= highestRuneList[j].Level)
                            continue;
                        if (nLowest < 0 || highestRuneList[j].Level < highestRuneList[nLowest].Level)
                            nLowest = j;
                    }
                    if (nLowest >= 0)
                    {
                        highestRuneList.RemoveAt(nLowest);
                        // RemoveAt followed by Insert at the same index swaps in place, so the
                        // other entries keep their positions.
                        highestRuneList.Insert(nLowest, tempUnit);
                    }
                }
            }
            return highestRuneList;
        }

        /// <summary>
        /// Counts runes of this id in both the equipped list and the bag, unlike GetRuneCountInBag,
        /// which looks at the bag only.
        /// </summary>
        public int GetRuneCount(int nId)
        {
            int nCount = 0;
            for (int i = 0; i < GetEquipedRuneList().Count; ++i )
            {
                SMDRuneDataUnit tempUnit = GetEquipedRuneList()[i];
                if (tempUnit.Id == nId)
                    ++nCount;
            }
            for (int i = 0; i < GetRuneBagList().Count; ++i)
            {
                SMDRuneDataUnit tempUnit = GetRuneBagList()[i];
                if (tempUnit.Id == nId)
                    ++nCount;
            }
            return nCount;
        }

        /// <summary>
        /// 获得可突破符石列表，唯一物品
        /// </summary>
        /// <param name="nId">符石Id</param>
        /// <returns>符石列表(唯一)</returns>
        public List<long> GetJieUpRuneListByBag(int nId)
        {
            int count = 0;
            // Collects the Guids of bag runes with this id and Jie still 0; equipped runes and
            // runes that are already Jie-raised are left out.
            List<long> powList = new List<long>();
            for (int i = 0; i < GetRuneBagList().Count; ++i )
            {
                SMDRuneDataUnit tempUnit = GetRuneBagList()[i];
                if (tempUnit.Id != nId || tempUnit.Jie != 0)
                    continue;
                count++;
                powList.Add(tempUnit.Guid);
            }
            return powList;
        }

        // 拥有特殊符石，添加被动技能
        public void AddNewPassiveSkillOnLogin()
        {
            SMDRuneDataUnit unit = null;
            // Special rune slots are numbered 1 to RUNE_SPECIAL_MAX_COUNT inclusive; empty slots
            // and runes with no attribute row are skipped. Each remaining rune's PassiveSkillID is
            // added with the flag true.
            for (int i = 1; i <= ConstDefine.RUNE_SPECIAL_MAX_COUNT; ++i)
            {
                unit = GetSpecialRuneByType(i);
                if (null == unit)
                    continue;
                Tab_RuneAttr runeAttr = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                if (null == runeAttr)
                    continue;
                AddNewPassiveSkill(runeAttr.PassiveSkillID, true);
            }  
        }

        // 计算符石对技能影响的值(符石激活)
        public override int GetSpecialRuneAddValue(Tab_SkillAddValue data) 
        {
            int nId = 0;
            SMDRuneDataUnit unit = null;
            // Adds RuneJieValue * Jie + RuneLevelValue * (Level - 1) for every special slot whose
            // rune id equals data.RuneId. Example: Jie 2, Level 5, values 10 and 3 give 20 + 12 =
            // 32; a fresh level-1, Jie-0 rune adds 0.
            for (int i = 1; i <= ConstDefine.RUNE_SPECIAL_MAX_COUNT; ++i)
            {
                unit = GetSpecialRuneByType(i);
                if (null == unit)
                    continue;
                if (unit.Id != data.RuneId)
                    continue;
                // The attribute row is looked up only to skip runes missing from the table; none
                // of its fields enter the sum.
                Tab_RuneAttr runeAttr = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                if (null == runeAttr)
                    continue;
                nId += data.RuneJieValue * unit.Jie + data.RuneLevelValue * (unit.Level - 1);
            }
            return nId;
        }

        // 符石战斗力加成
        public int AddSpeicalRuneCombatValue() 
        {
            int nCombatValue = 0;
            SMDRuneDataUnit unit = null;
            for (int i = 1; i <= ConstDefine.RUNE_SPECIAL_MAX_COUNT; ++i) 
            {
                unit = GetSpecialRuneByType(i);
                if (null == unit)
                    continue;
                Tab_RuneAttr runeAttr = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                if (null == runeAttr)
                    continue;
                // Combat value is base + per-level * (Level - 1) + per-Jie * Jie. Example: base
                // 100, 40 per level at Level 3, and 50 per Jie at Jie 1 give 100 + 80 + 50 = 230.
                int nHeroCombatValue = runeAttr.RuneComBatBaseValue + runeAttr.RuneLevelCombatValue*(unit.Level-1) + runeAttr.RuneJieCombatValue*(unit.Jie);
                nCombatValue += nHeroCombatValue;
            }
            return nCombatValue;
        }


        //符石降低受到特殊组合技伤害的百分比
        public int GetRuneAboutPMDamageDecPercent19() 
        {
            int nValue = 0;
            for (int i = 1; i <= ConstDefine.RUNE_SPECIAL_MAX_COUNT; ++i)
            {
                // The slot's rune is passed on even when empty; the helper returns 0 for null, so
                // empty slots add nothing.
                nValue += GetPMDamageDecPercent19AddValue(GetSpecialRuneByType(i));
            }
            return nValue;
        }


        /// <summary>
        /// Follows the rune's passive skill to its TriggerParamList, reads each entry as an Impact
        /// id, and examines only impacts with LogicID 17. The impact's ParamValue_List is read as
        /// (key, value) pairs.
        /// </summary>
        private int GetPMDamageDecPercent19AddValue(SMDRuneDataUnit nUnit) 
        {
            if (null == nUnit)
                return 0;
            Tab_RuneAttr runeAttr = DataInstance<Tab_RuneAttr>.Instance.GetDataById(nUnit.Id);
            if (null == runeAttr)
                return 0;
            Tab_PassiveSkillBase tabSkill = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(runeAttr.PassiveSkillID);
            if (null == tabSkill)
                return 0;
            for (int i = 0; i < tabSkill.TriggerParamList.Count; ++i)
            {
                Tab_Impact impact = DataInstance<Tab_Impact>.Instance.GetDataById(tabSkill.TriggerParamList[i]);
                if (null == impact)
                    continue;
                if (17 != impact.LogicID)
                    continue;
                // The j + 1 bound keeps reads in pairs, so a trailing unpaired element is ignored;
                // for example, a 5-element list checks pairs (0,1) and (2,3) only.
                for (int j = 0; j + 1 < impact.ParamValue_List.Count; j += 2)
                {
                    if (impact.ParamValue_List[j] < 0)
                        continue;

                    // The first pair whose key is 300 names a Tab_SkillAddValue row. Because of
                    // the return below, each rune contributes at most one value even when several
                    // impacts match.
                    if (impact.ParamValue_List[j] == 300)
                    {
                        Tab_SkillAddValue addValue = DataInstance<Tab_SkillAddValue>.Instance.GetDataById(impact.ParamValue_List[j + 1]);
                        if (null == addValue)
                            continue;
                        // Same Jie and level formula as GetSpecialRuneAddValue, but using the
                        // add-value row reached through the impact instead of one passed in.
                        return nUnit.Jie * addValue.RuneJieValue + (nUnit.Level - 1) * addValue.RuneLevelValue;
                    }
                }
            }
            return 0;
        }
        #endregion 符文系统

        #region
        public void SevenStartOnlogin() 
        {
            // Re-adds the configured passive skills for every stored seven-star entry; ids of 0 or
            // less in PassiveSkillList mark unused slots and are skipped.
            foreach (SMDSevenStartLevelUpData data in GetNewSevenStartList())
            {
                Tab_SevenStartBase tab = DataInstance<Tab_SevenStartBase>.Instance.GetDataById(data.Id);
                if (null == tab)
                    continue;

                for (int i = 0; i < tab.PassiveSkillList.Count; i++) 
                {
                    if( tab.PassiveSkillList[i] > 0 )
                        AddNewPassiveSkill( tab.PassiveSkillList[i], true);
                }
            }
        }

        public void UnlockSevenStart(int tabId) 
        {
            Tab_SevenStartBase cfg = DataInstance<Tab_SevenStartBase>.Instance.GetDataById(tabId);
            if (null == cfg)
                return;
             
            // IsSevenStarData receives the total Tab_SevenStartBase row count along with tabId;
            // any true result ends the unlock before anything is paid.
            int nSevenCount = DataInstance<Tab_SevenStartBase>.Instance.GetData().Count;
            if (IsSevenStarData(tabId, nSevenCount))//有旧七星！
                return;

            // Level-up rows are keyed tabId * 10000 + level, so unlocking reads the level-1 row;
            // for example, tabId 3 reads row 30001.
            Tab_SevenStartBaseLevelUp lvCfg = DataInstance<Tab_SevenStartBaseLevelUp>.Instance.GetDataById(tabId * 10000 + 1); 
            if (null == lvCfg)
                return;

            // itemid and stuff lvl
            if (lvCfg.CostItemId > 0 && lvCfg.CostItemCount > 0)
            {
                int curCnt = GetItemBag().GetItemCountById(lvCfg.CostItemId);
                if (curCnt < lvCfg.CostItemCount)
                {
                    return;
                }
                if (false == ItemOperator.DeleteItemById(this, lvCfg.CostItemId, EItemDel.EID_SEVENSTART_UNLOCK
                    , lvCfg.CostItemCount, true, true))
                {
                    return;
                }
            }
            // The seven-star entry is created only after the cost is taken; a null result returns
            // without a reply packet.
            SMDSevenStartLevelUpData data = AddNewSevenStart(tabId);
            if(null == data)
                return;

            // The learned skill ids are joined with a trailing dash for the log line, for example
            // "1001-1002-".
            string add = "";
            for (int i = 0; i < cfg.PassiveSkillList.Count; i++)
            {
                if (cfg.PassiveSkillList[i] > 0)
                {
                    AddNewPassiveSkill( cfg.PassiveSkillList[i], true );
                    add += cfg.PassiveSkillList[i].ToString() + "-";            
                }

            }
            // Properties are recalculated after the passive skills are added and before the reply,
            // so the client's stats include the new entry.
            ReCalculateProperty();

            GC_ActiveSevenStart_Ask packet = new GC_ActiveSevenStart_Ask();
            packet.NewLevelUpData = data;
            GetPlayer().SendMessage(packet);

            // The log records the account, guid, name, school, sex, level, VIP level, the entry id
            // with its level, the item cost, and the skill string.
            LogSystem.PlayerDevelopment.Info("[SevenStart]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, BloodId: {7}, BloodLv: {8}, CostItemId: {9}, CostNum: {10}, Skill: {11}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), tabId, data.Level,
                        lvCfg.CostItemId, lvCfg.CostItemCount, add);
        }

        public override int GetSevenStartAddSkillValue(Tab_SkillAddValue data)
        {
            // Finds the first stored seven-star entry whose PassiveSkillList contains
            // data.SevenStartSkillID and returns SevenStartValue * (Level - 1). The break means
            // only one entry counts. Example: value 15 at level 4 gives 45; level 1 gives 0.
            int nReuslt = 0;
            if(null == data)
                return nReuslt;

            List<SMDSevenStartLevelUpData> startDataList = GetNewSevenStartList();
            if (null == startDataList || startDataList.Count <= 0)
                return nReuslt;

            for (int i = 0; i < startDataList.Count; i++)
            {
                Tab_SevenStartBase cfg = DataInstance<Tab_SevenStartBase>.Instance.GetDataById(startDataList[i].Id);
                if(null == cfg)
                    continue;
                
                int nSkillIndex = cfg.PassiveSkillList.IndexOf( data.SevenStartSkillID );
                if ( nSkillIndex < 0 )
                    continue;

                nReuslt += data.SevenStartValue * (startDataList[i].Level - 1);
                break;
            }

            return nReuslt;
        }

        public void SevenStartLevelUp(int tabId) 
        {
            // Unlike unlocking, leveling requires the MENPAI_DEVELOP function to be open and an
            // existing entry for tabId.
            if (false == IsOpenFunction(FUNCTION_OPEN_ID.MENPAI_DEVELOP, false))
                return;

            Tab_SevenStartBase tabSevenStart = DataInstance<Tab_SevenStartBase>.Instance.GetDataById(tabId);
            if (null == tabSevenStart)
                return;

            SMDSevenStartLevelUpData oldData = GetSevenStartData(tabId);
            if(null == oldData)
                return;

            // The row for the next level is keyed id * 10000 + level + 1; for example, id 3 at
            // level 2 reads 30003. A missing row ends the call, so the highest configured row caps
            // the level.
            Tab_SevenStartBaseLevelUp tabLvlUp = DataInstance<Tab_SevenStartBaseLevelUp>.Instance.GetDataById(oldData.Id * 10000 + oldData.Level + 1);
            if (null == tabLvlUp)
                return;

            // Unlike unlocking, there is no positive-id or positive-count guard here; the cost row
            // is always checked and deleted as given.
            int curCnt = GetItemBag().GetItemCountById(tabLvlUp.CostItemId);
            if (curCnt < tabLvlUp.CostItemCount)
                return;
             
            if ( false == ItemOperator.DeleteItemById(this, tabLvlUp.CostItemId, EItemDel.EID_SEVENSTART_LEVELUP,
                tabLvlUp.CostItemCount, true, true ) )
            {
                return;
            }

            // The level is stored first and the achievement is then given the new level, and only
            // then are properties recalculated.
            SetSevenStartLevel(tabId, oldData.Level + 1);
            Achievement_SevenStartLevel(tabId, oldData.Level + 1);

            ReCalculateProperty();

            GC_SevenStartLevelUP packet = new GC_SevenStartLevelUP();
            packet.LevelUpData = oldData;
            GetPlayer().SendMessage(packet);

            LogSystem.PlayerDevelopment.Info("[SevenStart]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, BloodId: {7}, BloodLv: {8}, CostItemId: {9}, CostNum: {10}, Skill: {11}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), tabId, oldData.Level,
                        tabLvlUp.CostItemId, tabLvlUp.CostItemCount, "");
        } 
        #endregion

        public void SyncGoldenBadgeData(int action, int param)
        {
            // Every sync sends the whole badge list together with the caller's action and param;
            // LevelupGoldenBadge uses action 1 with the badge id.
            GC_GoldenBadge_Ret packet = new GC_GoldenBadge_Ret { Action = action, Param = param };
            packet.DataList.AddRange(GetGoldenBadgeList());
            GetPlayer().SendMessage(packet);
        }

        public void LevelupGoldenBadge(int badgeId)
        {
            if (DataInstance<Tab_GoldenBadgeBase>.Instance.GetDataById(badgeId) == null)
                return;

            var badgeData = GetGoldenBadgeData(badgeId);
            // Badge rows are keyed badgeId * 10000 + level. The cost is read from the current
            // level's row, and the next level's row must exist. Example: badge 7 at level 2 pays
            // from row 70002 and needs row 70003.
            var curBadgeLevelUpData = DataInstance<Tab_GoldenBadgeLevelUp>.Instance.GetDataById(GetGoldenBadgeTableId(badgeId, badgeData.Level));
            var nextBadgeLevelUpData = DataInstance<Tab_GoldenBadgeLevelUp>.Instance.GetDataById(GetGoldenBadgeTableId(badgeId, badgeData.Level + 1));
            if (curBadgeLevelUpData == null || nextBadgeLevelUpData == null)
                return;

            int itemCurCnt = GetItemBag().GetItemCountById(curBadgeLevelUpData.CostItemId);
            // The item count is checked before deletion, and a failed deletion also stops the
            // level-up.
            if (itemCurCnt < curBadgeLevelUpData.CostItemCount)
                return;

            if (false == ItemOperator.DeleteItemById(this, curBadgeLevelUpData.CostItemId, EItemDel.EID_GOLDENBADGE_LEVELUP, curBadgeLevelUpData.CostItemCount))
                return;

            // The level is raised on the object returned by GetGoldenBadgeData, and the properties
            // and sync that follow read the raised level.
            badgeData.Level += 1;

            Achievement_GoldenBadgeLevel(badgeId, badgeData.Level);
            
            ReCalculateProperty();

            SyncGoldenBadgeData(1, badgeId);
        }

        private void CalculateGoldenBadgeAttr()
        {
            // Each badge at level 1 or higher adds the attribute ids and values from its current
            // level's row at a factor of 1.0; badges at level 0 add nothing.
            List<SMDGoldenBadgeData> dataList = GetGoldenBadgeList();
            foreach (var data in dataList)
            {
                if (data.Level < 1)
                    continue;
                var tabData = DataInstance<Tab_GoldenBadgeLevelUp>.Instance.GetDataById(GetGoldenBadgeTableId(data.Id, data.Level));
                if (tabData == null)
                    continue;
                AddPropList(tabData.AttrIdList, tabData.AttrValueList, 1.0f);
            }
        }
        private int GetGoldenBadgeTableId(int badgeId, int level)
        {
            return badgeId * 10000 + level;
        }

        public void ShenMoJiangYuBuyKillBossTire()
        {
            // The flag packs a refresh stamp and a count as stamp * 100 + count; for example,
            // 1234503 means stamp 12345 with 3 purchases. On a new day it is reset to stamp * 100,
            // which is a count of 0.
            if (IsOpenFunction(FUNCTION_OPEN_ID.SHENMOJIANGYU_PASS, false) == false)
                return;
            //首先判断是否是新的一天，如果是，则需要重置计数
            int nDataFlag = GetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG);
            int nLastRefreshTime = nDataFlag / 100;
            int nCurrentRefreshTime = TimeCheck.CheckRefreshTime(nLastRefreshTime, ERefreshType.FRT_DAY);
            if (nLastRefreshTime != nCurrentRefreshTime)
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG, nCurrentRefreshTime * 100);
            }
            else
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG, nDataFlag);
            }
            //每日弑神副本挑战次数已购买次数应该是刷新过之后的值
            nDataFlag = GetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG);
            int nBuyCount = nDataFlag % 100;
            // GetCanBuyKillBossTire returns how many purchases remain; 0 skips payment and replies
            // with failure.
            int nCanBuyCount = GetCanBuyKillBossTire(nBuyCount);
            bool bIsSuccess = false;
            if (nCanBuyCount > 0)
            {
                Tab_MopUpBase mopUpData = DataInstance<Tab_MopUpBase>.Instance.GetDataById((int)EFBID.BOSS_SCENE);
                if (null == mopUpData)
                    return;
                MONEYTYPE currenctMoneyType = (MONEYTYPE)(-1);
                int nCurrentCost = 0;
                // The price table is keyed by the number already bought. With no row, the price
                // falls back to non-bound diamond at CountMaxList[nBuyCount] from the mop-up row.
                var costData = DataInstance<Tab_ShenMoJiangYuBuyTimesCost>.Instance.GetDataById(nBuyCount);
                if (null == costData)
                {
                    currenctMoneyType = MONEYTYPE.MONEY_DIAMOND_NOBIND;
                    nCurrentCost = mopUpData.CountMaxList[nBuyCount];
                }
                else
                {
                    currenctMoneyType = (MONEYTYPE)costData.CostMoneyType;
                    nCurrentCost = costData.CostMoneyValue;
                }
                // If the configured currency can't cover the price, the purchase switches to the
                // diamond price from the mop-up row instead.
                if (false == CanDelMoney(currenctMoneyType, nCurrentCost, false))//检测货币不足，状态修正为钻石
                {
                    currenctMoneyType = MONEYTYPE.MONEY_DIAMOND_NOBIND;
                    nCurrentCost = mopUpData.CountMaxList[nBuyCount];
                }
                // The password-stage check applies only to diamond payments; failing it returns
                // without a reply packet.
                if (currenctMoneyType == MONEYTYPE.MONEY_DIAMOND_NOBIND)
                {
                    if (false == CanDelMoneyByPwdStage(currenctMoneyType, nCurrentCost))
                    {
                        return;
                    }
                }
                if (false == CanDelMoney(currenctMoneyType, nCurrentCost))
                {
                    // A final shortfall in the chosen currency shows a message box tip and also
                    // returns without the result packet.
                    SendServerTips("#{105012}", ETipsType.TIPS_TYPE_MSG_BOX);
                    return;
                }
                DelMoney(currenctMoneyType, nCurrentCost, EMoneySource.EMS_MOPUPBUY_SCENE_16);
                // Adding 1 raises only the low two-digit count and leaves the stamp unchanged; for
                // example, 1234503 becomes 1234504.
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG, nDataFlag + 1);
                bIsSuccess = true;
            }
            else
            {
                bIsSuccess = false;
            }

            // Reached after a purchase or when none are left; the early returns above send
            // nothing.
            GC_ShenMoJiangYuBuyKillBossTire_Ret packet = new GC_ShenMoJiangYuBuyKillBossTire_Ret() { IsSuccess = bIsSuccess };
            GetPlayer().SendMessage(packet);
        }

        private int GetCanBuyKillBossTire(int buyCount)
        {
            // The cap comes from GetBossSceneEnterCount(32); for example, a cap of 5 with 3 bought
            // leaves 2, and 5 or more bought leaves 0.
            int totalCount = this.GetBossSceneEnterCount(32);       //最大
            if (buyCount >= totalCount)
                return 0;

            return totalCount - buyCount;
        }

        public void ResetShenMoJiangYuKillBossTire()
        {
            //弑神购买次数
            int nDataFlag = GetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG);
            // Both branches write stamp * 100, so this clears the kill-boss purchase count whether
            // or not a new day has begun, stamping today's value on a new day.
            int nLastRefreshTime = nDataFlag / 100;
            int nCurrentRefreshTime = TimeCheck.CheckRefreshTime(nLastRefreshTime, ERefreshType.FRT_DAY);
            if (nLastRefreshTime != nCurrentRefreshTime)
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG, nCurrentRefreshTime * 100);
            }
            else
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_KILL_BOSS_BUY_COUNT_FLAG, nLastRefreshTime * 100);
            }

            //封魔购买次数
            nDataFlag = GetMissionMD(EMissionDataId.EMD_BOSS_SCENE_FENGMO_BUY_COUNT_FLAG);
            // The FengMo flag is compared with the refresh stamp worked out for the kill-boss
            // flag, and its count is cleared the same way.
            nLastRefreshTime = nDataFlag / 100;
            if (nLastRefreshTime != nCurrentRefreshTime)
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_FENGMO_BUY_COUNT_FLAG, nCurrentRefreshTime * 100);
            }
            else
            {
                SetMissionMD(EMissionDataId.EMD_BOSS_SCENE_FENGMO_BUY_COUNT_FLAG, nLastRefreshTime * 100);
            }

        }

        private bool IsCanGoToShenMoJiangYu(int dataClass)
        {
            // The remainder by TEN_TIMES_PRATISE_COUNT selects the case, and dataClass / 100
            // selects the page. Pages 18 and 19 choose different config ids, and any other page
            // keeps the page-18 defaults.
            int nCount = dataClass % TEN_TIMES_PRATISE_COUNT;
            int npage = dataClass / 100;

            // The player's GoldAttackElectric property, truncated to int, is the value compared
            // with each config's Param threshold.
            int nId = (int)(this.ActualProperty.GoldAttackElectric);
            switch (nCount)
            {
                // Case 1 has no requirement and always allows entry.
                case 1:
                    {
                        return true;
                    }
                case 2:
                    {
                        int nSettingId = 4801;//神魔江屿
                        if (npage == 18)
                            nSettingId = 4801;
                        else if (npage == 19)
                            nSettingId = 4811;
                        var cfg = DataInstance<Tab_ClientConfig>.Instance.GetDataById(nSettingId);
                        if (null == cfg)
                            return false;
                        // Entry needs the property value to be at least the config's Param;
                        // otherwise a tip shows the required value and the result is false.
                        if (nId >= cfg.Param)
                            return true;
                        else
                        {
                            SendServerTips(ServerHelper.GetServerTipsStr("#{26800}", cfg.Param.ToString()), ETipsType.TIPS_TYPE_MSG_BOX);
                            return false;
                        }
                    }
                case 3:
                    {
                        int nSettingId1 = 4821;//神魔江屿世界Boss
                        int nSettingId2 = 4822;//神魔江屿世界Boss
                        if (npage == 18)
                        {
                            nSettingId1 = 4821;
                            nSettingId2 = 4822;
                        }
                        else if (npage == 19)
                        {
                            nSettingId1 = 4831;
                            nSettingId2 = 4832;
                        }
                        var cfg = DataInstance<Tab_ClientConfig>.Instance.GetDataById(nSettingId1);
                        var cfg1 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(nSettingId2);
                        if (null == cfg || null == cfg1)
                            return false;
                        int nBossId = cfg1.Param;
                        var boss = DataInstance<Tab_OldGodUnitBase>.Instance.GetDataById(nBossId);
                        if (null == boss)
                            return false;
                        //正在开启
                        SMDOldGodUnit unit = GetOldGodUnitById(nBossId);
                        // Case 3 needs the boss unit from GetOldGodUnitById to exist as well as
                        // the threshold; on failure the tip shows the boss name and threshold, and
                        // control reaches the final return false.
                        if (null != unit && nId >= cfg.Param)
                            return true;
                        else
                        {
                            SendServerTips(ServerHelper.GetServerTipsStr("#{26801}", boss.Name, cfg.Param.ToString()), ETipsType.TIPS_TYPE_MSG_BOX);
                        }
                    }
                    break;
                // Any other case value denies entry with no tip.
                default:
                    return false;
            }

            return false;
        }


        #region 符石系统

        /// <summary>
        /// 新的符石系统上线
        /// </summary>
        public void ShenShiOnLogin()
        {
            // For each learned unit, an effect type of 1 means the matching value is a passive
            // skill id, added here. Type 2 impacts are applied in ShenShiOnFirstEnterScene. The
            // first and second effect slots are handled independently.
            for (int i = 0; i < ShenShiUnitList.Count; i++)
            {
                Tab_ShenShiBase tabUnit = DataInstance<Tab_ShenShiBase>.Instance.GetDataById(ShenShiUnitList[i].Id);
                if (null == tabUnit)
                    continue;
                // 有可能是被动技能
                if (1 == tabUnit.TakeEffectType)
                {
                    AddNewPassiveSkill(tabUnit.TakeEffectValue, false);
                }
                if (1 == tabUnit.TakeEffectTypeSec)
                {
                    AddNewPassiveSkill(tabUnit.TakeEffectValueSec, false);
                }
            }
        }

        /// <summary>
        /// 第一次进入场景，符石的Impact开启
        /// </summary>
        public void ShenShiOnFirstEnterScene()
        {
            for (int i = 0; i < ShenShiUnitList.Count; i++)
            {
                Tab_ShenShiBase tabUnit = DataInstance<Tab_ShenShiBase>.Instance.GetDataById(ShenShiUnitList[i].Id);
                if (null == tabUnit)
                    continue;
                if (2 == tabUnit.TakeEffectType)
                {
                    // Type 2 effects are impacts sent from the player to itself.
                    Impact_Core.Instance.SendImpactToUnit(this, tabUnit.TakeEffectValue, ObjId, -1, -1, 0);
                }
                if (2 == tabUnit.TakeEffectTypeSec)
                {
                    Impact_Core.Instance.SendImpactToUnit(this, tabUnit.TakeEffectValueSec, ObjId, -1, -1, 0);
                }
            }
        }
 
        // 学习(升级)特定符石
        public void LearnShenShi(int nId)
        {
            // The total points available are YuanShenLevel + 9, and each learn spends one; for
            // example, YuanShen level 3 allows 12 learns across all units.
            if (this.YuanShenLevel <= 0)
                return;
            Tab_ShenShiBase tabUnit = DataInstance<Tab_ShenShiBase>.Instance.GetDataById(nId);
            if (null == tabUnit)
                return;
            // 剩余点数
            int nLeftPoint = YuanShenLevel + 9;
            if (ShenShiUsedPoint >= nLeftPoint)
            {
                SendServerTips("#{195507}", ETipsType.TIPS_TYPE_MSG_BOX);
                return;
            }
            // 升级条件
            bool bCanLevelUp = true;
            bool bNeedOr = false;
            int nParam = 0;
            int nNGUnLockIndex = -1;                     // 不满足条件index

            // Unlock lists are parallel. Logic 1 entries must all pass, and the first failure
            // stops the scan. Logic 2 entries form an OR group, and at least one must pass.
            // Example: [AND pass, OR fail, OR pass] is allowed, while [OR fail, OR fail] is
            // denied. Other logic values are ignored.
            for (int i = 0; i < tabUnit.UnLockTypeList.Count; ++i)
            {
                bool bIsCan = CanLevelUpShenShiUnit(tabUnit, i);
                // This records the last failing index reached in the scan, which decides whether a
                // tip is shown below.
                if (false == bIsCan)
                    nNGUnLockIndex = i;
                if (1 == tabUnit.UnLockLogicList[i])
                {
                    if (false == bIsCan)
                    {
                        bCanLevelUp = false;
                        break;
                    }
                }
                else if (2 == tabUnit.UnLockLogicList[i])
                {
                    bNeedOr = true;
                    if (bIsCan)
                        ++nParam;
                }
            }
            if (bNeedOr && nParam <= 0)
            {
                bCanLevelUp = false;
            }
            if (false == bCanLevelUp)
            {
                if (nNGUnLockIndex >= 0 && nNGUnLockIndex < tabUnit.UnLockTypeList.Count)
                {
                    // The tip is shown only when the failing condition is not type 1; a failed
                    // system-point condition returns silently.
                    if (1 != tabUnit.UnLockTypeList[nNGUnLockIndex])
                    {
                        SendServerTips("#{195505}", ETipsType.TIPS_TYPE_MSG_BOX);
                    }
                }
                return;
            }
            // 已解锁
            SMDShenShiUnit unit = GetShenShiUnitById(nId);
            // An existing unit at MaxLevel is refused with a tip; a unit not yet learned passes
            // and is created at level 1 below.
            if (null != unit && unit.Level >= tabUnit.MaxLevel)
            {
                SendServerTips("#{195508}", ETipsType.TIPS_TYPE_MSG_BOX);
                return;
            }
            // 符石升级
            ShenShiUsedPoint += 1;
            // The point is spent only after every check has passed.
            if (null != unit) unit.Level += 1;
            else
            {
                unit = new SMDShenShiUnit();
                unit.Id = nId;
                unit.Level = 1;
                ShenShiUnitList.Add(unit);
            }

            GC_ShenShiLevelUp_Ret pakcet = new GC_ShenShiLevelUp_Ret();
            pakcet.Id = nId;
            pakcet.Level = unit.Level;
            pakcet.UsedPoint = this.ShenShiUsedPoint;
            int nPoint = 0;
            // A positive AddSystemId adds AddSystemPoint to that system's total, creating the
            // entry if absent. The totals feed type-1 unlock conditions and
            // GetShenShiSystemAddSkillValue. Without a system, the packet's system fields stay
            // unset and the log shows 0.
            if (tabUnit.AddSystemId > 0)
            {
                SMDShenShiSystemPoint systemPoint = GetShenShiSystemPoint(tabUnit.AddSystemId);
                if (null != systemPoint) systemPoint.Point += tabUnit.AddSystemPoint;
                else
                {
                    systemPoint = new SMDShenShiSystemPoint();
                    systemPoint.Id = tabUnit.AddSystemId;
                    systemPoint.Point = tabUnit.AddSystemPoint;
                    ShenShiSystemPoint.Add(systemPoint);
                }
                pakcet.ShenShiSystemId = systemPoint.Id;
                pakcet.ShenShiSystemPoint = systemPoint.Point;
                nPoint = systemPoint.Point;
            }
            GetPlayer().SendMessage(pakcet);

            // 刷新符石Impact
            RefreshShenShiSkill();
            ReCalculateProperty();

            // log
            LogSystem.PlayerDevelopment.Info("[ShenShiUnitLevelUp] Account: {0}, Guid: {1}, Name: {2}, Level: {3}, Vip: {4}, ShenShiId: {5}, ShenShiLevel: {6}, SystemId: {7}, SystemPoint: {8}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName,  Level,  GetVipLvl(), nId , unit.Level, tabUnit.AddSystemId,  nPoint);
        }

        // 刷新符石Impact
        private void RefreshShenShiSkill()
        {
            // Each passive skill or impact is removed and then added again, so a unit ends up with
            // exactly one current copy after a level change. For each slot, type 1 and type 2 are
            // exclusive.
            for (int i = 0; i < ShenShiUnitList.Count; ++i)
            {
                Tab_ShenShiBase tabUnit = DataInstance<Tab_ShenShiBase>.Instance.GetDataById(ShenShiUnitList[i].Id);
                if (null == tabUnit)
                    continue;
                // 有可能是被动技能
                if (1 == tabUnit.TakeEffectType)
                {
                    RemovePassiveSkill(tabUnit.TakeEffectValue, false);
                    AddNewPassiveSkill(tabUnit.TakeEffectValue, false);
                }
                else if (2 == tabUnit.TakeEffectType)
                {
                    RemoveImpactById(tabUnit.TakeEffectValue);
                    Impact_Core.Instance.SendImpactToUnit(this, tabUnit.TakeEffectValue, ObjId, -1, -1, 0);
                }
                if (1 == tabUnit.TakeEffectTypeSec)
                {
                    RemovePassiveSkill(tabUnit.TakeEffectValueSec, false);
                    AddNewPassiveSkill(tabUnit.TakeEffectValueSec, false);
                }
               else if (2 == tabUnit.TakeEffectTypeSec)
                {
                    RemoveImpactById(tabUnit.TakeEffectValueSec);
                    Impact_Core.Instance.SendImpactToUnit(this, tabUnit.TakeEffectValueSec, ObjId, -1, -1, 0);
                }
            }
        }

        // 暂时隐藏
        private int GetShenShiSystemName(int nType)
        {
            // Builds a text id from nType. The page is (nType - 1) / 2 and the sub-index is (nType
            // - 1) % 2. Example: nType 4 gives page 1, index 1, so 195000 + 100 + 20 = 195120,
            // plus MenPai / TEN_TIMES_PRATISE_COUNT - 1.
            int nPageid = (nType - 1) / 2;
            int nIndex = (nType - 1) % 2;
            int nPageTextStart = 195000 + nPageid * 100;
            int nCategoryTextStart = nPageTextStart + nIndex * 20;
            int nValueTextId = nCategoryTextStart + (MenPai / TEN_TIMES_PRATISE_COUNT - 1);
            return nValueTextId;
        }

        /// <summary>
        /// 判断某个符石单元是否可以继续升级
        /// </summary>
        private bool CanLevelUpShenShiUnit(Tab_ShenShiBase data, int index)
        {
            // Type 1 needs the named system's total points to reach the value, and type 2 needs
            // the named unit's level to reach it. Any other type always passes, and a missing
            // system or unit fails.
            if (data.UnLockTypeList[index] == 1)
            {
                SMDShenShiSystemPoint systemData = GetShenShiSystemPoint(data.UnLockIdList[index]);
                if (null == systemData || systemData.Point < data.UnLockValueList[index])
                {
                    return false;
                }
            }
            else if (data.UnLockTypeList[index] == 2)
            {
                SMDShenShiUnit unitData = GetShenShiUnitById(data.UnLockIdList[index]);
                if (null == unitData || (unitData.Level < data.UnLockValueList[index]))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetShenShiAddSkillValue(Tab_SkillAddValue data)
        {
            int ret = 0;
            // Adds ShenShiValue * (Level - 1) for the named unit; for example, value 8 at level 4
            // gives 24, and a unit at level 1 or not yet learned gives 0.
            if ((data != null)  && (data.ShenShiId > 0))
            {
                var result = GetShenShiUnitById(data.ShenShiId);
                if (result != null)
                {
                    ret += data.ShenShiValue * (result.Level -1);
                }
            }
            return ret;
        }

        // 计算符石系统对技能影响的值
        public override int GetShenShiSystemAddSkillValue(Tab_SkillAddValue data)
        {
            int ret = 0;
            // Adds ShenShiSystemValue * Point for the named system; for example, value 2 with 15
            // points gives 30.
            if ((data != null) && (data.ShenShiSystemId > 0))
            {
                var result = GetShenShiSystemPoint(data.ShenShiSystemId);
                if (result != null)
                {
                    ret += data.ShenShiSystemValue * result.Point;
                }
            }
            return ret;
        }

        /// <summary>
        /// 使用重置符石水滴
        /// </summary>
        public void ResetShenShi()
        {
            // A reset needs at least one learned unit; otherwise a tip is shown.
            if (ShenShiUnitList.Count <= 0)
            {
                // 符石未激活
                SendServerTips("#{195510}", ETipsType.TIPS_TYPE_MSG_BOX);
                return;
            }
            // One owned item 105601001 pays for the reset. Without it, the item's shop price is
            // charged in MONEY_BIND_GOLD, and a negative price or a failed money check aborts.
            int mCount = GetItemBag().GetItemCountById(105601001);
            if (mCount <= 0)
            {
                //重置符石的钱
                int nCost = ShopOperator.GetItemMoneyCost(105601001, 1);
                if(nCost < 0)
                {
                    return;
                }
                if(false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_GOLD, nCost))
                {
                    return;
                }
                if (false == CanDelMoney(MONEYTYPE.MONEY_BIND_GOLD, nCost))
                    return;
                DelMoney(MONEYTYPE.MONEY_BIND_GOLD, nCost, EMoneySource.EMS_SHENSHI_RESET);
            }
            else
            {
                ItemOperator.DeleteItemById(this, 105601001, EItemDel.EID_SHENSHI_RESET, 1);
            }

            // Every effect of the learned units is stripped while the unit list still holds their
            // ids, because ResetShenShiPoint clears that list afterwards.
            for (int i = 0; i < ShenShiUnitList.Count; i++)
            {
                Tab_ShenShiBase tabUnit = DataInstance<Tab_ShenShiBase>.Instance.GetDataById(ShenShiUnitList[i].Id);
                if(null == tabUnit)
                    continue;

                // 有可能是被动技能
                if (1 == tabUnit.TakeEffectType)
                {
                    RemovePassiveSkill(tabUnit.TakeEffectValue, false);
                }
                else if (2 == tabUnit.TakeEffectType)
                {
                    RemoveImpactById(tabUnit.TakeEffectValue);
                }
                if (1 == tabUnit.TakeEffectTypeSec)
                {
                    RemovePassiveSkill(tabUnit.TakeEffectValueSec, false);
                }
                else if (2 == tabUnit.TakeEffectTypeSec)
                {
                    RemoveImpactById(tabUnit.TakeEffectValueSec);
                }
            }
            // 重算战斗力
            ReCalculateProperty();
            // 重置可使用点数
            ResetShenShiPoint();
            // The reply always reports 0 used points, matching the cleared state.
            GC_ResetShenShi_Ret packet = new GC_ResetShenShi_Ret();
            packet.UsedPoint = 0;
            this.GetPlayer().SendMessage(packet);
        }

        // 重置可使用点数
        private void ResetShenShiPoint()
        {
            // Clears the used points, the learned units and the system totals together, so no
            // point total outlives the units that produced it.
            this.ShenShiUsedPoint = 0;
            this.ShenShiUnitList.Clear();
            this.ShenShiSystemPoint.Clear();
        }

        // 重置符石积分系统所有被动技能, 二次开启，请不要删除此段
        public void ResetShenShiAllSkill()
        {
            // Removes the passive skill or impact of every row in the whole table, learned or not.
            // It then re-applies passives through ShenShiOnLogin and impacts through
            // ShenShiOnFirstEnterScene for the learned units only. The removal must come first, or
            // the re-added effects would be stripped.
            foreach (var v in DataInstance<Tab_ShenShiBase>.Instance.GetData())
            {
                if (1 == v.Value.TakeEffectType)
                {
                    RemovePassiveSkill(v.Value.TakeEffectValue, false);
                }
                else if (2 == v.Value.TakeEffectType)
                {
                    RemoveImpactById(v.Value.TakeEffectValue);
                }
                if (1 == v.Value.TakeEffectTypeSec)
                {
                    RemovePassiveSkill(v.Value.TakeEffectValueSec, false);
                }
                else if (2 == v.Value.TakeEffectTypeSec)
                {
                    RemoveImpactById(v.Value.TakeEffectValueSec);
                }
            }

            ShenShiOnLogin();
            ShenShiOnFirstEnterScene();
        }




        #endregion
    }

}
