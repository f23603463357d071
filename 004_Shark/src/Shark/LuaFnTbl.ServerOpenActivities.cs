/********************************************************************
	created:	2013/08/09
	created:	9:8:2013   11:29
	file base:	LuaFn
	file ext:	cs
	purpose:	Lua脚本提供的函数实现

*********************************************************************/
using System;
using System.Net.Sockets;
using System.Web;

using CoreLib;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Opens one merged-server activity from its Tab_TriggerActivity row. The steps run in a
        /// fixed order: an open-day gate, the merge flag, a match on the merge round, then the
        /// start time. After that, ParamList[0] selects which ServerConfig.Instance fields are
        /// written, and SyncServerConfig runs last. Any exception is caught and logged through
        /// LogSystem.Login, including an index error when ParamList has fewer than five entries; in
        /// that case nothing further is written or synced.
        /// </summary>
        public void LuaFnMergeActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                // A missing row ends the call quietly, and SyncServerConfig is never reached.
                Tab_TriggerActivity tabInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (null == tabInfo)
                {
                    return;
                }

                // bTime records whether the server has been open long enough. It does not return
                // early here; each type branch below tests it, so a row that fails the gate
                // matches no timed branch but still reaches SyncServerConfig.
                bool bTime = false;

                DateTime serOpenTime = DBConfig.ServerOpenTime;
                int rebateId = tabInfo.EffActivityBaseId;

                // ParamList[4] is a day offset from DBConfig.ServerOpenTime. For example, a value
                // of 7 with an open time of day D means bTime becomes true from D+7 onward. A
                // value of zero or below leaves the row ungated.
                if (tabInfo.ParamList[4] > 0)
                {
                    serOpenTime = serOpenTime.AddDays(tabInfo.ParamList[4]);
                    if (DateTime.Now >= serOpenTime)
                    {
                        bTime = true;
                    }
                }
                else
                {
                    bTime = true;
                }

                // Rows not flagged as merge activities are dropped here, after the gate is
                // computed but before any config is touched.
                if (!tabInfo.IsMergeAct)
                {
                    return;
                }

                // When ParamList[3] is positive, the row applies only to one merge round in a
                // cycle of three. MergeServerTimes 4 gives m=1, 5 gives 2, and 3 or 6 give 0,
                // which is remapped to 3. With zero merges m stays 0, so every positive
                // ParamList[3] returns.
                if (tabInfo.ParamList[3] > 0)
                {
                    int m = ServerConfig.MergeServerTimes % 3;
                    if (m == 0 && ServerConfig.MergeServerTimes > 0)
                    {
                        m = 3;
                    }
                    if (tabInfo.ParamList[3] != m)
                        return;
                }

                // Activities default to starting now. RefreshType 2 instead anchors the start to
                // the stored merge activity time, converted by TimeCheck, and then shifts it by
                // RefreshTime minutes when that value is positive.
                DateTime bigOpenTime = DateTime.Now;

                if (tabInfo.RefreshType == 2)
                {
                    bigOpenTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                    if (tabInfo.RefreshTime > 0)
                    {
                        bigOpenTime = bigOpenTime.AddMinutes(tabInfo.RefreshTime);
                    }
                }
                // Every branch from here down computes its end time the same way: start plus
                // ParamList[1] minutes. So 1440 gives a one-day window.
                if (tabInfo.ParamList[0] == 10101 && bTime)
                {
                    ServerConfig.Instance.SetMergeSignInStartTime(bigOpenTime);
                    ServerConfig.Instance.SetMergeSignInEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.MergeActivityIdSignIn = nActivityId;
                    // The world level is snapshotted at open time, so later server level changes
                    // do not alter the activity's level.
                    ServerConfig.Instance.MergeWorldLvl = DBConfig.ServerLevel;
                }
                else if (tabInfo.ParamList[0] == 10102 && bTime)
                {
                    ServerConfig.Instance.SetMergeADDLExpRateStartTime(bigOpenTime);
                    ServerConfig.Instance.SetMergeADDLExpRateEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    // ParamList[2] is stored in tenths. For example, 15 becomes a 1.5f rate
                    // through float division, so odd values are not truncated.
                    ServerConfig.Instance.SetMergeADDLExpRate((float)tabInfo.ParamList[2] / (float)10);
                    ServerConfig.Instance.MergeExpAddActivityId = rebateId;
                    ServerConfig.Instance.MergeExpTriggerActivityId = nActivityId;
                    // In this branch ParamList[3] is used twice: as the merge-round filter above
                    // and as the value passed to SetMergeExpRateImpact.
                    ServerConfig.Instance.SetMergeExpRateImpact(tabInfo.ParamList[3]);
                }
                else if (tabInfo.ParamList[0] == 10103 && bTime)
                {
                    ServerConfig.Instance.SetMergeReChargeStartTime(bigOpenTime);
                    ServerConfig.Instance.SetMergeReChargeEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.MergeRechageIndex = tabInfo.ParamList[2];
                    ServerConfig.Instance.MergeWorldLvl = DBConfig.ServerLevel;
                    ServerConfig.Instance.MergeRechargeActivityId = nActivityId;
                }
                else if (tabInfo.ParamList[0] == 10104 && bTime)
                {
                    ServerConfig.Instance.MergeXianShiQiangGouStartTime = bigOpenTime;
                    ServerConfig.Instance.MergeXianShiQiangGouEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.MergeWorldLvl = DBConfig.ServerLevel;
                }
                else if (tabInfo.ParamList[0] == 10105 && bTime)
                {
                    ServerConfig.Instance.MergeTouZiStartTime = bigOpenTime;
                    ServerConfig.Instance.MergeTouZiEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.MergeTouZiActId = nActivityId;
                }
                else if (tabInfo.ParamList[0] == 10106 && bTime)
                {
                    ServerConfig.Instance.MergeTotalRechargeStartTime = bigOpenTime;
                    ServerConfig.Instance.MergeTotalRechargeEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.MergeWorldLvl = DBConfig.ServerLevel;
                    ServerConfig.Instance.MergeTotalRechargeActId = nActivityId;
                    ServerConfig.Instance.MergeTotalRechargeActBaseId = rebateId;
                }
                else if (tabInfo.ParamList[0] == 20101 && bTime)
                {
                        // The gift is looked up by trigger id. When ServerConfig finds none, no
                        // direct-buy trigger is added, but SyncServerConfig still runs afterwards.
                        Tab_IapGift giftInfo = ServerConfig.Instance.FindIapGiftWithTrigger(nActivityId);
                        if (null != giftInfo)
                        {
                            SMDActivityTrigger trigger = new SMDActivityTrigger();
                            trigger.ActivityId = nActivityId;
                            trigger.BaseId = tabInfo.EffActivityBaseId;
                            trigger.WorldLv = DBConfig.ServerLevel;
                            trigger.Group = tabInfo.ParamList[2];
                            trigger.Kind = giftInfo.Id;
                            trigger.StartTime = bigOpenTime.Ticks;
                            trigger.EndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]).Ticks;
                            ServerConfig.Instance.AddDirectBuyTrigger(trigger);                         
                        }
                }
                else if (tabInfo.ParamList[0] / 100 == 202 && bTime)
                {
                    SMDActivityTrigger infoMergeRanktask = new SMDActivityTrigger();
                    infoMergeRanktask.ActivityId = nActivityId;
                    infoMergeRanktask.BaseId = tabInfo.EffActivityBaseId;
                    infoMergeRanktask.WorldLv = DBConfig.ServerLevel;
                    infoMergeRanktask.Group = tabInfo.ParamList[2];
                    infoMergeRanktask.Kind = tabInfo.ParamList[0] % 100;
                    infoMergeRanktask.StartTime = bigOpenTime.Ticks;
                    infoMergeRanktask.EndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]).Ticks;
                    ServerConfig.Instance.AddMergeRankTrigger(infoMergeRanktask);
                    // After the trigger is registered, the world service receives an init task for
                    // the same rank kind. This keeps the registered trigger and the rank
                    // initialisation keyed by one value.
                    InitMergeRankTask taskMergeRanktask = new InitMergeRankTask();
                    taskMergeRanktask.RankKind = tabInfo.ParamList[0] % 100;
                    ServiceManager.Instance.ReceiveTask(ServiceType.WORLD, taskMergeRanktask);

                }
                else if (tabInfo.ParamList[0] == 20301 && bTime)
                {
                    SMDActivityTrigger infoMergeRanktask = new SMDActivityTrigger();
                    infoMergeRanktask.ActivityId = nActivityId;
                    infoMergeRanktask.BaseId = tabInfo.EffActivityBaseId;
                    infoMergeRanktask.WorldLv = DBConfig.ServerLevel;
                    infoMergeRanktask.Group = tabInfo.ParamList[2];
                    // This recharge trigger always carries Kind 105 rather than a value derived
                    // from the row.
                    infoMergeRanktask.Kind = 105;
                    infoMergeRanktask.StartTime = bigOpenTime.Ticks;
                    infoMergeRanktask.EndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]).Ticks;
                    ServerConfig.Instance.AddRechargeTrigger(infoMergeRanktask);
                }

                else if (tabInfo.ParamList[0] == 3004)
                {
                    // This branch writes into the second BaiWan slot, the one whose fields end in
                    // 2. LuaFnOpenServerActivityOpen writes the same slot for type 3004.
                    ServerConfig.Instance.BaiWanActivityStartTime2 = bigOpenTime;
                    ServerConfig.Instance.BaiWanActivityEndTime2 = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.BaiWanActId2 = nActivityId;
                    ServerConfig.Instance.BaiWanGroup2 = tabInfo.ParamList[2];
                }

                // Sync runs for any row that got past the early returns, whether or not a branch
                // above matched. It receives the id and type so the target can tell which activity
                // changed.
                SyncServerConfig(nActivityId, tabInfo.ParamList[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Opens the WanGu QiBao activity from a week-indexed start time stored in ServerConfig,
        /// instead of from the row's refresh settings. nCurWeek selects the
        /// WanGuActServerOpenedStartTime entry. An index past the array's end throws, and the catch
        /// block logs it.
        /// </summary>
        public void LuaFnWanGuServerOpenedActOpen(Scene vScene, int nActivityId,int nCurWeek)
        {
            try
            {
                // A negative week is rejected before any table lookup, since it cannot index the
                // stored start times.
                if(nCurWeek<0)
                {
                    return;
                }
                Tab_TriggerActivity tabInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (null == tabInfo)
                {
                    return;
                }

                bool bTime = false;

                DateTime serOpenTime = DBConfig.ServerOpenTime;
                int rebateId = tabInfo.EffActivityBaseId;

                // This is the same open-day gate as the other openers. Here, though, a failed gate
                // returns at once, so SyncServerConfig is skipped.
                if (tabInfo.ParamList[4] > 0)
                {
                    serOpenTime = serOpenTime.AddDays(tabInfo.ParamList[4]);
                    if (DateTime.Now >= serOpenTime)
                    {
                        bTime = true;
                    }
                }
                else
                {
                    bTime = true;
                }

                if (!bTime)
                {
                    return;
                }

                // The stored value is a long and goes through the same TimeCheck conversion used
                // for RefreshType 2. The DateTime.Now assignment on the next line is replaced
                // straight away.
                long lOpenTime = ServerConfig.Instance.WanGuActServerOpenedStartTime[nCurWeek];
                DateTime bigOpenTime = DateTime.Now;
                bigOpenTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(lOpenTime);
                // Only type 1000 writes fields; any other type still reaches the sync call.
                // WnGuQiBaoActId is taken from ParamList[2], not from nActivityId.
                if (tabInfo.ParamList[0] == 1000)
                {
                    ServerConfig.Instance.WnGuQiBaoActStartTime = bigOpenTime;
                    ServerConfig.Instance.WnGuQiBaoActEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.WnGuQiBaoActWorldLvl = DBConfig.ServerLevel;
                    ServerConfig.Instance.WnGuQiBaoActBaseId = rebateId;
                    ServerConfig.Instance.WnGuQiBaoActId = tabInfo.ParamList[2];
                }

                SyncServerConfig(nActivityId, tabInfo.ParamList[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Opens the WanGu QiBao activity on its normal schedule. It holds back while a week opened
        /// by LuaFnWanGuServerOpenedActOpen is still running. Both methods write the same WnGuQiBao
        /// fields, so whichever runs last determines the stored window.
        /// </summary>
        public void LuaFnWanGuQiBaoActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity tabInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (null == tabInfo)
                {
                    return;
                }

                bool bTime = false;

                DateTime serOpenTime = DBConfig.ServerOpenTime;
                int rebateId = tabInfo.EffActivityBaseId;

                if (tabInfo.ParamList[4] > 0)
                {
                    serOpenTime = serOpenTime.AddDays(tabInfo.ParamList[4]);
                    if (DateTime.Now >= serOpenTime)
                    {
                        bTime = true;
                    }
                }
                else
                {
                    bTime = true;
                }

                if (!bTime)
                {
                    return;
                }

                // nWanGuActOpenWeek is treated as a 1-based count, so entry week-1 is the latest
                // stored time. For example, with week 2, entry [1] is converted; while the current
                // time is at or before it, the call returns without writing or syncing. A week of
                // 0 skips this check.
                int nCurWeek = ServerConfig.Instance.nWanGuActOpenWeek;
                if (nCurWeek > 0)
                {
                    DateTime curWeekEndTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.Instance.WanGuActServerOpenedStartTime[nCurWeek - 1]);
                    if (DateTime.Now <= curWeekEndTime)
                    {
                        return;
                    }
                }

                DateTime bigOpenTime = DateTime.Now;
                // With RefreshType 2, RefreshTime itself is converted into the start time, and no
                // extra minutes are added. Other refresh types start now.
                if (tabInfo.RefreshType == 2)
                {
                    bigOpenTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabInfo.RefreshTime);
                }
                // Same field set as the week-indexed opener above: end time is start plus
                // ParamList[1] minutes, and the id comes from ParamList[2].
                if (tabInfo.ParamList[0] == 1000)
                {
                    ServerConfig.Instance.WnGuQiBaoActStartTime = bigOpenTime;
                    ServerConfig.Instance.WnGuQiBaoActEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.WnGuQiBaoActWorldLvl = DBConfig.ServerLevel;
                    ServerConfig.Instance.WnGuQiBaoActBaseId = rebateId;
                    ServerConfig.Instance.WnGuQiBaoActId = tabInfo.ParamList[2];
                }

                SyncServerConfig(nActivityId, tabInfo.ParamList[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Opens the ZhuTianBaoLun activity. It requires the open-day gate to pass and RefreshType
        /// to be 2; otherwise it returns without syncing. For type 1010 it sets the window and asks
        /// the message service to clear the notice list.
        /// </summary>
        public void LuaFnZhuTianBaoLunActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity tabInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (null == tabInfo)
                {
                    return;
                }

                bool bTime = false;

                DateTime serOpenTime = DBConfig.ServerOpenTime;
                int rebateId = tabInfo.EffActivityBaseId;

                if (tabInfo.ParamList[4] > 0)
                {
                    serOpenTime = serOpenTime.AddDays(tabInfo.ParamList[4]);
                    if (DateTime.Now >= serOpenTime)
                    {
                        bTime = true;
                    }
                }
                else
                {
                    bTime = true;
                }

                if (!bTime)
                {
                    return;
                }

                // The start is set to DateTime.MinValue as a placeholder. Every non-2 refresh type
                // returns below, so this value is never used.
                DateTime bigOpenTime = new DateTime(1, 1, 1);
                if (tabInfo.RefreshType == 2)
                {
                    bigOpenTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabInfo.RefreshTime);
                }
                else
                {
                    return;
                }
                if (tabInfo.ParamList[0] == 1010)
                {
                    ServerConfig.Instance.ZhuTianBaoLunStartTime = bigOpenTime;
                    ServerConfig.Instance.ZhuTianBaoLunEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);

                    // bClear is set before the task is handed to the message service, which
                    // receives the task as a request to clear the notice list.
                    RefreshTianZhuBaoLunNoticeListTask tianZhuBaoLunNoticeListTask =  new RefreshTianZhuBaoLunNoticeListTask();
                    tianZhuBaoLunNoticeListTask.bClear = true;
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, tianZhuBaoLunNoticeListTask);
                }

                // Rows with a type other than 1010 still reach here and are synced even though no
                // field was written.
                SyncServerConfig(nActivityId, tabInfo.ParamList[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Opens the open-server activities. ParamList[0] selects one of many ServerConfig field
        /// groups, each with a window of bigOpenTime plus ParamList[1] minutes. Some branches also
        /// post tasks to the MESSAGE or ROB services. Types 600 and 700 set IsDouble, which sends
        /// one more common-data task. SyncServerConfig then runs for every row that was found.
        /// </summary>
        public void LuaFnOpenServerActivityOpen(Scene vScene, int nActivityId)
        {

            try
            {
                Tab_TriggerActivity tabInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (null == tabInfo)
                {
                    return;
                }

                bool bTime = false;

                DateTime serOpenTime = DBConfig.ServerOpenTime;
                if (tabInfo.ParamList[4] > 0)
                {
                    serOpenTime = serOpenTime.AddDays(tabInfo.ParamList[4]);
                    if (DateTime.Now >= serOpenTime)
                    {
                        bTime = true;
                    }
                }
                else
                {
                    bTime = true;
                }

                // rebateId is the row's EffActivityBaseId. The 3002, 3003, 3005 and 3100 branches
                // store it as their base id.
                int rebateId = tabInfo.EffActivityBaseId;
                DateTime bigOpenTime = DateTime.Now;
                bool IsDouble = false;
                // RefreshType 2 converts RefreshTime through TimeCheck. RefreshType 6 counts
                // RefreshTime minutes from DBConfig.ServerOpenTime; for example, 1440 starts one
                // day after the server opened. Any other type starts now.
                if (tabInfo.RefreshType == 2)
                {
                    bigOpenTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabInfo.RefreshTime);
                }
                else if (tabInfo.RefreshType == 6)
                {
                    bigOpenTime = DBConfig.ServerOpenTime.AddMinutes((double)tabInfo.RefreshTime);
                }
                if (tabInfo.ParamList[0] == 200 && bTime)
                {
                    ServerConfig.Instance.CardRankActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.CardRankActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.CardRankActId = nActivityId;
                    // The continue time runs one extra day (60 * 24 minutes) past the activity
                    // end. For example, a 4320-minute activity gets a continue time of start +
                    // 5760 minutes.
                    ServerConfig.Instance.CardRankActivityContinueTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1] + (60 * 24));
                    ClearCardRankTask taskClearType = new ClearCardRankTask();
                    taskClearType.CardRankActId = nActivityId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, taskClearType);
                }
                else if (tabInfo.ParamList[0] == 201 && bTime)
                {
                    ServerConfig.Instance.CardXunBaoActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.CardXunBaoActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.CardXunBaoActId = nActivityId;
                    ServerConfig.Instance.CardXunBaoRewardId = tabInfo.ParamList[2];
                    // A negative reward id from the table is replaced with 1. A value of zero is
                    // kept as it is.
                    if (ServerConfig.Instance.CardXunBaoRewardId < 0)
                    {
                        ServerConfig.Instance.CardXunBaoRewardId = 1;
                    }
                    // The row's refresh type is passed on to the SetFesShopActivityRefreshType3
                    // setter.
                    ServerConfig.Instance.SetFesShopActivityRefreshType3(tabInfo.RefreshType);
                }
                else if (tabInfo.ParamList[0] == 202 && bTime)
                {
                    ServerConfig.Instance.CardFlopActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.CardFlopActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.CardFlopActId = nActivityId;
                }
                else if (tabInfo.ParamList[0] == 203 && bTime)
                {
                    ServerConfig.Instance.CardJiBanActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.CardJiBanActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.CardJiBanActId = nActivityId;
                }
                else if (tabInfo.ParamList[0] == 300 && bTime)
                {
                    // The marry activity type changes only when ParamList[3] is positive;
                    // otherwise the previous value stays in place.
                    if (tabInfo.ParamList[3] > 0)
                    {
                        ServerConfig.Instance.MarryActivityType = tabInfo.ParamList[3];
                    }
                    ServerConfig.Instance.MarryRankActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.MarryRankActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ClearLoveCharmManRankTask taskClearLoveType = new ClearLoveCharmManRankTask();
                    taskClearLoveType.LoveCharmManRankActId = nActivityId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, taskClearLoveType);
                }
                else if (tabInfo.ParamList[0] == 301 && bTime)
                {
                    // Types 300 and 301 share the MarryRankActivity start and end fields, so
                    // whichever opens last sets the window for both. They post different
                    // rank-clear tasks.
                    ServerConfig.Instance.MarryRankActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.MarryRankActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ClearLoveCharmGirlRankTask taskClearLoveType = new ClearLoveCharmGirlRankTask();
                    taskClearLoveType.LoveCharmGirlRankActId = nActivityId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, taskClearLoveType);
                }
                else if (tabInfo.ParamList[0] == 302 && bTime)
                {
                    ServerConfig.Instance.MarryShopActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.MarryShopActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                }
                else if (tabInfo.ParamList[0] == 303 && bTime)
                {
                    ServerConfig.Instance.MarryMissionStartTime = bigOpenTime;
                    ServerConfig.Instance.MarryMissionStopTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                }
                else if (tabInfo.ParamList[0] == 400 && bTime)
                {
                    ServerConfig.Instance.ArcheanRelicsStartTime = bigOpenTime;
                    ServerConfig.Instance.ArcheanRelicsStopTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.ArcheanRelicsActId = nActivityId;
                    ServerConfig.Instance.SetArcheanRelicsWorldLvl(DBConfig.ServerLevel);
                }
                else if (tabInfo.ParamList[0] == 500 && bTime)
                {
                    ServerConfig.Instance.ChickenLittleStartTime = bigOpenTime;
                    ServerConfig.Instance.ChickenLittleStopTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    // Unlike most branches here, the stored id comes from EffActivityBaseId rather
                    // than nActivityId.
                    ServerConfig.Instance.ChickenLittleActId = tabInfo.EffActivityBaseId;
                    ServerConfig.Instance.SetChickenLittleWorldLvl(DBConfig.ServerLevel);
                }
                else if (tabInfo.ParamList[0] == 600 && bTime)
                {
                    ServerConfig.Instance.SetTianCiHongFuStartTime(bigOpenTime);
                    ServerConfig.Instance.SetTianCiHongFuEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.SetTianCiHongFuBsseId(nActivityId);
                    ServerConfig.Instance.SetTianCiHongFuactType(tabInfo.ParamList[2]);
                    ServerConfig.Instance.SetTianCiHongFuEffActivityBaseId(tabInfo.EffActivityBaseId);
                    // IsDouble postpones the common-data task until after the branch chain, so it
                    // is sent only for the 600 and 700 types.
                    IsDouble = true;
                }
                else if (tabInfo.ParamList[0] == 700 && bTime)
                {

                    ServerConfig.Instance.SetStarWishStartTime(bigOpenTime);
                    ServerConfig.Instance.SetStarWishEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.SetStarWishBaseId(nActivityId);
                    ServerConfig.Instance.SetStarWishEffActivityBaseId(tabInfo.EffActivityBaseId);
                    ServerConfig.Instance.StarWishGroup = tabInfo.ParamList[2];
                    ClearStarWishNoticeTask tastClearstarWish = new ClearStarWishNoticeTask();
                    tastClearstarWish.StarWishActId = nActivityId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, tastClearstarWish);
                    IsDouble = true;
                }
                else if (tabInfo.ParamList[0] == 800 && bTime)
                {
                    ServerConfig.Instance.SetGreetingCardStartTime(bigOpenTime);
                    ServerConfig.Instance.SetGreetingCardEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.SetGreetingCardBaseId(nActivityId);
                    ServerConfig.Instance.SetGreetingCardEffActivityBaseId(tabInfo.EffActivityBaseId);
                }
                else if (tabInfo.ParamList[0] == 900 && bTime)
                {
                    ServerConfig.Instance.SetFirstRechargeStartTime(bigOpenTime);
                    ServerConfig.Instance.SetFirstRechargeEndTime(bigOpenTime.AddMinutes(tabInfo.ParamList[1]));
                    ServerConfig.Instance.SetFirstRechargeBaseId(nActivityId);
                }
                else if (tabInfo.ParamList[0] == 11000 && bTime)
                {
                    // Type 11000 hands gift selection to SetDirectBugGiftData, which chooses a
                    // gift by trigger id and world level.
                    SetDirectBugGiftData(tabInfo, bigOpenTime);
                }
                else if (tabInfo.ParamList[0] == 3001 && bTime)
                {
                    ServerConfig.Instance.BaiWanActivityStartTime = bigOpenTime;
                    ServerConfig.Instance.BaiWanActivityEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.BaiWanActId = nActivityId;
                    ServerConfig.Instance.BaiWanGroup = tabInfo.ParamList[2];
                }
                else if (tabInfo.ParamList[0] == 3004 && bTime)
                {
                    ServerConfig.Instance.BaiWanActivityStartTime2 = bigOpenTime;
                    ServerConfig.Instance.BaiWanActivityEndTime2 = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.BaiWanActId2 = nActivityId;
                    ServerConfig.Instance.BaiWanGroup2 = tabInfo.ParamList[2];
                }
                else if (tabInfo.ParamList[0] == 11001 && bTime)
                {
                    // Type 11001 mirrors the merge opener's 20101 branch. When ServerConfig finds
                    // no gift tied to this trigger id, nothing is added.
                    Tab_IapGift giftInfo = ServerConfig.Instance.FindIapGiftWithTrigger(nActivityId);
                    if (null != giftInfo)
                    {
                        SMDActivityTrigger trigger = new SMDActivityTrigger();
                        trigger.ActivityId = nActivityId;
                        trigger.BaseId = tabInfo.EffActivityBaseId;
                        trigger.WorldLv = DBConfig.ServerLevel;
                        trigger.Group = tabInfo.ParamList[2];
                        trigger.Kind = giftInfo.Id;
                        trigger.StartTime = bigOpenTime.Ticks;
                        trigger.EndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]).Ticks;
                        ServerConfig.Instance.AddDirectBuyTrigger(trigger);
                    }
                }
                else if (tabInfo.ParamList[0] == 11002 && bTime)
                {
                    // Type 11002 fills the separate "new" direct-buy gift fields through
                    // SetNewDirectBuyGiftData.
                    SetNewDirectBuyGiftData(tabInfo, bigOpenTime);
                }
                else if (tabInfo.ParamList[0] == 3002 && bTime)
                {
                    ServerConfig.Instance.JianBaoGeStartTime = bigOpenTime;
                    ServerConfig.Instance.JianBaoGeEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.JianBaoGeActivityId = nActivityId;
                    ServerConfig.Instance.JianBaoGeActivityBaseId = rebateId;
                    ServerConfig.Instance.JianBaoGeWorld = DBConfig.ServerLevel;
                }
                else if (tabInfo.ParamList[0] == 3005 && bTime)
                {
                    ServerConfig.Instance.RongYaoLotteryStartTime = bigOpenTime;
                    ServerConfig.Instance.RongYaoLotteryEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.RongYaoLotteryActivityId = nActivityId;
                    ServerConfig.Instance.RongYaoLotteryActivityBaseId = rebateId;
                    ServerConfig.Instance.RongYaoLotteryParmsec = tabInfo.ParamList[2];
                }
                else if (tabInfo.ParamList[0] == 3003 && bTime)
                {
                    ServerConfig.Instance.NiuDanJiStartTime = bigOpenTime;
                    ServerConfig.Instance.NiuDanJiEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.NiuDanJiActivityId = nActivityId;
                    ServerConfig.Instance.NiuDanJiActivityBaseId = rebateId;
                    // Saved data is cleared only when the stored NiuActivityId differs from this
                    // row's id. Reopening the same id keeps the existing data.
                    if (GlobalDataService.NiuActivityId != tabInfo.Id)
                    {
                        ClearNiuDanJiData clearNiuDanJiData = new ClearNiuDanJiData();
                        clearNiuDanJiData.ActivityId = tabInfo.Id;
                        ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, clearNiuDanJiData);
                    }
                }
                else if (tabInfo.ParamList[0] == 3100 && bTime)
                {
                    ServerConfig.Instance.ShenYuStarCraftDateTime = bigOpenTime;
                    ServerConfig.Instance.ShenYuStarCraftEndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]);
                    ServerConfig.Instance.ShenYuStarCraftActivityId = nActivityId;
                    ServerConfig.Instance.ShenYuStarCraftBaseId = rebateId;
                    ServerConfig.Instance.ShenYuStarCraftGroup = tabInfo.ParamList[2];
                    // ParamList[3] is stored as the StarCraft rate.
                    ServerConfig.Instance.ShenYuStarCraftRate = tabInfo.ParamList[3];
                    // 这个活动配了才会开始
                    if (ServerConfig.Instance.ShenYuStarCraftGroup > 0)
                    {
                        // The ROB service receives the start as ticks read back from the field
                        // just written, so the task and the config agree on one start time.
                        OpenStarCraftTask task = new OpenStarCraftTask();
                        task.startTime = ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks;
                        ServiceManager.Instance.ReceiveTask(ServiceType.ROB, task);
                    }
                }
                else if (tabInfo.ParamList[0] == 3200 && bTime)
                {
                    // A fresh SMDActivityTrigger replaces the whole previous ChongJiGiftActivity
                    // object. Kind keeps the full type code 3200.
                    ServerConfig.Instance.ChongJiGiftActivity =
                        new SMDActivityTrigger()
                        {
                            ActivityId = nActivityId,
                            BaseId = tabInfo.EffActivityBaseId,
                            WorldLv = DBConfig.ServerLevel,
                            Group = tabInfo.ParamList[2],
                            Kind = tabInfo.ParamList[0],
                            StartTime = bigOpenTime.Ticks,
                            EndTime = bigOpenTime.AddMinutes(tabInfo.ParamList[1]).Ticks
                        };
                }

                // ActivityType carries the type code, so the receiver can tell the 600 and 700
                // activities apart.
                if (IsDouble)
                {
                    SysActivityCommonDataTask taskGetCommonData = new SysActivityCommonDataTask();
                    taskGetCommonData.ActivityBaseId = nActivityId;
                    taskGetCommonData.ActivityType = tabInfo.ParamList[0];
                    ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, taskGetCommonData);
                }

                // Sync also runs when bTime was false or no branch matched.
                SyncServerConfig(nActivityId, tabInfo.ParamList[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("LuaFnOpenServerActivityOpen Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Picks the first Tab_IapGift whose IapId equals the trigger row id and whose WorldLvList
        /// range contains the current server level, bounds inclusive. For example, level 50 matches
        /// [40,60] and also [50,50]. The direct-buy start time, end time (start plus ParamList[1]
        /// minutes) and gift id are set from that gift, then the loop stops. When nothing matches,
        /// no field is changed, so earlier values remain. Null entries are skipped.
        /// </summary>
        private void SetDirectBugGiftData(Tab_TriggerActivity vInfo, DateTime startTime)
        {
            foreach (var item in DataInstance<Tab_IapGift>.Instance.GetData())
            {
                Tab_IapGift giftInfo = item.Value;
                if (null != giftInfo)
                {
                    if (giftInfo.IapId != vInfo.Id)
                    {
                        continue;
                    }
                    // A gift is rejected when the server level is below its lower bound or above
                    // its upper bound.
                    if (giftInfo.WorldLvList[0] > DBConfig.ServerLevel
                        || giftInfo.WorldLvList[1] < DBConfig.ServerLevel)
                    {
                        continue;
                    }
                    ServerConfig.Instance.SetDirectBuyGiftStartTime(startTime);
                    ServerConfig.Instance.SetDirectBuyGiftEndTime(startTime.AddMinutes(vInfo.ParamList[1]));
                    ServerConfig.Instance.SetDirectBuyGiftActId(giftInfo.Id);
                    // The break makes the first match in the table's enumeration order win, even
                    // when several gifts fit the level.
                    break;
                }
            }
        }

        /// <summary>
        /// Same selection rules as SetDirectBugGiftData: matching IapId, inclusive level range,
        /// first match wins, and no change when nothing matches. The only difference is that it
        /// writes the separate "new" direct-buy gift fields.
        /// </summary>
        private void SetNewDirectBuyGiftData(Tab_TriggerActivity vInfo, DateTime startTime)
        {
            foreach (var item in DataInstance<Tab_IapGift>.Instance.GetData())
            {
                Tab_IapGift giftInfo = item.Value;
                if (null != giftInfo)
                {
                    if (giftInfo.IapId != vInfo.Id)
                    {
                        continue;
                    }
                    if (giftInfo.WorldLvList[0] > DBConfig.ServerLevel
                        || giftInfo.WorldLvList[1] < DBConfig.ServerLevel)
                    {
                        continue;
                    }
                    ServerConfig.Instance.SetNewDirectBuyGiftStartTime(startTime);
                    ServerConfig.Instance.SetNewDirectBuyGiftEndTime(startTime.AddMinutes(vInfo.ParamList[1]));
                    ServerConfig.Instance.SetNewDirectBuyGiftActId(giftInfo.Id);
                    break;
                }
            }
        }


        /// <summary>
        /// 刷新大水晶。每次统计场景中水晶数量，如果不够的补充到上限
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nId">配置的小怪点编号</param>
        /// <param name="nCount">场景上限数量</param>
        /// <param name="nPosId">随机位置</param>
        public void LuaFnRefreshBigCrystal(Scene scene, int nId, int nCount, int nPosId)
        {
            try
            {
                {
                    // The current count comes from the scene. Only the shortfall is created; for
                    // example, a cap of 5 with 3 present creates 2. The log line reports the same
                    // difference even when it is zero or negative.
                    int nRealCount = scene.GetGroupPointCount(nId);
                    if (nRealCount < nCount)
                    {


                        scene.CreateBigCrystal(nId, nCount - nRealCount, nPosId);
                    }
                    LogSystem.OtherWorld.Warn("LuaFnRefreshBigCrystal SceneId : {0} RefreshCount : {1}", scene.SceneClassId, nCount - nRealCount);

                    // ParamList[2] of the group point row is read as a Tab_WorldBoss id. When
                    // either lookup fails, the crystals have still been created, but no boss task
                    // is sent.
                    Tab_GroupPoint tabGroupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nId);
                    if (null != tabGroupPoint)
                    {
                        Tab_WorldBoss infoWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(tabGroupPoint.ParamList[2]);
                        if (null != infoWorldBoss)
                        {
                            WorldBossDieTask task = new WorldBossDieTask();
                            task.Id = infoWorldBoss.Id;
                            // task.Data carries the cap, not the number of crystals created.
                            task.Data = nCount;
                            DateTime dtNow = DateTime.Now;
                            // Respawn moves to the next even hour at half past. An even hour adds
                            // 2 and an odd hour adds 1: 14:10 becomes 16:30, 15:50 becomes 16:30,
                            // and 23:40 becomes 00:30 the next day, since AddHours rolls the date
                            // over.
                            if (dtNow.Hour % 2 == 0)
                            {
                                dtNow = dtNow.AddHours(2);
                            }
                            else
                            {
                                dtNow = dtNow.AddHours(1);
                            }
                            // Ticks divided by TicksPerMillisecond gives milliseconds since
                            // DateTime's year-1 origin, not since the Unix epoch.
                            task.RespawnTime = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, 30, 0).Ticks / TimeSpan.TicksPerMillisecond;
                            if (scene is OtherWorldScene && scene.SceneClassId == (int)ESceneClass.YeWaiKongJianID)
                            {
                                // Boss 899 ignores the half-hour rounding. Its respawn is the
                                // already shifted time, with its original minutes, plus 24 hours
                                // in milliseconds.
                                if (infoWorldBoss.Id == 899)
                                {
                                    task.RespawnTime = dtNow.Ticks / TimeSpan.TicksPerMillisecond + 24 * 60 * 60 * 1000;
                                }
                                // The outdoor scene class sends the task to the ROB service marked
                                // for OneSS, and the system shout goes out only when this process
                                // is that world server. Every other scene sends to the MESSAGE
                                // service.
                                task.WorldServerType = (int)ETwoSSType.OneSS;
                                ServiceManager.Instance.ReceiveTask(ServiceType.ROB, task);
                                if (WorldServerTool.IsWorldServer((int)ETwoSSType.OneSS))
                                    ChatOperator.SendSystemShoutChat(99117, ESystemMessageType.notice11, true, true, infoWorldBoss.Id.ToString());//大世界野外场景
                                LogSystem.OtherWorld.Warn("Send Task to OtherWorldService BossId : {0}", infoWorldBoss.Id);
                            }
                            else
                            {
                                ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, task);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 刷新小水晶
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nId">配置的小怪点编号</param>
        /// <param name="nCount">场景上限数量</param>
        /// <param name="nPosId">随机位置</param>
        public void LuaFnRefreshSmallCrystal(Scene scene, int nId, int nCount, int nPosId, int nMin, int nMax)
        {
            try
            {
                {
                    // The next small-crystal tick is scheduled before the count check. So the
                    // timer is re-armed even when the scene is already at its cap. The offset is a
                    // random number of minutes drawn from nMin and nMax and converted to
                    // milliseconds; for example, 7 minutes adds 420000.
                    if (scene is OtherWorldScene)
                    {
                        OtherWorldScene scene1 = scene as OtherWorldScene;
                        if (null != scene1)
                        {
                            scene1.OtherWorldNextSmallCrystalTick = scene1.CurTime + RandomHelper.Instance.Range(nMin, nMax) * 60 * 1000;
                        }
                    }
                    else if (scene is MainScene)
                    {
                        MainScene scene1 = scene as MainScene;
                        if (null != scene1)
                        {
                            scene1.NextSmallCrystalTick = scene1.CurTime + RandomHelper.Instance.Range(nMin, nMax) * 60 * 1000;
                        }
                    }

                    // Only the shortfall below nCount is created. At or above the cap, the method
                    // returns after re-arming the timer.
                    int nRealCount = scene.GetGroupPointCount(nId);
                    if (nRealCount >= nCount)
                    {
                        return;
                    }

                    scene.CreateSmallCrystal(nId, nCount - nRealCount, nPosId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the scene's class id to Lua. When reading it throws, for example on a null
        /// scene, the exception is logged and -1 is returned instead.
        /// </summary>
        public int LuaFnGetSceneId(Scene scene)
        {
            try
            {
                {
                    return scene.SceneClassId;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Passes the big and small box ids, count, rate, spawn positions and facing straight to
        /// the scene's PiaoMiao treasure box update. The wrapper adds only exception logging.
        /// </summary>
        public void LuaFnUpdateTreasureBox(Scene scene, int nBigId, int nSmallId, int nCount, int nRate, int nBigPos, int nSmallPos, float fDir)
        {
            try
            {
                {
                    scene.UpdatePiaoMiaoTreasureBox(nBigId, nSmallId, nCount, nRate, nBigPos, nSmallPos, fDir);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes separate big and small box counts to the scene's PiaoMiao treasure box refresh.
        /// Every rule about how many boxes appear is left to the scene.
        /// </summary>
        public void LuaFnRefreshTreasureBox(Scene scene, int nBigId, int nBigCount,
            int nSmallId, int nSmallCount, int nBigPos, int nSmallPos, float fDir)
        {
            try
            {
                {
                    scene.RefreshPiaoMiaoTreasureBox(nBigId, nBigCount,
                        nSmallId, nSmallCount, nBigPos, nSmallPos, fDir);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the role base id, count, position and facing to the scene's PiaoMiao JingYing
        /// refresh. Any exception is logged and not rethrown.
        /// </summary>
        public void LuaFnRefreshPiaoMiaoJingYing(Scene scene, int nRoleBaseId, int nCount, int nPos, float fDir)
        {
            try
            {
                {
                    scene.RefreshPiaoMiaoJingYing(nRoleBaseId, nCount, nPos, fDir);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnRefreshWorldBossCount(Scene scene, int nId, int nCount)
        {
            try
            {
                // nId is a role base id. The task sent on is keyed by that role's WorldBossType
                // instead, so several roles sharing a type update the same count.
                Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nId);
                if (null == tabRoleBase)
                {
                    return;
                }

                // A negative WorldBossType marks the role as having no world boss type, so no task
                // is sent.
                if (tabRoleBase.WorldBossType < 0)
                {
                    return;
                }

                WorldBossRefreshCountTask task = new WorldBossRefreshCountTask();
                task.nId = tabRoleBase.WorldBossType;
                task.nCount = nCount;

                ServiceManager.Instance.ReceiveTask(ServiceType.MESSAGE, task);

            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the impact id to the scene's PiaoMiao boss refresh. Exceptions are logged
        /// through LogSystem.Login, the same as the other Lua entry points.
        /// </summary>
        public void LuaFnRefreshPiaoMiaoBoss(Scene scene, int nImpactId)
        {
            try
            {
                scene.RefreshPiaoMiaoBoss(nImpactId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
    }
}
