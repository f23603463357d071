/*
 * Server-side player logic for equipment growth. It covers four systems: re-settling an equipment
 * slot's strengthen level, rerolling random extra attributes on each equipment component,
 * levelling god engines, and breaking equipment down into materials. Player state lives in
 * per-component lists and in mission-data integers that pack flags, counters and timestamps, and
 * these are read and written through Get/Set helpers. A reroll runs in a fixed order: CanXiLian
 * checks and charges the cost, then XiLianAttr writes new packed attribute values, recalculates
 * properties, replies to the client and updates achievements and missions. Most operations end by
 * sending a reply message to the player, and many also call ReCalculateProperty.
 */
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User
    {
        #region 神装

        /// <summary>
        /// Re-settles a strengthen slot against the item equipped in it. Stored exp is spent to
        /// raise the level while the item's JieLvl meets each next level's requirement. Levels the
        /// item no longer qualifies for are then removed and their exp refunded. The final level
        /// and exp are stored and sent to the client. Pass isReCal false to defer the property
        /// recalculation, for example when several slots are changed in a row.
        /// </summary>
        public void ChangeEquip(int nEquipCompare,bool isReCal = true)
        {
            int nLvl = GetEquipStrengthenLvl(nEquipCompare);
            int nExp = GetEquipStrengthenExp(nEquipCompare);
            // An unstrengthened slot has nothing to re-settle, so this returns without storing
            // anything or replying to the client.
            if (nLvl == 0)
            {
                return;
            }

            // Strengthen records are keyed as Level_Max * slot + level - 1. If Level_Max were 100,
            // slot 3 at level 5 would read record 304 here, and the next level's record would be
            // 305.
            Tab_EquipSlotStrengthen exp =
                DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById((Level_Max * nEquipCompare) + nLvl - 1);
            if (null == exp)
            {
                return;
            }

            Tab_EquipSlotStrengthen nextExpRecord =
                DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById((Level_Max * nEquipCompare) + nLvl);

            //将当前装备坑位升到新的等级
            for (int i = 0; i < GetEquipedEquipLst().Count; ++i)
            {
                //判断装备是否支持升级这个部位，有没有配置 Tab_EquipAttr
                Tab_EquipAttr equipRecord = DataInstance<Tab_EquipAttr>.Instance.GetDataById(
                    GetEquipedEquipLst()[i].ItemId);
                Tab_CommonItem itemRecord = DataInstance<Tab_CommonItem>.Instance.GetDataById(
                    GetEquipedEquipLst()[i].ItemId);
                // Equipped items without both an equip-attribute record and a common-item record
                // are skipped, because the tier checks below need JieLvl, IsShenZhuang and
                // Quality.
                if (null == equipRecord || null == itemRecord)
                {
                    continue;
                }
                //判断当前锻造的坑位
                int shenzhuangpoint = (int) GetItemBag().GetEquipedPoint(GetEquipedEquipLst()[i].ItemGuid);
                // Only the item occupying the slot being settled is used, found by its bag guid.
                if (shenzhuangpoint != nEquipCompare)
                {
                    continue;
                }

                int lvl = nLvl;
                // Upward pass. Each step re-reads the record for level nLvl + 1 and spends its
                // ExpNeed if the item's tier allows it. There are three requirement columns: god
                // equipment, ordinary items of quality below 5, and ordinary items of quality 5 or
                // more.
                for (int j = 0; j < Level_Max; j++)
                {
                    nextExpRecord = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(
                        nEquipCompare * Level_Max + nLvl);
                    // The pass ends when the level table has no next record or the level has
                    // reached Level_Max.
                    if (null == nextExpRecord || nLvl >= Level_Max)
                    {
                        break;
                    }
                    //级别不满足时，才升级
                    if (nExp >= nextExpRecord.ExpNeed)
                    {
                        //确保满足下一等级升级要求
                        if (!equipRecord.IsShenZhuang)
                        {
                            //非神装
                            if (itemRecord.Quality < 5)
                            {
                                //低级装备
                                if (equipRecord.JieLvl < nextExpRecord.LowEquipNeedLevel)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                //高级装备
                                if (equipRecord.JieLvl < nextExpRecord.HighEquipNeedLevel)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //神装
                            if (equipRecord.JieLvl < nextExpRecord.ShenZhuangNeedLevel)
                            {
                                break;
                            }
                        }
                        // Example: exp 150 with ExpNeed 100 for the next level gives exp 50 at
                        // level + 1, and the loop tries the following level.
                        nExp -= nextExpRecord.ExpNeed;
                        ++nLvl;
                    }
                }

                // Downward pass. Starting from the current level, each level whose requirement the
                // item's JieLvl does not meet is undone, and its ExpNeed is added back to the
                // stored exp.
                for (int j = 0; j < Level_Max; j++)
                {
                    if (nLvl <= 0)
                    {
                        break;
                    }
                    // This reads the record of the level currently held (id ending in nLvl - 1),
                    // so each step tests the requirement of the level it may remove.
                    exp = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(
                        nEquipCompare * Level_Max + nLvl - 1);
                    bool isCanWeakenLvl = false;
                    if (!equipRecord.IsShenZhuang)
                    {
                        //非神装
                        if (itemRecord.Quality < 5)
                        {
                            //低级装备
                            if (equipRecord.JieLvl < exp.LowEquipNeedLevel)
                            {
                                isCanWeakenLvl = true;
                                nExp += exp.ExpNeed;
                                --nLvl;
                            }
                        }
                        else
                        {
                            //高级装备
                            if (equipRecord.JieLvl < exp.HighEquipNeedLevel)
                            {
                                isCanWeakenLvl = true;
                                nExp += exp.ExpNeed;
                                --nLvl;
                            }
                        }
                    }
                    else
                    {
                        //神装
                        if (equipRecord.JieLvl < exp.ShenZhuangNeedLevel)
                        {
                            isCanWeakenLvl = true;
                            nExp += exp.ExpNeed;
                            --nLvl;
                        }
                    }
                    // The first level the item still qualifies for stops the pass, so the levels
                    // below it are kept.
                    if (!isCanWeakenLvl)
                    {
                        break;
                    }
                }
                // Only the first equipped item found in the slot is processed.
                break;
            }
            

            // These values are stored and sent even when no equipped item matched the slot. In
            // that case they are the unchanged values read at the start.
            SetEquipStrengthenExp(nEquipCompare, nExp);
            SetEquipStrengthenLvl(nEquipCompare, nLvl);
            GC_StrengthenEquipQH_Ret nRet = new GC_StrengthenEquipQH_Ret();
            // Result 4 marks the reply as a level change rather than a strengthen attempt.
            nRet.Result = 4; //变更
            nRet.EquipComponent = nEquipCompare;
            nRet.EquipExp = nExp;
            nRet.EquipLvl = nLvl;
            GetPlayer().SendMessage(nRet);

            if (isReCal)
            {
                ReCalculateProperty();
            }
        }

        private int GetLeastStrLevel()
        {
            List<int> list = GetEquipStrengthenLvlList();
            int least = list[0];
            for (int i = 0; i < list.Count; i++)
            {
                if (least < list[i])
                    least = list[i];
            }
            return least;
        }

        private int GetStrengthenCritical()
        {
            // Picks a strengthen multiplier by rolling 0–99 against cumulative percentage bands
            // read from server config.
            int rate = RandomHelper.Instance.Range(0, 99);
            int critCount = 1;
            int c1 = ServerConfig.Instance.EquipStrengthenCriticalPercent1;
            int c2 = ServerConfig.Instance.EquipStrengthenCriticalPercent2 + c1;
            int c3 = ServerConfig.Instance.EquipStrengthenCriticalPercent3 + c2;
            int c4 = ServerConfig.Instance.EquipStrengthenCriticalPercent4 + c3;
            int c5 = ServerConfig.Instance.EquipStrengthenCriticalPercent5 + c4;
            // Example: percents 50, 30, 10, 5, 5 give bands 50, 80, 90, 95, 100. A roll of 85
            // first passes the check c3 > 85 and returns Times3. A roll at or above the last band
            // keeps the default multiplier of 1.
            if (c1 > rate)
            {
                critCount = ServerConfig.Instance.EquipStrengthenCriticalTimes1;
            }
            else if (c2 > rate)
            {
                critCount = ServerConfig.Instance.EquipStrengthenCriticalTimes2;
            }
            else if (c3 > rate)
            {
                critCount = ServerConfig.Instance.EquipStrengthenCriticalTimes3;
            }
            else if (c4 > rate)
            {
                critCount = ServerConfig.Instance.EquipStrengthenCriticalTimes4;
            }
            else if (c5 > rate)
            {
                critCount = ServerConfig.Instance.EquipStrengthenCriticalTimes5;
            }
            return critCount;
        }
        #endregion

        #region 装备洗练
        //开启装备洗炼属性
        public void OpenEquipCompareXiLian(int Component)
        {
            // Unlocks refining for one equipment component. The function record gives the player
            // level required. RetType is 0 when the component is newly opened, 1 when it is
            // already open and 2 when the level is too low.
            GC_OpenEquipXiLian_Ret nRet = new GC_OpenEquipXiLian_Ret();
            Tab_FunctionBase FuncRecord = DataInstance<Tab_FunctionBase>.Instance.GetDataById(
                Component + 71);
            if (null == FuncRecord)
            {
                return;
            }

            //等级开启
            if (FuncRecord.UnlockParam <= Level)
            {
                // Bit Component of this mission-data integer marks whether that component's
                // refining is open.
                int XiLianStateList = GetMissionMD(EMissionDataId.EMDI_EquipXiLianStateList);
                // 属性洗练位未打开
                if (!BitOperator.GetBitFlag(XiLianStateList, Component))
                {
                    XiLianStateList = BitOperator.SetBitFlag(XiLianStateList, Component, true);
                    SetMissionMD(EMissionDataId.EMDI_EquipXiLianStateList, XiLianStateList);
                    nRet.RetType = 0;
                    nRet.OpenPoint = Component;
                    // Slot 0 of the component is set to 0, which marks it opened but empty. -1
                    // marks a slot that is not opened yet.
                    SetXiLianAttrAndValue(Component, 0, 0);
                }
                else
                {
                    nRet.RetType = 1;
                }

            }
            else
            {
                nRet.RetType = 2;
            }

            GetPlayer().SendMessage(nRet);
        }
        //装备洗练
        public void XiLian(int nComponent, List<int> nIndex, int XiLianType)
        {
            // The cost is checked and charged before any attribute is rolled. If CanXiLian returns
            // false, nothing is rerolled.
            if (CanXiLian(nComponent, nIndex, ref XiLianType))
            {
                XiLianAttr(nComponent, nIndex, XiLianType);
            }
        }

        //开始洗练属性
        public void XiLianAttr(int nComponent, List<int> nIndex, int XiLianType)
        {
            // Rerolls every opened slot of a component whose index is not in nIndex, which holds
            // the locked slot indices. Each new attribute is stored as one long: value * 100000 +
            // attribute id * 10 + quality. XiLianType 0 rolls every slot from the ordinary tables.
            // Types 1–3 give the first rerolled slot an attribute and quality from dedicated
            // tables.
            int xilanCount = 0;
            int lockCount = -1;
            GC_XiLianAttr_Ret nRet = new GC_XiLianAttr_Ret();
            nRet.RetType = 0;
            nRet.Component = nComponent;
            int lockNum = 0;
            int xilianNum = 0;

            // The first pass only counts: xilianNum is the number of opened slots, which is
            // reported in the log below.
            for (int i = 0; i < ServerConfig.Instance.MaxXiLianNum; i++)
            {
                if (nIndex.IndexOf(i) == -1 && GetXiLianAttrAndValue(nComponent, i) != -1)
                {
                    ++lockNum;
                }
                if (GetXiLianAttrAndValue(nComponent, i) != -1)
                {
                    ++xilianNum;
                }
            }
            // Slots that are locked or not yet opened (-1) keep their current value.
            for (int i = 0; i < ServerConfig.Instance.MaxXiLianNum; i++)
            {
                //洗练锁定
                if (nIndex.IndexOf(i) != -1 || GetXiLianAttrAndValue(nComponent, i) == -1)
                {
                    continue;
                }

                ++xilanCount;
                // The ordinary roll excludes attribute ids already present in slots 0–3 of this
                // component. -1 means no attribute could be drawn, and the reroll stops there.
                int AttrID = GetXiLianAttrId(nComponent, -1);
                if (AttrID == -1)
                {
                    return;
                }
                // Quality is 1-based, while GetXiLianAttrNum indexes its range lists from 0, hence
                // AttrQuality - 1. Source record 4 is used for ordinary rolls.
                int AttrQuality = GetXiLianAttrQuality(4);
                int AttrNum = GetXiLianAttrNum(AttrQuality - 1, 4);
                // Only the first slot actually rerolled gets the targeted roll. Types 1, 2 and 3
                // use attribute tables 300, 400 and 500 and quality sources 401, 402 and 403.
                if (xilanCount == 1 && XiLianType != 0)
                {
                    //第一条属性指定
                    AttrID = GetXiLianAttrId(nComponent, XiLianType);
                    switch (XiLianType)
                    {
                        case 3:
                            AttrQuality = GetXiLianAttrQuality(403);
                            AttrNum = GetXiLianAttrNum(AttrQuality - 1, 403);
                            break;
                        case 2:
                            AttrQuality = GetXiLianAttrQuality(402);
                            AttrNum = GetXiLianAttrNum(AttrQuality - 1, 402);
                            break;
                        case 1:
                            AttrQuality = GetXiLianAttrQuality(401);
                            AttrNum = GetXiLianAttrNum(AttrQuality - 1, 401);
                            break;
                    }

                }

                // A failed roll stops the whole reroll. Slots already rewritten earlier in this
                // loop keep their new values, and no reply is sent.
                if (AttrNum < 0 || AttrID < 0)
                {
                    //洗练失败
                    LogSystem.PlayerDevelopment.Info("XiLianAttr failed : Account: {0}, GuidId: {1}, AttrNum: {2}, AttrQuality: {3}, AttrId: {4}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, AttrNum, AttrQuality, AttrID);
                    return;
                }
                Tab_EquipExtraAttr attr = DataInstance<Tab_EquipExtraAttr>.Instance.GetDataById(AttrID);
                if (null == attr)
                {
                    return;
                }
                // The rolled number is scaled by the attribute's first AttrList entry in units of
                // 1/10000. For example, 3500 * 2000 / 10000 = 700.
                AttrNum *= attr.AttrList[0];
                AttrNum /= 10000;
                // Example packing: value 700, attribute id 12, quality 3 gives 70000123. Decoding
                // reverses this: /100000 is the value, /10 % 100 is the id and % 10 is the
                // quality.
                SetXiLianAttrAndValue(nComponent, i, (AttrNum * 100000L) + (AttrID * 10) + AttrQuality);
                nRet.AttrAndValueList.Add((AttrNum * 100000L) + (AttrID * 10) + AttrQuality);
                nRet.IndexList.Add(i);
            }
            ReCalculateProperty();
            GetPlayer().SendMessage(nRet);
            // The logged ids and values are decoded from slots 0–3 with the packing rule above.
            LogSystem.PlayerDevelopment.Info(
                "[godEquipRefresh]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, EquipPoint: {4}, OpenXiLianAttr: {5}," +
                "LockNum: {6},XiLianType: {7},XiLianAttrID1: {8},XiLianAttrID2: {9},XiLianAttrID3: {10},XiLianAttrID4: {11}," +
                "XiLianAttrValue1: {12},XiLianAttrValue2: {13},XiLianAttrValue3: {14},XiLianAttrValue4: {15}",
                 GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                  nRet.Component, xilianNum,nIndex.Count,XiLianType, (GetXiLianAttrAndValue(nComponent, 0) / 10L) % 100L,
                  (GetXiLianAttrAndValue(nComponent, 1) / 10L) % 100L,
                  (GetXiLianAttrAndValue(nComponent, 2) / 10L) % 100L,
                  (GetXiLianAttrAndValue(nComponent, 3) / 10L) % 100L,
                  GetXiLianAttrAndValue(nComponent, 0) / 100000L,
                  GetXiLianAttrAndValue(nComponent, 1) / 100000L,
                  GetXiLianAttrAndValue(nComponent, 2) / 100000L,
                  GetXiLianAttrAndValue(nComponent, 3) / 100000L
                 );
            // Tallies, across all refined slots of all components, how many have quality at least
            // j for each j from 1 up. For example, qualities 3 and 1 give counts [0, 2, 1, 1,
            // 0...]. Each non-zero count is reported to the quality achievement.
            List<long> list = GetXiLianAttrAndValueList();
            List<int> vAttrCount = new List<int>();
            for (int i = 0; i < 10; i++)
            {
                vAttrCount.Add(0);
            }
            //成就判断
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != -1)
                {
                    int qualityid = (int)(list[i] % 10L);
                    // Quality is a single decimal digit, so j never exceeds 9 and stays inside the
                    // ten counters.
                    for (int j = 1; j <= qualityid; j++)
                    {
                        ++vAttrCount[j];
                    }
                }
            }
            for (int i = 0; i < vAttrCount.Count; i++)
            {
                if (vAttrCount[i] != 0)
                {
                    Achievement_XiLianQuality(i, vAttrCount[i]);
                }
            }
            //任务处理
            Mission_OnAttributeChange(EMALogic.EMALogic_XiLian_1);
            Mission_OnAttributeChange(EMALogic.EMALogic_XiLian_2);
            // The refine-count achievement and the function-level hook run after every completed
            // reroll, including the automatic reroll made when a slot is opened.
            Achievement_XiLianNum();
            OnFunctionLevelUp(EFunctionOpenID.EFOI_StrengthenAttr, nRet.Component);
        }

        //生成洗练属性ID
        private int GetXiLianAttrId(int nCompoent, int nType)
        {
            //根据当前部位 随机属性ID
            int BaseID = 200; //直接洗练属性表ID随机
            // The reroll type selects the random-attribute table family: 0 uses 200, 1 uses 300, 2
            // uses 400 and 3 uses 500. Any other type falls back to 200.
            if (nType == 0)
            {
                BaseID = 200;
            }
            else if (nType == 1)
            {
                BaseID = 300; //金钱洗练属性表ID随机
            }
            else if (nType == 2)
            {
                BaseID = 400;
            }
            else if (nType == 3)
            {
                BaseID = 500;
            }

            // Components 9 and 8 share one attribute table, so 9 is looked up as 8.
            int tempCompoennt = nCompoent;
            //戒指项链部位共用一个洗练属性列表
            if (tempCompoennt == 9)
            {
                tempCompoennt = 8;
            }

            Tab_EquipRandomAttr nRecord =
                DataInstance<Tab_EquipRandomAttr>.Instance.GetDataById(BaseID + tempCompoennt);
            int nRateCount = 0;
            if (null == nRecord)
            {
                return -1;
            }
            // Non-positive weights are left out of the total, and they also cannot satisfy the
            // subtraction test below.
            for (int i = 0; i < nRecord.ItemDropRate_List.Count; i++)
            {
                if (nRecord.ItemDropRate_List[i] <= 0)
                {
                    continue;
                }
                nRateCount += nRecord.ItemDropRate_List[i];
            }
            System.Random rd = new System.Random();
            int nRate = 0;
            // Draws up to 10000 times. Each draw picks a weighted entry, and if that attribute
            // already exists on the component the loop draws again.
            for (int i = 0; i < 10000; ++i)
            {
                nRate = rd.Next();
                // The draw is reduced modulo total weight minus one. With weights 50, 30, 20 the
                // total is 100, so nRate falls in 0–98.
                nRate %= nRateCount - 1;
                for (int j = 0; j < nRecord.ItemDropRate_List.Count; j++)
                {
                    // Walks the cumulative weights. For example, nRate 65 becomes 15 after the
                    // first entry and -15 after the second, so the second attribute is picked.
                    nRate -= nRecord.ItemDropRate_List[j];
                    if (nRate <= 0)
                    {
                        bool IsEqual = false;
                        //判断洗练出的属性是否是已有的属性
                        for (int k = 0; k < 4; ++k)
                        {
                            // A drawn id counts as a duplicate only when it matches the decoded id
                            // of slots 0–3 of this component, and the slot holds a real attribute
                            // (neither 0 nor -1).
                            if (((GetXiLianAttrAndValue(nCompoent, k) / 10L) % 100L ==
                                 nRecord.ItemID_List[j])
                                && GetXiLianAttrAndValue(nCompoent, k) != 0
                                && GetXiLianAttrAndValue(nCompoent, k) != -1
                            )
                            {
                                IsEqual = true;
                            }
                        }
                        if (IsEqual == false)
                        {
                            return nRecord.ItemID_List[j];
                        }
                        // A duplicate ends this draw's scan, and the outer loop draws again.
                        break;
                    }
                }
            }
            // If every draw hit a duplicate, the first attribute in table order not found on slots
            // 0–3 is used instead.
            for (int i = 0; i < nRecord.ItemID_List.Count; ++i)
            {
                bool IsEqual = false;
                //判断洗练出的属性是否是已有的属性
                for (int k = 0; k < 4; ++k)
                {
                    if (((GetXiLianAttrAndValue(nCompoent, k) / 10L) % 100L ==
                         nRecord.ItemID_List[i]))
                    {
                        IsEqual = true;
                    }
                }
                if (IsEqual == false)
                {
                    return nRecord.ItemID_List[i];
                }

            }
            return -1;
        }

        //洗练属性品质
        private int GetXiLianAttrQuality(int equipSourceId)//数值品质
        {
            Tab_EquipSource nSource = DataInstance<Tab_EquipSource>.Instance.GetDataById(equipSourceId);
            if (null == nSource)
            {
                return -1;
            }

            int qualityPercentCount = 0;
            for (int i = 0; i < nSource.QualityPercentList.Count; ++i)
            {
                qualityPercentCount += nSource.QualityPercentList[i];
            }
            
            // The roll's lower bound comes from a privilege factor, so a higher factor skips part
            // of the low range and favours later entries in the quality list.
            int qualityRandom = RandomHelper.Instance.Range((int) GetPrivilegeFactor(EPrivilegeId.EPI_Extra_Damage_Perc), qualityPercentCount - 1);

            // Returns the 1-based index of the first entry whose cumulative weight reaches the
            // roll. With weights 60, 30, 10, a roll of 70 becomes 10 and then -20, giving quality
            // 2.
            for (int i = 0; i < nSource.QualityPercentList.Count; ++i)
            {
                qualityRandom -= nSource.QualityPercentList[i];
                if (qualityRandom <= 0)
                {
                    return i + 1;
                }
            }
            return -1;
        }

        //洗练属性数值
        private int GetXiLianAttrNum(int AttrQuality, int equipSourceId)//数值区间
        {
            // Rolls an attribute number for a 0-based quality index. The number is chosen from
            // that quality's low–high range in the source record, then multiplied by the rate in
            // the slot-attribute row keyed by the rolled number.
            Tab_EquipSource nSource = DataInstance<Tab_EquipSource>.Instance.GetDataById(equipSourceId);
            if (null == nSource)
            {
                return -1;
            }
            int nMax = nSource.QualityHighList[AttrQuality];
            int nMin = nSource.QualityLowList[AttrQuality];
            int nAttrNum = RandomHelper.Instance.Range(nMin, nMax);
            // The rolled number itself is the key into the slot-attribute table. A missing row
            // yields -1, which XiLianAttr treats as a failed roll.
            Tab_EquipSlotAttr nNumRecord = DataInstance<Tab_EquipSlotAttr>.Instance.GetDataById(nAttrNum);
            if (null == nNumRecord)
            {
                return -1;
            }
            //获得属性标准值
            return nAttrNum * nNumRecord.Rate;
        }

        /// <summary>
        /// Validates the component and charges the reroll cost. The cost row is chosen by how many
        /// slots are locked. A free reroll pays only the cost for the reroll type. A paid reroll
        /// also needs MustItem. RetType 1 means a bad component, 2 means items are short and 3
        /// means money is short. XiLianType is passed by reference but is not changed here.
        /// </summary>
        private bool CanXiLian(int nComponent, List<int> nIndex, ref int XiLianType)
        {
            // Valid components are 0 through 10.
            if (11 <= nComponent || 0 > nComponent)
            {
                //提示
                GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                pRet.RetType = 1;
                GetPlayer().SendMessage(pRet);
                return false;
            }

            // The recast record is keyed by the number of locked slots, so locking more slots can
            // select a different cost row.
            Tab_EquipRecast equipRecord =
                DataInstance<Tab_EquipRecast>.Instance.GetDataById(nIndex.Count);
            if (null == equipRecord)
            {
                return false;
            }

            int nFreeTime = 0;
            // The stored value packs the refresh stamp and the remaining free count as stamp * 100
            // + count. The count must stay below 100.
            int freeData = GetMissionMD(EMissionDataId.EMDI_EquipXiLianYBTime);
            int RefreshTime = TimeCheck.CheckRefreshTime(freeData / 100, ERefreshType.ERT_Day);
            // Within the same daily period the stored count is used. Otherwise the count resets to
            // 3 plus the privilege bonus.
            if (freeData / 100 == RefreshTime)
            {
                nFreeTime = freeData % 100;
            }
            else
            {
                //基本免费3次 +  VIP特权免费次数
                nFreeTime = 3 + (int)GetPrivilegeFactor(EPrivilegeId.EPI_Free_Restrain);
            }

      
            // Free branch: one free use is spent, and only the cost tied to XiLianType is charged.
            // Type 0 costs nothing here.
            if (nFreeTime > 0)
            {
                nFreeTime -= 1;
                int NeedItemCount = 0;
                int HaveItemCount = 0;

                //根据当前计算需要的数量
                switch (XiLianType)
                {
                    // Types 3 and 2 need the high and low reroll items. Type 1 needs currency
                    // instead.
                    case 3:
                        HaveItemCount = GetItemBag().GetItemCountById(equipRecord.HighItemId);
                        NeedItemCount = equipRecord.HighItemNum;
                        break;
                    case 2:
                        HaveItemCount = GetItemBag().GetItemCountById(equipRecord.LowItemId);
                        NeedItemCount = equipRecord.LowItemNum;
                        break;
                    case 1:
                        // The money-password check returns false without sending any reply.
                        if (!CanDelMoneyByPwdStage((MONEYTYPE)equipRecord.GoldId, equipRecord.GoldNum))
                        {
                            return false;
                        }
                        if (!CanDelMoney((MONEYTYPE) equipRecord.GoldId, equipRecord.GoldNum))
                        {
                            //提示金额不足
                            GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                            pRet.RetType = 3;
                            GetPlayer().SendMessage(pRet);
                            return false;
                        }
                        LogSystem.YuanBaoChange.Info("[equiRefreshWithYB]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, YuanBaoNum: {4}",
                       GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid,
                         Level, GetVipLvl(), equipRecord.GoldNum);
                        
                        break;
                }

                //检测道具数量
                if (NeedItemCount > HaveItemCount)
                {
                    // Type 1 leaves both counts at 0, so this check only blocks item-based types.
                    GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                    //提示道具不足
                    pRet.RetType = 2;
                    GetPlayer().SendMessage(pRet);
                    return false;
                }
                // The reduced free count is stored before the item or money deduction below.
                SetMissionMD(EMissionDataId.EMDI_EquipXiLianYBTime, RefreshTime * 100 + nFreeTime);

                if (XiLianType == 1)//金钱招财符
                {
                    //扣除当前洗练需要的道具，或货币
                    DelMoney((MONEYTYPE) equipRecord.GoldId, equipRecord.GoldNum, EMoneySource.Equip_Xilian);  
                }
                else if (XiLianType == 2)//低级
                {
                    if (!ItemOperator.DeleteItemById(this, equipRecord.LowItemId, EItemDel.DEL_EQUIPREFRESH, NeedItemCount,
                        true))
                    {
                        return false;
                    }
                }
                else if (XiLianType == 3)//高级
                {
                    if (!ItemOperator.DeleteItemById(this, equipRecord.HighItemId, EItemDel.DEL_EQUIPREFRESH, NeedItemCount,
                        true))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                // Paid branch: MustItem is always required, and the cost for the reroll type is
                // added on top.
                int HasItemCount = GetItemBag().GetItemCountById(equipRecord.MustItemId);
                int NeedItemCount = equipRecord.MustItemNum;
                int NeedOtherItemCount = 0;
                int HasOtherItemCount = 0;

                //检测道具数量
                if (NeedItemCount > HasItemCount)
                {
                    GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                    //提示道具不足
                    pRet.RetType = 2;
                    GetPlayer().SendMessage(pRet);
                    return false;
                }

                //根据当前洗练资源类型需要的数量
                switch (XiLianType)
                {
                    case 3:
                        HasOtherItemCount = GetItemBag().GetItemCountById(equipRecord.HighItemId);
                        NeedOtherItemCount = equipRecord.HighItemNum;
                        break;
                    case 2:
                        HasOtherItemCount = GetItemBag().GetItemCountById(equipRecord.LowItemId);
                        NeedOtherItemCount = equipRecord.LowItemNum;
                        break;
                    case 1:
                        if (!CanDelMoneyByPwdStage((MONEYTYPE)equipRecord.GoldId, equipRecord.GoldNum))
                        {
                            return false;
                        }
                        if (!CanDelMoney((MONEYTYPE) equipRecord.GoldId, equipRecord.GoldNum))
                        {
                            //提示金额不足
                            GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                            pRet.RetType = 3;
                            GetPlayer().SendMessage(pRet);
                            return false;
                        }
                        break;
                }

                //检测道具数量
                if (NeedOtherItemCount > HasOtherItemCount)
                {
                    GC_XiLianAttr_Ret pRet = new GC_XiLianAttr_Ret();
                    //提示道具不足
                    pRet.RetType = 2;
                    GetPlayer().SendMessage(pRet);
                    return false;
                }
                //扣除当前洗练需要的道具，或货币
                if (XiLianType == 1)
                {
                    DelMoney((MONEYTYPE) equipRecord.GoldId, equipRecord.GoldNum, EMoneySource.Equip_Xilian);
                }
                else if (XiLianType == 2)
                {
                    if (!ItemOperator.DeleteItemById(this, equipRecord.LowItemId, EItemDel.DEL_EQUIPREFRESH, NeedOtherItemCount,
                        true))
                    {
                        return false;
                    }
                }
                else if (XiLianType == 3)
                {
                    if (!ItemOperator.DeleteItemById(this, equipRecord.HighItemId, EItemDel.DEL_EQUIPREFRESH, NeedOtherItemCount,
                        true))
                    {
                        return false;
                    }
                }

                // MustItem is deducted last, after every other check and deduction, and its count
                // is also passed to the eternal-treasure mission data.
                ItemOperator.DeleteItemById(this, equipRecord.MustItemId, EItemDel.DEL_EQUIPREFRESH, NeedItemCount,
                    true);
                SetEternalTreasureMd(12, NeedItemCount);
                    
                return true;
            }
        }

        //开启洗练属性
        public void OpenXiLianAttr(int nComponent)
        {
            // Opens the next unopened refine slot of a component. Slot 0 is free. Later slots cost
            // gift money and are rerolled right away.
            if (11 <= nComponent || 0 > nComponent)
            {
                return;
            }
            //开启装备洗练
            for (int i = 0; i < GetXiLianAttrAndValueList().Count; ++i)
            {
                // The shared list is laid out as slot * 11 + component. For component 4, entries
                // 4, 15 and 26 are slots 0, 1 and 2, so i / 11 gives the slot index.
                if (i % 11 == nComponent)
                {
                    if (GetXiLianAttrAndValueList()[i] == -1)
                    {
                        // Slot 0 opens free and stays empty (value 0) until the player rerolls.
                        if (i / 11 == 0)
                        {
                            SetXiLianAttrAndValue(nComponent, i / 11, 0);
                            //属性洗练替代旧属性
                            GC_OpenXiLianAttr_Ret xRet = new GC_OpenXiLianAttr_Ret();
                            xRet.RetType = 0;
                            xRet.Component = nComponent;
                            xRet.Index = i / 11;
                            GetPlayer().SendMessage(xRet);
                        }
                        else
                        {
                            GC_OpenXiLianAttr_Ret xRet = new GC_OpenXiLianAttr_Ret();
                            // A failed money-password check returns silently, and a shortage of
                            // money replies with RetType 3.
                            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_GIFT, ServerConfig.Instance.OpenXiLianAttrMoneyNum))
                            {
                                return;
                            }
                            if (!CanDelMoney(MONEYTYPE.MONEY_GIFT, ServerConfig.Instance.OpenXiLianAttrMoneyNum))
                            {
                                xRet.RetType = 3;
                                GetPlayer().SendMessage(xRet);
                                return;
                            }

                            DelMoney(MONEYTYPE.MONEY_GIFT, ServerConfig.Instance.OpenXiLianAttrMoneyNum, EMoneySource.Equip_Xilian);
                            LogSystem.YuanBaoChange.Info("[equiRefreshAddItem]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, EquipPoint: {4}, Num: {5}, YuanBaoNum: {6}",
                                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid,
                                Level, GetVipLvl(), nComponent, i / 11 + 1, ServerConfig.Instance.OpenXiLianAttrMoneyNum);
                            xRet.RetType = 0;
                            xRet.Component = nComponent;
                            xRet.Index = i / 11;
                            GetPlayer().SendMessage(xRet);
                            // The slot is marked opened (0) before the reroll, because XiLianAttr
                            // skips slots still at -1.
                            SetXiLianAttrAndValue(nComponent, i / 11, 0);
                            // Every other slot index goes into the lock list, so the type-0 reroll
                            // only fills the newly opened slot.
                            List<int> nLockList = new List<int>();
                            for (int j = 0; j < ServerConfig.Instance.MaxXiLianNum; j++)
                            {
                                if (i / 11 != j)
                                {
                                    nLockList.Add(j);
                                }                                                       
                            }
                            XiLianAttr(nComponent, nLockList, 0);
                        }
                        // Only the first unopened slot is handled, so each call opens at most one
                        // slot.
                        break;
                    }
                }

            }
        }

        //锁定洗练属性
        public void LockXiLianAttr(int nComponent, int nIndex, bool IsLock)
        {
            // Components must be 0–10 and the slot index must be below MaxXiLianNum. Out-of-range
            // requests are ignored without any reply.
            if (11 <= nComponent || 0 > nComponent)
            {
                return;
            }
            if (0 > nIndex || ServerConfig.Instance.MaxXiLianNum <= nIndex)
            {
                return;
            }
            // Each component has its own lock-flag integer at an id offset by the component
            // number, and each bit marks one locked slot.
            int LockList = GetMissionMD(EMissionDataId.EMDI_EquipXiLianLockList + nComponent);
            SetMissionMD(EMissionDataId.EMDI_EquipXiLianLockList + nComponent, BitOperator.SetBitFlag(LockList, nIndex, IsLock));
        }
        #endregion

        #region 装备强化和装备锻造合并成RefreshEquipedStarCount
        public void RefreshEquipedStarCount()
        {
            // The total is rebuilt from zero by summing StarCount over all equipped items.
            StarCount = 0;
            List<SMDEquipItem> vEquipedEquip = GetEquipedEquipLst();
            for (int i = 0; i < vEquipedEquip.Count; ++i)
            {
                StarCount += vEquipedEquip[i].StarCount;
            }
        }
        #endregion

        #region 武神引擎
        /// <summary>
        /// 登录刷新被动技能
        /// </summary>
        public void GodEngineryOnLogin()
        {
            // On login, re-grants the passive skills each god engine has unlocked at its saved
            // level, without tracking which were granted before.
            Dictionary<int, Tab_GodWeaponBase> nDatas = 
                DataInstance<Tab_GodWeaponBase>.Instance.GetData();
            if (null != nDatas && nDatas.Count > 0)
            {
                List<int> godVehicleLvlList = GetGodEngineryLvlList();
                foreach (var data in nDatas.Values)
                {
                    // Engines whose Order has no saved level entry are skipped.
                    if (null == nDatas || data.Order >= godVehicleLvlList.Count)
                    {
                        continue;
                    }
                    for (int j = 0; j < data.PassiveSkillIdList.Count; ++j)
                    {
                        // Skills are granted in list order, and granting stops at the first unlock
                        // level not yet reached.
                        if (godVehicleLvlList[data.Order] >= data.UnlockLevelList[j])
                        {
                            AddNewPassiveSkill(data.PassiveSkillIdList[j], false);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 武神引擎激活神器
        /// </summary>
        /// <param name="nArtifactId"></param>
        private void AddGodEngineryToArtifactUnit(int nArtifactId)
        {
            // The artifact is added and announced only when the player does not already own it, so
            // repeated calls during a multi-level activation grant it once.
            if (null == GetArtifactUnitById(nArtifactId))
            {
                AddArtifactUnit(nArtifactId, 1, 0, -1);
                GC_AddNewArtifact nRet = new GC_AddNewArtifact();
                // The reply carries the unit as stored after adding it, and nothing is sent if it
                // cannot be found.
                SMDArtifactUnit nItemData = GetArtifactUnitById(nArtifactId);
                if (null == nItemData)
                {
                    return;
                }
                nRet.Unit = nItemData;
                
                GetPlayer().SendMessage(nRet);
            }
        }
        /// <summary>
        /// Levels the god engine in row nTabId. At level 0 with enough exp, it activates and levels
        /// without consuming anything. Otherwise it consumes one item of the chosen quality, adds
        /// exp and levels up while the exp covers each level's cost. Level rows are keyed by nTabId
        /// * 10000 + level, so engine 3 at level 5 reads row 30005.
        /// </summary>
        public void GodEnginery(int nTabId, int nQuality)
        {
            GC_LevelUpGodEnginery_Ret nRet = new GC_LevelUpGodEnginery_Ret();
            Tab_GodWeaponBase nBaseData =
                DataInstance<Tab_GodWeaponBase>.Instance.GetDataById(nTabId);
            if (null == nBaseData)
            {
                return;
            }
            // Saved level and exp are indexed by the engine's Order, not by its table id.
            int nOrder = nBaseData.Order;
            int nLvl = GetGodEngineryLvl(nOrder);
            int nExp = GetGodEngineryExp(nOrder);
            int oldLvl = nLvl;
            //当前等级
            Tab_GodWeaponLevel upLvlData =
                DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(nTabId * 10000 + nLvl);
            if (null == upLvlData)
            {
                return;
            }
            // An Exp of -1 marks the maximum level. The player gets a tip and properties are not
            // recalculated.
            if (upLvlData.Exp == -1)
            {
                SendServerTips("已经满级");
            }
            else
            {
                // Activation path: the exp needed for level 0 is already banked, so levels are
                // gained from stored exp alone and the engine's artifact is granted.
                if (0 == nLvl && nExp >= upLvlData.Exp)
                {
                    //激活武神
                    for (int i = 0; i < Level_Max; ++i)
                    {
                        if (null != upLvlData && upLvlData.Exp != -1 && nExp >= upLvlData.Exp)
                        {
                            nExp -= upLvlData.Exp;
                            ++nLvl;
                            upLvlData =
                                DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(nTabId * 10000 + nLvl);
                            // This runs on every level gained here, and
                            // AddGodEngineryToArtifactUnit only adds the artifact on the first
                            // call.
                            AddGodEngineryToArtifactUnit(nTabId);
                        }
                        else
                        {
                            break;
                        }
                    }
                    nRet.Ret = 0;
                    nRet.Index = nOrder;
                    nRet.Exp = nExp;
                    nRet.Lvl = nLvl;
                    //缓存升级提升的属性
                    SetGodEngineryExp(nOrder, nExp);
                    SetGodEngineryLvl(nOrder, nLvl);
                    GetPlayer().SendMessage(nRet);
                    
                    //任务处理
                    Achievement_GodEngineryLvl(nLvl, nOrder + 1);
                    OnFunctionLevelUp(EFunctionOpenID.EFOI_GodEngineryLvl, nTabId);
                    
                }
                else
                {
                    //经验增加
                    if (nQuality < 0 || nQuality >= nBaseData.ItemIDList.Count ||
                        nQuality >= nBaseData.ItemExpList.Count)
                    {
                        return;
                    }
                    // nQuality selects the item and its exp from two parallel lists, and it must
                    // be valid for both.
                    int nItemId = nBaseData.ItemIDList[nQuality];
                    // If the item cannot be deleted, the reply is Ret 1 and no exp is added.
                    if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.GodEnginery, 1))
                    {
                        // Item exp is raised by a privilege percentage. For example, 100 exp with
                        // factor 0.2 gives 120, truncated to an int.
                        nExp += (int)(nBaseData.ItemExpList[nQuality]
                                   * (1d + GetPrivilegeFactor(EPrivilegeId.EPI_Extra_Gold_Perc)));
                        for (int i = 0; i < Level_Max; ++i)
                        {
                            if (upLvlData.Exp == -1)
                            {
                                //已经满级
                                SendServerTips("已经满级");
                                break;
                            }
                            if (nExp < upLvlData.Exp)
                            {
                                //不够提升等级
                                break;
                            }
                            // At level 0 this loop gains no levels, so activation happens only
                            // through the branch above on a later call.
                            if (nExp >= upLvlData.Exp && 0 == nLvl)
                            {
                                //刚刚激活
                                break;
                            }
                            //经验足够
                            nExp -= upLvlData.Exp;
                            ++nLvl;
                            upLvlData =
                                DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(nTabId * 10000 + nLvl);
                            if (null == upLvlData)
                            {
                                break;
                            }
                            //判断是否会触发被动技能
                            for (int j = 0; j < nBaseData.UnlockLevelList.Count; ++j)
                            {
                                // Each level gained re-grants every passive skill whose unlock
                                // level is now reached, including skills granted before.
                                if (nBaseData.UnlockLevelList[j] <= nLvl)
                                {
                                    if (nBaseData.PassiveSkillIdList[j] > 0)
                                    {
                                        AddNewPassiveSkill(nBaseData.PassiveSkillIdList[j], true);
                                    }
                                }
                            }
                        }
                        nRet.Ret = 0;
                        nRet.Index = nOrder;
                        nRet.Exp = nExp;
                        nRet.Lvl = nLvl;
                        //缓存升级提升的属性
                        SetGodEngineryExp(nOrder, nExp);
                        SetGodEngineryLvl(nOrder, nLvl);
                        GetPlayer().SendMessage(nRet);
                        //激活功能成就
                        for (int i = oldLvl + 1; i <= nLvl; ++i)
                        {
                            // Function-level hooks fire once for each level gained. The
                            // achievement call receives the final level on every pass.
                            OnFunctionLevelUp(EFunctionOpenID.EFOI_GodEngineryLvl, nTabId, i);
                            Achievement_GodEngineryLvl(nLvl, nOrder + 1);
                        }
                    }
                    else
                    {
                        //经验不够
                        nRet.Ret = 1;
                        GetPlayer().SendMessage(nRet);
                    }
                }

                //刷新属性
                ReCalculateProperty();
            }
        }
        #endregion
        #region 装备拆解
        /// <summary>
        /// 拆解
        /// </summary>
        public void EquipDecompse(long lEquipGuid, bool bIsHight)
        {
            // Dispatches a bag item to god-equipment decomposition or to ordinary decomposition.
            // An item not in the bag is ignored.
            SMDEquipItem nEquip = GetItemBag().GetEquipInBagByGuid(lEquipGuid);
            if (null == nEquip)
            {
                return;
            }

            if (ItemTool.IsShenZhuang(nEquip.ItemId))
            {
                EquipShenZhuangDecompse(lEquipGuid, nEquip, bIsHight);
                return;
            }

            EquipDecompse(lEquipGuid, nEquip, bIsHight);
        }

        /// <summary>
        /// Ordinary decomposition. Components 2 and 8 return their compound ingredients instead.
        /// Other items must have 3 stars and quality 6 or more. High mode needs VIP 7, an
        /// unbound-money cost and one more free bag slot. The result is red material, by tier, plus
        /// one of each listed item.
        /// </summary>
        public bool EquipDecompse(long lEquipGuid, SMDEquipItem vSMDEquip, bool bIsHight)
        {
            Tab_EquipAttr nEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);
            if (null == nEquip)
            {
                return false;
            }
            // This path returns true even when the ring or necklace breakdown exits early without
            // doing anything.
            if (nEquip.Component == 2 ||
                nEquip.Component == 8)
            {
                CommonRingOrNecklaceChaiJie(lEquipGuid);
                return true;
            }
            // 判断是否是紫色装备
            if (vSMDEquip.StarCount != 3)
            {
                // Every check before the equipment is deleted returns false without changing
                // anything.
                return false;
            }
            // High mode requires VIP level 7 or above, and the player is told so when below it.
            if (bIsHight && GetVipLvl() < 7)
            {
                // 需当前角色VIP等级达到7才可使用
                SendServerTips("#{1550}");
                return false;
            }
            Tab_CommonItem common = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSMDEquip.ItemId);
            if (null == common || common.Quality < 6)
            {
                return false;
            }
            // Config row 22's Param is the unbound-money price of high mode.
            Tab_ClientConfig nConfig =
                DataInstance<Tab_ClientConfig>.Instance.GetDataById(22);
            if (null == nConfig)
            {
                return false;
            }
            if (bIsHight && !CanDelMoneyByPwdStage(MONEYTYPE.MONEY_UNBIND, nConfig.Param))
            {
                return false;
            }
            if (bIsHight && !CanDelMoney(MONEYTYPE.MONEY_UNBIND, nConfig.Param))
            {
                return false;
            }
            // Normal mode needs 3 free bag slots and high mode needs 4.
            int emptyCount = bIsHight ? 4 : 3;
            //留出红材料的格子
            if (AvailableBagSize < emptyCount)
            {
                //提示背包不足
                SendServerTips("#{1628}");
                return false;
            }
            // The red-material count depends on the item's JieLvl. A count below 1 stops the
            // breakdown.
            int nNum = GetRougeRedMatCount(nEquip.JieLvl);
            if (nNum < 1)
            {
                return false;
            }

            // The extra output items depend on the equipment id and the mode. A null list means
            // nothing can be decomposed.
            List<int> nItemList = GetDecomposeEquip(nEquip.Id, bIsHight);
            if (null == nItemList)
            {
                return false;
            }

            // The high-mode fee is taken before the equipment is deleted. A failed delete returns
            // false after the fee has been paid.
            if (bIsHight)
            {
                DelMoney(MONEYTYPE.MONEY_UNBIND, nConfig.Param, EMoneySource.Equip_Decompse);
            }
            if (!ItemOperator.DeleteItemByGuid(this, lEquipGuid, EItemDel.Decomp, 1))
            {
                return false;
            }
            {
                // The red-material item depends on the tier: JieLvl 9 and above uses one id, lower
                // tiers use the other. Both keep the equipment's binding.
                if (nEquip.JieLvl >= 9)
                    ItemOperator.CreateItemToBag(this, 103000501, nNum,
                        true, EItemSource.Item_E_VehCompone, false, vSMDEquip.ItemBind);
                else
                    ItemOperator.CreateItemToBag(this, 103000503, nNum,
                        true, EItemSource.Item_E_VehCompone, false, vSMDEquip.ItemBind);
            }
            // Each listed item is created as a single unit, using the default binding arguments of
            // CreateItemToBag.
            for (int i = 0; i < nItemList.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, nItemList[i], 1,
                        true, EItemSource.Item_E_VehCompone);
            }

            return true;
        }

        /// <summary>
        /// Breaks a ring or necklace back into the first two ingredients of its compound recipe,
        /// using the recipe's counts and the item's binding.
        /// </summary>
        public void CommonRingOrNecklaceChaiJie(long lEquipGuid)
        {
            SMDEquipItem vSMDEquip = GetItemBag().GetEquipInBagByGuid(lEquipGuid);
            if (null == vSMDEquip)
            {
                return;
            }
            // Items without a compound recipe, equip-attribute row or common-item row are left
            // untouched.
            Tab_ItemCompoundBase compose = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(vSMDEquip.ItemId);
            if (null == compose)
            {
                return;
            }
            Tab_EquipAttr nEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);
            if (null == nEquip)
            {
                return;
            }
            Tab_CommonItem common = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSMDEquip.ItemId);
            if (null == common)
            {
                return;
            }
            // The free-space check uses the second ingredient's count plus one slot.
            if (AvailableBagSize < compose.RequireNumList[1] + 1)
            {
                SendOperateResult(OperateResult.OperateResult_NoSpaceToCompose);
                return;
            }

            // A failed delete is logged and nothing is created.
            if (!ItemOperator.DeleteItemByGuid(this, lEquipGuid, EItemDel.ChaiJie, 1))
            {
                LogSystem.Default.Error("CommonRingOrNecklaceChaiJie Error, guid:{0},itemid:{1}",
                    GetGuid().m_lGuid, vSMDEquip.ItemId);
                return;
            }
            // Ingredients at positions 0 and 1 of the recipe are returned in their recipe amounts,
            // in the equipment's binding state.
            ItemOperator.CreateItemToBag(this, compose.RequireIDList[0], compose.RequireNumList[0],
                 true, EItemSource.Item_S_CHAIJIE, false, vSMDEquip.ItemBind);

            ItemOperator.CreateItemToBag(this, compose.RequireIDList[1], compose.RequireNumList[1],
                 true, EItemSource.Item_S_CHAIJIE, false, vSMDEquip.ItemBind);
        }
        #endregion
    }
}
