/*
 * Opens timed activities when called with a scene and a trigger-activity id. Each opener looks up
 * a Tab_TriggerActivity row, works out a start time, and checks how long the server has been open.
 * It then records the window, world level and ids for the kind named in ParamList[0] on the shared
 * ServerConfig.Instance. Across these methods ParamList is read as [0] kind, [1] duration in
 * minutes, [2] group, index or type, [3] client parameter and [4] minimum days since server open.
 * Some kinds also queue async service tasks or broadcast to users. Openers end with
 * SyncServerConfig unless the row is missing or something throws first.
 */
using CoreLib;
using LitJson;
using Newtonsoft.Json;
using NLua;
using MySql.Data.MySqlClient;
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// 洛神之泪奇遇宝阁活动启动
        /// </summary>
        public void LuaFnQiYuanBaoGeOpen(Scene vScene, int nActivityId)
        {
            // Everything runs inside try so that a bad table row, an index past the end of
            // ParamList, or a failing ServerConfig setter is logged here rather than propagated to
            // the caller.
            try
            {
                // A missing row returns at once: nothing is written to ServerConfig and
                // SyncServerConfig is not called for this id.
                Tab_TriggerActivity taSheet = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (taSheet == null)
                {
                    return;
                }
                // The start defaults to the moment of the call. Only the two fixed refresh types
                // below replace it; any other RefreshType value opens the window now.
                DateTime StartTime = DateTime.Now;
                if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Day_Time)
                {
                    // Fixed-day type: TimeCheck derives the start from the row's RefreshTime
                    // value.
                    StartTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(taSheet.RefreshTime);
                }
                else if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Delta_OpenTime)
                {
                    // Delta type: RefreshTime is a minute offset from server open. With a server
                    // opened at 10:00, a RefreshTime of 1440 starts the activity at 10:00 the next
                    // day.
                    StartTime = DBConfig.ServerOpenTime.AddMinutes(taSheet.RefreshTime);
                }

                var bIsOpen = false;
                var dtServTime = DBConfig.ServerOpenTime;
                var today = new System.DateTime(dtServTime.Year, dtServTime.Month, dtServTime.Day);
                var activityBaseId = taSheet.EffActivityBaseId;
                // ParamList[4] is a minimum server age in days. With a server opened on day D at
                // 10:00 and a value of 3, bIsOpen is true only from day D+3 at 10:00. Zero or a
                // negative value disables the gate.
                if (taSheet.ParamList[4] > 0)
                {
                    dtServTime = dtServTime.AddDays(taSheet.ParamList[4]);
                    if (DateTime.Now >= dtServTime)
                    {
                        bIsOpen = true;
                    }
                }
                else
                {
                    bIsOpen = true;
                }

                // Each kind's window ends ParamList[1] minutes after StartTime; a value of 4320
                // gives three days. When bIsOpen is false neither branch runs, but
                // SyncServerConfig below still reports the id.
                if (taSheet.ParamList[0] == (int)EAbsType.EABS_LuoShenZhiLei && bIsOpen)
                {
                    ServerConfig.Instance.SetQiYuanBaoGeOpenTime(StartTime);
                    ServerConfig.Instance.SetQiYuanBaoGeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    // The world level is captured from DBConfig.ServerLevel at open time and does
                    // not follow later level changes.
                    ServerConfig.Instance.SetQiYuanBaoGeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetQiYuanBaoGeActivityId(nActivityId);
                    ServerConfig.Instance.SetQiYuanActivityBaseId(activityBaseId);
                    // ParamList[2] is stored as this activity's refresh type rather than as a
                    // group.
                    ServerConfig.Instance.QiYuanBaoGeRefreshType = taSheet.ParamList[2];
                    // The clear task is queued only when the activity id held by GlobalDataService
                    // differs from this row's id. Reopening the same activity therefore keeps its
                    // existing data.
                    if (GlobalDataService.QiYuanActivityId != taSheet.Id)
                    {
                        ClearQiYuanBaoGeData data = new ClearQiYuanBaoGeData();
                        data.ActivityId = taSheet.Id;
                        ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, data);
                    }
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_YiYuanShouShi && bIsOpen)
                {
                    // m_dicActivityOpen is keyed by the ParamList[0] kind value, so it holds one
                    // entry per kind. A repeat open rewrites the existing entry field by field
                    // instead of adding a second one.
                    if (ServerConfig.Instance.m_dicActivityOpen.ContainsKey(taSheet.ParamList[0]))
                    {
                        var data = ServerConfig.Instance.m_dicActivityOpen[taSheet.ParamList[0]];
                        data.DateStart = StartTime;
                        data.DateEnd = StartTime.AddMinutes(taSheet.ParamList[1]);
                        data.ActivityId = nActivityId;
                        data.ActivityBaseId = activityBaseId;
                        data.WorldLvl = DBConfig.ServerLevel;
                        // ActMD tags the entry with its eOpenActivitieMD mode, here the
                        // refine-boss mode.
                        data.ActMD = (int)eOpenActivitieMD.eOAMDRefinBoss;
                    }
                    else
                    {
                        // The first open of this kind creates the entry with the same six values
                        // the update path writes.
                        ServerConfig.Instance.m_dicActivityOpen.Add(taSheet.ParamList[0], new ServerConfig.ActivityOpenData()
                        {
                            DateStart = StartTime,
                            DateEnd = StartTime.AddMinutes(taSheet.ParamList[1]),
                            ActivityId = nActivityId,
                            ActivityBaseId = activityBaseId,
                            WorldLvl = DBConfig.ServerLevel,
                            ActMD = (int)eOpenActivitieMD.eOAMDRefinBoss
                        });
                    }
                }
                //刷新game Server报告
                SyncServerConfig(nActivityId);
            }
            catch (Exception e)
            {
                // The message carries the full exception text. The caller receives no error, and
                // any ServerConfig fields set before the throw stay set.
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// 限时抢购充值活动插入触发器（由于开启时间固定，使用奇遇宝阁一类的Set方法初始化）
        /// </summary>
        public void LuaFnXianShiQiangGouActivityOpen(Scene vScene, int nActivityId)
        {
            // Uses the same start-time rules and server-age gate as the 洛神之泪 opener above. Only
            // the XianShiQiangGou kind writes anything here.
            try
            {
                Tab_TriggerActivity taSheet = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (taSheet == null)
                {
                    return;
                }
                DateTime StartTime = DateTime.Now;
                if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Day_Time)
                {
                    // The start is computed before the kind is checked, so a row of another kind
                    // still goes through the TimeCheck call and can throw there.
                    StartTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(taSheet.RefreshTime);
                }
                else if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Delta_OpenTime)
                {
                    StartTime = DBConfig.ServerOpenTime.AddMinutes(taSheet.RefreshTime);
                }
                var bIsOpen = false;
                var dtServTime = DBConfig.ServerOpenTime;
                var today = new System.DateTime(dtServTime.Year, dtServTime.Month, dtServTime.Day);
                var activityBaseId = taSheet.EffActivityBaseId;
                // Same ParamList[4] day gate as above; the comparison uses the local DateTime.Now.
                if (taSheet.ParamList[4] > 0)
                {
                    dtServTime = dtServTime.AddDays(taSheet.ParamList[4]);
                    if (DateTime.Now >= dtServTime)
                    {
                        bIsOpen = true;
                    }
                }
                else
                {
                    bIsOpen = true;
                }

                // If ParamList[0] names another kind, or the age gate fails, no setter runs, yet
                // the sync below still reports the activity id.
                if (taSheet.ParamList[0] == (int)EAbsType.EABS_XianShiQiangGou && bIsOpen)
                {
                    ServerConfig.Instance.SetXianShiQiangGouOpenTime(StartTime);
                    // The end is StartTime plus ParamList[1] minutes; it is not clamped, so a
                    // negative value would end before the start.
                    ServerConfig.Instance.SetXianShiQiangGouEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetXianShiQiangGouWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetXianShiQiangGouActivityId(nActivityId);
                    // The base id comes from the row's EffActivityBaseId, read once above.
                    ServerConfig.Instance.SetXianShiActivityBaseId(activityBaseId);
                }
                //刷新game Server报告
                SyncServerConfig(nActivityId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #region 充值消费活动
        /// <summary>
        /// Handles the recharge and consume kinds. Single and total recharge or consume store their
        /// window through dedicated setters. The dump kinds register a recharge trigger, and
        /// festival rebate kinds queue a rebate-open task when rebates are enabled.
        /// </summary>
        public void LuaFnRechargeAndConsumeActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity taSheet = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (taSheet == null)
                {
                    return;
                }
                DateTime StartTime = DateTime.Now;
                if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Day_Time)
                {
                    StartTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(taSheet.RefreshTime);
                }
                else if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Delta_OpenTime)
                {
                    StartTime = DBConfig.ServerOpenTime.AddMinutes(taSheet.RefreshTime);
                }
                var bIsOpen = false;
                var dtServTime = DBConfig.ServerOpenTime;
                var today = new System.DateTime(dtServTime.Year, dtServTime.Month, dtServTime.Day);
                var activityBaseId = taSheet.EffActivityBaseId;
                // Same ParamList[4] day gate as the other openers. Every branch below requires
                // bIsOpen.
                if (taSheet.ParamList[4] > 0)
                {
                    dtServTime = dtServTime.AddDays(taSheet.ParamList[4]);
                    if (DateTime.Now >= dtServTime)
                    {
                        bIsOpen = true;
                    }
                }
                else
                {
                    bIsOpen = true;
                }

                // The branches are exclusive and checked in order, so only the first kind that
                // matches is applied.
                if (taSheet.ParamList[0] == (int)EAbsType.EABS_OneRecharge && bIsOpen)
                {
                    ServerConfig.Instance.SetOneRechargeOpenTime(StartTime);
                    ServerConfig.Instance.SetOneRechargeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetOneRechargeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetOneRechargeActivityId(nActivityId);
                    ServerConfig.Instance.SetOneRechargeActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_OneConsume && bIsOpen)
                {
                    ServerConfig.Instance.SetOneConsumeOpenTime(StartTime);
                    ServerConfig.Instance.SetOneConsumeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetOneConsumeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetOneConsumeActivityId(nActivityId);
                    ServerConfig.Instance.SetOneConsumeActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_TotalRecharge && bIsOpen)
                {
                    ServerConfig.Instance.SetTotalRechargeOpenTime(StartTime);
                    ServerConfig.Instance.SetTotalRechargeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetTotalRechargeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetTotalRechargeActivityId(nActivityId);
                    ServerConfig.Instance.SetTotalRechargeActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_TotalConsume && bIsOpen)
                {
                    ServerConfig.Instance.SetTotalConsumeOpenTime(StartTime);
                    ServerConfig.Instance.SetTotalConsumeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetTotalConsumeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetTotalConsumeActivityId(nActivityId);
                    ServerConfig.Instance.SetTotalConsumeActivityBaseId(activityBaseId);
                }
                else if (bIsOpen && (taSheet.ParamList[0] == (int)EAbsType.EABS_ServerDump || taSheet.ParamList[0] == (int)EAbsType.EABS_ActivityDump
                         || taSheet.ParamList[0] == 107))
                {
                    // Kind 107 is matched by its raw number alongside the two dump kinds, and all
                    // three build this trigger. Kind keeps the full ParamList[0] value, Group
                    // comes from ParamList[2], and both times are DateTime ticks.
                    SMDActivityTrigger trigger = new SMDActivityTrigger()
                    {
                        ActivityId = nActivityId,
                        BaseId = taSheet.EffActivityBaseId,
                        WorldLv = DBConfig.ServerLevel,
                        Group = taSheet.ParamList[2],
                        Kind = taSheet.ParamList[0],
                        StartTime = StartTime.Ticks,
                        EndTime = StartTime.AddMinutes(taSheet.ParamList[1]).Ticks
                    };

                    // The trigger is handed to ServerConfig, and no task is queued for these
                    // kinds.
                    ServerConfig.Instance.AddRechargeTrigger(trigger);
                }
                else if ((taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationOne || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationThree
                                 || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationSeven || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationHistory
                                 || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationConsumeNum || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationConsumeSingle
                                 || taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationValentine
                             ) && bIsOpen)
                {

                    // When ServerConfig.Instance.IsRebateOpen is false the festival rebate kinds
                    // do nothing at all, though SyncServerConfig still runs.
                    if (ServerConfig.Instance.IsRebateOpen)
                    {
                        // Only the last two decimal digits of the type are kept: 302 gives 2 and
                        // 1507 gives 7. This reduced value, not ParamList[0], becomes the
                        // trigger's Kind.
                        int kind = taSheet.ParamList[0] % 100;
                        // Reduced kind 2 ends twenty years after the start and ignores the
                        // ParamList[1] duration. Every other kind ends after ParamList[1] minutes.
                        DateTime endTime = (kind == 2) ?
                            StartTime.AddYears(20) : StartTime.AddMinutes(taSheet.ParamList[1]);

                        SMDActivityTrigger trigger = new SMDActivityTrigger()
                        {
                            ActivityId = nActivityId,
                            BaseId = taSheet.EffActivityBaseId,
                            WorldLv = DBConfig.ServerLevel,
                            Group = taSheet.ParamList[2],
                            Kind = kind,
                            StartTime = StartTime.Ticks,
                            EndTime = endTime.Ticks
                        };

                        SMDRebateActivityData data = new SMDRebateActivityData()
                        {
                            Trigger = trigger
                        };

                        // Reward rows are picked by a Group equal to ParamList[2] and a
                        // world-level range that is inclusive at both ends. With WorldLvMin 50 and
                        // WorldLvMax 59, server levels 50 to 59 qualify and 60 is skipped.
                        foreach (var info in DataInstance<Tab_RechargeRebate>.Instance.ListData)
                        {
                            if (info.Group != trigger.Group
                             || info.WorldLvMin > trigger.WorldLv
                             || info.WorldLvMax < trigger.WorldLv)
                            {
                                continue;
                            }

                            // Ids are added in the table's ListData order; a group with no
                            // matching row leaves the list as the constructor left it.
                            data.RewardList.Add(info.Id);
                        }

                        // The trigger and selected reward ids go only to the async OpenRebateTask;
                        // nothing here stores them on ServerConfig.
                        ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, new OpenRebateTask { Data = data });
                    }
                }
                //刷新game Server报告
                SyncServerConfig(nActivityId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 设置场景中boss数量（通知其他服务器）
        /// </summary>
        public void LuaFnSetSceneBossNum(Scene scene, int ActivityId)
        {
            // Reads SceneId and ParamList[0], used here as the boss count, from the row. It queues
            // them as a RefreshSceneBossCount task; a missing row queues nothing.
            try
            {
                Tab_TriggerActivity taSheet = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ActivityId);
                if (taSheet != null)
                {
                    RefreshSceneBossCount data = new RefreshSceneBossCount();
                    data.m_data.SceneId = taSheet.SceneId;
                    // No range check is made, so a zero or negative count is passed on unchanged.
                    data.m_data.BossNum = taSheet.ParamList[0];
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, data);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// 清除场景boss数量限制（通知其他服务器）
        /// </summary>
        public void LuaFnClearSceneBossNum(Scene scene)
        {
            try
            {
                // Both ids are set to -1. The festival-boss branch further down queues the same
                // task type with a real activity id and world level.
                ResetSceneBossTask task = new ResetSceneBossTask();
                task.ActivityId = -1;
                task.WorldLvl = -1;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, task);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// 节日boss活动检测使用了世界等级
        /// </summary>
        public int LuaFnGetWorldLvlByFestivalMonster(Scene scene)
        {
            // Returns GlobalDataService.mCurActivityIdBossWorldLvl as currently stored there; the
            // value is set elsewhere.
            try
            {
                var worldlvl = 0;
                worldlvl = GlobalDataService.mCurActivityIdBossWorldLvl;
                return worldlvl;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                // 0 is returned only when reading the stored level throws.
                return 0;
            }
        }
        //开启冥界晓圣的活动
        public void LuaFnXianYuShengHuiOpen(Scene vScene, int nActivityId)
        {
            try
            {
                // Dispatches the festival series and other assorted kinds. Unlike the other
                // openers it computes the age gate before the start time, and it honours the row's
                // IsMergeAct flag.
                Tab_TriggerActivity taSheet = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (taSheet == null)
                {
                    return;
                }
                var bIsOpen = false;
                var dtServTime = DBConfig.ServerOpenTime;
                var activityBaseId = taSheet.EffActivityBaseId;
                // Same ParamList[4] gate as the other openers. The pet accelerate branch below is
                // the one branch that ignores it.
                if (taSheet.ParamList[4] > 0)
                {
                    dtServTime = dtServTime.AddDays(taSheet.ParamList[4]);
                    if (DateTime.Now >= dtServTime)
                    {
                        bIsOpen = true;
                    }
                }
                else
                {
                    bIsOpen = true;
                }

                DateTime StartTime = DateTime.Now;
                if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Day_Time)
                {
                    // For a merge activity the fixed time comes from
                    // ServerConfig.MergetServerActTime instead of the row's RefreshTime.
                    if (!taSheet.IsMergeAct)
                    {
                        StartTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(taSheet.RefreshTime);
                    }
                    else
                    {
                        StartTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                    }

                }
                else if (taSheet.RefreshType == (int)ERefreshType.ERefreshType_Fix_Delta_OpenTime)
                {
                    // A merge activity with the delta refresh type keeps StartTime at the call
                    // moment, since only non-merge rows are offset from server open.
                    if (!taSheet.IsMergeAct)
                    {
                        StartTime = DBConfig.ServerOpenTime.AddMinutes(taSheet.RefreshTime);
                    }
                }

                // Each JZ kind writes to its own numbered set of fields (1 to 8). Opening two
                // different kinds does not overwrite each other, but reopening one kind replaces
                // its window.
                if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_1 && bIsOpen)
                {
                    ServerConfig.Instance.SetActivityReChargeStartTime(StartTime);
                    ServerConfig.Instance.SetActivityReChargeEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetIndex1(taSheet.ParamList[2]);//gameServerJsonID
                    ServerConfig.Instance.SetWorld1(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetActivityId1(nActivityId);
                    ServerConfig.Instance.SetRechargeActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_2 && bIsOpen)//第二波活动
                {
                    ServerConfig.Instance.SetActivityFireworkStartTime(StartTime);
                    ServerConfig.Instance.SetActivityFireworkEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetIndex2(taSheet.ParamList[2]);
                    ServerConfig.Instance.SetWorld2(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetActivityId2(nActivityId);
                    ServerConfig.Instance.SetFireWorkActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_3 && bIsOpen)//第三波活动
                {
                    ServerConfig.Instance.SetActivityAllPeopleStartTime(StartTime);
                    ServerConfig.Instance.SetActivityAllPeopleEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetIndex3(taSheet.ParamList[2]);
                    ServerConfig.Instance.SetWorld3(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetActivityId3(nActivityId);
                    ServerConfig.Instance.SetAllPeopleActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_4 && bIsOpen)
                {
                    // The rank kind sets no world level through ServerConfig. Instead the level
                    // travels with the reset task queued below, after the window is set.
                    ServerConfig.Instance.SetActivityRankStartTime(StartTime);
                    ServerConfig.Instance.SetActivityRankEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetIndex4(taSheet.ParamList[2]);
                    ServerConfig.Instance.SetActivityId4(nActivityId);
                    ServerConfig.Instance.SetRankActivityBaseId(activityBaseId);
                    ResetRankActDataTask rankTask = new ResetRankActDataTask();
                    rankTask.ActivityId = nActivityId;
                    rankTask.WorldLvl = DBConfig.ServerLevel;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, rankTask);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_5 && bIsOpen)
                {
                    ServerConfig.Instance.SetDragonBoatFestivalSignInStartTime(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalSignInEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdSignIn(nActivityId);
                    ServerConfig.Instance.SetWorldLvlSignIn(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetSignInActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_6 && bIsOpen)
                {
                    //龙舟节限时BOSS
                    ServerConfig.Instance.SetDragonBoatFestivalMonsterStart(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalMonsterEnd(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdMonster(nActivityId);
                    ServerConfig.Instance.SetFesMonsterActivityBaseId(activityBaseId);
                    // The boss reset task is queued after the boss window is set, with this
                    // activity id and the current server level.
                    ResetSceneBossTask mstTask = new ResetSceneBossTask();
                    mstTask.ActivityId = nActivityId;
                    mstTask.WorldLvl = DBConfig.ServerLevel;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, mstTask);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_7 && bIsOpen)
                {
                    //龙舟节限时掉落
                    ServerConfig.Instance.SetDragonBoatFestivalDropStart(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalDropEnd(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdDrop(nActivityId);
                    ServerConfig.Instance.SetFesDropActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PreFestival_JZ_8 && bIsOpen)
                {
                    //龙舟节限时商店
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeStart(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeEnd(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdExchange(nActivityId);
                    ServerConfig.Instance.SetWorldLvlExchange(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetFesShopActivityBaseId(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_JiuTian && bIsOpen)
                {
                    //魔塔寻宝
                    ServerConfig.Instance.SetTreasurePlaceStartTime(StartTime);
                    ServerConfig.Instance.SetTreasurePlaceEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    // ParamList[2] is stored as the treasure place index count.
                    ServerConfig.Instance.SetTreasurePlaceNumOfIndex(taSheet.ParamList[2]);
                    ServerConfig.Instance.SetJiuTianActivityBaseId(activityBaseId);
                    // The JiuTian branch records the activity id, world level and the current time
                    // in ticks through RecordLastActivityDataTask.
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC,
                        new RecordLastActivityDataTask
                        {
                            ActivityId = taSheet.Id,
                            WorldLevel = DBConfig.ServerLevel,
                            TimeStamp = DateTime.Now.Ticks
                        });
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_DailyRecharge && bIsOpen)
                {
                    ServerConfig.Instance.SetDailyRechargeStart(StartTime);
                    ServerConfig.Instance.SetDailyRechargeEnd(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetDailyRechargeWorldLvl(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetDailyRechargeActId(nActivityId);
                    // ParamList[2] chooses the daily recharge type. Zero or a negative value falls
                    // back to type 10.
                    ServerConfig.Instance.SetDailyRechargeActType(taSheet.ParamList[2] > 0 ? taSheet.ParamList[2] : 10);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_LuckyElfRain && bIsOpen)
                {
                    // Lucky elf rain only sets the start and end properties, with no ids or world
                    // level.
                    ServerConfig.Instance.JingXiShiKeStartTime = StartTime;
                    ServerConfig.Instance.JingXiShiKeEndTime = StartTime.AddMinutes(taSheet.ParamList[1]);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EabsXY12 && bIsOpen)
                {
                    // The EabsXY12 kind stores its window, both ids and the world level through
                    // the FesRandomShop setters.
                    ServerConfig.Instance.SetFesRandomShopStartTime(StartTime);
                    ServerConfig.Instance.SetFesRandomShopEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetFesRandomShopActivityId(nActivityId);
                    ServerConfig.Instance.SetFesRandomShopActivityBaseId(activityBaseId);
                    ServerConfig.Instance.SetFesRandomShopWorldLvl(DBConfig.ServerLevel);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_FestivationPlayGround && bIsOpen)
                {
                    ServerConfig.Instance.SetFesCarnivalStartTime(StartTime);
                    ServerConfig.Instance.SetFesCarnivalEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetFesCarnivalActivityId(nActivityId);
                    ServerConfig.Instance.SetFesCarnivalActivityBaseId(activityBaseId);
                    ServerConfig.Instance.SetFesCarnivalWorldLvl(DBConfig.ServerLevel);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_Exp && bIsOpen)
                {
                    //经验活动
                    ServerConfig.Instance.SetADDLExpStartTime(StartTime);
                    // The id setter receives the base id, not nActivityId. ParamList[3] is passed
                    // as the client parameter.
                    ServerConfig.Instance.SetExpAddActivityId(activityBaseId); //gameServerJsonId
                    ServerConfig.Instance.SetADDLExpEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetADDLExpClinetParam(taSheet.ParamList[3]);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_PetActiveAccelerate)
                {
                    // This kind skips the bIsOpen gate. It applies only when more than 7 full days
                    // have passed since server open: 7.5 days passes, exactly 7 does not.
                    if ((DateTime.Now - DBConfig.ServerOpenTime).TotalDays > 7)
                    {
                        ServerConfig.Instance.SetPetExpCriticalRateStartTime(StartTime);
                        ServerConfig.Instance.SetPetExpCriticalRateEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    }
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_luckRoll && bIsOpen)
                {
                    // The lucky roll kind stores its values directly on ServerConfig properties,
                    // with ParamList[2] kept as LuckyRollGroup.
                    ServerConfig.Instance.SetLuckyRollStartTime(StartTime);
                    ServerConfig.Instance.SetLuckyRollEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.LuckyRollTAId = nActivityId;
                    ServerConfig.Instance.LuckyRollABId = activityBaseId;
                    ServerConfig.Instance.LuckyRollWorldLvl = DBConfig.ServerLevel;
                    ServerConfig.Instance.LuckyRollGroup = taSheet.ParamList[2];
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_LuckRollShop && bIsOpen)
                {
                    ServerConfig.Instance.SetLuckyRollShopStartTime(StartTime);
                    ServerConfig.Instance.SetLuckyRollShopEndTime(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.LuckyRollShopTAId = nActivityId;
                    ServerConfig.Instance.LuckyRollShopABId = taSheet.EffActivityBaseId;
                    ServerConfig.Instance.LuckyRollShopWorldLvl = DBConfig.ServerLevel;

                    // The message reads its ids and times back from ServerConfig's LuckyRollShop
                    // properties as ticks. RewardRate is ParamList[2], or 1 when that value is
                    // zero or negative.
                    GC_ActivityTime msg = new GC_ActivityTime();
                    msg.ActivityId = (int)EAbsType.EABS_LuckRollShop;
                    msg.TAId = ServerConfig.Instance.LuckyRollShopTAId;
                    msg.ABId = ServerConfig.Instance.LuckyRollShopABId;
                    msg.StartTime = ServerConfig.Instance.LuckyRollShopStartTime.Ticks;
                    msg.EndTime = ServerConfig.Instance.LuckyRollShopEndTime.Ticks;
                    msg.WorldLevel = DBConfig.ServerLevel;
                    msg.RewardRate = taSheet.ParamList[2] > 0 ? taSheet.ParamList[2] : 1;

                    // The broadcast is queued on the service-route task type with WorldId -1,
                    // unlike the async tasks used elsewhere in this file.
                    BroadcastMsgToAllUserTsk tsk = new BroadcastMsgToAllUserTsk();
                    tsk.WorldId = -1;
                    tsk.GCMsg = msg;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_SERVICE_ROUTE, tsk);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_SIGNIN2 && bIsOpen)
                {
                    // The second sign-in kind mirrors JZ_5 with its own set of fields, so both
                    // sign-ins can run side by side.
                    ServerConfig.Instance.SetDragonBoatFestivalSignInStartTime2(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalSignInEndTime2(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdSignIn2(nActivityId);
                    ServerConfig.Instance.SetWorldLvlSignIn2(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetSignInActivityBaseId2(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_EXCHANGE2 && bIsOpen)
                {
                    //龙舟节限时商店2
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeStart2(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeEnd2(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdExchange2(nActivityId);
                    ServerConfig.Instance.SetWorldLvlExchange2(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetFesShopActivityBaseId2(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_DROP2 && bIsOpen)
                {
                    //龙舟节限时掉落2
                    ServerConfig.Instance.SetDragonBoatFestivalDropStart2(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalDropEnd2(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdDrop2(nActivityId);
                    ServerConfig.Instance.SetFesDropActivityBaseId2(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_Exp2 && bIsOpen)
                {
                    //经验活动2
                    ServerConfig.Instance.SetADDLExpStartTime2(StartTime);
                    // As in the first exp kind, the base id is what goes to the id setter.
                    ServerConfig.Instance.SetExpAddActivityId2(activityBaseId);//gameServerJsonId
                    ServerConfig.Instance.SetADDLExpEndTime2(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetADDLExpClinetParam2(taSheet.ParamList[3]);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_EXCHANGE3 && bIsOpen)
                {
                    //龙舟节限时商店3
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeStart3(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalExchangeEnd3(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdExchange3(nActivityId);
                    ServerConfig.Instance.SetWorldLvlExchange3(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetFesShopActivityBaseId3(activityBaseId);
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.EABS_DROP3 && bIsOpen)
                {
                    //龙舟节限时掉落3
                    ServerConfig.Instance.SetDragonBoatFestivalDropStart3(StartTime);
                    ServerConfig.Instance.SetDragonBoatFestivalDropEnd3(StartTime.AddMinutes(taSheet.ParamList[1]));
                    ServerConfig.Instance.SetActivityIdDrop3(nActivityId);
                    ServerConfig.Instance.SetFesDropActivityBaseId3(activityBaseId);
                }
                else if ((taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherExchange || taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherSummerTreasure) && bIsOpen)
                {
                    // index starts at -1, but the branch condition admits only these two kinds, so
                    // it always ends as one of the two store modes.
                    int index = -1;
                    if (taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherExchange)
                    {
                        index = (int)eOpenActivitieMD.eOAMDStoreAndBack;
                    }
                    else if (taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherSummerTreasure)
                    {
                        index = (int)eOpenActivitieMD.eOAMDStoreAndBack1;
                    }

                    // This calls the same world-level setter as the JZ_8 exchange branch, so
                    // opening either voucher kind also replaces that stored level.
                    ServerConfig.Instance.SetWorldLvlExchange(DBConfig.ServerLevel);
                    // Same per-kind update-or-add on m_dicActivityOpen as the YiYuanShouShi path,
                    // with ActMD taken from index.
                    if (ServerConfig.Instance.m_dicActivityOpen.ContainsKey(taSheet.ParamList[0]))
                    {
                        var data = ServerConfig.Instance.m_dicActivityOpen[taSheet.ParamList[0]];
                        data.DateStart = StartTime;
                        data.DateEnd = StartTime.AddMinutes(taSheet.ParamList[1]);
                        data.ActivityId = nActivityId;
                        data.ActivityBaseId = activityBaseId;
                        data.WorldLvl = DBConfig.ServerLevel;
                        data.ActMD = index;
                    }
                    else
                    {
                        ServerConfig.Instance.m_dicActivityOpen.Add(taSheet.ParamList[0], new ServerConfig.ActivityOpenData()
                        {
                            DateStart = StartTime,
                            DateEnd = StartTime.AddMinutes(taSheet.ParamList[1]),
                            ActivityId = nActivityId,
                            ActivityBaseId = activityBaseId,
                            WorldLvl = DBConfig.ServerLevel,
                            ActMD = index
                        });
                    }
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherListenJuBaoPen && bIsOpen)
                {
                    // JuBaoPen also calls the shared exchange world-level setter before storing
                    // its own id, window, base id and ParamList[2] group.
                    ServerConfig.Instance.SetWorldLvlExchange(DBConfig.ServerLevel);
                    ServerConfig.Instance.JuBaoPenActivityId = nActivityId;
                    ServerConfig.Instance.JuBaoPenStartTime = StartTime;
                    ServerConfig.Instance.JuBaoPenEndTime = StartTime.AddMinutes(taSheet.ParamList[1]);
                    ServerConfig.Instance.JuBaoPenActivityBaseId = activityBaseId;
                    ServerConfig.Instance.JuBaoPenGroup = taSheet.ParamList[2];
                    // The task is created with no fields set; the JuBaoPen values are placed on
                    // ServerConfig just before it is queued.
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC, new JuBaoPenRecordTask());
                }
                else if (taSheet.ParamList[0] == (int)EAbsType.eAchiveLogVoucherActivityPray && bIsOpen)
                {
                    // The prayer activity replaces ServerConfig.ActivityPray with a new trigger,
                    // then queues OpenActivityPrayTask with the same activity id.
                    ServerConfig.Instance.ActivityPray = new SMDActivityTrigger()
                    {
                        ActivityId = nActivityId,
                        BaseId = taSheet.EffActivityBaseId,
                        WorldLv = DBConfig.ServerLevel,
                        Group = taSheet.ParamList[2],
                        Kind = taSheet.ParamList[0],
                        StartTime = StartTime.Ticks,
                        EndTime = StartTime.AddMinutes(taSheet.ParamList[1]).Ticks
                    };

                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC
                        , new OpenActivityPrayTask { ActivityId = nActivityId });
                }

                // This check stands apart from the else-if chain above and runs after it for every
                // row, applying to the two listed kinds when bIsOpen.
                if (bIsOpen && (taSheet.ParamList[0] == (int)EAbsType.EabsDbyOneRecharge || taSheet.ParamList[0] == (int)EAbsType.EabsDbyTwoRecharge))
                {
                    SMDActivityTrigger trigger = new SMDActivityTrigger()
                    {
                        ActivityId = nActivityId,
                        BaseId = taSheet.EffActivityBaseId,
                        WorldLv = DBConfig.ServerLevel,
                        Group = taSheet.ParamList[2],
                        Kind = taSheet.ParamList[0],
                        StartTime = StartTime.Ticks,
                        EndTime = StartTime.AddMinutes(taSheet.ParamList[1]).Ticks
                    };
                    // The trigger is registered with ServerConfig first, and OpenZaDanTask is
                    // queued afterwards for the same id.
                    ServerConfig.Instance.AddZaDanTrigger(trigger);
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_TASK_ASYNC
                        , new OpenZaDanTask { ActivityId = nActivityId });
                }

                //刷新game Server报告
                SyncServerConfig(nActivityId);
            }
            catch (Exception e)
            {
                // A failure anywhere above skips SyncServerConfig, so fields already written are
                // not reported.
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
    }
}
