/*
 * Keeps the service-wide world-boss table m_WorldBossInfo, keyed by boss id, together with several
 * server-wide records, and updates them as tasks arrive. After each change the handler usually
 * passes a task on to the User service through ServiceManager.Instance.ReceiveTask; the sync reply
 * goes to the WorldServer service instead. Boss handlers read Tab_WorldBoss rows to filter by
 * refresh type, scene or world server type, then change RespawnTime, Data, the kill history, the
 * first-kill users and the attention users in place. The same partial class also holds totem
 * timers, active-player counters, capped activity record lists, scene-boss counts, a three-place
 * activity rank, clear-push entries and global lucky packets. Lucky packets age through a
 * one-to-two-day window. All of these live in fields shared by the handlers, so one task's effect
 * stays visible to every later task.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using CoreLib;

namespace Shark
{
    partial class GlobalDataService : Service
    {
        #region 实现基类接口
        /// <summary>
        /// Records a boss death: creates the boss entry on first sight, stores respawn time and
        /// Data, and may record and announce a first kill. It then appends to the kill history,
        /// sends the full state to the User service and drops the boss from m_AttentionList. Any
        /// exception is caught and only its message is logged.
        /// </summary>
        public override void HandleTask(WorldBossDieTask vTask)
        {
            try
            {
                // Set only when this call fills an empty first-kill list; it is forwarded as
                // isFirstKill, so later deaths of the same boss report false.
                bool bFirstKill = false;
                SMDBossData vBossData = null;
                m_WorldBossInfo.TryGetValue(vTask.Id, out vBossData);
                // A boss id not seen before gets a fresh entry whose first-kill time starts as the
                // task's FirstKillTime, even if no first killers are supplied yet.
                if (vBossData == null)
                {
                    vBossData = new SMDBossData();
                    vBossData.BossId = vTask.Id;
                    vBossData.AttentionInfo = new SMDBossAttention();
                    vBossData.AttentionInfo.BossId = vTask.Id;
                    vBossData.FirstKillInfo = new SMDBossFirstKillInfo();
                    vBossData.FirstKillInfo.BossId = vTask.Id;
                    vBossData.FirstKillInfo.KillTime = vTask.FirstKillTime;
                    m_WorldBossInfo.Add(vTask.Id, vBossData);
                }
                vBossData.RespawnTime = vTask.RespawnTime;
                vBossData.Data = vTask.Data;

                // A first kill needs both guid and name lists non-empty and no stored killers, so
                // the first-kill users are written once and kept until
                // ClearWorldBossFirstKillDataTask resets them.
                if (vTask.FirstKillGuidList.Count > 0
                    && vTask.FirstKillNameList.Count > 0)
                {
                    if (vBossData.FirstKillInfo.KillUsers.Count < 1)
                    {
                        bFirstKill = true;
                        vBossData.FirstKillInfo.KillTime = vTask.FirstKillTime;
                        List<string> claName = new List<string>();
                        // Names are read at the same index as guids, so FirstKillNameList must be
                        // at least as long as FirstKillGuidList; a shorter list throws here, and
                        // the catch block then skips everything below.
                        for (int i = 0; i < vTask.FirstKillGuidList.Count; i++)
                        {
                            SMDBossKillUser vKiller = new SMDBossKillUser();
                            vKiller.Guid = vTask.FirstKillGuidList[i];
                            vKiller.UserName = vTask.FirstKillNameList[i];
                            vBossData.FirstKillInfo.KillUsers.Add(vKiller);

                            //全服通知文字
                            claName.Add(vTask.FirstKillNameList[i]);
                        }

                        //boss名字
                        Tab_WorldBoss tab = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vBossData.BossId);
                        // Returning here or below skips the kill history, the User-service task
                        // and the attention removal, although the first-kill users were already
                        // stored.
                        if (tab == null) return;
                        var roleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tab.Param);
                        if (roleBase == null) return;

                        // The boss display name goes last, after every killer name, because the
                        // broadcast receives all of them as one argument array.
                        claName.Add(roleBase.Name);

                        //全服通知首杀
                        ChatOperator.SendSystemBroadCast((int)ENoticeTypeEnum.WorldBoss_FirstKill, ESystemMessageType.Operation, false, false, null, -1, null, claName.ToArray());
                    }
                }

                // The kill history holds at most five entries, oldest first: once it is full, the
                // oldest object is taken off the front, overwritten and appended at the end. For
                // example, with [k1..k5] stored, k1 is reused for the new kill and the list
                // becomes [k2..k5, new].
                if (!string.IsNullOrEmpty(vTask.KillName))
                {
                    SMDBossKillInfo vInfo = null;
                    if (vBossData.KillInfo.Count >= 5)
                    {
                        vInfo = vBossData.KillInfo[0];
                        vBossData.KillInfo.RemoveAt(0);
                    }
                    else
                    {
                        vInfo = new SMDBossKillInfo();
                    }
                    vInfo.KillerName = vTask.KillName;
                    vInfo.KillTime = vTask.KillTime;

                    // World and camp are written only when the task carries them, so a reused
                    // entry keeps the values it had from its earlier kill when the task's world is
                    // empty or its camp is 0 or less.
                    if (!string.IsNullOrEmpty(vTask.KillWorld))
                    {
                        vInfo.KillerWorld = vTask.KillWorld;
                    }
                    if (vTask.Camp > 0)
                    {
                        vInfo.Camp = vTask.Camp;
                    }
                    vBossData.KillInfo.Add(vInfo);
                }

                WorldBossDieToAllUserTask vAllUserTask = new WorldBossDieToAllUserTask();
                vAllUserTask.BossId = vBossData.BossId;
                // KillTime sent to users is the first-kill time, not the time of this death; this
                // death's time travels in the kill-history copies.
                vAllUserTask.KillTime = vBossData.FirstKillInfo.KillTime;
                vAllUserTask.RespawnTime = vBossData.RespawnTime;
                vAllUserTask.Data = vBossData.Data;
                vAllUserTask.List.Clear();
                vAllUserTask.KillList.Clear();
                vAllUserTask.isFirstKill = bFirstKill;
                // The task gets new copies of the history and first-kill entries, not the stored
                // objects themselves.
                for (int i = 0; i < vBossData.KillInfo.Count; i++)
                {
                    SMDBossKillInfo vKillInfo = vBossData.KillInfo[i];
                    SMDBossKillInfo vKillInfoClone = new SMDBossKillInfo();
                    vKillInfoClone.KillerName = vKillInfo.KillerName;
                    vKillInfoClone.KillTime = vKillInfo.KillTime;
                    // Every cloned entry takes KillWorld and Camp from the stored entry, so each
                    // kill goes out with its own world and camp.
                    vKillInfoClone.KillerWorld = vKillInfo.KillerWorld;
                    vKillInfoClone.Camp = vKillInfo.Camp;
                    vAllUserTask.List.Add(vKillInfoClone);
                }

                for (int i = 0; i < vBossData.FirstKillInfo.KillUsers.Count; i++)
                {
                    SMDBossKillUser v = vBossData.FirstKillInfo.KillUsers[i];
                    SMDBossKillUser m = new SMDBossKillUser();
                    m.Guid = v.Guid;
                    m.UserName = v.UserName;
                    vAllUserTask.KillList.Add(m);
                }

                ServiceManager.Instance.ReceiveTask(ServiceType.User, vAllUserTask);

                // A death removes the boss id from m_AttentionList; Contains is checked first, so
                // an id that is not present is simply passed over.
                if (m_AttentionList.Contains(vBossData.BossId))
                {
                    m_AttentionList.Remove(vBossData.BossId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// For every known boss whose Tab_WorldBoss row uses the ScenePlayer refresh type and lies
        /// in the task's scene, RespawnTime is set to -1. The task is then passed on to the User
        /// service. Bosses without a table row are skipped.
        /// </summary>
        public override void HandleTask(WorldBossRefreshTask vTask)
        {
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(enumerator.Current.Key);
                if (null == tabBoss)
                {
                    continue;
                }
                if (tabBoss.RefreshType != (int)EWOrldBossRefreshType.ScenePlayer)
                {
                    continue;
                }
                if (tabBoss.SceneID == vTask.SceneId)
                {
                    // Only a property of the stored value changes, not the dictionary itself, so
                    // the live enumerator stays valid.
                    enumerator.Current.Value.RespawnTime = -1;
                }
            }
            enumerator.Dispose();
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// Same filter as the scene refresh, but only the single boss whose table Id equals
        /// vTask.BossId has RespawnTime set to -1; the task is forwarded even when no boss matched.
        /// </summary>
        public override void HandleTask(WorldBossRefreshOneBossTask vTask)
        {
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(enumerator.Current.Key);
                if (null == tabBoss)
                {
                    continue;
                }
                if (tabBoss.RefreshType != (int)EWOrldBossRefreshType.ScenePlayer)
                {
                    continue;
                }
                if (tabBoss.SceneID != vTask.SceneId)
                {
                    continue;
                }
                if (tabBoss.Id == vTask.BossId)
                {
                    enumerator.Current.Value.RespawnTime = -1;
                }
            }
            enumerator.Dispose();
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// For ScenePlayer bosses in the task's scene, ids listed in WorldBossIdList get
        /// RespawnTime -1. Every other boss in that scene is pushed to the current server time plus
        /// 86400000 (one day in milliseconds).
        /// </summary>
        public override void HandleTask(WanMoMiJingBossRefreshTask vTask)
        {
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(enumerator.Current.Key);
                if (null == tabBoss)
                {
                    continue;
                }
                if (tabBoss.RefreshType != (int)EWOrldBossRefreshType.ScenePlayer)
                {
                    continue;
                }
                if (tabBoss.SceneID != vTask.SceneId)
                {
                    continue;
                }
                long respawnTime = -1;
                if (!vTask.WorldBossIdList.Contains(enumerator.Current.Key))
                {
                    respawnTime = ServerHelper.GetServerTime() + 86400000;
                }
                enumerator.Current.Value.RespawnTime = respawnTime;

            }
            enumerator.Dispose();
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// Applies a bulk update: each supplied boss entry replaces or adds the stored object by
        /// BossId, and the totem times change only when positive. Up to six ShenShi totem times are
        /// copied by index, and the ShenShi boss list is replaced only when the task's list is
        /// non-empty. An empty list therefore never clears the stored one.
        /// </summary>
        public override void HandleTask(ModifyWorldBossRefreshTask vTask)
        {
            if (vTask.BossDataList != null)
            {
                List<SMDBossData> vList = vTask.BossDataList;
                if (vList.Count > 0)
                {
                    for (int i = 0; i < vList.Count; i++)
                    {
                        SMDBossData vData = vList[i];
                        if (m_WorldBossInfo.ContainsKey(vData.BossId))
                        {
                            // The stored entry becomes the task's object itself, so anything held
                            // on the old entry, such as attention users, is replaced along with
                            // it.
                            m_WorldBossInfo[vData.BossId] = vData;
                        }
                        else
                        {
                            m_WorldBossInfo.Add(vData.BossId, vData);
                        }
                    }
                }
            }
            if (vTask.RefreshTime > 0)
            {
                m_TuTengRefreshTime = vTask.RefreshTime;
            }
            if (vTask.LifeTime > 0)
            {
                m_TuTenglifeTime = vTask.LifeTime;
            }
            // The i < 6 bound keeps writes within the six slots that RequestWorldBossDataTask
            // later reads back.
            for (int i = 0; i < vTask.ShenShiTuTengTime.Count && i < 6; i++)
            {
                m_ShenShiTuTengTime[i] = vTask.ShenShiTuTengTime[i];
            }
            if (vTask.ShenShiBossTime.Count > 0)
            {
                m_ShenShiBossTime.Clear();
                for (int i = 0; i < vTask.ShenShiBossTime.Count; i++)
                {
                    // Each time is cast to int as it is stored, because m_ShenShiBossTime holds
                    // ints.
                    m_ShenShiBossTime.Add((int)vTask.ShenShiBossTime[i]);
                }
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// Collects the bosses whose id falls in 800..899 (integer division by 100 gives 8, e.g.
        /// 812 / 100 = 8) and sends them to the requesting user wrapped in a TransportToUserTask.
        /// </summary>
        public override void HandleTask(AddWanMoDaoBossDataTask vTask)
        {
            AddWanMoDaoBossDataRetTask vRetTask = new AddWanMoDaoBossDataRetTask();
            vRetTask.UserGuid = vTask.UserGuid;
            vRetTask.BossDataList = new List<SMDBossData>();
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int nBossId = enumerator.Current.Key;
                SMDBossData vBossData = enumerator.Current.Value;
                if (nBossId / 100 == 8)
                {
                    vRetTask.BossDataList.Add(vBossData);
                }
            }
            enumerator.Dispose();

            TransportToUserTask vToUserTask = new TransportToUserTask();
            vToUserTask.m_Task = vRetTask;
            vToUserTask.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vToUserTask);
        }

        /// <summary>
        /// Answers a world-server sync request with every boss whose Tab_WorldBoss.WorldServerType
        /// matches the request, plus the totem times and both ShenShi lists. The reply goes to the
        /// WorldServer service, not to users.
        /// </summary>
        public override void HandleTask(ReqSyncWorldBossRefreshTask vTask)
        {
            RepSyncWorldBossRefreshTask vRepTask = new RepSyncWorldBossRefreshTask();
            vRepTask.WorldId = vTask.WorldId;
            vRepTask.WorldServerType = vTask.WorldBossType;
            vRepTask.BossDataList = new List<SMDBossData>();
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(enumerator.Current.Key);
                if (null == tabBoss)
                {
                    continue;
                }
                if(tabBoss.WorldServerType == vTask.WorldBossType)
                {
                    // The stored SMDBossData objects themselves are placed in the reply list.
                    vRepTask.BossDataList.Add(enumerator.Current.Value); 
                }
            }
            enumerator.Dispose();

            vRepTask.RefreshTime = m_TuTengRefreshTime;
            vRepTask.LifeTime = m_TuTenglifeTime;
            for (int i = 0; i < m_ShenShiTuTengTime.Length; i++)
            {
                vRepTask.ShenShiTuTengTime.Add(m_ShenShiTuTengTime[i]);
            }
            for (int i = 0; i < m_ShenShiBossTime.Count; i++)
            {
                vRepTask.ShenShiBossTime.Add(m_ShenShiBossTime[i]);
            }

            ServiceManager.Instance.ReceiveTask(ServiceType.WorldServer, vRepTask);
        }

        /// <summary>
        /// Handles one pick from a boss: Data drops by one but never below 0, e.g. 1 becomes 0 and
        /// 0 stays 0. For ChuanQi-type bosses with a killer name, a kill entry is also written into
        /// the same five-entry rolling history used by the death handler. Unknown bosses or bosses
        /// without a table row are ignored.
        /// </summary>
        public override void HandleTask(WorldBossDataDelTask vTask)
        {
            try
            {
                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vTask.Id);
                if (tabBoss == null)
                {
                    return;
                }
                SMDBossData vBossData = null;
                if (!m_WorldBossInfo.TryGetValue(vTask.Id, out vBossData))
                {
                    return;
                }

                if (vBossData == null)
                {
                    return;
                }
                vBossData.Data = Math.Max((vBossData.Data - 1), 0);

                SMDBossKillInfo vInfo = null;
                if (tabBoss.Type == (int)EWorldBossType.ChuanQi && !string.IsNullOrEmpty(vTask.KillName))
                {
                    if (vBossData.KillInfo.Count >= 5)
                    {
                        vInfo = vBossData.KillInfo[0];
                        vBossData.KillInfo.RemoveAt(0);
                    }
                    else
                    {
                        vInfo = new SMDBossKillInfo();
                    }
                    vInfo.KillerName = vTask.KillName;
                    vInfo.KillTime = vTask.KillTime;
                    // KillerWorld is blanked explicitly because a reused entry could still carry
                    // the world of its earlier kill.
                    vInfo.KillerWorld = "";
                    vBossData.KillInfo.Add(vInfo);
                }

                PickCrystalToAllUserTask vAllUserTask = new PickCrystalToAllUserTask();
                vAllUserTask.BossId = vBossData.BossId;
                vAllUserTask.Data = vBossData.Data;
                // The optional kill record is sent as a copy and is present only when this call
                // wrote one.
                if (vInfo != null)
                {
                    SMDBossKillInfo vKillInfo = new SMDBossKillInfo();
                    vKillInfo.KillerName = vInfo.KillerName;
                    vKillInfo.KillTime = vInfo.KillTime;
                    vKillInfo.KillerWorld = vInfo.KillerWorld;
                    vAllUserTask.vInfo = vKillInfo;
                }

                ServiceManager.Instance.ReceiveTask(ServiceType.User, vAllUserTask);
            }
            catch (Exception ex)
            {
                LogSystem.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Adds or removes one user in a boss's attention list. Nothing happens for unknown bosses,
        /// for bosses without a table row, or for bosses whose class has a hundreds part equal to
        /// WanMoDaoBoss. Adding is idempotent per guid, and removing drops only the first matching
        /// entry.
        /// </summary>
        public override void HandleTask(UserAttentionWorldBossTask vTask)
        {
            try
            {
                SMDBossData vBossData = null;
                if (!m_WorldBossInfo.TryGetValue(vTask.BossId, out vBossData))
                {
                    return;
                }

                Tab_WorldBoss tabBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vTask.BossId);
                if (tabBoss == null)
                {
                    return;
                }
                if (tabBoss.Class / 100 == (int)EWorldBossClass.WanMoDaoBoss)
                {
                    return;
                }

                List<SMDBossAttentionUser> vList = vBossData.AttentionInfo.AttentionUser;
                if (vTask.Add)
                {
                    bool bExist = false;
                    for (int i = 0; i < vList.Count; i++)
                    {
                        if (vList[i].Guid == vTask.UserGuid)
                        {
                            bExist = true;
                            break;
                        }
                    }
                    if (!bExist)
                    {
                        SMDBossAttentionUser v = new SMDBossAttentionUser();
                        v.Guid = vTask.UserGuid;
                        v.UserName = vTask.UserName;
                        vList.Add(v);
                    }
                }
                else
                {
                    for (int i = 0; i < vList.Count; i++)
                    {
                        if (vList[i].Guid == vTask.UserGuid)
                        {
                            vList.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Fills the request task with a per-user copy of every boss made by CloneWorldBossData,
        /// the two totem times, all six ShenShi totem slots and the ShenShi boss list. The same
        /// task object is then sent back to the requesting user.
        /// </summary>
        public override void HandleTask(RequestWorldBossDataTask vTask)
        {
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                vTask.List.Add(CloneWorldBossData(vTask.lUesrGuid, enumerator.Current.Value));
            }
            enumerator.Dispose();

            vTask.RefreshTime = m_TuTengRefreshTime;
            vTask.LifeTime = m_TuTenglifeTime;

            // Reads exactly six slots, so m_ShenShiTuTengTime must hold at least six entries.
            for (int i = 0; i < 6; i++)
            {
                vTask.ShenShiTuTengTime.Add(m_ShenShiTuTengTime[i]);
            }
            vTask.ShenShiBossTime.AddRange(m_ShenShiBossTime);
            TransportToUserTask vToUserTask = new TransportToUserTask();
            vToUserTask.m_Guid.m_lGuid = vTask.lUesrGuid;
            vToUserTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vToUserTask);
        }

        /// <summary>
        /// Resets first-kill data for every boss to an empty record that keeps only its BossId, so
        /// the next qualifying death counts as a first kill again. The refreshed boss copies go to
        /// the requesting user.
        /// </summary>
        public override void HandleTask(ClearWorldBossFirstKillDataTask vTask)
        {
            var enumerator = m_WorldBossInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                enumerator.Current.Value.FirstKillInfo = new SMDBossFirstKillInfo();
                enumerator.Current.Value.FirstKillInfo.BossId = enumerator.Current.Key;
                vTask.List.Add(CloneWorldBossData(vTask.lUesrGuid, enumerator.Current.Value));
            }
            enumerator.Dispose();

            vTask.RefreshTime = m_TuTengRefreshTime;
            vTask.LifeTime = m_TuTenglifeTime;

            TransportToUserTask vToUserTask = new TransportToUserTask();
            vToUserTask.m_Guid.m_lGuid = vTask.lUesrGuid;
            vToUserTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vToUserTask);
        }

        /// <summary>
        /// Sets a boss's Data to the given count and forwards the task; for an unknown boss id
        /// nothing is changed and nothing is forwarded.
        /// </summary>
        public override void HandleTask(WorldBossRefreshCountTask vTask)
        {
            SMDBossData vData = null;
            if (!m_WorldBossInfo.TryGetValue(vTask.nId, out vData))
            {
                return;
            }
            else
            {
                vData.Data = vTask.nCount;
                ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
            }
        }

        public override void HandleTask(RefreshTuTengTimeTask vTask)
        {
            m_TuTenglifeTime = vTask.lLifeTime;
            m_TuTengRefreshTime = vTask.lRefreshTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// Writes one ShenShi totem slot by index; the index is not range-checked here.
        /// </summary>
        public override void HandleTask(RefreshShenShiTuTengTimeTask vTask)
        {
            m_ShenShiTuTengTime[vTask.nIndex] = vTask.Time;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// Open removes the role base id from m_ShenShiBossTime and Close adds it at most once, so
        /// the list never holds duplicates from this handler.
        /// </summary>
        public override void HandleTask(RefreshShenShiBossTimeTask vTask)
        {
            if (vTask.Type == (int)ShenShiBossType.Open)
            {
                m_ShenShiBossTime.Remove(vTask.RoleBaseId);
            }
            if (vTask.Type == (int)ShenShiBossType.Close)
            {
                if (!m_ShenShiBossTime.Contains(vTask.RoleBaseId))
                {
                    m_ShenShiBossTime.Add(vTask.RoleBaseId);
                }
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vTask);
        }

        /// <summary>
        /// 刷新世界BOSS本服务器的活跃玩家数据
        /// </summary>
        private void ResetWorldBossDAU()
        {
            // Moves the running active count into OldActivePlayerCount and starts a new count at
            // zero; callers that read the old value see the last completed period.
            int tempCount = ActivePlayerCount;
            ActivePlayerCount = 0;
            OldActivePlayerCount = tempCount;
        }
        /// <summary>
        /// 刷新本服务器的其他玩家对各世界BOSS的关注人数
        /// </summary>
        private void ResetOtherWorldBossDAU()
        {
            // Moves the other-server count into its old value the same way. A server that is not
            // the world server, with the world server enabled, uploads that value.
            int tempCount = OtherServerPlayerCount;
            OtherServerPlayerCount = 0;
            OldOtherServerPlayerCount = tempCount;
            LogSystem.Default.Info("[WorldBossDAU]: Refresh Other Server Player Count, WorldId : {0}, PlayerCount : {1}", DBConfig.WorldId, OldOtherServerPlayerCount);
            if (!WorldServerTool.IsWorldServer(0) && WorldServerTool.IsWorldServerEnable(0))
            {
                SS_RefreshWorldBossDAU vSSMsg = new SS_RefreshWorldBossDAU();
                vSSMsg.Count = OldOtherServerPlayerCount; ;
                WorldServerTool.UploadMsgToWorldServer(0, vSSMsg);
            }
            else
            {
                // * Bugfix 如果没有其他服的数目，WG服就不会addcount，全服世界boss打不了
                if (OldOtherServerPlayerCount <= 0)
                    OldOtherServerPlayerCount = 600;
            }
        }

        public static void AddActivePlayerCount()
        {
            // Interlocked keeps concurrent increments on this static counter from being lost.
            System.Threading.Interlocked.Increment(ref ActivePlayerCount);
        }

        public static void AddOtherActivePlayerCount()
        {
            LogSystem.Default.Info("[WorldBossDAU]: Before Add Local Server Other Player Active Player Count! PlayerCount : {0}", OtherServerPlayerCount);
            System.Threading.Interlocked.Increment(ref OtherServerPlayerCount);
            LogSystem.Default.Info("[WorldBossDAU]: Add Other Player Active Player Count! PlayerCount : {0}", OtherServerPlayerCount);
        }

        /// <summary>
        /// Adds a count reported by another server to the shared other-server counter, atomically.
        /// </summary>
        public override void HandleTask(RefreshOtherWorldBossDAUTask vTask)
        {
            LogSystem.Default.Info("[WorldBossDAU]: Before Add Other Server Other Player Active Player Count! PlayerCount : {0}", OtherServerPlayerCount);
            System.Threading.Interlocked.Add(ref OtherServerPlayerCount, vTask.Count);
            LogSystem.Default.Info("[WorldBossDAU]: Add Other Player Active Player Count! PlayerCount : {0}", OtherServerPlayerCount);
        }
        ///<summary>
        ///各活动礼包剩余数量
        ///</summary>
        public override void HandleTask(ServerLevelGiftsNum vTask)
        {
            // The slot index is not checked; an out-of-range index throws and is only logged,
            // leaving the counts unchanged.
            try
            {
                m_LevelGiftsNum[vTask.nIndex]++;
                MarkDirty();
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }
        ///<summary>
        ///删除天选宝阁记录
        ///</summary>
        public override void HandleTask(ClearTianXingBaoGeData vTask)
        {
            // Both branches leave an empty record list and store the new activity id; the else
            // branch also creates the list when it is still null.
            if (m_TianXingBaoGeRecord != null)
            {
                m_TianXingBaoGeRecord.Clear();
                TianXingBaoGeActivityId = vTask.ActivityId;
            }
            else
            {
                m_TianXingBaoGeRecord = new List<SMDTianXingBaoGeRecord>();
                TianXingBaoGeActivityId = vTask.ActivityId;
            }
        }

        ///<summary>
        ///删除气元宝阁记录
        ///</summary>
        public override void HandleTask(ClearQiYuanBaoGeData vTask)
        {
            // Same pattern as the TianXingBaoGe clear: the list ends up empty and non-null and the
            // activity id is replaced.
            if (m_QiYuanBaoGeRecord != null)
            {
                m_QiYuanBaoGeRecord.Clear();
                QiYuanBaoGeActivityId = vTask.ActivityId;
            }
            else
            {
                m_QiYuanBaoGeRecord = new List<SMDRewardDrop>();
                QiYuanBaoGeActivityId = vTask.ActivityId;
            }
        }

        ///<summary>
        ///删除牛蛋鸡记录
        ///</summary>
        public override void HandleTask(ClearNiuDanJiData vTask)
        {
            // Same pattern again for the NiuDanJi records and their activity id.
            if (m_NiuDanJiRecord != null)
            {
                m_NiuDanJiRecord.Clear();
                NiuDanJiActivityId = vTask.ActivityId;
            }
            else
            {
                m_NiuDanJiRecord = new List<SMDRewardDrop>();
                NiuDanJiActivityId = vTask.ActivityId;
            }
        }

        ///<summary>
        /// 天道掌控之世援排行榜的数据增加
        ///</summary>
        public override void HandleTask(TianDaoShengYuanRankAdd vTask)
        {
            // Adds a player to the rank kept for the task's copy scene, with guid and name in
            // parallel lists at the same index. Duplicate guids are ignored. Adding stops once
            // more than five guids are stored. A copy scene with no entry throws and is only
            // logged.
            try
            {
                #region 天道掌控之世活动需要做的逻辑
                if (m_TianDaoShengYuanRank[vTask.CopySceneId].PlayerGuid.Count > 5)
                {
                    return;
                }
                for (int i = 0; i < m_TianDaoShengYuanRank[vTask.CopySceneId].PlayerGuid.Count; i++)
                {   
                    if (vTask.PlayerGuid == m_TianDaoShengYuanRank[vTask.CopySceneId].PlayerGuid[i])
                    {
                        return;
                    }
                }

                m_TianDaoShengYuanRank[vTask.CopySceneId].PlayerGuid.Add(vTask.PlayerGuid);
                m_TianDaoShengYuanRank[vTask.CopySceneId].PlayerName.Add(vTask.PlayerName);

                #endregion
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }

        ///<summary>
        /// 天选宝阁记录的增加
        ///</summary>
        public override void HandleTask(TianXingBaoGeRecordAdd vTask)
        {
            // Appends a record, then drops the oldest once the count passes 30, so the list keeps
            // the newest 30. A null list throws here and only the error is logged; the clear
            // handler is what creates it.
            try
            {
                m_TianXingBaoGeRecord.Add(vTask.vRecord);

                if (m_TianXingBaoGeRecord.Count > 30) //上限30条
                {
                    m_TianXingBaoGeRecord.RemoveAt(0);
                }
                MarkDirty();
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }

        ///<summary>
        /// 气元宝阁记录的增加
        ///</summary>
        public override void HandleTask(QiYuanBaoGeRecordAdd vTask)
        {
            try
            {
                // Same rolling cap of 30 as the TianXingBaoGe records.
                m_QiYuanBaoGeRecord.Add(vTask.vRecord);

                if (m_QiYuanBaoGeRecord.Count > 30) //上限30条
                {
                    m_QiYuanBaoGeRecord.RemoveAt(0);
                }
                MarkDirty();
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }

        ///<summary>
        /// 牛蛋鸡文件记录的增加
        ///</summary>
        public override void HandleTask(NiuDanJiRecordAdd vTask)
        {
            try
            {
                m_NiuDanJiRecord.Add(vTask.vRecord);

                // The cap here is GLOBAL_NOTICE_MAX; when the count exceeds it, the oldest record
                // is removed.
                if (m_NiuDanJiRecord.Count > GLOBAL_NOTICE_MAX) //上线50条
                {
                    m_NiuDanJiRecord.RemoveAt(0);
                }
                MarkDirty();
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }

        /// <summary>
        /// For the current activity, only the stored world level is applied again. For any other
        /// activity the scene-boss list is cleared and the new activity id and world level are
        /// stored and applied, unless the id is -1. The resulting list is then broadcast to users;
        /// after a clear that list is empty.
        /// </summary>
        public override void HandleTask(ResetSceneBossTask vTask)
        {
            if(vTask.ActivityId == CurActivityIdBoss)
            {
                ServerConfig.Instance.SetWorldLvlMonster(CurActivityIdBossWorldLvl);
            }
            else
            {
                m_SceneBossInfo.Clear();
                if (vTask.ActivityId != -1)
                {
                    CurActivityIdBoss = vTask.ActivityId;
                    CurActivityIdBossWorldLvl = vTask.WorldLvl;
                    ServerConfig.Instance.SetWorldLvlMonster(CurActivityIdBossWorldLvl);
                }

                SceneBossDieToAllUserTask vAllUserTask = new SceneBossDieToAllUserTask();
                vAllUserTask.List.Clear();
                vAllUserTask.List.AddRange(m_SceneBossInfo);
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.User, vAllUserTask);
            }
        }

        /// <summary>
        /// Updates one scene's boss count, but only for scenes present in Tab_SceneClass. For a
        /// known scene, a non-negative BossNum replaces the count and a negative BossNum with IsSub
        /// set lowers it by one. A negative BossNum without IsSub changes nothing. The whole list
        /// is broadcast afterwards.
        /// </summary>
        public override void HandleTask(RefreshSceneBossCount vTask)
        {
            try
            {
                bool bIsAdd = false;
                Tab_SceneClass tab = DataInstance<Tab_SceneClass>.Instance.GetDataById(vTask.m_data.SceneId);
                if (tab == null)
                {
                    return;
                }

                for (int i = 0; i < m_SceneBossInfo.Count; i++)
                {
                    if (vTask.m_data.SceneId == m_SceneBossInfo[i].SceneId)  //已经存在
                    {
                        if (vTask.m_data.BossNum >= 0)
                        {
                            m_SceneBossInfo[i].BossNum = vTask.m_data.BossNum;
                        }
                        else
                        {
                            if (vTask.IsSub)
                            {
                                m_SceneBossInfo[i].BossNum--;
                            }
                        }  
                        bIsAdd = true;
                    }
                }

                // An unknown scene is added only when this is not a subtraction; the task's own
                // data object is stored.
                if (!bIsAdd && !vTask.IsSub)
                {
                    m_SceneBossInfo.Add(vTask.m_data);
                }

                SceneBossDieToAllUserTask vAllUserTask = new SceneBossDieToAllUserTask();
                vAllUserTask.List.Clear();
                vAllUserTask.List.AddRange(m_SceneBossInfo);
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.User, vAllUserTask);
            }
            catch (Exception ex)
            {
                LogSystem.Default.Error(ex.Message);
            }
        }


        /// <summary>
        /// Keeps a rank of at most three users ordered by Costvalue, highest first. The user's old
        /// entry is removed, then the new data is carried down the list. Whenever a stored entry
        /// has a lower Costvalue, the two swap, and the displaced entry is carried further down.
        /// The last carried entry is appended only while fewer than three remain. Example: [100,
        /// 80, 50] with a new 90 becomes [100, 90, 80], and 50 falls off.
        /// </summary>
        public override void HandleTask(RefreshActivityRank vTask)
        {
            try
            {
                // Marked dirty before any check, so every call marks the service dirty even when
                // the rank is unchanged.
                MarkDirty();

                bool bNeedResortList = false;

                int userOldIndex = -1;

                // Snapshot of the rank before this update, compared afterwards to decide who gets
                // a mail.
                List<SMDRankActPlayerData> beforeRank = new List<SMDRankActPlayerData>(m_ActRankPlayerData);

                //找出待插入用户的旧位置
                for (int i = 0; i < m_ActRankPlayerData.Count; i++)
                {
                    // The loop does not break, so if a guid appeared more than once the last index
                    // would be used.
                    if (vTask.m_Data.UserGuid == m_ActRankPlayerData[i].UserGuid)
                    {
                        userOldIndex = i;
                    }
                }

                //如果这个玩家旧排位有的话，先下掉，重新排序 
                if (userOldIndex != -1)
                {
                    bNeedResortList = true;
                    m_ActRankPlayerData.RemoveAt(userOldIndex);
                }


                SMDRankActPlayerData CompareData = vTask.m_Data; //目比较数

                SMDRankActPlayerData tempData = vTask.m_Data;          //准备往下掉的

                for (int i = 0; i < m_ActRankPlayerData.Count; i++)
                {
                    if (m_ActRankPlayerData[i].Costvalue < CompareData.Costvalue)
                    {
                        tempData = CompareData;
                        CompareData = m_ActRankPlayerData[i];
                        m_ActRankPlayerData[i] = tempData;
                        bNeedResortList = true;
                    }
                }

                if (m_ActRankPlayerData.Count < 3)
                {
                    m_ActRankPlayerData.Add(CompareData);
                    bNeedResortList = true;
                }

                if (bNeedResortList)
                {
                    //输出当前排序表
                    for (int i = 0; i < m_ActRankPlayerData.Count; i++)
                    {
                        LogSystem.BeHavior.Info("[DragonBoatRankActivity]: GuidId: {0}, Rankvalue: {1}, CostValue: {2}, UserName: {3}", m_ActRankPlayerData[i].UserGuid, (i + 1), m_ActRankPlayerData[i].Costvalue, m_ActRankPlayerData[i].UserName);
                    }
                }

                //重排序之前需要简单推出下除排行榜中的数据
                for (int i = 0; i < beforeRank.Count; i++)
                {
                    bool bOut = true;
                    // An earlier user counts as out when their guid is not among the first i + 1
                    // entries of the new rank, where i is their old position.
                    for (int j = 0; j <= i; j++)
                    {
                        if (j >= m_ActRankPlayerData.Count)
                            break;

                        if (beforeRank[i].UserGuid == m_ActRankPlayerData[j].UserGuid)
                        {
                            bOut = false;
                            break;
                        }
                    }
                    if (bOut)
                    {
                        string tittle = "奖励";
                        string note = "已通过邮件发送给您，赶快收下吧！";

                        // Mail row 703 supplies title and content when it exists; otherwise the
                        // built-in Chinese texts stay. The mail is sent with empty item lists.
                        Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(703);
                        if (tabMail != null)
                        {
                            tittle = tabMail.Title;
                            note = string.Format(tabMail.Content);
                        }
                        //推出之前也需要发邮件！！
                        List<int> itemID = new List<int>();
                        List<int> itemCount = new List<int>();
                        List<bool> listBind = new List<bool>();
                        MailOperator.SendMailByData(beforeRank[i].UserGuid, tittle, note, itemID, itemCount, listBind);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e.Message);
            }
        }

        /// <summary>
        /// Loads clear-push entries into m_DictClearPushData keyed by user guid; for repeated guids
        /// the last schedule id wins.
        /// </summary>
        private void InitClearPushData(List<SMDClearPushData> vList)
        {
            for (int i = 0; i < vList.Count; i++)
            {
                SMDClearPushData vData = vList[i];
                if (!m_DictClearPushData.ContainsKey(vData.UserGuid))
                {
                    m_DictClearPushData.Add(vData.UserGuid, vData.ScheduleId);
                }
                else
                {
                    m_DictClearPushData[vData.UserGuid] = vData.ScheduleId;
                }
            }
        }

        /// <summary>
        /// Returns new entries only for users with a guid above zero and an empty or null schedule
        /// id.
        /// </summary>
        private List<SMDClearPushData> GetClearPushList()
        {
            List<SMDClearPushData> claList = new List<SMDClearPushData>();
            var enumerator = m_DictClearPushData.GetEnumerator();
            while (enumerator.MoveNext())
            {
                long userGuid = enumerator.Current.Key;
                string ScheduleId = enumerator.Current.Value;
                if (userGuid > 0 && string.IsNullOrEmpty(ScheduleId))
                {
                    SMDClearPushData vData = new SMDClearPushData();
                    vData.UserGuid = userGuid;
                    vData.ScheduleId = ScheduleId;
                    claList.Add(vData);
                }
            }
            enumerator.Dispose();
            return claList;
        }


        /// <summary>
        /// Replaces the whole lucky-packet list with the loaded one and sets the serial counter to
        /// the given id.
        /// </summary>
        private void InitGlobalLuckPackets(List<SMDGuildLuckyPacket> vList, int id)
        {
            m_GlobalLuckyPackets.Clear();
            m_GlobalLuckyPackets.AddRange(vList);
            m_GlobalLuckyPacketSerial = id;
        }

        public override void HandleTask(CheckLuckyPacketTask vTask)
        {
            CheckGlobalLuckyPacket();
        }

        /// <summary>
        /// Packets younger than one day are left alone. Those aged from one to under two days are
        /// split and announced when their state is Ready, and removed otherwise. Packets two days
        /// or older are removed. Time is read as DateTime ticks.
        /// </summary>
        private void CheckGlobalLuckyPacket()
        {
            if (m_GlobalLuckyPackets != null)
            {
                for (int i = 0; i < m_GlobalLuckyPackets.Count; i++)
                {
                    TimeSpan vTime = DateTime.Now - new DateTime(m_GlobalLuckyPackets[i].Time);
                    if (vTime.TotalDays >= 1 && vTime.TotalDays < 2)
                    {
                        if (m_GlobalLuckyPackets[i].State == (int)EGuildLuckyPacketState.Ready)
                        {
                            // The split runs only while CopyCount is 0, so a packet is divided
                            // once. Each share is drawn between 1 and twice the average of what is
                            // left. For example, with 4 copies and 100 money, the first bound is
                            // (100 / 4) * 2 = 50; if 30 is drawn, the next bound uses 70 over the
                            // remaining 3 copies.
                            if (m_GlobalLuckyPackets[i].CopyCount == 0)
                            {
                                int luckyPacketCount =  GLOBAL_NOTICE_MAX;
                                m_GlobalLuckyPackets[i].CopyCount = luckyPacketCount;
                                List<int> copyMoneyNum = new List<int>();
                                int myNum = m_GlobalLuckyPackets[i].MoneyNum;
                                for (int n = 0; n < luckyPacketCount - 1; n++)
                                {
                                    int share = RandomHelper.Instance.Range(1, (int)(((float)myNum / (luckyPacketCount - n)) * 2));
                                    copyMoneyNum.Add(share);
                                    myNum -= share;
                                }
                                // The loop takes luckyPacketCount - 1 shares and this line adds the
                                // whatever-is-left remainder as the last entry, so the list holds
                                // CopyCount values. The shares add up to the original
                                // MoneyNum.
                                copyMoneyNum.Add(myNum);
                                m_GlobalLuckyPackets[i].CopyMoneyNum.Clear();
                                m_GlobalLuckyPackets[i].CopyMoneyNum.AddRange(copyMoneyNum);
                            }
                            // Server time is multiplied by 10000, DateTime's number of ticks per
                            // millisecond, so the ready time is stored in the same tick unit the
                            // age check reads.
                            m_GlobalLuckyPackets[i].Time = (ServerHelper.GetServerTime() * 10000);
                            m_GlobalLuckyPackets[i].State = (int)EGuildLuckyPacketState.IsReady;
                            // The broadcast is sent once for each packet that becomes ready in
                            // this pass, each time carrying the whole list.
                            BroadCastGlobalLuckyPacket();
                        }
                        else
                        {
                            // After RemoveAt, i is stepped back so the item that moved into this
                            // index is still checked.
                            m_GlobalLuckyPackets.RemoveAt(i);
                            i--;
                        }
                    }
                    else if (vTime.TotalDays >= 2)
                    {
                        m_GlobalLuckyPackets.RemoveAt(i);
                        i--;
                    }
                }
            }
        }


        /// <summary>
        /// Reports only whether the given packet is non-null.
        /// </summary>
        private bool CheckLuckyPacket(SMDGuildLuckyPacket LuckyPacket)
        {
            if (LuckyPacket == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Sends every current global lucky packet to all users in one success-coded message
        /// through the User service.
        /// </summary>
        private void BroadCastGlobalLuckyPacket()
        {
            GC_GetGlobalLuckyPacket_Ret guildLuckyPacketRetMsg = new GC_GetGlobalLuckyPacket_Ret();
            guildLuckyPacketRetMsg.Result = (int)ErrorCode.Success;
            guildLuckyPacketRetMsg.GlobalLuckyPacketList.AddRange(m_GlobalLuckyPackets);
            BroadcastMsgToAllUserTsk vBroadCastTask = new BroadcastMsgToAllUserTsk();
            vBroadCastTask.GCMsg = guildLuckyPacketRetMsg;
            ServiceManager.Instance.ReceiveTask(ServiceType.User, vBroadCastTask);
        }

        #endregion
    }
}
