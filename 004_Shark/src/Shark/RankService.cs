/*
 * Keeps the server's in-memory leaderboards, one RankContainer per rank id, and answers rank tasks
 * that other services post to it. Init builds empty containers from rank table rows, and LoadRank
 * then replaces them with persisted data and requests the opened state. Once opened, Tick runs
 * scheduled work once per wall-clock minute: bonuses, clears, saves, combat-power logs and the
 * three-day history that feeds the headquarters report. Most query handlers find the caller's
 * entry by Guid, take the first 50 entries plus the caller's cloned entry, and route the reply to
 * the Manager service inside a TransportToUserTask. Server level and HuaShen level are averaged
 * from the top of two rank lists, written to DBConfig and broadcast when they rise.
 */
using FendaFen.Payload;
using CoreLib;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// RankService.
    /// </summary>
    internal class RankService : Service
    {
        /// <summary>
        /// Set by Init and read through Instance, including by ServerPowerReport; it is null until
        /// Init has run.
        /// </summary>
        private static RankService instance;

        /// <summary>
        /// The m_dict rank containers.
        /// </summary>
        private Dictionary<ERankId, RankContainer> m_dictRankContainers = new Dictionary<ERankId, RankContainer>();

        /// <summary>
        /// Minute of the hour handled last; -1 never equals DateTime.Now.Minute, so the first
        /// opened tick always runs the per-minute block.
        /// </summary>
        private int m_nLastTickMinute = -1;

        // Set once LoadRank has run; only then may the shutdown save write.
        private bool m_bLoaded = false;

        // DB超时保护间隔
        private const int DbSaveInterval = 1;

        #region 高等级服标记

        /// <summary>
        /// Drives the periodic server-level recheck in Tick_ServerLevel; it stays unset until the
        /// first call there arms it.
        /// </summary>
        private MyTimer ServerLevelTimer = new MyTimer();

        /// <summary>
        /// Period given to ServerLevelTimer.BeginTimer, in the same units as the nTime that Tick
        /// receives.
        /// </summary>
        private long ServerLevelCheckTime = 60000;

        #endregion

        public override ServiceType GetServiceId()
        {
            return ServiceType.RANK;
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static new RankService Instance
        {
            get { return RankService.instance; }
        }

        /// <summary>
        /// Returns null instead of throwing for an unknown id; ResetServerLevel and
        /// ResetHuaShenServerLevel rely on that null to bail out.
        /// </summary>
        public RankContainer GetRankContainer(ERankId eRankId)
        {
            if (m_dictRankContainers.ContainsKey(eRankId))
            {
                return m_dictRankContainers[eRankId];
            }

            return null;
        }

        /// <summary>
        /// init the rank service
        /// </summary>
        public override void Init()
        {
            // The singleton is assigned before anything else so that code reaching
            // RankService.Instance during or after init sees this object.
            RankService.instance = this;

            // The containers created here are empty placeholders; LoadRank later overwrites or
            // adds entries with persisted data.
            InitRanks();

            Invoker vInvoker = new Invoker(this, 500, 500);
            AddInvoker(vInvoker);


            // Starts at 100, the same floor ResetServerLevel enforces, so the reported level is
            // 100 until rank data has been loaded and averaged.
            DBConfig.ServerLevel = 100;
        }

        public override void Shutdown()
        {
            // Without this guard, a shutdown before LoadRank would commit the empty init-time
            // containers as the saved rank data.
            if (m_bLoaded)
                SaveRank();

            // The save is committed before the base shutdown runs.
            base.Shutdown();
        }

        /// <summary>
        /// Left empty: the service reaches the opened state through OpenUpOK inside LoadRank, not
        /// here.
        /// </summary>
        public override void OpenUp()
        {
        }

        public override void Tick(long nTime)
        {
            // The base tick runs first and is not gated by the opened check below.
            base.Tick(nTime);

            // Nothing below runs until the service is opened, which LoadRank requests via
            // OpenUpOK, so no scheduled work touches containers before persisted data arrives.
            if (m_eStatus != ServiceStatus.SERVICE_OPENED)
                return;

            // Gates the block to one pass per distinct minute value, however often Tick is called
            // within that minute.
            if (m_nLastTickMinute != DateTime.Now.Minute)
            {
                m_nLastTickMinute = DateTime.Now.Minute;

                var RankBaseDatas = DataInstance<Tab_RankBase>.Instance.GetData();
                foreach (var data in RankBaseDatas)
                {
                    // A row whose BounsMailID is -1 is skipped for both the bonus and the refresh
                    // trigger.
                    if (data.Value.BounsMailID == -1)
                        continue;
                    // The bonus check comes before the refresh check, so when both fire in the
                    // same minute the rewards are sent from the list before it is cleared.
                    if (TimeCheck.IsTrigger((ETriggerType)data.Value.BounsType, data.Value.BounsTime))
                    {
                        SendRankBonus(data.Key);
                    }
                    // Refresh clears only containers that exist; rows without a container are
                    // ignored.
                    if (TimeCheck.IsTrigger((ETriggerType)data.Value.RefreshType, data.Value.RefreshTime))
                    {
                        if (m_dictRankContainers.ContainsKey((ERankId)data.Key))
                        {
                            m_dictRankContainers[(ERankId)data.Key].Clear();
                        }
                    }
                }

                // With DbSaveInterval of 1 and the minute trigger type, the snapshot is saved from
                // this per-minute block.
                if (TimeCheck.IsTrigger(ETriggerType.CT_MINUTE, DbSaveInterval))
                {
                    SaveRank();
                }

                // 战力统计
                if (TimeCheck.IsTrigger(ETriggerType.CT_DAILY, 1200))
                {
                    // CombatLog is called at each of the two daily trigger values 1200 and 2130.
                    CombatLog();
                }

                if (TimeCheck.IsTrigger(ETriggerType.CT_DAILY, 2130))
                {
                    CombatLog();
                }

                // An empty m_lstMaxLevel forces a refresh on the first opened minute after start,
                // so the history and report do not wait for the daily trigger.
                if (m_lstMaxLevel.Count == 0 || TimeCheck.IsTrigger(ETriggerType.CT_DAILY, 1))
                {
                    RefreshThreeDayRank();
                }
            }

            // Runs on every opened tick, outside the per-minute gate; the timer inside decides
            // when a recheck is due.
            Tick_ServerLevel(nTime);

        }

        // 战力统计
        private void CombatLog()
        {
            //比武塔
            if (m_dictRankContainers != null && m_dictRankContainers[ERankId.ERI_COMBATPOWER] != null)
            {
                // Uses group 0 of the combat-power rank. Up to 15 entries feed the overall
                // average, the first 5 and first 10 feed the sub-averages, and entry 0 gives the
                // top value.
                List<SMDRankUnit> list = m_dictRankContainers[ERankId.ERI_COMBATPOWER].GetRankList(0);
                if (list != null && list.Count > 0)
                {
                    long total = 0;
                    int counted = 0;
                    long first = 0;
                    int counted_top5 = 0;
                    int counted_top10 = 0;
                    long total_top5 = 0;
                    long total_top10 = 0;
                    // The loop always runs 15 times, and the i < list.Count check skips positions
                    // past the end of a shorter list.
                    for (int i = 0; i < 15; i++)
                    {
                        if (i < list.Count)
                        {
                            SMDRankUnit rankUnit = list[i];
                            total += rankUnit.LongParam1;
                            counted++;
                            if (i == 0)
                            {
                                first = rankUnit.LongParam1;
                            }
                            if (i < 5)
                            {
                                total_top5 += rankUnit.LongParam1;
                                // counted_top5 ends as min(5, list size) and counted_top10 as
                                // min(10, list size). Because the list is non-empty, every divisor
                                // below is at least 1.
                                counted_top5 = i + 1;
                            }
                            if (i < 10)
                            {
                                total_top10 += rankUnit.LongParam1;
                                counted_top10 = i + 1;
                            }
                        }
                    }
                    // Integer averages. Example: LongParam1 values 300, 200, 100 give first 300,
                    // and average, top-5 average and top-10 average all 200.
                    long average = total / counted;
                    long average_top5 = total_top5 / counted_top5;
                    long average_top10 = total_top10 / counted_top10;
                    int worldLv = DBConfig.ServerLevel;
                    short worldId = DBConfig.WorldId;
                    LogSystem.CombatPower.Info("[CombatPower]: No1Combat: {0}, AverageCombat: {1}, WorldLevel: {2}, WorldId: {3}, AverageCombatTop5: {4}, AverageCombatTop10: {5}", first, average, worldLv, worldId, average_top5, average_top10);

                }
            }
        }

        /// <summary>
        /// Unknown rank ids are ignored silently; insertion rules belong to
        /// RankContainer.TryAddRank.
        /// </summary>
        private void AddRank(ERankId eRankId, SMDRankUnit vRankUnit)
        {
            if (m_dictRankContainers.ContainsKey(eRankId))
            {
                m_dictRankContainers[eRankId].TryAddRank(vRankUnit);
            }
        }
        /// <summary>
        /// Unknown rank ids are ignored silently; the removal itself is done by
        /// RankContainer.TryRemove.
        /// </summary>
        private void RemoveRank(ERankId eRankId, SMDRankUnit vRankUnit)
        {
            if (m_dictRankContainers.ContainsKey(eRankId))
            {
                m_dictRankContainers[eRankId].TryRemove(vRankUnit);
            }
        }

        /// <summary>
        /// Inits the ranks.
        /// </summary>
        private void InitRanks()
        {
            var RankBaseDatas = DataInstance<Tab_RankBase>.Instance.GetData();
            foreach (var data in RankBaseDatas)
            {
                // Only rows flagged IsOutCopySceneRank get a container at init. Other ids exist
                // only if LoadRank brings them in from saved data.
                if (data.Value.IsOutCopySceneRank)
                {
                    InitRankContainer(data.Value);
                }
            }
        }

        /// <summary>
        /// Inits the rank container.
        /// </summary>
        /// <param name="vRankBase">The v rank base.</param>
        private void InitRankContainer(Tab_RankBase vRankBase)
        {
            if (null == vRankBase)
            {
                return;
            }

            // A repeated table id keeps the first container it created.
            if (!m_dictRankContainers.ContainsKey((ERankId)vRankBase.ID))
            {
                m_dictRankContainers.Add((ERankId)vRankBase.ID, new RankContainer(vRankBase.ID));
            }
        }

        /// <summary>
        /// Sends the rank bonus.
        /// </summary>
        /// <param name="nRankId">The n rank identifier.</param>
        private void SendRankBonus(int nRankId)
        {
            // The int id from the table key is cast to ERankId; the container itself decides who
            // receives the bonus.
            ERankId eRankId = (ERankId)nRankId;
            if (m_dictRankContainers.ContainsKey(eRankId))
            {
                RankContainer rankContainer = m_dictRankContainers[eRankId];
                rankContainer.SendRankBouns();
            }
        }


        /// <summary>
        /// Clears the rank.
        /// </summary>
        /// <param name="nRankId">The n rank identifier.</param>
        public void ClearRank(int nRankId)
        {
            // Shared by ClearRankTask, GMClearRankTask and CloseMergeRankTask; an id with no
            // container does nothing.
            ERankId eRankId = (ERankId)nRankId;
            if (m_dictRankContainers.ContainsKey(eRankId))
            {
                RankContainer rankContainer = m_dictRankContainers[eRankId];
                rankContainer.Clear();
            }
        }

        #region Handle Task

        /// <summary>
        /// Handles the task.
        /// </summary>
        /// <param name="vTask">The v task.</param>
        public override void HandleTask(AddRankTask vTask)
        {
            // Forwards the unit to the container named by the task.
            AddRank(vTask.m_eRankId, vTask.m_RankTask);
        }

        /// <summary>
        /// Handles the task.
        /// </summary>
        /// <param name="vTask">The v task.</param>
        public override void HandleTask(RemoveRankTask vTask)
        {
            // Removes the unit from the container named by the task.
            RemoveRank(vTask.m_eRankId, vTask.m_RankTask);
        }

        /// <summary>
        /// Handles the task.
        /// </summary>
        /// <param name="vTask">The v task.</param>
        public override void HandleTask(ClearRankTask vTask)
        {
            // Clears the container whose numeric id the task carries.
            ClearRank(vTask.nRankId);
        }

        #region KaiFuRank

        /// <summary>
        /// Logs up to 50 entries for each rank id from 30 through 40, with one-based rank numbers.
        /// Ids without a container are skipped, but a null rank list ends the whole handler, so
        /// later ids are not logged.
        /// </summary>
        public override void HandleTask(KaiFuPaiHangLogTask vTask)
        {
            for (int i = 30; i < 41; i++)
            {
                RankContainer container = null;
                if (!m_dictRankContainers.TryGetValue((ERankId)i, out container))
                    continue;

                if (null == container)
                {
                    continue;
                }

                List<SMDRankUnit> RankList = container.GetRankList();
                if (RankList == null)
                {
                    return;
                }
                // Ids 39, 33 and 34 log their LongParam1 value; every other id in the range logs
                // IntParam1.
                if (i == 39 ||
                    i == 33 ||
                    i == 34)
                {
                    for (int j = 0; j < 50 && j < RankList.Count; j++)
                    {
                        LogSystem.KaiFuRank.Info("[KaiFuRank]: RankId: {0}, Guid: {1}, Rank: {2}, LParam: {3}", (ERankId)i, RankList[j].Guid.ToString(), (j + 1).ToString(), RankList[j].LongParam1);
                    }
                }
                else
                {
                    for (int j = 0; j < 50 && j < RankList.Count; j++)
                    {
                        LogSystem.KaiFuRank.Info("[KaiFuRank]: RankId: {0}, Guid: {1}, Rank: {2}, Param: {3}", (ERankId)i, RankList[j].Guid.ToString(), (j + 1).ToString(), RankList[j].IntParam1);
                    }
                }
            }
        }

        /// <summary>
        /// Replies only when the caller appears in the rank. The reply carries the caller's
        /// zero-based position and the result of RankTool.CloneRankUnit on their entry.
        /// </summary>
        public override void HandleTask(ReceiveRewardRankTask vTask)
        {
            RankContainer container = null;
            if (!m_dictRankContainers.TryGetValue(vTask.RankId, out container))
                return;

            List<SMDRankUnit> RankList = container.GetRankList();
            if (RankList == null)
            {
                return;
            }

            SMDRankUnit RankUnit = null;
            int nIndex = -1;
            // Linear search by Guid; the first match wins.
            for (int i = 0; i < RankList.Count; i++)
            {
                if (RankList[i].Guid == vTask.UserGuid)
                {
                    RankUnit = RankList[i];
                    nIndex = i;
                    break;
                }
            }
            if (RankUnit == null)
            {
                return;
            }

            ReceiveRewardRetTask retTask = new ReceiveRewardRetTask();
            // Zero-based, so the top entry gives nIndex 0.
            retTask.nIndex = nIndex;
            retTask.vUnit = RankTool.CloneRankUnit(RankUnit);

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Replies with two lists: the requested rank and its paired older rank. Each list holds
        /// the first 50 entries plus the caller's cloned entry appended at the end.
        /// </summary>
        public override void HandleTask(RequestSevenDaysRankInfoTask vTask)
        {
            List<SMDRankUnit> list = new List<SMDRankUnit>();
            List<SMDRankUnit> list_old = new List<SMDRankUnit>();

            RankContainer container = null;
            if (!m_dictRankContainers.TryGetValue(vTask.RankId, out container))
                return;

            List<SMDRankUnit> RankList = container.GetRankList();
            if (RankList == null)
            {
                return;
            }

            SMDRankUnit RankUnit = null;
            for (int i = 0; i < RankList.Count; i++)
            {
                if (RankList[i].Guid == vTask.UserGuid)
                {
                    RankUnit = RankTool.CloneRankUnit(RankList[i]);
                    break;
                }
            }

            // Example: 120 entries with the caller at index 7 give indices 0..49 followed by the
            // caller again, 51 items in all. With 30 entries the whole list is taken.
            if (RankList.Count > 50)
            {
                list.AddRange(RankList.GetRange(0, 50));
            }
            else
            {
                list.AddRange(RankList);
            }

            // The caller's entry is appended even if it is already among the first 50; a caller
            // not ranked adds nothing.
            if (RankUnit != null)
            {
                list.Add(RankUnit);
            }

            // The paired rank is the enum value just below the requested one, except that
            // ERI_CQJITANG_FLOOR pairs with ERI_CQJITANG_MONSTERFLOOR.
            ERankId vIdOld = vTask.RankId - 1;
            if (vTask.RankId == ERankId.ERI_CQJITANG_FLOOR)
            {
                vIdOld = ERankId.ERI_CQJITANG_MONSTERFLOOR;
            }

            container = null;
            // If the paired container is missing or its list is null, no reply is sent at all,
            // even though the current list is already built.
            if (!m_dictRankContainers.TryGetValue(vIdOld, out container))
                return;

            RankList = container.GetRankList();
            if (RankList == null)
            {
                return;
            }

            RankUnit = null;
            for (int i = 0; i < RankList.Count; i++)
            {
                if (RankList[i].Guid == vTask.UserGuid)
                {
                    RankUnit = RankTool.CloneRankUnit(RankList[i]);
                    break;
                }
            }

            if (RankList.Count > 50)
            {
                list_old.AddRange(RankList.GetRange(0, 50));
            }
            else
            {
                list_old.AddRange(RankList);
            }

            if (RankUnit != null)
            {
                list_old.Add(RankUnit);
            }

            RetSevenDaysRankInfoTask retTask = new RetSevenDaysRankInfoTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.list.AddRange(list);
            retTask.OldList.AddRange(list_old);
            retTask.RankId = (int)vTask.RankId;
            // Group is always sent as 0.
            retTask.Group = 0;

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Builds one entry per Tab_KaiFuPaiHang row, with ids 1..Count looked up by id. Each entry
        /// holds the first 50 entries of that row's rank plus the caller's cloned entry.
        /// </summary>
        public override void HandleTask(RequestKaiFuRankInfoTask vTask)
        {
            List<SMDKaiFuPaiHangRankData> list = new List<SMDKaiFuPaiHangRankData>();
            for (int i = 1; i <= DataInstance<Tab_KaiFuPaiHang>.Instance.ListData.Count; i++)
            {
                Tab_KaiFuPaiHang table = DataInstance<Tab_KaiFuPaiHang>.Instance.GetDataById(i);
                // A missing row, a RankId outside 30..40, a missing container or a null list ends
                // the handler without any reply, not just for that row.
                if (table == null || table.RankId < 30 || table.RankId >= 41)
                {
                    return;
                }

                SMDKaiFuPaiHangRankData data = new SMDKaiFuPaiHangRankData();

                RankContainer container = null;
                if (!m_dictRankContainers.TryGetValue((ERankId)table.RankId, out container))
                    return;

                List<SMDRankUnit> RankList = container.GetRankList();
                if (RankList == null)
                {
                    return;
                }

                SMDRankUnit RankUnit = null;
                for (int j = 0; j < RankList.Count; j++)
                {
                    if (RankList[j].Guid == vTask.UserGuid)
                    {
                        RankUnit = RankTool.CloneRankUnit(RankList[j]);
                        break;
                    }
                }

                List<SMDRankUnit> shownRanks = new List<SMDRankUnit>();
                if (RankList.Count > 50)
                {
                    shownRanks.AddRange(RankList.GetRange(0, 50));
                }
                else
                {
                    shownRanks.AddRange(RankList);
                }
                if (RankUnit != null)
                {
                    shownRanks.Add(RankUnit);
                }

                // Each data entry carries only its rank list; no rank id is set on it here.
                data.RankList.Clear();
                data.RankList.AddRange(shownRanks);

                list.Add(data);
            }

            SendAllSevenDayRankTask retTask = new SendAllSevenDayRankTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.RankList.AddRange(list);
            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Wraps the given list in a GetRankListResultTask addressed to lGuid and routes it through
        /// the Manager service; the list reference is assigned as is.
        /// </summary>
        private void SendRankListToUser(long lGuid, int nType, List<SMDRankUnit> vList)
        {
            GetRankListResultTask vRetTask = new GetRankListResultTask();
            vRetTask.m_lGuid = lGuid;
            vRetTask.m_nType = nType;
            vRetTask.m_RankList = vList;

            TransportToUserTask vTransport = new TransportToUserTask();
            vTransport.m_Task = vRetTask;
            vTransport.m_Guid = new Guid64 { m_lGuid = lGuid };
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, vTransport);
        }

        #endregion

        /// <summary>
        /// The payload goes straight to LoadRank, which also opens the service.
        /// </summary>
        public override void HandleTask(LoadRankTask vTask)
        {
            LoadRank(vTask.m_Data);
        }

        public override void HandleTask(GMClearRankTask vTask)
        {
            ClearRank(vTask.RankId);
            // The completion of a GM clear is written at Error level on the GM order log.
            LogSystem.GMOrderLogger.Error(string.Format("GMClearRankTask randId End : {0}", vTask.RankId));
        }

        #endregion

        #region permanent

        /// <summary>
        /// Saves the rank.
        /// </summary>
        private void SaveRank()
        {
            // Snapshots only the containers whose table row has IsSaveDB and commits them through
            // a DBServerDataTask.
            SMDRank data = GetRankData();
            DBServerDataTask vTask = new DBServerDataTask();
            vTask.DataToSave = data;
            // The commit key is taken from "save rank".GetHashCode().
            vTask.CommitForSave("save rank".GetHashCode());
        }

        /// <summary>
        /// Loads the rank.
        /// </summary>
        /// <param name="vRank">The v rank.</param>
        private void LoadRank(SMDRank vRank)
        {
            // The loaded flag is set and the open is requested before the null check, so a null
            // payload still opens the service with the init-time empty containers and enables the
            // shutdown save.
            m_bLoaded = true;
            OpenUpOK();

            if (vRank == null)
            {
                return;
            }

            List<SMDRankConatiner> vConatinerList = vRank.RankContainer;
            for (int i = 0; i < vConatinerList.Count; i++)
            {
                SMDRankConatiner vConatiner = vConatinerList[i];
                // Each saved container becomes a fresh RankContainer. It replaces any init-time
                // one wholesale, including ids that have no IsOutCopySceneRank row.
                RankContainer rc = new RankContainer(vConatiner.RankId);

                List<SMDRankGroup> vGroups = vConatiner.RankGroup;
                for (int j = 0; j < vGroups.Count; j++)
                {
                    SMDRankGroup vGroup = vGroups[j];

                    // Groups for which the new container returns no list or no hash set are
                    // skipped, so saved groups beyond what RankContainer provides are dropped.
                    List<SMDRankUnit> rankList = rc.GetRankList(vGroup.GroupId);
                    HashSet<long> rankHashSet = rc.GetRankHashSet(vGroup.GroupId);
                    if (rankHashSet != null && rankList != null)
                    {
                        rankHashSet.Clear();
                        rankList.Clear();
                        for (int k = 0; k < vGroup.RankList.Count; k++)
                        {
                            SMDRankUnit vRank1 = vGroup.RankList[k];
                            // Duplicate Guids keep their first occurrence only. Example: saved
                            // order A, B, A loads as A, B, with the hash set {A, B}.
                            if (!rankHashSet.Contains(vRank1.Guid))
                            {
                                rankHashSet.Add(vRank1.Guid);
                                rankList.Add(vRank1);
                            }
                        }
                    }
                }
                // Saved data wins over any container that InitRanks already created for the same
                // id.
                if (m_dictRankContainers.ContainsKey((ERankId)vConatiner.RankId))
                {
                    m_dictRankContainers[(ERankId)vConatiner.RankId] = rc;
                }
                else
                {
                    m_dictRankContainers.Add((ERankId)vConatiner.RankId, rc);
                }
            }
            // Levels are recomputed from the loaded ranks but not broadcast here; Tick_ServerLevel
            // broadcasts only on a later rise.
            ResetServerLevel();
            ResetHuaShenServerLevel();
        }

        /// <summary>
        /// Builds the persisted form. Containers with no table row or with IsSaveDB false are left
        /// out entirely. Every group from 0 to GroupCount-1 is written with its GroupId equal to
        /// its index.
        /// </summary>
        private SMDRank GetRankData()
        {
            SMDRank vRank = new SMDRank();

            var dictContaniner = m_dictRankContainers.GetEnumerator();
            while (dictContaniner.MoveNext())
            {
                var vContainer = dictContaniner.Current.Value;
                SMDRankConatiner vConatiner = new SMDRankConatiner();
                vConatiner.RankId = (int)dictContaniner.Current.Key;
                var tabRank = DataInstance<Tab_RankBase>.Instance.GetDataById(vConatiner.RankId);
                if (tabRank != null)
                {
                    if (tabRank.IsSaveDB)
                    {
                        for (int i = 0; i < vContainer.GroupCount; i++)
                        {
                            List<SMDRankUnit> ranks = vContainer.GetRankList(i);
                            SMDRankGroup group = new SMDRankGroup();
                            group.GroupId = i;
                            // The group receives the same SMDRankUnit objects the live container
                            // holds.
                            group.RankList.AddRange(ranks);
                            vConatiner.RankGroup.Add(group);
                        }
                        vRank.RankContainer.Add(vConatiner);
                    }
                }
            }
            // The enumerator is disposed explicitly because it is driven by hand with MoveNext
            // instead of foreach.
            dictContaniner.Dispose();

            return vRank;
        }

        #endregion

        #region HighLevelWorld

        /// <summary>
        /// The first call only arms the timer with ServerLevelCheckTime. After that, each call asks
        /// CountingTimer whether the period has elapsed before recomputing the levels.
        /// </summary>
        private void Tick_ServerLevel(long nTime)
        {
            if (!ServerLevelTimer.IsSetTimer())
            {
                ServerLevelTimer.BeginTimer(ServerLevelCheckTime, nTime);
            }
            else if (ServerLevelTimer.CountingTimer(nTime))
            {
                // Both levels are recomputed every time, even if the first one has changed.
                bool serverChange = ResetServerLevel();
                bool hushenChange = ResetHuaShenServerLevel();
                // Only a rise in ServerLevel goes to other worlds, while a rise in either level is
                // pushed to all users. A drop is stored in DBConfig but never broadcast.
                if (serverChange)
                {
                    BroadServerLevelToOtherWorld();
                }
                if (serverChange || hushenChange)
                {
                    BroadServerLevelAndHuaShenLevelToScene();
                }
            }
        }

        /// <summary>
        /// Sets DBConfig.ServerLevel to the truncated average IntParam1 of the first 15 entries of
        /// group 0 of ERI_LEVEL, with a floor of 100. It returns true only when the new value is
        /// higher than before. Example: levels 130, 120, 110 give 360 / 3 = 120.
        /// </summary>
        private bool ResetServerLevel()
        {
            int oldNum = DBConfig.ServerLevel;
            int newNum = 0;    // default 100
            var container = GetRankContainer(ERankId.ERI_LEVEL);
            if (container == null)
            {
                // A missing container or list leaves DBConfig.ServerLevel untouched and reports no
                // change.
                return false;
            }

            List<SMDRankUnit> list = container.GetRankList(0);
            if (list == null)
            {
                return false;
            }

            int levelSum = 0;
            int personCount = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (i >= 15)
                {
                    break;
                }
                levelSum += list[i].IntParam1;
                personCount++;
            }
            // An empty list yields 100, so personCount is never a divisor of zero.
            if (personCount <= 0)
            {
                newNum = 100;
            }
            else
            {
                // The float division is truncated toward zero by the cast; 361 / 3 gives 120.
                newNum = (int)(levelSum * 1.0f / personCount);
            }
            // The floor also applies to averages below 100. Example: levels 90 and 80 average 85
            // and are stored as 100.
            newNum = Math.Max(newNum, 100);
            DBConfig.ServerLevel = newNum;

            if (DBConfig.ServerLevel > oldNum)
            {
                return true;
            }
            Config.Warn("DBConfig ServerLevel : " + DBConfig.ServerLevel.ToString());
            return false;
        }

        /// <summary>
        /// Works like ResetServerLevel on group 0 of the HuaShen rank, but uses the first 10
        /// entries and a floor of 1. It returns true only when DBConfig.ServerHuaShenLevel rises.
        /// Example: 5, 4 and 3 give 4.
        /// </summary>
        private bool ResetHuaShenServerLevel()
        {
            int oldNum = DBConfig.ServerHuaShenLevel;
            int newNum = 0;
            var container = GetRankContainer(ERankId.HuaShen);
            if (container == null)
            {
                // A missing container or list leaves DBConfig.ServerHuaShenLevel untouched and
                // reports no change.
                return false;
            }

            List<SMDRankUnit> list = container.GetRankList(0);
            if (list == null)
            {
                return false;
            }

            int levelSum = 0;
            int personCount = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (i >= 10)
                {
                    break;
                }
                levelSum += list[i].IntParam1;
                personCount++;
            }
            if (personCount <= 0)
            {
                // An empty list yields 1, the same value as the floor applied below.
                newNum = 1;
            }
            else
            {
                newNum = (int)(levelSum * 1.0f / personCount);
            }
            // The floor keeps the stored HuaShen level at 1 or above.
            newNum = Math.Max(newNum, 1);
            DBConfig.ServerHuaShenLevel = newNum;

            if (DBConfig.ServerHuaShenLevel > oldNum)
            {
                return true;
            }
            Config.Warn("DBConfig ServerLevel : " + DBConfig.ServerLevel.ToString());
            return false;
        }

        private void BroadServerLevelToOtherWorld()
        {
            // Only the ServerLevel value is sent to the world connector service.
            RefreshWorldServerTask vTask = new RefreshWorldServerTask();
            vTask.ServerLevel = DBConfig.ServerLevel;
            ServiceManager.Instance.ReceiveTask(ServiceType.WORLD_CONNECTER, vTask);
        }

        private void BroadServerLevelAndHuaShenLevelToScene()
        {
            // Carries both current levels from DBConfig in one GC_SyncAttr message, which the
            // Manager service broadcasts to all users.
            GC_SyncAttr vMsg = new GC_SyncAttr();
            vMsg.ServerLevel = DBConfig.ServerLevel;
            vMsg.HuaShenLevel = DBConfig.ServerHuaShenLevel;

            BroadcastMsgToAllUserTsk vTask = new BroadcastMsgToAllUserTsk();
            vTask.GCMsg = vMsg;
            if (vTask.GCMsg == null)
            {
                Config.Warn("DBConfig BroadcastMsgToAllUserTsk, vMsg is null !");
            }

            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, vTask);
        }
        #endregion

        public override void HandleTask(UpdateMyRankDataTask vTask)
        {
            // Calls TryModify with the caller's realm level and job-change data on every container
            // except ERI_TOU_SIX_LEVEL; what changes is decided by each container.
            var dictContaniner = m_dictRankContainers.GetEnumerator();
            while (dictContaniner.MoveNext())
            {
                var key = dictContaniner.Current.Key;
                if (key == ERankId.ERI_TOU_SIX_LEVEL)
                {
                    continue;
                }
                var vContainer = dictContaniner.Current.Value;
                vContainer.TryModify(vTask.UserGuid, vTask.RealmLvl,vTask.ChangeJob);
            }
            dictContaniner.Dispose();
        }

        /// <summary>
        /// Replies with the first 50 CardActivity entries plus the caller's cloned entry. It sends
        /// nothing if the container or its list is missing.
        /// </summary>
        public override void HandleTask(GetCardRankDataTask vTask)
        {
            RankContainer container = null;
            if (!m_dictRankContainers.TryGetValue(ERankId.CardActivity, out container))
                return;

            List<SMDRankUnit> RankList = container.GetRankList();
            if (RankList == null)
            {
                return;
            }
            GetCardRankDataRetTask retTask = new GetCardRankDataRetTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.RankData = new SMDKaiFuPaiHangRankData();

            SMDRankUnit RankUnit = null;
            for (int i = 0; i < RankList.Count; i++)
            {
                if (RankList[i].Guid == vTask.UserGuid)
                {
                    RankUnit = RankTool.CloneRankUnit(RankList[i]);
                    break;
                }
            }

            List<SMDRankUnit> list = new List<SMDRankUnit>();
            if (RankList.Count > 50)
            {
                list.AddRange(RankList.GetRange(0, 50));
            }
            else
            {
                list.AddRange(RankList);
            }
            // The caller's entry is appended even when it is already among the first 50; a caller
            // not ranked adds nothing.
            if (RankUnit != null)
            {
                list.Add(RankUnit);
            }

            retTask.RankData.RankList.AddRange(list);

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Same lookup as ReceiveRewardRankTask but on the CardActivity rank. It sends the
        /// zero-based index and the cloned entry, echoes IsSendMail, and sends no reply when the
        /// caller is not ranked.
        /// </summary>
        public override void HandleTask(GetRewardCardRankTask vTask)
        {
            RankContainer container = null;
            if (!m_dictRankContainers.TryGetValue(ERankId.CardActivity, out container))
                return;

            List<SMDRankUnit> RankList = container.GetRankList();
            if (RankList == null)
            {
                return;
            }

            SMDRankUnit RankUnit = null;
            int nIndex = -1;
            for (int i = 0; i < RankList.Count; i++)
            {
                if (RankList[i].Guid == vTask.UserGuid)
                {
                    RankUnit = RankList[i];
                    nIndex = i;
                    break;
                }
            }
            if (RankUnit == null)
            {
                return;
            }

            GetRewardCardRetRankTask retTask = new GetRewardCardRetRankTask();
            retTask.nIndex = nIndex;
            retTask.vUnit = RankTool.CloneRankUnit(RankUnit);
            retTask.IsSendMail = vTask.IsSendMail;

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Sex 1 reads the Marry rank and Sex 2 reads Marry2. If the container is missing, a reply
        /// is still sent with IsRankMail false, nIndex 0 and vUnit null.
        /// </summary>
        public override void HandleTask(GetRewardMarryRankRankTask vTask)
        {
            RankContainer container = null;
            bool isRanked = true;
            if (vTask.Sex == 1)
            {
                if (!m_dictRankContainers.TryGetValue(ERankId.Marry, out container))
                    isRanked = false;
            }
            else if (vTask.Sex == 2)
            {
                if (!m_dictRankContainers.TryGetValue(ERankId.Marry2, out container))
                    isRanked = false;
            }
            GetRewardMarryRetRankTask retTask = new GetRewardMarryRetRankTask();
            if (isRanked)
            {
                List<SMDRankUnit> RankList = container.GetRankList();
                if (RankList == null)
                {
                    retTask.UserGuid = vTask.UserGuid;
                    isRanked = false;
                    retTask.nIndex = 0;
                    retTask.vUnit = null;
                    retTask.IsRankMail = isRanked;
                    retTask.IsSendMail = vTask.IsSendMail;
                }

                SMDRankUnit RankUnit = null;
                int nIndex = -1;
                for (int i = 0; i < RankList.Count; i++)
                {
                    if (RankList[i].Guid == vTask.UserGuid)
                    {
                        RankUnit = RankList[i];
                        nIndex = i;
                        break;
                    }
                }

                // For a ranked caller, the names (StrParam1) of the first 10 entries are
                // collected. Example: 25 entries give the names at indices 0..9.
                int nCount = 0;
                if (RankUnit != null)
                {
                    for (int i = 0; i < RankList.Count; i++)
                    {
                        nCount++;
                        if (nCount > 10)
                        {
                            break;
                        }
                        retTask.nUserNameList.Add(RankList[i].StrParam1);
                    }
                }

                // A caller absent from the list gets the not-ranked reply shape, and isRanked
                // turns false so the block below is skipped.
                if (RankUnit == null)
                {
                    retTask.UserGuid = vTask.UserGuid;
                    isRanked = false;
                    retTask.nIndex = 0;
                    retTask.vUnit = null;
                    retTask.IsRankMail = isRanked;
                    retTask.IsSendMail = vTask.IsSendMail;
                }

                if (isRanked)
                {
                    retTask.UserGuid = vTask.UserGuid;
                    // Zero-based position, so the top entry sends 0.
                    retTask.nIndex = nIndex;
                    retTask.vUnit = RankTool.CloneRankUnit(RankUnit);
                    retTask.IsRankMail = isRanked;
                    retTask.IsSendMail = vTask.IsSendMail;
                }
            }
            else
            {
                retTask.UserGuid = vTask.UserGuid;
                retTask.nIndex = 0;
                retTask.vUnit = null;
                retTask.IsRankMail = isRanked;
                retTask.IsSendMail = vTask.IsSendMail;
            }
            // ActivityType is echoed in every reply shape.
            retTask.ActivityType = vTask.ActivityType;
            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        #region MergeRank
        /// <summary>
        /// No work is done for this task.
        /// </summary>
        public override void HandleTask(InitMergeRankTask vTask)
        {
        }

        /// <summary>
        /// Sends the full rank list with no cap of 50, tagged with the activity id, to the
        /// requesting user. It sends nothing if the rank kind has no container.
        /// </summary>
        public override void HandleTask(GetMergeRankTask vTask)
        {
            RankContainer rankContainer;
            if (!m_dictRankContainers.TryGetValue((ERankId)vTask.RankKind, out rankContainer))
                return;

            var data = new SMDRankActivityData { ActivityId = vTask.ActivityId };
            data.RankList.AddRange(rankContainer.GetRankList());

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            transport.m_Task = new GetMergeRankRetTask
            {
                UserGuid = vTask.UserGuid,
                ActivityId = vTask.ActivityId,
                RankKind = vTask.RankKind,
                Data = data,
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Replies only for a ranked caller whose IntParam4 is 0 or less; a positive IntParam4
        /// marks an entry already rewarded. The reply carries the caller's one-based rank.
        /// </summary>
        public override void HandleTask(FindMergeRankTask vTask)
        {
            RankContainer rankContainer;
            if (!m_dictRankContainers.TryGetValue((ERankId)vTask.RankKind, out rankContainer))
                return;

            var rankUnitList = rankContainer.GetRankList();
            SMDRankUnit rankUnit = null;
            int rankIndex = 0;
            for (int i = 0; i < rankUnitList.Count; i++)
            {
                if (rankUnitList[i].Guid == vTask.UserGuid)
                {
                    rankUnit = rankUnitList[i];
                    // One-based, unlike the zero-based nIndex used by the other reward handlers;
                    // the top entry gives 1.
                    rankIndex = i + 1;
                    break;
                }
            }

            if (rankUnit == null)
                return;

            if (rankUnit.IntParam4 > 0)
                return;

            rankUnit = RankTool.CloneRankUnit(rankUnit);
            // IntParam3 is set on the object returned by RankTool.CloneRankUnit, not on the list
            // entry.
            rankUnit.IntParam3 = rankIndex;

            TransportToUserTask transport = new TransportToUserTask();
            transport.m_Guid.m_lGuid = vTask.UserGuid;
            var task = new FindMergeRankRetTask
            {
                UserGuid = vTask.UserGuid,
                ActivityId = vTask.ActivityId,
                RankKind = vTask.RankKind,
                RankIndex = rankIndex,
                Unit = rankUnit,
            };
            transport.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.Manager, transport);
        }

        /// <summary>
        /// Writes RewardState into IntParam4 of the caller's live entry in group 0. That is the
        /// field FindMergeRankTask and CloseMergeRankTask check to skip entries already rewarded.
        /// Only the first entry matching the Guid changes.
        /// </summary>
        public override void HandleTask(UpdateMergeRankTask vTask)
        {
            RankContainer rankContainer;
            if (!m_dictRankContainers.TryGetValue((ERankId)vTask.RankKind, out rankContainer))
                return;

            var rankUnitList = rankContainer.GetRankList(0);
            foreach (var item in rankUnitList)
            {
                if (item.Guid == vTask.UserGuid)
                {
                    item.IntParam4 = vTask.RewardState;
                    break;
                }
            }
        }

        /// <summary>
        /// Pays out merge-rank rewards by mail for group 0, copies group 0 into group 1 as a
        /// backup, and then clears the rank. A missing container, trigger config or mail row
        /// returns before any entry is marked or rewarded.
        /// </summary>
        public override void HandleTask(CloseMergeRankTask vTask)
        {
            RankContainer rankContainer;
            if (!m_dictRankContainers.TryGetValue((ERankId)vTask.Trigger.Kind, out rankContainer))
            {
                LogSystem.KaiFuRank.Error("MergeRank rank error: RankId: {0}, activity: {1}", vTask.Trigger.Kind, vTask.Trigger.ActivityId);
                return;
            }

            var trigger = ServerConfig.Instance.GetMergeRankTrigger(vTask.Trigger.ActivityId);
            if (trigger == null)
            {
                return;
            }

            int mailId;
            // Each merge kind maps to its own mail id; any other kind uses 0, and then the mail
            // table lookup decides whether to continue.
            switch ((ERankId)vTask.Trigger.Kind)
            {
                case ERankId.MergeLevelKind:
                    mailId = (int)EMailID.EMID_LevelUpAfterMerge;
                    break;
                case ERankId.MergeVipKind:
                    mailId = (int)EMailID.EMID_VipUpAfterMerge;
                    break;
                case ERankId.MergeHeroKind:
                    mailId = (int)EMailID.EMID_HeroUpAfterMerge;
                    break;
                case ERankId.MergeBuddyKind:
                    mailId = (int)EMailID.EMID_BuddyUpAfterMerge;
                    break;
                default:
                    mailId = 0;
                    break;
            }

            Tab_Mail tableMail = DataInstance<Tab_Mail>.Instance.GetDataById(mailId);
            if (tableMail == null)
            {
                LogSystem.KaiFuRank.Error("MergeRank reward mail error: RankId: {0}, MailId: {1}", vTask.Trigger.Kind, mailId);
                return;
            }

            var rankUnitList = rankContainer.GetRankList(0);
            for (int i = 0; i < rankUnitList.Count; i++)
            {
                var rank = rankUnitList[i];
                if (rank == null)
                {
                    continue;
                }
                // Entries already rewarded, for example through UpdateMergeRankTask, are passed
                // over.
                if (rank.IntParam4 > 0) // has rewarded
                {
                    continue;
                }
                // The flag is set before the reward table lookup, so an entry with no matching
                // reward row is still marked and will not be paid on a later run.
                rank.IntParam4 = 1; // has rewarded

                // The one-based rank selects the reward row and is formatted into the mail
                // content. Example: the third entry gives rankIndex 3.
                int rankIndex = i + 1;
                var tableReward = FindMergeRankRewardTable(trigger, rankIndex);
                if (tableReward == null)
                {
                    LogSystem.KaiFuRank.Error("MergeRank reward table error: RankId: {0}, Guid: {1}, Rank: {2}, Param: {3}", rank.RankId, rank.Guid, rankIndex, rank.LongParam1);
                    continue;
                }
                var rewardItemList = new List<int>();
                var rewardNumList = new List<int>();
                var itemIdType = new List<bool>();
                for (int j = 0; j < tableReward.ItemIDList.Count; ++j)
                {
                    // ItemIDList and ItemNumList are read as parallel lists by index j. Pairs with
                    // a negative id or count are dropped, and every kept pair is flagged as an
                    // item id.
                    if (tableReward.ItemIDList[j] < 0 || tableReward.ItemNumList[j] < 0)
                    {
                        continue;
                    }
                    rewardItemList.Add(tableReward.ItemIDList[j]);
                    rewardNumList.Add(tableReward.ItemNumList[j]);
                    itemIdType.Add(true); //Item ID
                }

                // send reward
                string mailSubject = string.Format(tableMail.Content, rankIndex);
                // Each ranked entry gets its own mail with the title from the mail table and the
                // formatted content; the remaining arguments are passed as given.
                MailOperator.SendMailByData(rank.Guid, tableMail.Title, mailSubject, rewardItemList, rewardNumList, itemIdType, null, null, 0, -1, 0);
            }

            // backup rank
            var rankBackup = rankContainer.GetRankList(1);
            var rankHashBackup = rankContainer.GetRankHashSet(1);
            if (rankBackup == null && rankHashBackup == null)
            {
                LogSystem.KaiFuRank.Error("MergeRank backup rank error: RankId: {0}", vTask.Trigger.Kind);
                return;
            }
            rankBackup.Clear();
            rankBackup.AddRange(rankUnitList);
            rankHashBackup.Clear();
            foreach (var item in rankContainer.GetRankHashSet(0))
            {
                rankHashBackup.Add(item);
            }

            // clear current rank
            ClearRank(vTask.Trigger.Kind);
        }

        /// <summary>
        /// Returns the first Tab_MergeRankReward row in ListData order whose tpye equals the
        /// trigger kind, whose acceptType equals type, whose group equals the trigger group, and
        /// whose rankMin..rankMax range contains rankIndex. It returns null if no row matches.
        /// Example: with ranges 1-1, 2-3 and 4-10, rankIndex 3 picks the 2-3 row.
        /// </summary>
        public Tab_MergeRankReward FindMergeRankRewardTable(SMDActivityTrigger trigger, int rankIndex, int type = 0)
        {
            Tab_MergeRankReward ret = null;
            var tableRewardSet = DataInstance<Tab_MergeRankReward>.Instance.ListData;
            foreach (var tableReward in tableRewardSet)
            {
                if (tableReward.tpye != trigger.Kind || tableReward.acceptType != type || tableReward.group != trigger.Group)
                {
                    continue;
                }
                if (rankIndex < tableReward.rankMin || rankIndex > tableReward.rankMax)
                {
                    continue;
                }
                ret = tableReward;
                break;
            }
            return ret;
        }
        #endregion


        #region HqServer
        /// <summary>
        /// These history lists keep at most the three most recent daily samples; ServerPowerReport
        /// averages them. m_lstMaxLevel being empty also makes Tick force a refresh.
        /// </summary>
        public List<int> m_lstMaxLevel = new List<int>();
        public List<int> m_lstAverageLevel = new List<int>();
        public List<long> m_lstMaxPower = new List<long>();
        public List<long> m_lstSecondPower = new List<long>();
        public List<long> m_lstThirdPower = new List<long>();
        public List<long> m_lstForthPower = new List<long>();
        public List<long> m_lstFifthPower = new List<long>();
        public List<long> m_lstAveragePower = new List<long>();

        /// <summary>
        /// Appends one sample per history list: the top level and the average of the first 10
        /// entries of ERI_LEVEL, then the first five combat-power values and the average of the
        /// first 10 of ERI_COMBATPOWER. It ends by sending the report.
        /// </summary>
        public void RefreshThreeDayRank()
        {
            if (m_dictRankContainers != null && m_dictRankContainers[ERankId.ERI_LEVEL] != null)
            {
                List<SMDRankUnit> list = m_dictRankContainers[ERankId.ERI_LEVEL].GetRankList(0);
                if (list != null && list.Count > 0)
                {
                    int max = 0;
                    int total = 0;
                    int count = 0;
                    // Positions past the list end are skipped. With fewer than 10 entries, count
                    // ends at the list size.
                    for (int i = 0; i < 10; i++)
                    {
                        if (i < list.Count)
                        {
                            SMDRankUnit rankUnit = list[i];
                            if (i == 0)
                            {
                                max = rankUnit.IntParam1;
                            }
                            if (i < 10)
                            {
                                total += rankUnit.IntParam1;
                                count = i + 1;
                            }
                        }
                    }
                    // count is at least 1 here because the list is non-empty. Example: levels 150,
                    // 140, 130 give max 150 and an average of 140.
                    total = total / count;
                    // The list is trimmed to two items before the add, so it holds at most three
                    // samples with the oldest at index 0.
                    while (m_lstMaxLevel.Count > 2)
                    {
                        m_lstMaxLevel.RemoveAt(0);
                    }
                    m_lstMaxLevel.Add(max);

                    while (m_lstAverageLevel.Count > 2)
                    {
                        m_lstAverageLevel.RemoveAt(0);
                    }
                    m_lstAverageLevel.Add(total);
                }
            }

            if (m_dictRankContainers != null && m_dictRankContainers[ERankId.ERI_COMBATPOWER] != null)
            {
                List<SMDRankUnit> list = m_dictRankContainers[ERankId.ERI_COMBATPOWER].GetRankList(0);
                if (list != null && list.Count > 0)
                {
                    long total = 0;
                    int count = 0;
                    long first = 0;
                    long second = 0;
                    long third = 0;
                    long forth = 0;
                    long fifth = 0;
                    // Ranks missing from a short list keep the value 0 and are still recorded.
                    // Example: three entries store 0 for the fourth and fifth values.
                    for (int i = 0; i < 10; i++)
                    {
                        if (i < list.Count)
                        {
                            SMDRankUnit rankUnit = list[i];
                            if (i == 0)
                            {
                                first = rankUnit.LongParam1;
                            }
                            if (i == 1)
                            {
                                second = rankUnit.LongParam1;
                            }
                            if (i == 2)
                            {
                                third = rankUnit.LongParam1;
                            }
                            if (i == 3)
                            {
                                forth = rankUnit.LongParam1;
                            }
                            if (i == 4)
                            {
                                fifth = rankUnit.LongParam1;
                            }
                            if (i < 10)
                            {
                                total += rankUnit.LongParam1;
                                count = i + 1;
                            }
                        }
                    }
                    // The average covers up to 10 entries and uses integer division.
                    total = total / count;
                    while (m_lstMaxPower.Count > 2)
                    {
                        m_lstMaxPower.RemoveAt(0);
                    }
                    m_lstMaxPower.Add(first);

                    while (m_lstSecondPower.Count > 2)
                    {
                        m_lstSecondPower.RemoveAt(0);
                    }
                    m_lstSecondPower.Add(second);

                    while (m_lstThirdPower.Count > 2)
                    {
                        m_lstThirdPower.RemoveAt(0);
                    }
                    m_lstThirdPower.Add(third);

                    while (m_lstForthPower.Count > 2)
                    {
                        m_lstForthPower.RemoveAt(0);
                    }
                    m_lstForthPower.Add(forth);

                    while (m_lstFifthPower.Count > 2)
                    {
                        m_lstFifthPower.RemoveAt(0);
                    }
                    m_lstFifthPower.Add(fifth);

                    while (m_lstAveragePower.Count > 2)
                    {
                        m_lstAveragePower.RemoveAt(0);
                    }
                    m_lstAveragePower.Add(total);
                }
            }

            // The report is sent even when both ranks were empty and no sample was added.
            ServerPowerReport();
        }


        /// <summary>
        /// Latest player count, set by UpdateCurPlayerNumTask and sent as loginPersonNum.
        /// </summary>
        private int CurPlayerNum = 0;

        /// <summary>
        /// Each value in the headquarters report is the integer average of up to three samples from
        /// the matching history list, or "0" when that list is empty. Example: max levels 150, 152,
        /// 155 report (457 / 3) = 152.
        /// </summary>
        private void ServerPowerReport()
        {
            ServerPowerData data = new ServerPowerData();

            // Both the server and origin ids come from DBConfig.WorldId, and both names from
            // ServerConfig.ServerName.
            data.serverId = DBConfig.WorldId.ToString();
            data.serverName = ServerConfig.ServerName;
            data.originServerId = DBConfig.WorldId.ToString();
            data.originServerName = ServerConfig.ServerName;
            data.platformId = ServerConfig.PlatformId;
            data.platformName = ServerConfig.PlatformName;
            data.loginPersonNum = CurPlayerNum.ToString();
            // These fields are always reported as the string "0".
            data.maxOnline = "0";
            data.averageOnline = "0";
            data.rechargeMoney = "0";
            data.openDate = "0";
            data.serverDate = "0";
            data.acrossDate = "0";

            int total1 = 0;
            long total2 = 0;
            // Only the first three entries are read, and the trim in RefreshThreeDayRank keeps the
            // list at three or fewer.
            int max = Math.Min(3, RankService.Instance.m_lstMaxLevel.Count);
            for (int i = 0; i < max; ++i)
            {
                total1 += RankService.Instance.m_lstMaxLevel[i];
            }
            if (max > 0)
            {
                // Integer division truncates the average toward zero before it is turned into a
                // string.
                data.maxLevel = (total1 / max).ToString();
            }
            else
            {
                data.maxLevel = "0";
            }

            total1 = 0;
            max = Math.Min(3, RankService.Instance.m_lstAverageLevel.Count);
            for (int i = 0; i < max; ++i)
            {
                total1 += RankService.Instance.m_lstAverageLevel[i];
            }
            if (max > 0)
            {
                data.averageLevel = (total1 / max).ToString();
            }
            else
            {
                data.averageLevel = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstMaxPower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstMaxPower[i];
            }
            if (max > 0)
            {
                data.maxPower = (total2 / max).ToString();
            }
            else
            {
                data.maxPower = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstSecondPower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstSecondPower[i];
            }
            if (max > 0)
            {
                data.secondPower = (total2 / max).ToString();
            }
            else
            {
                data.secondPower = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstThirdPower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstThirdPower[i];
            }
            if (max > 0)
            {
                data.thirdPower = (total2 / max).ToString();
            }
            else
            {
                data.thirdPower = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstForthPower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstForthPower[i];
            }
            if (max > 0)
            {
                data.forthPower = (total2 / max).ToString();
            }
            else
            {
                data.forthPower = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstFifthPower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstFifthPower[i];
            }
            if (max > 0)
            {
                data.fifthPower = (total2 / max).ToString();
            }
            else
            {
                data.fifthPower = "0";
            }

            total2 = 0;
            max = Math.Min(3, RankService.Instance.m_lstAveragePower.Count);
            for (int i = 0; i < max; ++i)
            {
                total2 += RankService.Instance.m_lstAveragePower[i];
            }
            if (max > 0)
            {
                data.averagePower = (total2 / max).ToString();
            }
            else
            {
                data.averagePower = "0";
            }

            LogSystem.Default.Debug("HqClient.OnServerPowerReport");
            try
            {
                // Failures from HqClient are logged by message and not rethrown, so the Tick that
                // called RefreshThreeDayRank carries on.
                HqClient.OnServerPowerReport(data);
            }
            catch (System.Exception ex)
            {
                LogSystem.Default.Error(ex.Message);
            }
        }

        public override void HandleTask(UpdateCurPlayerNumTask vTask)
        {
            // Stores the count sent by the task; ServerPowerReport reads it on the next report.
            CurPlayerNum = vTask.CurPlayerNum;
        }

        #endregion
    }
}
