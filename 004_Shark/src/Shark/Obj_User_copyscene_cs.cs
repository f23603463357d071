using System;
using System.Collections.Generic;
using CoreLib;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Performs one mop-up (sweep) of a copy scene without entering it. First it decides
        /// eligibility and base experience per id range. Then it checks level, cost item, mop-up
        /// item and daily attempts, and consumes the costs. It also optionally buys MoneyAdd extra
        /// drop rolls, bumps the daily counters, and rolls and grants the drop box. The method
        /// returns silently on any failed check, so nothing is charged unless every check before
        /// the deletions has passed.
        /// </summary>
        public void MopUpCopyScene(int nCopySceneId, int nLevel = 0, int MoneyAdd = 0)
        {
            // A negative MoneyAdd would make the currency charged below negative, so it is
            // rejected up front; zero means no extra rolls are bought.
            if (MoneyAdd < 0) return;

            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneId);
            if (tabCopyScene == null) return;

            // Stays -1 outside the 1100..1160 range, so the reputation payout near the end only
            // fires for that range.
            int nCSType = -1;
            Tab_ActivityBase acBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(tabCopyScene.ActivityID);
            if (acBase != null)
            {
                long nExp = 0;
                int nMoney = 0;
                // Passed to SetTreasurePlaceMissionMD at the end; it is TEN_TIMES_PRATISE_COUNT
                // for id 703, 11 for 958, and 0 for every other id.
                int nSaoDangCount = 0; //增加扫荡次数
                // Eligibility flag; each id branch sets it only when its own unlock test passes,
                // and the method stops after the branch if it is still false.
                bool bFlag = false;

                // Ids 1100..1130 map to EJLCT_WAR and 1131..1160 to EJLCT_GOD; the second test is
                // always true when reached.
                if (nCopySceneId >= 1100 && nCopySceneId <= 1160)
                {
                    if (nCopySceneId < 1131)
                    {
                        nCSType = (int)EJuLingCsType.EJLCT_WAR;
                    }
                    else if (nCopySceneId >= 1131)
                    {
                        nCSType = (int)EJuLingCsType.EJLCT_GOD;
                    }

                    int nNextBase = GetNextJuLingCSbaseId((EJuLingCsType)nCSType);
                    int nCurId = GetCurJuLingIdByType((EJuLingCsType)nCSType);

                    Tab_JuLingCSbase juLingBase = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(nNextBase);
                    if (juLingBase == null) return;

                    // The mop-up for the next tower base unlocks only once the player's current id
                    // reaches MopUpLockId. Below that, the tip names the tower and scene of the
                    // lock entry, and the method stops.
                    if (nCurId < juLingBase.MopUpLockId)
                    {
                        Tab_JuLingCSbase juLingTimeBase = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(juLingBase.MopUpLockId);
                        if (juLingTimeBase == null) return;

                        SendServerTips(ServerHelper.GetServerTipsStr("#{185002}", juLingTimeBase.TowerName, juLingTimeBase.CSName), ETipsType.ETIPS_WARN_255DLG);
                        return;
                    }

                    // Fills nExp and nMoney for this type; nMoney is paid out later as reputation
                    // currency, not as a normal item.
                    GetNextAward(ref nExp, ref nMoney, nCSType);
                    bFlag = true;
                }
                else
                {
                    if (nCopySceneId == 300)
                    {
                        // The scene counts as cleared when the bit at PassIndex is set in the
                        // function-open mask; the same test is used for 1801, 958 and 951..956,
                        // and for 703 with the per-level PassIndex.
                        if (BitOperator.GetBitFlag(GetFunctionOpen(), tabCopyScene.PassIndex))
                        {
                            bFlag = true;
                        }

                        if (bFlag)
                        {
                            Tab_MopUpExp tabMopUpExp = DataInstance<Tab_MopUpExp>.Instance.GetDataById(GetLevel());
                            if (tabMopUpExp != null)
                            {
                                // Id 300 takes column 0 of the per-level mop-up experience row; id
                                // 958 takes column 1.
                                nExp = tabMopUpExp.ParamList[0];
                            }
                        }
                    }
                    else if (nCopySceneId == 1801)
                    {
                        if (BitOperator.GetBitFlag(GetFunctionOpen(), tabCopyScene.PassIndex))
                        {
                            bFlag = true;
                        }
                        if (bFlag)
                        {
                            var bonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                            // The bound check keeps the ParamList[45] read below inside the list.
                            if (bonus != null && 45 < bonus.ParamList.Count)
                            {
                                // FirstOrDefault on a dictionary sequence yields a default
                                // KeyValuePair whose Value is null when no row matches, which is
                                // why Value is null-checked next.
                                KeyValuePair<int, Tab_FindRewardBase> findReward = DataInstance<Tab_FindRewardBase>.Instance.GetData().Where(a => a.Value.ActicityBaseIDList[0] == 83).FirstOrDefault();
                                if (findReward.Value != null)
                                {
                                    // Experience is the found row's Ratio times the level bonus
                                    // parameter, e.g. Ratio 2 and ParamList[45] = 5000 give 10000.
                                    nExp = findReward.Value.Ratio * bonus.ParamList[45];
                                }
                            }
                        }
                    }
                    else if (nCopySceneId == 703)
                    {
                        // For 703 the nLevel argument selects the difficulty row, and that row's
                        // own PassIndex is tested rather than the scene's.
                        Tab_CopySceneMoNengFeiXu tabMoNeng = DataInstance<Tab_CopySceneMoNengFeiXu>.Instance.GetDataById(nLevel);
                        if (tabMoNeng != null)
                        {
                            if (BitOperator.GetBitFlag(GetFunctionOpen(), tabMoNeng.PassIndex))
                            {
                                bFlag = true;
                            }
                        }
                        nSaoDangCount = TEN_TIMES_PRATISE_COUNT;
                    }
                    else if (nCopySceneId == 958)
                    {
                        if (BitOperator.GetBitFlag(GetFunctionOpen(), tabCopyScene.PassIndex))
                        {
                            bFlag = true;
                        }

                        if (bFlag)
                        {
                            Tab_MopUpExp tabMopUpExp = DataInstance<Tab_MopUpExp>.Instance.GetDataById(GetLevel());
                            if (tabMopUpExp != null)
                            {
                                nExp = tabMopUpExp.ParamList[1];
                            }
                        }
                        nSaoDangCount = 11;
                    }
                    else if (nCopySceneId >= 960 && nCopySceneId <= 979)
                    {
                        // Ids 960..979 map to rows 1..20 of Tab_TianDaoShengYuan, e.g. 965 reads
                        // row 6.
                        Tab_TianDaoShengYuan tabTDSY = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(nCopySceneId - 960 + 1);
                        if (tabTDSY == null) return;

                        // Having reached either the S or the A grade flag allows the mop-up; which
                        // one was reached picks the drop box later.
                        if (GetMissionMF((EMissionFlagId)tabTDSY.MFID_S) || GetMissionMF((EMissionFlagId)tabTDSY.MFID_A))
                        {
                            bFlag = true;
                        }

                        // These scenes give no experience from mop-up; the reward comes only from
                        // the grade drop box.
                        nExp = 0;
                    }
                    else if (nCopySceneId >= 1501 && nCopySceneId <= 1599)
                    {
                        // Here nLevel is a combat pet id, not a level; the pet's star level must
                        // be at least 3.
                        Tab_CombatPetBase tabCombatPetBase = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(nLevel);
                        if (tabCombatPetBase == null) return;

                        int nCombatPetStarLevel = GetCombatPetUnitStarLevel(nLevel);
                        if (nCombatPetStarLevel >= 3)
                        {
                            bFlag = true;
                        }

                        if (!bFlag)
                        {
                            // Only this branch tells the player why the mop-up was refused; the
                            // others return without a message.
                            SendServerTips("#{2030917}", ETipsType.ETIPS_WARN_255DLG);
                        }
                    }
                    else if (nCopySceneId >= 951 && nCopySceneId <= 956)
                    {
                        if (BitOperator.GetBitFlag(GetFunctionOpen(), tabCopyScene.PassIndex))
                        {
                            bFlag = true;
                        }
                    }
                }

                if (!bFlag) return;

                var tabMopUpBase = DataInstance<Tab_MopUpBase>.Instance.GetDataById(acBase.MopUpID);
                if (tabMopUpBase != null)
                {
                    // The mop-up table can demand a minimum player level above that of the scene.
                    if (tabMopUpBase.LimitLvl > Level) return;

                    // CostItemID -1 means the scene has no entry item; otherwise the bag must
                    // already hold CostNum of it.
                    if (tabCopyScene.CostItemID != -1)
                    {
                        int nItemCount = GetItemBag().GetItemCountById(tabCopyScene.CostItemID);
                        if (nItemCount < tabCopyScene.CostNum)
                        {
                            return;
                        }
                    }

                    // The counter packs a refresh stamp and a count as stamp*100 + count. If
                    // value/100 differs from what CheckRefreshTime returns, the count is treated
                    // as reset. For example, 12345 is stamp 123 with count 45.
                    int nMopUpCount = GetMissionMD((EMissionDataId)acBase.MopUpMDID);
                    int nRefreshMD = TimeCheck.CheckRefreshTime(nMopUpCount);
                    int nBuyAddCount = 0;
                    // The number of mop-up items needed grows with the mop-ups already done since
                    // the refresh: entry 0 after a reset, otherwise entry count%100.
                    if (nMopUpCount / 100 != nRefreshMD)
                    {
                        nBuyAddCount = tabMopUpBase.CountMaxList[0];
                    }
                    else
                    {
                        nBuyAddCount = tabMopUpBase.CountMaxList[nMopUpCount % 100];
                    }

                    int nMopUpItemCount = GetItemBag().GetItemCountById(tabMopUpBase.ItemID);
                    // With a requirement of 0 this passes even with no mop-up items in the bag.
                    if (nMopUpItemCount >= nBuyAddCount)
                    {
                        int nCopySceneCount = GetMissionMD((EMissionDataId)tabCopyScene.MDId);
                        int nCopySceneRefreshMD = TimeCheck.CheckRefreshTime(nCopySceneCount);

                        int nBuyCopySceneCount = GetMissionMD((EMissionDataId)tabCopyScene.BuyAttendTimesMDID);
                        int nCount = 0;
                        int nSaoDangCount2 = 0;
                        // Attempts already used in this scene today, using the same stamp*100 +
                        // count packing; a stale stamp counts as 0.
                        if (nCopySceneCount / 100 != nCopySceneRefreshMD)
                        {
                            nSaoDangCount2 = 0;
                        }
                        else
                        {
                            nSaoDangCount2 = nCopySceneCount % 100;
                        }
                        if (nBuyCopySceneCount / 100 != nRefreshMD)
                        {
                            // The allowed attempts are the activity's Rounds plus the attempts
                            // bought through BuyCopySceneCount (the low two digits of the bought
                            // counter).
                            nCount = acBase.Rounds;
                        }
                        else
                        {
                            nCount = acBase.Rounds + nBuyCopySceneCount % 100; ;
                        }

                        // Stops once used attempts reach the allowance, e.g. Rounds 2 plus 1
                        // bought allows 3.
                        if (nSaoDangCount2 >= nCount)
                        {
                            return;
                        }

                        if (tabCopyScene.CostItemID != -1)
                        {
                            // The entry item is removed first, then the scaled mop-up item cost;
                            // every check before this point has no side effects.
                            bool bCostRet = ItemOperator.DeleteItemById(this, tabCopyScene.CostItemID, EItemDel.ITEM_DELETE_MOPUP, tabCopyScene.CostNum, true, true);
                            if (!bCostRet) return;
                        }

                        if (!ItemOperator.DeleteItemById(this, tabMopUpBase.ItemID, EItemDel.ITEM_DELETE_MOPUP, nBuyAddCount, true, true)) return;

                        GC_MopUpCopyScene_Ret msg = new GC_MopUpCopyScene_Ret();
                        //增加经验
                        if (nExp != 0)
                        {
                            msg.Exp = nExp;
                        }

                        // Each MoneyAdd unit costs 400 yinliang; any units the yinliang cannot
                        // cover cost 40 yuanbao each, bound yuanbao first.
                        if (MoneyAdd != 0)
                        {
                            int nConsumYin = MoneyAdd;
                            long nHadGold = GetMoneyByType(MONEYTYPE.MONEY_YINLIANG);
                            //判断选择的银两
                            int nCanUseYL = (int)(nHadGold / 400L);
                            if (nCanUseYL >= nConsumYin)
                            {
                                if (CanDelMoney(MONEYTYPE.MONEY_YINLIANG, 400L * MoneyAdd, false))
                                {
                                    DelMoney(MONEYTYPE.MONEY_YINLIANG, 400L * MoneyAdd, EMoneySource.EMS_MOPUP);
                                    for (int i = 0; i < MoneyAdd; i++)
                                    {
                                        // Each purchased unit rolls drop box 290004 once. Its
                                        // items are only appended to the reply here; for most
                                        // scenes they are not created in the bag in this method.
                                        var dropItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(this, 290004);
                                        for (int j = 0; j < dropItemList.Count; j++)
                                        {
                                            msg.ItemID.Add(dropItemList[j].ItemId);
                                            msg.ItemNum.Add(dropItemList[j].Count);
                                        }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Example: MoneyAdd 3 with 900 yinliang leaves 1 unit, which costs
                                // 40 yuanbao, and 800 yinliang is taken below.
                                nConsumYin -= nCanUseYL;
                                if (CanDelMoney(MONEYTYPE.MONEY_YINLIANG, 400L * nCanUseYL, false))
                                {
                                    long nYuanBaoCost = 40L * nConsumYin;
                                    //不够则需要减元宝
                                    if (nYuanBaoCost <= BindYuanBao)
                                    {
                                        DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, nYuanBaoCost, EMoneySource.EMS_MOPUP);
                                    }
                                    else
                                    {
                                        // The part bound yuanbao cannot cover must pass both the
                                        // password-stage check and the balance check in regular
                                        // yuanbao before anything is deducted.
                                        long nDelMenByPassWd = nYuanBaoCost - BindYuanBao;
                                        if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_YUANBAO, nDelMenByPassWd))
                                        {
                                            return;
                                        }
                                        if (!CanDelMoney(MONEYTYPE.MONEY_YUANBAO, nDelMenByPassWd, false))
                                        {
                                            return;
                                        }


                                        // All bound yuanbao is spent first, then the remainder
                                        // from regular yuanbao.
                                        DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, BindYuanBao, EMoneySource.EMS_MOPUP);
                                        DelMoney(MONEYTYPE.MONEY_YUANBAO, nDelMenByPassWd, EMoneySource.EMS_MOPUP);
                                    }

                                    // The yinliang part is deducted only after the yuanbao part
                                    // has succeeded.
                                    DelMoney(MONEYTYPE.MONEY_YINLIANG, 400L * nCanUseYL, EMoneySource.EMS_MOPUP);

                                    for (int i = 0; i < MoneyAdd; i++)
                                    {
                                        var dropItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(this, 290004);
                                        for (int j = 0; j < dropItemList.Count; j++)
                                        {
                                            msg.ItemID.Add(dropItemList[j].ItemId);
                                            msg.ItemNum.Add(dropItemList[j].Count);
                                        }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }

                            // Tells the client how many extra rolls were bought.
                            msg.BossNum = MoneyAdd;
                        }

                        //增加活动次数
                        AddActivityNum(tabCopyScene.ActivityID);

                        SetEternalTreasureMd(tabCopyScene.TreasureId, 1);

                        SetCarnivalRewardMD(tabCopyScene.CarnivalId, 1);

                        SetActivityQmlhMD(tabCopyScene.XianYuID, 1);

                        SetTreasurePlaceMissionMD(nSaoDangCount, 1);
                        if (nCopySceneId == 703)
                        {
                            AddPaintingMiss(EPaintingMissType.EPMT_MonengFeixu, AchievementUpdateType.INCREASE, 1);
                        }

                        //设置竞技场玩法参与标记位
                        if (nCopySceneId >= 1100 && nCopySceneId <= 1160)
                        {
                            SetCarnivalRewardMD((int)ECarnival.ECARNIVAL_JINGJIC, 1);
                        }

                        // Writes the mop-up counter back: a stale stamp restarts at the current
                        // stamp with count 1, e.g. nRefreshMD 124 gives 12401; otherwise the
                        // packed value goes up by one.
                        if (nMopUpCount / 100 != nRefreshMD)
                        {
                            SetBuySaoDangMD(acBase.MopUpMDID, nRefreshMD * 100 + 1);
                        }
                        else
                        {
                            SetBuySaoDangMD(acBase.MopUpMDID, nMopUpCount + 1);
                        }
                        // Same restart-or-increment rule for the scene's own attempt counter that
                        // is checked above.
                        if (nCopySceneCount / 100 != nCopySceneRefreshMD)
                        {
                            SetCopySceneMD(tabCopyScene.MDId, nCopySceneRefreshMD * 100 + 1);
                        }
                        else
                        {
                            SetCopySceneMD(tabCopyScene.MDId, nCopySceneCount + 1);
                        }
                        // Default drop box is the scene's base bonus id offset by nLevel; the
                        // branches below replace it for specific id ranges.
                        int nDropBoxID = tabCopyScene.CSBonusID + nLevel;

                        if (tabCopyScene.Id >= 960 && tabCopyScene.Id <= 979)
                        {
                            Tab_TianDaoShengYuan tabTDSY = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(tabCopyScene.Id - 960 + 1);
                            // The same row was found during the eligibility check, so these
                            // returns after all costs were taken depend only on the table data.
                            if (tabTDSY == null) return;

                            // The S grade drop box takes precedence over the A grade one.
                            if (GetMissionMF((EMissionFlagId)tabTDSY.MFID_S))
                            {
                                nDropBoxID = tabTDSY.DropBox_s;
                            }
                            else if (GetMissionMF((EMissionFlagId)tabTDSY.MFID_A))
                            {
                                nDropBoxID = tabTDSY.DropBox_a;
                            }
                            else
                            {
                                return;
                            }
                        }

                        if (tabCopyScene.Id >= 1501 && tabCopyScene.Id <= 1599)
                        {
                            Tab_CombatPetBase tabCombatPetBase = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(nLevel);
                            if (tabCombatPetBase == null) return;

                            // Combat pet scenes use the drop box of the pet row chosen by nLevel.
                            nDropBoxID = tabCombatPetBase.DropBox;
                        }

                        if (tabCopyScene.Id == 1801)
                        {
                            nDropBoxID = 222050;
                        }

                        if (tabCopyScene.Id >= 951 && tabCopyScene.Id <= 956)              
                        {
                            // The row is looked up by the scene's MinLvl, not by nLevel.
                            Tab_XueShiBaoKu tabXueShi = DataInstance<Tab_XueShiBaoKu>.Instance.GetDataById(tabCopyScene.MinLvl);
                            //这里判断是否有奖励
                            if (tabCopyScene.CSBonusTimes > 0 && tabCopyScene.CSBonusMDID != -1)
                            {
                                // This counter divides by Level_Max instead of 100, so its low
                                // part is the count modulo Level_Max and the upper part is the
                                // refresh stamp.
                                int nOrgin = GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID) / Level_Max;
                                int nResult = TimeCheck.CheckRefreshTime(nOrgin);
                                if (nOrgin != nResult)
                                {
                                    SetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID, nResult * Level_Max + 1);
                                }
                                else
                                {
                                    int nTemp = GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                                    SetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID, nTemp + 1);
                                }

                                // A second counter shared by the 951..956 scenes uses the usual
                                // *100 packing. It is compared against the stamp computed for the
                                // scene's own counter.
                                int nOrgin1 = GetMissionMD((EMissionDataId)UserConstant.USER_MD_XUESHIBAO_SD) / 100;
                                if (nOrgin1 != nResult)
                                {
                                    SetMissionMD((EMissionDataId)UserConstant.USER_MD_XUESHIBAO_SD, nResult * 100 + 1);
                                }
                                else
                                {
                                    int nTemp = GetMissionMD((EMissionDataId)UserConstant.USER_MD_XUESHIBAO_SD);
                                    SetMissionMD((EMissionDataId)UserConstant.USER_MD_XUESHIBAO_SD, nTemp + 1);
                                }

                                AddPaintingMiss(EPaintingMissType.EPMT_XueShi, AchievementUpdateType.INCREASE, 1);
                            }

                            if (tabXueShi != null)
                            {
                                List<SimpleItem> item = DropBoxOperator.GetSimpleItemLstFromDropBox(this, tabXueShi.DropIDList[0]);
                                // The row's card score is sent as msg.Exp and also added as
                                // MONEY_XUESHI_SCORE. It does not go through GainExp, because nExp
                                // stays 0 for these ids.
                                msg.Exp = tabXueShi.CardScoreList[0];
                                if (CanAddMoney(MONEYTYPE.MONEY_XUESHI_SCORE, msg.Exp))
                                {
                                    AddMoney(MONEYTYPE.MONEY_XUESHI_SCORE, msg.Exp, EMoneySource.MONEY_ADD_MOPUP, true);
                                }

                                //item转换
                                for (int i = 0; i < item.Count; i++)
                                {
                                    // Drops whose id is already in the reply are merged into the
                                    // last matching entry instead of being listed twice.
                                    int nIndex = msg.ItemID.LastIndexOf(item[i].ItemId);
                                    if (nIndex >= 0)
                                    {
                                        msg.ItemNum[nIndex] = msg.ItemNum[nIndex] + item[i].Count;
                                    }
                                    else
                                    {
                                        msg.ItemID.Add(item[i].ItemId);
                                        msg.ItemNum.Add(item[i].Count);
                                    }
                                }

                                // Creates every item then in the reply, including any extra-roll
                                // drops added above, before the main drop box is rolled.
                                for (int j = 0; j < msg.ItemID.Count; j++)
                                {
                                    ItemOperator.CreateItemToBag(this, msg.ItemID[j], msg.ItemNum[j], true, EItemSource.ITEM_SOURCE_MOPUP, false, true);
                                }
                            }
                        }

                        List<SMDBenYuanItemUnit> benyuanItemList = new List<SMDBenYuanItemUnit>();

                        // Rolls the scene drop box once; the result decides what goes to the bag
                        // and to the reply.
                        List<SimpleItem> list = DropBoxOperator.GetSimpleItemLstFromDropBox(this, nDropBoxID);
                        for (int j = 0; j < list.Count; j++)
                        {
                            // BenYuan-class items go through their own creation path, which
                            // collects the created units into benyuanItemList for the reply.
                            if (ItemTool.GetItemClass(list[j].ItemId) == EItemClass.EICLASS_BENYUAN)
                            {
                                var benyuanItemBase = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(list[j].ItemId);
                                if (benyuanItemBase != null)
                                {
                                    CreateBenYuanItemByCopyScene(list[j].ItemId, list[j].Count, EItemSource.ITEM_SOURCE_MOPUP, true, list[j].IsBind,
                                        benyuanItemList);
                                }
                            }
                            else
                            {
                                //元神爬塔奖励奇物碎片 需要在此不加入返回包
                                if (nCopySceneId != 958)
                                {
                                    // Outside scene 958, items are created and listed only if they
                                    // have a common item row and are not BianShenDan items; others
                                    // are dropped from the reward.
                                    var commonItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(list[j].ItemId);
                                    if (commonItemBase != null && commonItemBase.UseLogicId != (int)EShenBingDiaoLog.BianShenDan)
                                    {
                                        ItemOperator.CreateItemToBag(this, list[j].ItemId, list[j].Count, true, EItemSource.ITEM_SOURCE_MOPUP, true, list[j].IsBind);
                                        msg.ItemID.Add(list[j].ItemId);
                                        msg.ItemNum.Add(list[j].Count);
                                    }
                                }
                            }
                        }
                        msg.LevelLimit = nLevel;
                        msg.CopySceneId = nCopySceneId;

                        if (benyuanItemList.Count > 0)
                        {
                            msg.BenYuanList.AddRange(benyuanItemList);
                        }

                        //元神爬塔 返回包中加入奇物碎片
                        if (nCopySceneId == 958)
                        {
                            // For 958 the non-BenYuan drops are only listed here. They are created
                            // later, with BianShenDan entries expanded into the items they
                            // produce.
                            for (int i = 0; i < list.Count; i++)
                            {
                                //本源法门转化为奇物碎片 仅添加到返回包里
                                if (ItemTool.GetItemClass(list[i].ItemId) != EItemClass.EICLASS_BENYUAN)
                                {
                                    msg.ItemID.Add(list[i].ItemId);
                                    msg.ItemNum.Add(list[i].Count);
                                }
                            }
                        }

                        //创建完成以后在这个列表中去掉聚魂/奇物 碎片再添加到背包中
                        List<int> itemidList = new List<int>();
                        List<int> itemNumList = new List<int>();
                        // Runs backwards so RemoveAt(j) and the items appended at the end never
                        // shift an index still to be visited.
                        for (int j = (msg.ItemID.Count - 1); j >= 0; j--)
                        {
                            var itemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(msg.ItemID[j]);

                            //元神爬塔中将聚魂/奇物碎片转化为奇物碎片 但要返回背包中实际添加的碎片数目对应返回包中的奇物碎片
                            if (nCopySceneId == 958)
                            {
                                // A BianShenDan entry is removed from the reply and replaced by
                                // the items rolled from its weight box (UseParamSec, UseParam).
                                if (itemBase != null && itemBase.UseLogicId == (int)EShenBingDiaoLog.BianShenDan)
                                {
                                    msg.ItemID.RemoveAt(j);
                                    msg.ItemNum.RemoveAt(j);

                                    List<SimpleItem> lst = ItemOperator.GetJuHunListByWightBox(this, itemBase.UseParamSec,
                                        itemBase.UseParam);

                                    for (int k = 0; k < lst.Count; k++)
                                    {
                                        // When a rolled item is already listed, its count is added
                                        // to every matching reply entry and to the matching
                                        // pending-creation entry. Otherwise it is appended to both
                                        // lists.
                                        if (msg.ItemID.Contains(lst[k].ItemId))
                                        {
                                            for (int m = 0; m < msg.ItemID.Count; m++)
                                            {
                                                if (msg.ItemID[m] == lst[k].ItemId)
                                                {
                                                    msg.ItemNum[m] += lst[k].Count;
                                                }
                                            }

                                            for (int p = 0; p < itemidList.Count; p++)
                                            {
                                                if (itemidList[p] == lst[k].ItemId)
                                                {
                                                    itemNumList[p] += lst[k].Count;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            msg.ItemID.Add(lst[k].ItemId);
                                            msg.ItemNum.Add(lst[k].Count);

                                            itemidList.Add(lst[k].ItemId);
                                            itemNumList.Add(lst[k].Count);
                                        }
                                    }
                                }
                                else
                                {
                                    // Entries of 958 that are not BianShenDan are queued
                                    // unchanged; for other scenes this loop queues nothing.
                                    itemidList.Add(msg.ItemID[j]);
                                    itemNumList.Add(msg.ItemNum[j]);
                                }
                            }
                        }

                        // Creates the queued items; only scene 958 ever fills this list.
                        for (int i = 0; i < itemidList.Count; i++)
                        {
                            ItemOperator.CreateItemToBag(this, itemidList[i], itemNumList[i], true, EItemSource.ITEM_SOURCE_MOPUP, true, false);
                        }

                        //本源副本中回传银两数目
                        if (nCopySceneId == 958)
                        {
                            // Scene 958 always pays a fixed 216 yinliang on top of the drops, and
                            // the tip shows the same amount.
                            AddMoney(MONEYTYPE.MONEY_YINLIANG, 216L, EMoneySource.EMS_MOPUP, true);
                            SendServerTips(ServerHelper.GetServerTipsStr("#{1610000}", 216.ToString()), ETipsType.ETIPS_WARN_255DLG);
                        }


                        //添加江湖声望值
                        if (nMoney > 0)
                        {
                            // nMoney comes only from GetNextAward, so this runs only for
                            // 1100..1160. The reply's scene id is rewritten to the first id of the
                            // type's range, and the reputation is shown as an extra item entry.
                            if (nCSType == (int)EJuLingCsType.EJLCT_WAR)
                            {
                                AddMoney(MONEYTYPE.MONEY_JIANGHUSHENGWANG, nMoney, EMoneySource.EMS_YINHONGJIANHUKUAIBAO, true);

                                msg.CopySceneId = 1101;
                                msg.ItemID.Add(150000023);
                                msg.ItemNum.Add(nMoney);
                            }
                            else if (nCSType == (int)EJuLingCsType.EJLCT_GOD)
                            {
                                AddMoney(MONEYTYPE.MONEY_ZHENGBASHENGWANG, nMoney, EMoneySource.EMS_YINHONGJIANHUKUAIBAO, true);

                                msg.CopySceneId = 1131;
                                msg.ItemID.Add(150000022);
                                msg.ItemNum.Add(nMoney);
                            }
                        }

                        // Experience is granted after all items so the reply already holds the
                        // full reward when sent.
                        GainExp(nExp, EExpType.E_EXP_MOPUP);
                        RefreshXingYunMissionProgress(tabCopyScene);
                        StarCraftMission_OnFinishCopy(tabCopyScene);
                        IsTargetXingYunGuideType(tabCopyScene);
                        // The reply goes out only on the success path; every earlier return sends
                        // nothing, apart from the tips noted above.
                        GetPlayer().SendMessage(msg);
                    }
                }
            }

        }
        //重置副本限制
        public void BuyCopySceneCount(int nCopySceneID)
        {
            // Buys one extra attempt for a copy scene. Scene 1200 has a separate path with a flat
            // price that also notifies the partner.
            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneID);
            if (tabCopyScene != null)
            {
                Tab_VIPLimit tabVipLmt = DataInstance<Tab_VIPLimit>.Instance.GetDataById(tabCopyScene.VIPLimitID);
                // Scene 1200 is excluded here and handled by the block at the end.
                if (tabVipLmt != null && nCopySceneID != 1200)
                {
                    // Same packed stamp*100 + count counter that MopUpCopyScene adds to the
                    // scene's allowed Rounds.
                    int nBuyCount = GetMissionMD((EMissionDataId)tabCopyScene.BuyAttendTimesMDID);
                    int nRefreshCount = TimeCheck.CheckRefreshTime(nBuyCount);

                    int nCount = 0;
                    if (nBuyCount / 100 != nRefreshCount)
                    {
                        nCount = 0;
                    }
                    else
                    {
                        nCount = nBuyCount % 100;
                    }

                    // The VIP row gives the maximum number of buys per VIP level, indexed directly
                    // by the player's VIP level.
                    if (nCount < tabVipLmt.VIPList[GetVipLvl()])
                    {
                        var tabMopUpBase = DataInstance<Tab_MopUpBase>.Instance.GetDataById(tabCopyScene.BuyCostID);
                        if (tabMopUpBase != null)
                        {
                            // The price rises with the number of buys already made, e.g. the first
                            // buy of the period costs CountMaxList[0].
                            int nCost = tabMopUpBase.CountMaxList[nCount];
                            //额外限制购买个性化限制
                            if (nCopySceneID == 702 || 
                                nCopySceneID == 1501 || 
                                nCopySceneID == 1502 || 
                                nCopySceneID == 1503 || 
                                nCopySceneID == 1504 || 
                                nCopySceneID == 1505 || 
                                nCopySceneID == 1506
                                )
                            {
                                // For these ids, buys are free while the count of buys already
                                // made is at most the player's combat pet copy privilege factor.
                                if (nCount <= GetPrivilegeFactor(EPrivilegeId.EPID_COMBATPETCOPYCOUNT))
                                {
                                    nCost = 0;
                                }
                            }

                            GC_BuyCopySceneCount_Ret msg = new GC_BuyCopySceneCount_Ret();
                            msg.CopySceneId = nCopySceneID;

                            // The mop-up row's ItemID is used as the currency type. A failed
                            // password-stage check returns without any reply.
                            if (!CanDelMoneyByPwdStage((MONEYTYPE)tabMopUpBase.ItemID, nCost))
                                return;

                            if (CanDelMoney((MONEYTYPE)tabMopUpBase.ItemID, nCost))
                            {
                                msg.IsSuccess = true;
                                EMoneySource emoney = EMoneySource.EMS_MOPUPCOPYSCENE;
                                // Ids not listed here keep EMS_MOPUPCOPYSCENE as the money source.
                                switch (nCopySceneID)
                                {
                                    case 702:
                                        emoney = EMoneySource.EMS_MOPUPCOPYSCENE;
                                        break;
                                    case 703:
                                        emoney = EMoneySource.EMS_CARNIVAL;
                                        break;
                                    case 1701:
                                        emoney = EMoneySource.EMS_TREASURECOPYSCENE;
                                        break;
                                }
                                DelMoney((MONEYTYPE)tabMopUpBase.ItemID, nCost, emoney);
                                // A stale stamp restarts the buy counter at count 1 under the
                                // current stamp; otherwise the counter is incremented.
                                if (nBuyCount / 100 != nRefreshCount)
                                {
                                    SetBuyCopySceneCountMD(tabCopyScene.BuyAttendTimesMDID, nRefreshCount * 100 + 1);
                                }
                                else
                                {
                                    SetBuyCopySceneCountMD(tabCopyScene.BuyAttendTimesMDID, nBuyCount + 1);
                                }
                            }
                            else
                            {
                                // With too little currency, both an operate result and a failed
                                // reply are sent.
                                msg.IsSuccess = false;
                                SendOperateResult(OperateResult.OR_NOT_ENOUGH_MONEY);
                            }
                            GetPlayer().SendMessage(msg);
                        }
                    }
                }
                //专门针对三皇陵墓
                if (nCopySceneID == 1200)
                {
                    //这边搞个缘分
                    if (GetPartnerGuid() < 0)
                        return;
                    // The 1200 buy is allowed once while this flag MD is 0, and requires a partner
                    // guid that is not negative.
                    if (GetMissionMD((EMissionDataId) UserConstant.USER_MD_CHALLENGE_DAY_COUNT_BUY) > 0)
                        return;

                    if (!CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 50L))
                        return;

                    GC_BuyCopySceneCount_Ret msg = new GC_BuyCopySceneCount_Ret();
                    msg.CopySceneId = nCopySceneID;
                    if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 50L))
                    {
                        msg.IsSuccess = true;
                        // Sets the flag before deducting the 50 bound yuanbao and raising the buy
                        // counter, so a second request in the same period is refused above.
                        SetMissionMD((EMissionDataId)UserConstant.USER_MD_CHALLENGE_DAY_COUNT_BUY, 1);
                        DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 50L, EMoneySource.EMS_BUY_CHALLENGE);
                        //这里增加对挑战副本次数重置
                        int nBuyCount = GetMissionMD((EMissionDataId)tabCopyScene.BuyAttendTimesMDID);
                        int nRefreshCount = TimeCheck.CheckRefreshTime(nBuyCount);
                        if (nBuyCount / 100 != nRefreshCount)
                        {
                            SetBuyCopySceneCountMD(tabCopyScene.BuyAttendTimesMDID, nRefreshCount * 100 + 1);
                        }
                        else
                        {
                            SetBuyCopySceneCountMD(tabCopyScene.BuyAttendTimesMDID, nBuyCount + 1);

                        }
                        // Forwards the purchase to the partner's user through the T_USER service,
                        // carrying the partner guid and the scene id.
                        var data = new BuyQingYuanTimesTask();
                        data.m_Guid = GetPartnerGuid();
                        data.nCopySceneID = nCopySceneID;
                        TransportToUserTask tmpTask = new TransportToUserTask();
                        tmpTask.m_Guid.m_lGuid = data.m_Guid;
                        tmpTask.m_Task = data;
                        ServiceManager.Instance.ReceiveTask(ServiceType.T_USER, tmpTask);

                    }
                    else
                    {
                        msg.IsSuccess = false;
                    }
                    GetPlayer().SendMessage(msg);
                }

            }
        }

        /// <summary>
        /// Clears a copy scene's cooldown for a flat 50 bound yuanbao.
        /// </summary>
        public void ClearCopySceneCD(int nCopySceneID)
        {
            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneID);
            if (tabCopyScene != null)
            {
                // Scenes with no cooldown MD (-1) cost nothing and send nothing.
                if (tabCopyScene.CoolDownTimeMDID == -1)
                {
                    return;
                }

                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, 50L))
                    return;
                if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 50L))
                {
                    DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 50L, EMoneySource.EMS_CLEARCOPYSCENECD) ;
                    // Sets the cooldown MD to 0, passing the scene row along.
                    SetCopySceneCDMD(tabCopyScene.CoolDownTimeMDID, 0, tabCopyScene);

                    GC_ClearCopySceneCD_Ret msg = new GC_ClearCopySceneCD_Ret();
                    GetPlayer().SendMessage(msg);
                }
                else
                {
                    // Only the balance check reports a message; a failed password-stage check
                    // above returns silently.
                    SendOperateResult(OperateResult.OR_NOT_ENOUGH_YUANBAO);
                }
            }

        }

        /// <summary>
        /// Sends the client a snapshot of the wish state: the next free wish ticks, the two wish
        /// counts and their additions from mission data. The type is echoed unchanged.
        /// </summary>
        public void WishMsgRet(int type)
        {
            GC_wish_ret msg = new GC_wish_ret();
            msg.NextWishTick = NextFreeWishTime;
            msg.NextxhWishTick = NextFreeXHWishTime;

            msg.GetWishCount1 = GetMissionMD((EMissionDataId)UserMDDataId.USER_MD_CURRENT_INT);
            msg.GetWishCount2 = GetMissionMD((EMissionDataId)UserMDDataId.USER_MD_CURRENT_INT_2);
            msg.GetWishAddition1 = GetMissionMD((EMissionDataId)UserMDDataId.USER_MD_CURRENT_ADD);
            msg.GetWishAddition2 = GetMissionMD((EMissionDataId)UserMDDataId.USER_MD_CURRENT_ADD_2);
            msg.WishType = type;

            GetPlayer().SendMessage(msg);
        }
    }
}
