/*
 * Server-side handlers on the player object for four features. World cup bet and rank replies copy
 * data from a finished task into client messages. The FuLiDaTing list is built when the player
 * first logs in and is claimed per entry by ReceiveFuLiDaTing. Daily and total recharge rewards
 * are either claimed directly or mailed when their period ends, and a random shop trades a
 * consumable item for a goods item. The features share state through FuLiDaTingData,
 * WorldCupCurMatch and many mission flags and mission data values that record claims and
 * day-stamped counters. FuLiDaTingOnFirstLogin must run before FuLiDaTingOnLogin,
 * ReceiveFuLiDaTing or IsInFuLiDaTing, because it clears and rebuilds the list they read.
 */
using Newtonsoft.Json;
using NLog.Fluent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 对账号的直接操作

        /// <summary>
        /// 发送世界杯下注数据给客户端
        /// </summary>
        /// <param name="vTask"></param>
        public void RetRequestWorldBetData(RequestWorldCupBetDataTask vTask)
        {
            // Result is sent at the end in every case, so if neither match row is found the client
            // still gets a message with default fields.
            GC_WorldCupData_Ret Result = new GC_WorldCupData_Ret();

            var match = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(vTask.nMatchId);

            if (match != null)
            {
                // When the task names a match other than the one cached in WorldCupCurMatch,
                // ResetWorldCupBetData runs first, so the player's own staked points read below
                // belong to the requested match.
                if (vTask.nMatchId>0 && WorldCupCurMatch.MatchId != vTask.nMatchId)
                {
                    // 更新数据
                    ResetWorldCupBetData(vTask.nMatchId);
                }

                Result.MatchId = vTask.nMatchId;
                Result.Team1Id = match.Team1Id;
                Result.Team2Id = match.Team2Id;
                // Rates and per-outcome player counts come from the task, while the three
                // WorldCupPoint fields below come from this player's cached bets.
                Result.BetTeam1Rate = vTask.fTeam1Rate;
                Result.BetTeam2Rate = vTask.fTeam2Rate;
                Result.BetDrawRate = vTask.fDrawRate;
                Result.BetTeam1PlayerCount = vTask.nTeam1WinPlayerCount;
                Result.BetTeam2PlayerCount = vTask.nTeam2WinPlayerCount;
                Result.BetDrawPlayerCount = vTask.nDrawWinPlayerCount;
                Result.BetTeam1WorldCupPoint = WorldCupCurMatch.Team1WinWorldCupPoint;
                Result.BetTeam2WorldCupPoint = WorldCupCurMatch.Team2WinWorldCupPoint;
                Result.BetDrawWorldCupPoint = WorldCupCurMatch.DrawWinWorldCupPoint;
                Result.MatchBeginTime = match.MatchBeginTime;
                Result.MaxBetPoint = match.MaxBetCupPoint;
                Result.IsCanDraw = match.IsMatchCanDraw;
            }

            // The previous match is looked up on its own; if its row is missing, LastMatchInfo is
            // left unset while the current match data is still sent.
            var lastMatch = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(vTask.nLastMatchId);
            if (lastMatch != null)
            {
                GCLastMatchData lastData = new GCLastMatchData();
                lastData.Team1Id = lastMatch.Team1Id;
                lastData.Team2Id = lastMatch.Team2Id;
                lastData.Team1Goal = lastMatch.Team1Goal;
                lastData.Team2Goal = lastMatch.Team2Goal;
                lastData.Point = vTask.nLastWorldCupPoint;
                Result.LastMatchInfo = lastData;
            }
            GetPlayer().SendMessage(Result);
        }

        /// <summary>
        /// 发送世界杯排行信息给客户端
        /// </summary>
        /// <param name="vTask"></param>
        public void RetRequestWorldCupRank(RequestWorldCupRankTask vTask)
        {
            GC_WorldCupRank_Ret Result = new GC_WorldCupRank_Ret();
            // The rank list is copied as the task produced it; this method only adds the reward
            // table and the player's own rank and points.
            Result.RankList.AddRange(vTask.RankList);

            // Reward rows are read in the table dictionary's enumeration order, and the loop stops
            // at the first key above 100, so any rows after that one are not sent even if their
            // keys are smaller.
            var it = DataInstance<Tab_WorldCupRankBounds>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Key > 100)
                    break;

                GCWorldCupRankReward rankReward = new GCWorldCupRankReward();
                // Item ids and counts are paired by index, and ids of zero or less are skipped; a
                // row with no valid ids still adds an empty reward entry, so entries stay aligned
                // with table rows.
                for (int j = 0; j < it.Current.Value.ItemIdList.Count; ++j)
                {
                    if (it.Current.Value.ItemIdList[j] > 0)
                    {
                        rankReward.RewardItemList.Add(it.Current.Value.ItemIdList[j]);
                        rankReward.RewardItemCount.Add(it.Current.Value.ItemCountList[j]);
                    }
                }
                Result.RankRewardList.Add(rankReward);
            }
            // The enumerator is disposed by hand because the loop uses MoveNext directly rather
            // than foreach.
            it.Dispose();

            Result.Rank = vTask.nRank;
            Result.WorldCupPoint = vTask.nPoint;

            GetPlayer().SendMessage(Result);
        }

        /// <summary>
        /// 世界杯下注操作操作
        /// </summary>
        /// <param name="nPoint"></param>
        /// <param name="eType"></param>
        public void OnBetWorldCup(int nPoint, EWorldCupBetType eType)
        {
            // The stake for the chosen outcome is overwritten, not added to. Any other bet type
            // changes nothing but still gets a reply.
            if (eType == EWorldCupBetType.Team1Win)
            {
                WorldCupCurMatch.Team1WinWorldCupPoint = nPoint;
            }
            else if (eType == EWorldCupBetType.Team2Win)
            {
                WorldCupCurMatch.Team2WinWorldCupPoint = nPoint;
            }
            else if (eType == EWorldCupBetType.Draw)
            {
                WorldCupCurMatch.DrawWinWorldCupPoint = nPoint;
            }

            // The reply echoes the match id, outcome type and point value so the client can show
            // the stored bet.
            GC_BetWorldCup_Ret Result = new GC_BetWorldCup_Ret();
            Result.MatchId = WorldCupCurMatch.MatchId;
            Result.Type = (int)eType;
            Result.Point = nPoint;
            GetPlayer().SendMessage(Result);
        }

        /// <summary>
        /// Runs in two phases. First it opens the function if the player qualifies. Then, if the
        /// function is open, it rebuilds FuLiDaTingData from every active Tab_FuLiDaTing row whose
        /// unlock rule passes, and credits that row's achievements.
        /// </summary>
        public void FuLiDaTingOnFirstLogin()
        {
            // If the function is not yet open, a Hide unlock type ends the whole method. Otherwise
            // it is opened at level 430 or above; below that, the second phase is skipped by the
            // check that follows.
            if(!IsOpenFunction(EFunctionIndex.FuLiDaTing, false))
            {
                var func = DataInstance<Tab_FunctionBase>.Instance.GetDataById((int)EFunctionIndex.FuLiDaTing);
                if(func != null)
                {
                    if(func.UnlockType == (int)EFunctionOpenType.Hide)
                    {
                        return;
                    }
                    if(Level >= 430)
                    {
                        SetFunctionOpenData(func);
                    }
                }
            }

            // This is checked again because SetFunctionOpenData may have just opened the function
            // above.
            if(IsOpenFunction(EFunctionIndex.FuLiDaTing, false))
            {
                // The list is rebuilt from scratch on every call, so entries whose rule no longer
                // passes drop out.
                FuLiDaTingData.Clear();
                var it = DataInstance<Tab_FuLiDaTing>.Instance.GetData().GetEnumerator();
                while(it.MoveNext())
                {
                    if(!it.Current.Value.IsAcitve)
                    {
                        continue;
                    }

                    // The claim flag of every active row is reset to false, whether or not the row
                    // unlocks. This is what lets ReceiveFuLiDaTing grant each row again in a new
                    // session.
                    SetMissionMF((EMissionFlagId)it.Current.Value.MFId, false);

                    bool bOk = false;
                    EFuLiDaTingUnlockType eUnlockType = (EFuLiDaTingUnlockType)it.Current.Value.UnlockType;
                    // An unlock type not listed here leaves bOk false, so the row is skipped.
                    switch(eUnlockType)
                    {
                        case EFuLiDaTingUnlockType.LevelUnlock:
                            if(Level >= it.Current.Value.UnlockParam)
                                bOk = true;
                            break;
                        case EFuLiDaTingUnlockType.CopyUnlock:
                            Tab_CopySceneMoNengFeiXu copyBase = DataInstance<Tab_CopySceneMoNengFeiXu>.Instance.GetDataById(it.Current.Value.UnlockParam);
                            if(copyBase != null)
                            {
                                // Both copy-based unlocks test the bit at the row's PassIndex in
                                // the GetFunctionOpen bit field; a missing table row leaves the
                                // entry locked.
                                if(BitOperator.GetBitFlag(GetFunctionOpen(), copyBase.PassIndex))
                                    bOk = true;
                            }
                            break;
                        case EFuLiDaTingUnlockType.ScienceUnlock:
                            Tab_CopySceneLimit copyLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(it.Current.Value.UnlockParam);
                            if(copyLimit != null)
                            {
                                if(BitOperator.GetBitFlag(GetFunctionOpen(), copyLimit.PassIndex))
                                    bOk = true;
                            }
                            break;
                        case EFuLiDaTingUnlockType.JTSZUnlock:
                            Tab_TianDaoShengYuan jtszRoot = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(it.Current.Value.UnlockParam);
                            if(jtszRoot != null)
                            {
                                // Unlocks when the mission flag named by the referenced row's
                                // MFID_S is set.
                                if(GetMissionMF((EMissionFlagId)jtszRoot.MFID_S))
                                    bOk = true;
                            }
                            break;
                        case EFuLiDaTingUnlockType.PirateWarUnlock:
                            Tab_ShiLianBoss boss = DataInstance<Tab_ShiLianBoss>.Instance.GetDataById(it.Current.Value.UnlockParam);
                            // Unlocks only when MD_TodayIsOpenKillPirateToy equals 1, and it also
                            // stamps two counters with today's day id. For example, with nDayID
                            // 500 the reward info becomes 500*100+3 = 50003, while the daily count
                            // uses Level_Max as the multiplier instead of 100.
                            if(GetMissionMD(EMissionDataId.MD_TodayIsOpenKillPirateToy) == 1)
                            {
                                int nDayID = TimeCheck.CheckRefreshTime(0, ERefreshType.RefreshType_Day);
                                SetMissionMD(EMissionDataId.MD_PirateWarRewardInfo, nDayID * 100 + 3);
                                SetMissionMD(EMissionDataId.MD_FuLiDaTingDailyCount, nDayID * Level_Max + 3);
                                bOk = true;
                            }
                            break;
                    }

                    if(bOk)
                    {
                        // The table key is stored, and later lookups in ReceiveFuLiDaTing and
                        // IsInFuLiDaTing use it as the Tab_FuLiDaTing id.
                        FuLiDaTingData.Add(it.Current.Key);

                        // Each achievement type at index i adds AchievementPointList[i] points to
                        // every Tab_AchievementBase row of that type.
                        for(int i = 0; i < it.Current.Value.AchievementTypeList.Count; ++i)
                        {
                            long result = -1;
                            int aType = it.Current.Value.AchievementTypeList[i];
                            // Negative type entries are skipped without consuming anything, and
                            // the index i still advances, so point lists stay aligned by position.
                            if(aType < 0)
                                continue;

                            // For the finish-copy-scene type, the match is narrowed to
                            // achievements whose ParamList[0] equals the activity's CopySceneID. A
                            // missing activity or a negative copy id skips this type entirely.
                            if(aType == ((int)AchievementType.AT_finish_copyscene))
                            {
                                Tab_ActivityBase activity = DataInstance<Tab_ActivityBase>.Instance.GetDataById(it.Current.Value.ActivityId);
                                if(activity == null || activity.CopySceneID < 0)
                                    continue;

                                result = activity.CopySceneID;
                            }

                            // If the point list is shorter than the type list, crediting stops at
                            // the first type without a matching point value.
                            if(i >= it.Current.Value.AchievementPointList.Count)
                                break;

                            var it2 = DataInstance<Tab_AchievementBase>.Instance.GetData().GetEnumerator();
                            while(it2.MoveNext())
                            {
                                if(it2.Current.Value.Type != aType)
                                    continue;

                                if(aType == (int)AchievementType.AT_finish_copyscene && it2.Current.Value.ParamList[0] != result)
                                    continue;

                                // The same point value is added to each matching achievement row,
                                // so several rows of one type all receive it.
                                Achievement_DirectAdd(it2.Current.Key, it.Current.Value.AchievementPointList[i]);
                            }
                            it2.Dispose();
                        }
                    }
                }
                it.Dispose();
            }
        }

        /// <summary>
        /// Sends the list built by FuLiDaTingOnFirstLogin; nothing is sent while the function is
        /// closed.
        /// </summary>
        public void FuLiDaTingOnLogin()
        {
            if(IsOpenFunction(EFunctionIndex.FuLiDaTing, false))
            {
                GC_FuLiDaTingData data = new GC_FuLiDaTingData();
                data.List.AddRange(FuLiDaTingData);
                GetPlayer().SendMessage(data);
            }
        }

        /// <summary>
        /// Claims one unlocked entry. The checks run in this order: it is in the list, its row
        /// exists, and its claim flag is not yet set. Then come the bag check and the payment, and
        /// only after those is the flag set and the rewards granted. Any failure before the flag is
        /// set leaves the player unchanged.
        /// </summary>
        public void ReceiveFuLiDaTing(int nId, bool bUseBindYuanBao)
        {
            if(!FuLiDaTingData.Contains(nId))
                return;

            Tab_FuLiDaTing fuLiDaTing = DataInstance<Tab_FuLiDaTing>.Instance.GetDataById(nId);

            if(fuLiDaTing == null)
            {
                return;
            }
            if(GetMissionMF((EMissionFlagId)fuLiDaTing.MFId))
            {
                return;
            }

            List<SimpleItem> simpleItemList = new List<SimpleItem>();
            // bUseBindYuanBao selects the paid item lists; the same switch later selects exp
            // scaling and the money reward.
            var itemIdList = bUseBindYuanBao ? fuLiDaTing.YBItemIdList : fuLiDaTing.NormalItemIdList;
            var itemCountList = bUseBindYuanBao ? fuLiDaTing.YBItemCountList : fuLiDaTing.NormalItemCountList;
            for(int i = 0; i < itemIdList.Count; ++i)
            {
                // Ids and counts are paired by index up to the shorter list, and negative ids are
                // skipped while zero is kept.
                if(i >= itemCountList.Count)
                {
                    break;
                }
                if(itemIdList[i] < 0)
                {
                    continue;
                }
                simpleItemList.Add(new SimpleItem(itemIdList[i], itemCountList[i]));
            }

            // The list is sorted before the bag-space check, which runs before any money is taken,
            // so a full bag costs nothing.
            DropBoxOperator.SortSimpleItemLst(simpleItemList);
            if(ItemOperator.CheckBagFull(this, simpleItemList))
            {
                SendOperateResult(OperateResult.OR_BAG_IS_FULL);
                return;
            }

            if(bUseBindYuanBao)
            {
                // Both money checks must pass before DelMoney; a failed check returns silently
                // without a client message.
                if(!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BINDYUANBAO, fuLiDaTing.MoneyCost))
                    return;
                if(!CanDelMoney(MONEYTYPE.MONEY_BINDYUANBAO, fuLiDaTing.MoneyCost))
                    return;
                DelMoney(MONEYTYPE.MONEY_BINDYUANBAO, fuLiDaTing.MoneyCost, EMoneySource.MS_FuLiDaTing);
            }

            // The flag is set before any reward is granted, and nothing after this point returns
            // early, so a second call for the same id stops at the flag check.
            SetMissionMF((EMissionFlagId)fuLiDaTing.MFId, true);


            long nExp = 0;
            // Exp comes from the Tab_ActivityBonus row keyed by the player's level, at position
            // ExpIndex. For example, ParamList[2] = 1000 with a paid rate of 1.5 gives 1500. If
            // the row is missing or the index is out of range, nExp stays 0 and no exp is granted.
            if(fuLiDaTing.ExpIndex > 0)
            {
                Tab_ActivityBonus activityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                if(activityBonus != null && fuLiDaTing.ExpIndex < activityBonus.ParamList.Count)
                {
                    nExp = activityBonus.ParamList[fuLiDaTing.ExpIndex];
                }
                if(bUseBindYuanBao)
                {
                    nExp = Convert.ToInt64(nExp * fuLiDaTing.YBAddExpRate);
                }
            }
            if(nExp > 0)
            {
                // CanUseAddExpRate picks the base exp type; otherwise the exp is granted as vigor
                // type.
                GainExp(nExp, fuLiDaTing.CanUseAddExpRate ? EExpType.EET_Base : EExpType.EET_Vigor);
            }

            // The MoneyCost fields are added here as a reward amount in the selected money type.
            // If CanAddMoney refuses, only the money is skipped and the rest continues.
            long nMoneyCount = bUseBindYuanBao ? fuLiDaTing.YBMoneyCost : fuLiDaTing.NormalMoneyCost;
            int nMoneyType = bUseBindYuanBao ? fuLiDaTing.YBMoneyType : fuLiDaTing.NormalMoneyType;
            if(CanAddMoney((MONEYTYPE)nMoneyType, nMoneyCount))
            {
                AddMoney((MONEYTYPE)nMoneyType, nMoneyCount, EMoneySource.MS_FuLiDaTing);
            }

            for(int i = 0; i < simpleItemList.Count; ++i)
            {
                // Items are created in the order of the sorted list, each with the bool argument
                // set to true.
                ItemOperator.CreateItemToBag(this, (int)simpleItemList[i].ItemId, simpleItemList[i].Count, true, EItemSource.FromSceneGive);
            }

            int nDayID = TimeCheck.CheckRefreshTime(0, ERefreshType.RefreshType_Day);
            // Writes the entry's Count stamped with today's day id, e.g. day 500 with Count 2
            // gives 50002.
            if(fuLiDaTing.MdId > 0)
            {
                SetMissionMD((EMissionDataId)fuLiDaTing.MdId, nDayID * 100 + fuLiDaTing.Count);
            }

            Tab_ActivityBase activityRoot = DataInstance<Tab_ActivityBase>.Instance.GetDataById(fuLiDaTing.ActivityId);
            if(activityRoot != null)
            {
                if(activityRoot.ID == (int)EActivity.CartoonFreeDrawing)
                {
                    AddPaintingMiss(EPaintingMissType.PM_2, AchievementUpdateType.INCREASE, activityRoot.Rounds);
                }

                // For activities with a join counter, both the join count and the added-rounds
                // counters are stamped using Level_Max as the day multiplier rather than 100.
                if(activityRoot.JoinCountId > 0)
                {
                    SetActivityJoinCountMD(activityRoot.JoinCountId, nDayID * Level_Max + fuLiDaTing.Count);
                    SetActivityAddNumMD(activityRoot.AddActivityId, nDayID * Level_Max + activityRoot.Rounds);
                    // MD_LevelGiftData holds day*Level_Max plus a running total. If its day part
                    // is not today, the base is reset to today*Level_Max with a zero remainder
                    // before TotalPoint is added. For example, with Level_Max written L, a stored
                    // 7*L+30 on day 8 becomes 8*L+TotalPoint.
                    int lvlMaxFlag = GetMissionMD(EMissionDataId.MD_LevelGiftData);
                    if(lvlMaxFlag / Level_Max != nDayID)
                    {
                        lvlMaxFlag = nDayID * Level_Max;
                    }
                    SetDailyVitality(lvlMaxFlag + activityRoot.TotalPoint, activityRoot.TotalPoint);

                    // The praise count is raised at most once per refresh day: only when
                    // CurActivityNum is at least 80, the stored day flag differs from the current
                    // day, and the count is below TEN_TIMES_PRATISE_COUNT.
                    int PratiseDayFlag = GetMissionMD(EMissionDataId.MD_PraiseDayFlag);
                    int CurDayID = TimeCheck.CheckRefreshTime(PratiseDayFlag, ERefreshType.RefreshType_Day);
                    if (CurActivityNum >= 80 && PratiseDayFlag != CurDayID && GetMissionMD(EMissionDataId.MD_PraiseCount) < TEN_TIMES_PRATISE_COUNT)
                    {
                        SetMissionMD(EMissionDataId.MD_PraiseDayFlag, CurDayID);
                        SetMissionMD(EMissionDataId.MD_PraiseCount, GetMissionMD(EMissionDataId.MD_PraiseCount) + 1);
                    }
                }

                // The copy scene limit row is keyed by the activity's CopySceneID and may be null;
                // when it is null, the block is skipped but the row is still passed to the calls
                // at the end.
                Tab_CopySceneLimit copySceneLimitRoot = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(activityRoot.CopySceneID);
                if(copySceneLimitRoot != null)
                {
                    int nBuyCount = 0;
                    // The purchasable count is the VIPList entry at the player's VIP level, and 0
                    // when the level is outside the list.
                    Tab_VIPLimit vipRoot = DataInstance<Tab_VIPLimit>.Instance.GetDataById(copySceneLimitRoot.VIPLimitID);
                    if (vipRoot != null && vipRoot.VIPList.Count > 0)
                    {
                        int nVipLevel = GetVipLvl();
                        if (nVipLevel >= 0 && nVipLevel < vipRoot.VIPList.Count)
                        {
                            nBuyCount = vipRoot.VIPList[nVipLevel];
                        }
                    }

                    if(copySceneLimitRoot.BuyAttendTimesMDID > 0)
                    {
                        SetMissionMD((EMissionDataId)copySceneLimitRoot.BuyAttendTimesMDID, nDayID * 100 + nBuyCount);
                    }
                    if(copySceneLimitRoot.MDId > 0)
                    {
                        // The attend counter adds the table's AttendTimes to the VIP buy count.
                        // For example, day 500 with buy count 2 and AttendTimes 3 gives 50000 + 5
                        // = 50005.
                        SetMissionMD((EMissionDataId)copySceneLimitRoot.MDId, nDayID * 100 + nBuyCount + copySceneLimitRoot.AttendTimes);
                    }
                    if(copySceneLimitRoot.CSBonusTimes > 0 && copySceneLimitRoot.CSBonusMDID > 0)
                    {
                        SetMissionMD((EMissionDataId)copySceneLimitRoot.CSBonusMDID, nDayID * Level_Max + copySceneLimitRoot.CSBonusTimes);
                    }

                    SetEternalTreasureMd(copySceneLimitRoot.TreasureId, fuLiDaTing.Count);

                    SetActivityQmlhMD(copySceneLimitRoot.XianYuID, fuLiDaTing.Count);

                    SetCarnivalRewardMD(copySceneLimitRoot.CarnivalId, fuLiDaTing.Count);

                }

                // This one activity also updates three reward counters with fixed ids,
                // independently of whether a copy scene limit row exists.
                if (activityRoot.ID == (int)EActivity.YuanBaoCopyXianYu)
                {
                    SetActivityQmlhMD(9, fuLiDaTing.Count);

                    SetEternalTreasureMd(1, fuLiDaTing.Count);

                    SetCarnivalRewardMD(1, fuLiDaTing.Count);
                }

                // Passes the entry's Count to the first Tab_SYHCangBaoMission row whose ActivityId
                // matches.
                CheckFuLiByJTSZ(activityRoot, fuLiDaTing.Count);

                RefreshXingYunMissionProgress(copySceneLimitRoot);

                StarCraftMission_OnFinishCopy(copySceneLimitRoot);
            }

            // The reply is sent only on the successful path, after the flag and rewards have been
            // applied.
            GC_ReceiveFuLiDaTingReward message = new GC_ReceiveFuLiDaTingReward();
            message.Id = nId;
            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// The argument is compared with the CopySceneID of each unlocked entry's activity, not
        /// with the entry ids. It returns true at the first match and skips entries whose rows are
        /// missing.
        /// </summary>
        bool IsInFuLiDaTing(int nId)
        {
            for(int i = 0; i < FuLiDaTingData.Count; ++i)
            {
                Tab_FuLiDaTing fuLiDaTing = DataInstance<Tab_FuLiDaTing>.Instance.GetDataById(FuLiDaTingData[i]);
                if(fuLiDaTing == null)
                {
                    continue;
                }

                Tab_ActivityBase activityRoot = DataInstance<Tab_ActivityBase>.Instance.GetDataById(fuLiDaTing.ActivityId);
                if(activityRoot == null)
                {
                    continue;
                }

                if(activityRoot.CopySceneID == nId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing outside IsTreasurePlaceTime. Otherwise only the first matching mission row
        /// gets the count, and the method returns at once.
        /// </summary>
        void CheckFuLiByJTSZ(Tab_ActivityBase vActivity, int nCount)
        {
            if(!IsTreasurePlaceTime())
                return;

            var it = DataInstance<Tab_SYHCangBaoMission>.Instance.GetData().GetEnumerator();
            while(it.MoveNext())
            {
                Tab_SYHCangBaoMission item = it.Current.Value;
                if(item.ActivityId == vActivity.ID)
                {
                    SetTreasurePlaceMissionMD(item.ID, nCount);
                    return;
                }
            }
        }
        #region 限时活动 每日豪礼领取活动
        /// <summary>
        /// Zeroes both the stored daily score and the claim record, which starts a new daily cycle.
        /// </summary>
        public void ClearDailyRechargeData()
        {
            SetMissionMD(EMissionDataId.MD_DailyRechargeDB, 0);
            SetMissionMD(EMissionDataId.MD_DailyRechargeData, 0);
        }
        /// <summary>
        /// The world level used to pick bonus stages is kept unless IsClearWorldLvl is true.
        /// </summary>
        public void ClearTotalDailyRechargeData(bool IsClearWorldLvl)
        {
            SetMissionMD(EMissionDataId.MD_TotalDailyRechargeDB, 0);
            SetMissionMD(EMissionDataId.MD_TotalDailyRechargeData, 0);
            if (IsClearWorldLvl)
            {
                SetMissionMD(EMissionDataId.MD_TotalDailyRechargeWorldLvl, 0);
            }
        }
        /// <summary>
        /// Mails every today-type reward the player qualified for and that passes
        /// GetTreasureRecord, then clears the daily data. The Chinese strings are fallbacks used
        /// only when mail row 1501 is missing.
        /// </summary>
        public void MailDailyRecharge()
        {
            string cTitle = "端午节活动奖励";
            string cContent = "您在端午节登录活动中的奖励未及时领取，已通过邮件发送给您，赶快收下吧！";

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(1501);
            if (tabMail != null)
            {
                cTitle = tabMail.Title;
                cContent = tabMail.Content;
            }
            // The value packs two numbers. The low six digits are the score compared with
            // ScoreLimit, and the part above them is an offset added to the bonus stage id. For
            // example, 2000350 gives score 350 and offset 2.
            int nTotalWaterfall = GetMissionMD(EMissionDataId.MD_DailyRechargeDB);
            foreach (var data in DataInstance<Tab_DailyRecharge>.Instance.GetData().Values)
            {
                List<int> lItemId = new List<int>();
                List<int> lItemNum = new List<int>();
                List<bool> lBind = new List<bool>();
                EDailyRechargeType eType = (EDailyRechargeType)data.Type;
                switch (eType)
                {
                    case EDailyRechargeType.EDR_Today:
                        {
                            if ((nTotalWaterfall % 1000000) >= data.ScoreLimit)
                            {
                                // This uses the same GetTreasureRecord test and SetTreasureRecord
                                // call as DailyRecharge, on the same record id, so claiming and
                                // mailing share one record.
                                if (GetTreasureRecord(data.ID, (int)EMissionDataId.MD_DailyRechargeData))
                                {
                                    int nWorldLvl = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeWorldLvl);
                                    var awardIndex = GetBonusStage(ServerConfig.Instance.DailyRechargeActType, (int)EDailyRechargeType.EDR_Today, nWorldLvl, data.ScoreLimit);
                                    if (awardIndex == null)
                                    {
                                        // This break leaves only the switch, so the loop moves on
                                        // to the next reward row.
                                        break;
                                    }
                                    var data2 = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardIndex.AwardIdex + (nTotalWaterfall / 1000000));
                                    if (data2 != null)
                                    {
                                        SetTreasureRecord(data.ID, (int)EMissionDataId.MD_DailyRechargeData);
                                        for (int i = 0; i < data2.ItemIDList.Count; i++)
                                        {
                                            if (data2.ItemIDList[i] > 0)
                                            {
                                                lItemId.Add(data2.ItemIDList[i]);
                                                lItemNum.Add(data2.ItemNumList[i]);
                                                lBind.Add(true);
                                            }
                                        }
                                    }
                                    // Mail goes out only when the player's native world matches
                                    // the configured world id, but the record above has already
                                    // been set either way.
                                    if (lItemId.Count > 0 && NativeWorldId == DBConfig.WorldId)
                                    {
                                        MailOperator.SendMailByData(m_guid.m_lGuid, cTitle, cContent, lItemId, lItemNum, lBind, null, null, 0, -1);
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // The daily data is cleared after the loop whether or not anything was mailed.
            ClearDailyRechargeData();
        }

        /// <summary>
        /// Returns the largest ScoreLimit among total-type rows, or 0 when the table is null or has
        /// no such rows.
        /// </summary>
        private int GetMaxDayCount()
        {
            int maxValue = 0;
            Dictionary<int, Tab_DailyRecharge> batch = DataInstance<Tab_DailyRecharge>.Instance.GetData();
            if (batch == null)
            {
                return maxValue;
            }
            foreach (var data in batch.Values)
            {
                if (data.Type != (int)EDailyRechargeType.EDR_Total)
                {
                    continue;
                }
                if (data.ScoreLimit > maxValue)
                {
                    maxValue = data.ScoreLimit;
                }
            }
            return maxValue;
        }

        /// <summary>
        /// The day count is the stored value modulo 100, e.g. 305 gives 5. Unless the activity is
        /// ending, nothing is mailed or cleared until the count reaches GetMaxDayCount, so a call
        /// on day 5 of 7 returns with no change.
        /// </summary>
        public void MailTotalDailyRecharge(bool bIsActEnd = false)
        {
            int nTotalDayCount = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeDB) % 100;
            if (!bIsActEnd)
            {
                if (nTotalDayCount < GetMaxDayCount())
                {
                    return;
                }
            }
            // A zero day count skips mailing, but the data is still cleared below.
            if (nTotalDayCount > 0)
            {
                string cTitle = "端午节活动奖励";
                string cContent = "您在端午节登录活动中的奖励未及时领取，已通过邮件发送给您，赶快收下吧！";

                Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(1502);
                if (tabMail != null)
                {
                    cTitle = tabMail.Title;
                    cContent = tabMail.Content;
                }
                foreach (var data in DataInstance<Tab_DailyRecharge>.Instance.GetData().Values)
                {
                    List<int> lItemId = new List<int>();
                    List<int> lItemNum = new List<int>();
                    List<bool> lBind = new List<bool>();
                    EDailyRechargeType eType = (EDailyRechargeType)data.Type;
                    switch (eType)
                    {
                        case EDailyRechargeType.EDR_Total:
                            {
                                if (nTotalDayCount >= data.ScoreLimit )
                                {
                                    if (GetTreasureRecord(data.ID, (int)EMissionDataId.MD_TotalDailyRechargeData))
                                    {
                                        int nWorldLvl = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeWorldLvl);
                                        var awardIndex = GetBonusStage(ServerConfig.Instance.DailyRechargeActType, (int)EDailyRechargeType.EDR_Total, nWorldLvl, data.ScoreLimit);
                                        if (awardIndex == null)
                                        {
                                            break;
                                        }
                                        string temLog = "";
                                        string temLog2 = "";
                                        // Unlike the daily path, the total reward uses the stage's
                                        // AwardIdex with no offset added.
                                        var data2 = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardIndex.AwardIdex);
                                        if (data2 != null)
                                        {
                                            SetTreasureRecord(data.ID, (int)EMissionDataId.MD_TotalDailyRechargeData);
                                            for (int i = 0; i < data2.ItemIDList.Count; i++)
                                            {
                                                if (data2.ItemIDList[i] > 0)
                                                {
                                                    lItemId.Add(data2.ItemIDList[i]);
                                                    lItemNum.Add(data2.ItemNumList[i]);
                                                    lBind.Add(true);
                                                    temLog += data2.ItemIDList[i].ToString() + ",";
                                                    temLog2 += data2.ItemNumList[i].ToString() + ",";
                                                }
                                            }
                                        }
                                        if (lItemId.Count > 0 && NativeWorldId == DBConfig.WorldId)
                                        {
                                            MailOperator.SendMailByData(m_guid.m_lGuid, cTitle, cContent, lItemId, lItemNum, lBind, null, null, 0, -1);
                                            // The item id and count strings built above are logged
                                            // as comma-terminated lists.
                                            LogSystem.BeHavior.Info("[MeiRiLeiChongMail]: Account = {0} Name = {1} MenPai = {2} Sex = {3}  Level = {4} VIP = {5} vItemIds = {6}  itemCount= {7} ", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), temLog, temLog2);
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // World level is cleared only when the activity is ending.
            ClearTotalDailyRechargeData(bIsActEnd);
        }

        /// <summary>
        /// Direct claim of a today-type reward, gated by activity time 10. It uses the same score
        /// and offset unpacking as MailDailyRecharge, e.g. a stored 1000500 checks score 500 and
        /// reads stage AwardIdex + 1.
        /// </summary>
        public void DailyRecharge(int AwardIndex)
        {
            if (!IsXianYuActTime(10)) return;
            var awardData = DataInstance<Tab_DailyRecharge>.Instance.GetDataById(AwardIndex);
            if (awardData == null) { return; }
            if (awardData.Type != (int)EDailyRechargeType.EDR_Today) { return; }
            int nTotalWaterfall = GetMissionMD(EMissionDataId.MD_DailyRechargeDB);
            if ((nTotalWaterfall % 1000000) < awardData.ScoreLimit) { return; }
            if (!GetTreasureRecord(AwardIndex, (int)EMissionDataId.MD_DailyRechargeData)) { return; }
            int nWorldLvl = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeWorldLvl);
            var awardIndex = GetBonusStage(ServerConfig.Instance.DailyRechargeActType, (int)EDailyRechargeType.EDR_Today, nWorldLvl, awardData.ScoreLimit);
            if (awardIndex == null)
            {
                return;
            }
            var data = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardIndex.AwardIdex + (nTotalWaterfall / 1000000));
            if (data != null)
            {
                // Items are granted, the record is set and the reply is sent only when
                // IsBagFull(data) returns true; otherwise the call has no effect and the client
                // gets no reply.
                if (IsBagFull(data))
                {
                    string temLog = "";
                    string temLog2 = "";
                    SetTreasureRecord(AwardIndex, (int)EMissionDataId.MD_DailyRechargeData);
                    for (int i = 0; i < data.ItemIDList.Count; i++)
                    {
                        if (data.ItemIDList[i] > 0)
                        {
                            ItemOperator.CreateItemToBag(this, data.ItemIDList[i], data.ItemNumList[i], true, EItemSource.FromLIXIANJIFANIZHUAN);
                            temLog += data.ItemIDList[i].ToString() + ",";
                            temLog2 += data.ItemNumList[i].ToString() + ",";
                        }
                    }
                    LogSystem.BeHavior.Info("[MeiRiLeiChongMail]: Account = {0} Name = {1} MenPai = {2} Sex = {3}  Level = {4} VIP = {5}  DailyRecharge: {6},Bonusid: {7} Bonus.ItemNum = {8} ", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), AwardIndex, temLog, temLog2);

                    GC_DailyRechargeAward_Ret Ret = new GC_DailyRechargeAward_Ret();
                    GetPlayer().SendMessage(Ret);
                }
            }
        }
        /// <summary>
        /// Rounds elapsed local time up to whole days, e.g. 1.2 days gives 2. A time in the future
        /// gives 0 or a negative count, e.g. -1.5 days gives -1.
        /// </summary>
        public int GetDifferDays(DateTime activityTime)
        {
            return (int)Math.Ceiling((DateTime.Now - activityTime).TotalDays);
        }
        /// <summary>
        /// Direct claim of a total-type reward, mirroring DailyRecharge but comparing the day count
        /// (stored value modulo 100) and reading the stage id without an offset.
        /// </summary>
        public void TotalDailyRecharge(int AwardIndex)
        {
            if (!IsXianYuActTime(10)) return;

            var awardData = DataInstance<Tab_DailyRecharge>.Instance.GetDataById(AwardIndex);
            if (awardData == null) { return; }
            if (awardData.Type != (int)EDailyRechargeType.EDR_Total) { return; }
            int nTotalDayCount = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeDB) % 100;
            if (nTotalDayCount < awardData.ScoreLimit) { return; }
            if (!GetTreasureRecord(AwardIndex, (int)EMissionDataId.MD_TotalDailyRechargeData)) { return; }
            int nWorldLvl = GetMissionMD(EMissionDataId.MD_TotalDailyRechargeWorldLvl);
            var awardIndex = GetBonusStage(ServerConfig.Instance.DailyRechargeActType, (int)EDailyRechargeType.EDR_Total, nWorldLvl, awardData.ScoreLimit);
            if (awardIndex == null)
            {
                return;
            }
            var data = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardIndex.AwardIdex);
            if (data != null)
            {
                if (IsBagFull(data))
                {
                    SetTreasureRecord(AwardIndex, (int)EMissionDataId.MD_TotalDailyRechargeData);
                    for (int i = 0; i < data.ItemIDList.Count; i++)
                    {
                        if (data.ItemIDList[i] > 0)
                        {
                            ItemOperator.CreateItemToBag(this, data.ItemIDList[i], data.ItemNumList[i], true, EItemSource.FromLIXIANJIFANIZHUAN);
                        }
                    }
                    // The log records the requested award row and the resolved bonus stage id.
                    LogSystem.BeHavior.Info("[DailyRechargeActivityLogin]: GuidId: {0}, Level: {1}, VipLvl: {2}, DailyRecharge: {3},BonusByStageId: {4}", GetGuid().m_lGuid, Level, GetVipLvl(), AwardIndex, awardIndex.AwardIdex);
                    GC_DailyRechargeAward_Ret Ret = new GC_DailyRechargeAward_Ret();
                    GetPlayer().SendMessage(Ret);
                }
            }
        }
        #endregion
        #region 限时活动 随机商店
        /// <summary>
        /// Buys from the random shop during activity time 15. It needs at least one free bag slot,
        /// the shop id present in RandomShopInfo and JuglePurchaseInfo to pass; any failure returns
        /// with no change.
        /// </summary>
        public void PurchaseFormShop(int ShopId, int nCount = 1)
        {
            if (!IsXianYuActTime(15)) return;
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{1512}");
                return;
            }
            var data = DataInstance<Tab_SYHRandomShop>.Instance.GetDataById(ShopId);

            if (data == null)
            {
                return;
            }

            Boolean bHasShop = false;
            List<SMDRandomShopData> shopInfoList = RandomShopInfo;
            for (int nIndex = 0; nIndex < shopInfoList.Count; ++nIndex)
            {
                if (ShopId == shopInfoList[nIndex].m_ShopId)
                {
                    bHasShop = true;
                    break;
                }
            }

            if (!bHasShop)
            {
                return;
            }

            if (!JuglePurchaseInfo(data))
            {
                return;
            }
            int nNum = GetItemBag().GetItemCountById(data.ConsumItemId);
            // With fewer than ConsumNum items, the call does nothing and sends no message.
            if (nNum >= data.ConsumNum)
            {
                int itemid = data.ConsumItemId;

                // The cost item must be removed before the purchase is recorded, so a failed
                // delete leaves the limits untouched.
                Boolean Del = ItemOperator.DeleteItemById(this, itemid, EItemDel.IDT_RANDOMSHOP, data.ConsumNum);
                if (!Del) { return; };
                SetPurchaseInfo(ShopId, nCount);

                AddCurRandomPurchaseInfo(ShopId);
                // The item given is resolved through GetMenPaiItemShopById and created nCount
                // times over, while the cost taken is ConsumNum regardless of nCount.
                int id = GetMenPaiItemShopById(data.ID);
                ItemOperator.CreateItemToBag(this, id, nCount, true, EItemSource.RANDOM_SHOP_BUY);

                // The reply carries the full shop, purchase and current-limit lists, so the client
                // can redraw the shop from this message alone.
                GC_TimeLimitActivity_Ret Result = new GC_TimeLimitActivity_Ret();
                Result.m_ShopInfo.AddRange(RandomShopInfo);
                Result.m_PurInfo.AddRange(PurchaseInfo);
                Result.m_CurLimit.AddRange(GetCurRandomPurchaseInfo());
                Result.RetType = 15;
                Result.SubType = 1;
                GetPlayer().SendMessage(Result);
            }
        }
        #endregion
        #endregion
    }
}
