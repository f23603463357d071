/*
 * Runs the cross-server scene logic for several scene classes, picking behaviour by SceneClassId
 * and by which world server this process is, and hands much of the gameplay to Lua functions in
 * the scene's script through GetLuaInterface().ExeScript. TickSec and TickMinute drive the timers:
 * each second covers experience grants, totem refreshes, boss spawns, siege activity ticks and a
 * delayed crystal position sync, and each minute covers small crystals and camp NPCs. Damage
 * against monsters builds up per user in a dictionary and a list that hold the same rank objects,
 * and the rank broadcasts and end-of-activity rewards sort and index them. OnLuaInterfaceInit has
 * to run first, because it loads m_nScriptId, resets the activity state and sends the flag-data
 * request whose list HandleTask later copies in. Many callbacks do nothing while m_nScriptId is
 * not positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using static LogSystem;

namespace Shark
{
    class OtherWorldScene : MainScene
    {
        /// <summary>
        /// Read-only view of m_BossDamageTime. It is -1 until scene 1650 records damage, and
        /// GongChengActivityStart sets it back to -1.
        /// </summary>
        public long BossDamageTime { get { return m_BossDamageTime; } }

        /// <summary>
        /// Lets the Lua script schedule the next small-crystal refresh. RefreshSmallCrystal acts
        /// only when the value is positive and already past, then sets it back to -1.
        /// </summary>
        public long OtherWorldNextSmallCrystalTick { get { return m_lNextSmallCrystalTick; } set { m_lNextSmallCrystalTick = value; } }

        /// <summary>
        /// Seconds left before UpdateBigCrystalInfo runs. TickSec counts it down only while
        /// m_isTickBigCrystalUpdate is set.
        /// </summary>
        private int m_nLastTickSec = 0;
        /// <summary>
        /// Set by RefreshBigCrystal and cleared by TickSec at the moment the delayed position sync
        /// is sent.
        /// </summary>
        private bool m_isTickBigCrystalUpdate = false;        
        /// <summary>
        /// -1 means no small-crystal refresh is scheduled.
        /// </summary>
        private long m_lNextSmallCrystalTick = -1;
        /// <summary>
        /// Earliest CurTime at which OnAddExp may run again. Because it starts at -1, the first
        /// qualifying TickAddExp fires at once.
        /// </summary>
        private long m_lAddExpTickTime = -1;
        /// <summary>
        /// Next totem refresh time. While it is negative, TickTuTeng does nothing, so no totem
        /// refresh happens until the script calls RefreshTuTeng.
        /// </summary>
        private long m_lNextTuTengRefreshTime = -1;
        /// <summary>
        /// Time at which the current totems expire, as computed by RefreshTuTeng and forwarded to
        /// other servers.
        /// </summary>
        private long m_lTuTengLifeTime = -1;
        /// <summary>
        /// Ten integer slots that the script reads and writes through Get/SetGongChengParam.
        /// OnLuaInterfaceInit, GongChengActivityStart and GongChengActivityNotBegin zero them, and
        /// TickBattlefieldRank reads fixed slots by enum index.
        /// </summary>
        private int[] m_GongChengParams = new int[10];
        /// <summary>
        /// Sequence number passed to OnActivityTick. Activity start and end reset it to 0.
        /// </summary>
        private int m_nTickCount = 0;
        /// <summary>
        /// Siege activity state used by scene 601 (and by any scene class other than 1650 passed to
        /// GongChengActivityStart).
        /// </summary>
        private GongChengActivityType m_ActivityState = GongChengActivityType.GCA_None;
        /// <summary>
        /// Per-user damage keyed by guid. Each value is the same SMDRankUnit instance stored in
        /// m_UserDamageList, so adding damage through the dictionary also updates the list entry
        /// that gets sorted.
        /// </summary>
        private Dictionary<long, SMDRankUnit> m_UserDamageDic = new Dictionary<long, SMDRankUnit>();
        /// <summary>
        /// Holds the same rank units in sortable form. A user's 0-based index after sorting is
        /// their rank.
        /// </summary>
        private List<SMDRankUnit> m_UserDamageList = new List<SMDRankUnit>();
        /// <summary>
        /// Day of month last seen by RefreshCampNpc. -1 guarantees a refresh on the first call.
        /// </summary>
        private int m_lastTickDay = -1;
        /// <summary>
        /// Camp damage totals and last-damage time, updated only in scene 1650 and reset by
        /// GongChengActivityStart.
        /// </summary>
        public long m_RedDamage = 0;
        public long m_BlueDamage = 0;
        public long m_BossDamageTime = -1;
        /// <summary>
        /// Battlefield activity state for scene 1650, kept apart from m_ActivityState so the two
        /// activities don't overwrite each other.
        /// </summary>
        private GongChengActivityType m_BattActivityState = GongChengActivityType.GCA_None;
        /// <summary>
        /// Script id from the scene class table. It stays -1 when no table row exists, and then
        /// every callback guarded by m_nScriptId &gt; 0 is skipped.
        /// </summary>
        private int m_nScriptId = -1;
        /// <summary>
        /// World ids grouped by the ShenYuCamp value InitCamp reads. UserEnterShenYuScene assigns a
        /// camp by checking membership in these lists in order.
        /// </summary>
        private List<int> m_lstRedWorldServer = new List<int>();
        private List<int> m_lstBlueWorldServer = new List<int>();
        private List<int> m_lstYellowWorldServer = new List<int>();
        /// <summary>
        /// Flag state indexed by the flag index held in each group point's ParamList[0]. It stays
        /// empty until HandleTask fills it.
        /// </summary>
        private List<SMDShenYuFlagData> m_lstShenYuFlagData = new List<SMDShenYuFlagData>();
        public List<Obj_GroupPoint> m_ShenYuFlagList = null;

        public OtherWorldScene(SceneConfigInfo vInfo) : base(vInfo)
        {
        }

        public override bool CanAddExpRate()
        {
            return false;
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Keeps the scene alive while the service is up and anyone is inside or entering. Example:
        /// service Running with 0 current players and 1 entering gives NotClose; with both counts
        /// at 0 it gives Dying. A stopping or stopped service always gives Closed.
        /// </summary>
        public override ServiceRunStatus GetRunStatus()
        {
            switch (ServiceManager.Instance.GetStatus())
            {
                case ServiceManagerStatus.Created:
                case ServiceManagerStatus.Starting:
                case ServiceManagerStatus.Running:
                    if (m_nCurPlayerCount >= 1 || m_nEnteringPlayerCount >= 1)
                    {
                        return ServiceRunStatus.NotClose;
                    }
                    else
                    {
                        return ServiceRunStatus.Dying;
                    }
                case ServiceManagerStatus.Stopping:
                case ServiceManagerStatus.Stopped:
                default:
                    return ServiceRunStatus.Closed;
            }
        }

        public override void Tick(long nTime)
        {
            base.Tick(nTime);
        }

        /// <summary>
        /// The order matters. The exp, totem and boss timers run before base.TickSec, and the siege
        /// tick runs after it. The big-crystal countdown is checked last, so a refresh made earlier
        /// in this same tick is counted from this tick.
        /// </summary>
        public override void TickSec()
        {
            TickAddExp();
            TickTuTeng();
            TickShenShiTuTeng();
            base.TickSec();
            TickGongCheng();

            // RefreshBigCrystal sets the countdown to 1. The next TickSec lowers it to 0, and the
            // one after that clears the flag and sends positions, so the sync happens two ticks
            // after the Lua refresh rather than in the same call.
            if(m_isTickBigCrystalUpdate)
            {
                if (m_nLastTickSec > 0)
                {
                    m_nLastTickSec -= 1;
                }
                else
                {
                    m_isTickBigCrystalUpdate = false;
                    UpdateBigCrystalInfo();
                }
            }
        }

        /// <summary>
        /// Small crystals and camp NPCs are checked only once a minute, so a due time set through
        /// OtherWorldNextSmallCrystalTick may be acted on up to a minute late.
        /// </summary>
        public override void TickMinute()
        {
            base.TickMinute();
            RefreshSmallCrystal();
            RefreshCampNpc();
        }

        /// <summary>
        /// m_nScriptId must be set before InitShenShiKuangMai and InitShenYu, which call the script
        /// only when it is positive. InitCrystal and InitScene read ScriptID straight from the
        /// table instead.
        /// </summary>
        public override void OnLuaInterfaceInit()
        {
            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (null != tSceneClass)
            {
                m_nScriptId = tSceneClass.ScriptID;
            }

            InitCrystal();
            InitScene();
            InitShenShiKuangMai();
            m_nLastTickSec = 0;
            m_nTickCount = 0;
            // Clears the siege slots and damage records so a reinitialised scene starts without
            // stale rankings.
            for (int i = 0; i < m_GongChengParams.Length; ++i)
            {
                m_GongChengParams[i] = 0;
            }
            m_UserDamageDic.Clear();
            m_UserDamageList.Clear();
            InitShenYu();
        }

        /// <summary>
        /// Acts only on world server 0. Scene 999 gets OnRefreshCrystal and scene 1650 gets
        /// OnRefreshCollection; every other scene class does nothing here.
        /// </summary>
        private void InitCrystal()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            //神谕战场
            if (SceneClassId == 999)
            {
                Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                if (null != tSceneClass)
                {
                    GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnRefreshCrystal", this);
                }
            }
            //龙王领域
            if (SceneClassId == 1650)
            {
                Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                if (null != tSceneClass)
                {
                    GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnRefreshCollection", this);
                }
            }
        }

        /// <summary>
        /// Public so the script can trigger a big-crystal refresh. Only scene 999 on world server 0
        /// with a table row runs it, and only then is the delayed position sync armed.
        /// </summary>
        public void RefreshBigCrystal()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            //神谕战场
            if (SceneClassId == 999)
            {
                Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                if (null != tSceneClass)
                {
                    GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnRefreshBigCrystal", this);
                    m_nLastTickSec = 1;
                    m_isTickBigCrystalUpdate = true;
                }
            }
        }

        /// <summary>
        /// For every user in the scene, builds a fresh GC_SyncAllGroupPointObjPos per listed group
        /// point, holding parallel id, x and z lists, and sends it. The group point list is fetched
        /// again for each user.
        /// </summary>
        private void UpdateBigCrystalInfo()
        {
            List<Obj_User> userList = GetSceneAllUser();
            // Only one group point id is listed. Adding ids here sends one extra message per id to
            // each user.
            int[] points = { 6005 };
            for (int i = 0; i < userList.Count; ++i)
            {
                for (int k = 0; k < points.Length; k ++)
                {
                    List<Obj_GroupPoint> list = GetGroupPointList(points[k]);
                    GC_SyncAllGroupPointObjPos tMsg = new GC_SyncAllGroupPointObjPos();
                    tMsg.GroupPointId = points[k];
                    // Count is set to the list length so the three parallel lists below stay equal
                    // in size to it.
                    tMsg.Count = list.Count;

                    for (int j = 0; j < list.Count; ++j)
                    {
                        tMsg.ObjIdList.Add(list[j].ObjId);
                        tMsg.ObjXPosList.Add(list[j].Posx);
                        tMsg.ObjZPosList.Add(list[j].Posz);
                    }

                    userList[i].GetPlayer().SendMessage(tMsg);
                }
            }
        }

        /// <summary>
        /// Runs once when the scheduled time has passed. The script respawns the small crystals,
        /// and then every user is sent the new positions of group point 6006 in the same message
        /// shape UpdateBigCrystalInfo uses.
        /// </summary>
        private void RefreshSmallCrystal()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            //神谕战场
            if (SceneClassId == 999)
            {
                // A value of -1 or 0 means nothing is scheduled, and a time not yet reached waits
                // for a later minute.
                if (m_lNextSmallCrystalTick > 0 && m_lNextSmallCrystalTick < CurTime)
                {
                    // Clearing before the script call means the refresh runs once per schedule,
                    // and a new time the script sets through OtherWorldNextSmallCrystalTick during
                    // the call is not overwritten.
                    m_lNextSmallCrystalTick = -1;
                    Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                    if (null != tSceneClass)
                    {
                        GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnRefreshSmallCrystal", this);
                        List<Obj_User> userList = GetSceneAllUser();
                        int[] points = { 6006 };
                        for (int i = 0; i < userList.Count; ++i)
                        {
                            for (int k = 0; k < points.Length; k++)
                            {
                                List<Obj_GroupPoint> list = GetGroupPointList(points[k]);
                                GC_SyncAllGroupPointObjPos tMsg = new GC_SyncAllGroupPointObjPos();
                                tMsg.GroupPointId = points[k];
                                tMsg.Count = list.Count;

                                for (int j = 0; j < list.Count; ++j)
                                {
                                    tMsg.ObjIdList.Add(list[j].ObjId);
                                    tMsg.ObjXPosList.Add(list[j].Posx);
                                    tMsg.ObjZPosList.Add(list[j].Posz);
                                }

                                userList[i].GetPlayer().SendMessage(tMsg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grants periodic experience through the script's OnAddExp in scene 999 or in any scene
        /// WorldServerTool.IsShenYuScene accepts, on world server 0 or 1.
        /// </summary>
        private void TickAddExp()
        {
            // && binds tighter than ||, so this reads as (enabled and is server 1) or (enabled and
            // is server 0).
            if (WorldServerTool.IsWorldServerEnable(1) && WorldServerTool.IsWorldServer(1) ||
                WorldServerTool.IsWorldServerEnable(0) && WorldServerTool.IsWorldServer(0))
            {
                if (SceneClassId == 999 || WorldServerTool.IsShenYuScene(SceneClassId))
                {
                    if (m_lAddExpTickTime < CurTime)
                    {
                        Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                        if (null != tSceneClass)
                        {
                            GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnAddExp", this);
                        }

                        // The next run is set 30 seconds ahead even when the table row is missing.
                        // Example: at CurTime 100000 the next call can happen once CurTime passes
                        // 130000.
                        m_lAddExpTickTime = CurTime + 30 * 1000;
                    }
                }
            }
        }

        public override Invoker InitMyself()
        {
            Invoker tTickInvoker = new Invoker(this, 100, 500);
            return tTickInvoker;
        }

        /// <summary>
        /// After base handling, forwards the death (object id, data id, killer id) to OnObjDie.
        /// That happens only when this scene's world server is both enabled and current, which is
        /// stricter than the enter, leave, relife and reconnect hooks, which check IsWorldServer
        /// only.
        /// </summary>
        public override void OnObjDie(Obj_Character vObj, int nKillerId)
        {
            base.OnObjDie(vObj, nKillerId);

            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (tSceneClass != null)
            {
                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    if (WorldServerTool.IsWorldServerEnable(WorldServerTool.GetWorldServerBySceneId(SceneClassId)) &&
                        WorldServerTool.IsWorldServer(WorldServerTool.GetWorldServerBySceneId(SceneClassId)))
                    {
                        GetLuaInterface().ExeScript(m_nScriptId, "OnObjDie", this, vObj.ObjId, vObj.DataId, nKillerId);
                    }
                }
            }
        }

        public override void OnObjEnter(int nObjId)
        {
            base.OnObjEnter(nObjId);

            // Saves the current PK mode on entry so that UserLeaveShenYuScene can restore it
            // later.
            Obj_User tObjUser = GetObjById(nObjId) as Obj_User;
            if (tObjUser != null)
            {
                tObjUser.LastPKModeMask = tObjUser.PkModeMask;
            }

            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (tSceneClass != null)
            {
                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    if (WorldServerTool.IsWorldServer(WorldServerTool.GetWorldServerBySceneId(SceneClassId)))
                    {
                        GetLuaInterface().ExeScript(m_nScriptId, "OnObjEnter", this, nObjId);
                    }
                }
            }
        }

        /// <summary>
        /// In scene 1650 the leaving user's battle camp, camp and PK mode are reset to none before
        /// the script hears about the departure, so those values are already cleared when
        /// OnObjLeave runs.
        /// </summary>
        public override void OnObjLeave(int nObjId)
        {
            if (SceneClassId == 1650)
            {
                Obj_User tObjUser = GetObjById(nObjId) as Obj_User;
                if (tObjUser != null)
                {
                    tObjUser.GuildBattleCamp = EGuildBattleCamp.EGBC_Unkown;
                    tObjUser.OnCampChange(CampIdEnum.CIE_None);
                    tObjUser.PkModeMask = 0;
                }
            }

            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (tSceneClass != null)
            {
                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    if (WorldServerTool.IsWorldServer(WorldServerTool.GetWorldServerBySceneId(SceneClassId)))
                    {
                        GetLuaInterface().ExeScript(m_nScriptId, "OnObjLeave", this, nObjId);
                    }
                }
            }
        }

        /// <summary>
        /// The flag passed to the script is false only for ERT_InstancePlace revival and true for
        /// every other revive type.
        /// </summary>
        public override void OnObjRelife(Obj_User vUser, int nType, int nCostTpye = -1)
        {
            base.OnObjRelife(vUser, nType, nCostTpye);

            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (tSceneClass != null)
            {
                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    if (WorldServerTool.IsWorldServer(WorldServerTool.GetWorldServerBySceneId(SceneClassId)))
                    {
                        GetLuaInterface().ExeScript(m_nScriptId, "OnObjRelife", this, vUser.ObjId, nType == (int)ERelifeType.ERT_InstancePlace ? false : true);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a reconnection from another world to the script's OnObjReconnect after base
        /// handling, under the same script and world-server checks as the enter hook.
        /// </summary>
        public override void OnObjReconnectFromOtherWorld(int nObjId)
        {
            base.OnObjReconnectFromOtherWorld(nObjId);

            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (tSceneClass != null)
            {
                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    if (WorldServerTool.IsWorldServer(WorldServerTool.GetWorldServerBySceneId(SceneClassId)))
                    {
                        GetLuaInterface().ExeScript(m_nScriptId, "OnObjReconnect", this, nObjId);
                    }
                }
            }
        }

        /// <summary>
        /// Called from OnLuaInterfaceInit. On world server 0, scenes 500–502 have the script spawn
        /// their monsters through RefreshYiLuoZhanJingMonster, which also receives the scene class
        /// id.
        /// </summary>
        public void InitScene()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (SceneClassId == 500 || SceneClassId == 501 || SceneClassId == 502)
            {
                Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                if (null != tSceneClass)
                {
                    GetLuaInterface().ExeScript(tSceneClass.ScriptID, "RefreshYiLuoZhanJingMonster", this, SceneClassId);
                }
            }
        }

        /// <summary>
        /// Base monster spawning runs only when the world server mapped from this scene class is
        /// enabled and current, so other servers hosting the scene create no table monsters.
        /// </summary>
        public override void InitSceneMonster()
        {
            int nWorldId = WorldServerTool.GetWorldServerBySceneId(m_nSceneClassId);
            if (WorldServerTool.IsWorldServerEnable(nWorldId) && WorldServerTool.IsWorldServer(nWorldId))
            {
                base.InitSceneMonster();
            }
        }

        /// <summary>
        /// Once RefreshTuTeng has set a time and CurTime reaches it, the script's RefreshTuTeng
        /// runs. It keeps running on each later second until the script's call into RefreshTuTeng
        /// moves m_lNextTuTengRefreshTime forward.
        /// </summary>
        public void TickTuTeng()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }

            if (SceneClassId == 500 || SceneClassId == 501 || SceneClassId == 502)
            {
                if (m_lNextTuTengRefreshTime < 0)
                {
                    return;
                }

                if (CurTime < m_lNextTuTengRefreshTime)
                {
                    return;
                }

                Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                if (null != tSceneClass)
                {
                    GetLuaInterface().ExeScript(tSceneClass.ScriptID, "RefreshTuTeng", this);
                }
            }
        }

        /// <summary>
        /// Script callback that sets the totem timers in scenes 500–502. Example: at server time T
        /// with nLifeTime 60000 and nRefreshTime 300000, the totems expire at T+60000 and the next
        /// refresh is due at T+360000.
        /// </summary>
        public void RefreshTuTeng(int nLifeTime, int nRefreshTime)
        {
            if (SceneClassId != 500 && SceneClassId != 501 && SceneClassId != 502)
            {
                return;
            }

            long nCurTime = ServerHelper.GetServerTime();
            m_lNextTuTengRefreshTime = nCurTime + nRefreshTime + nLifeTime;
            m_lTuTengLifeTime = nCurTime + nLifeTime;
            // The refresh interval is passed before the lifetime, the reverse of this method's own
            // parameter order.
            RefreshGroupPoint(nRefreshTime, nLifeTime);

            // Only scene 500 announces the new times, sending them to the other-world service with
            // WorldId -1 and triggering system broadcast 2103, so scenes 501 and 502 update
            // silently.
            if (SceneClassId == 500)
            {
                SS_RefreshTuTengTime tMsg = new SS_RefreshTuTengTime();
                tMsg.RefreshTime = m_lNextTuTengRefreshTime;
                tMsg.LifeTime = m_lTuTengLifeTime;

                TransMsgToOtherServer tTask = new TransMsgToOtherServer();
                tTask.WorldId = -1;
                tTask.Msg = tMsg;

                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_OTHERWORLD, tTask);

                ChatOperator.SendSystemBroadCast(2103, ESystemMessageType.ESMT_HorseQueueBroadCast, true, true);
            }
        }

        /// <summary>
        /// Starts the battlefield activity for scene 1650 and the siege activity for any other id.
        /// It resets the tick counter, camp damage, boss damage time and all ten slots, but leaves
        /// per-user damage records in place.
        /// </summary>
        public void GongChengActivityStart(int nSceneClassId)
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (nSceneClassId == 1650)
            {
                m_BattActivityState = GongChengActivityType.GCA_Started;
            }
            else
            {
                m_ActivityState = GongChengActivityType.GCA_Started;
            }
            m_nTickCount = 0;
            m_RedDamage = 0;
            m_BlueDamage = 0;
            m_BossDamageTime = -1;
            for (int i = 0; i < m_GongChengParams.Length; ++i)
            {
                m_GongChengParams[i] = 0;
            }
        }

        /// <summary>
        /// Continues only for scene 601 with a siege state other than None, or for scene 1650 with
        /// a battlefield state other than None. An Ended siege still gets OnActivityTick calls,
        /// while TickRank skips it because it needs Started.
        /// </summary>
        private void TickGongCheng()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if ((SceneClassId != 601 || m_ActivityState == GongChengActivityType.GCA_None) && (SceneClassId != 1650 || m_BattActivityState == GongChengActivityType.GCA_None))
            {
                return;
            }
            Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            if (null != tSceneClass)
            {
                // The script receives the count before it is incremented, so the first tick after
                // start is 0.
                GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnActivityTick", this, m_nTickCount);
                ++m_nTickCount;
            }
            // Both rank senders run every time. Each returns early unless its own scene class and
            // Started state match.
            TickRank();
            TickBattlefieldRank();
        }

        /// <summary>
        /// Sends scene 601 users the top 100 damage entries plus their own 0-based rank and total.
        /// A user with no damage gets rank -1 and damage 0.
        /// </summary>
        private void TickRank()
        {
            if (SceneClassId != 601)
            {
                return;
            }
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (m_ActivityState != GongChengActivityType.GCA_Started)
            {
                return;
            }
            // The list is sorted before IndexOf, so the index matches the order of the entries
            // sent.
            m_UserDamageList.Sort(SortDamageRank);
            List<SMDRankUnit> rankList = m_UserDamageList;
            if (rankList.Count > 100)
            {
                // GetRange limits only what is sent. MyRank still comes from the full list, so a
                // user can see a rank of 100 or more.
                rankList = rankList.GetRange(0, 100);
            }
            GC_BossGongChengInfo rankInfo = new GC_BossGongChengInfo();
            rankInfo.RankList.AddRange(rankList);
            // A single message object is reused, with MyRank and MyDamage overwritten for each
            // player just before their send.
            int nCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;
            for (int i = 0; i < nCount; ++i)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    int nRank = -1;
                    long lDamage = 0;
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        SMDRankUnit rankUnit = null;
                        if (m_UserDamageDic.TryGetValue(objUser.GetGuid().m_lGuid, out rankUnit))
                        {
                            nRank = m_UserDamageList.IndexOf(rankUnit);
                            lDamage = rankUnit.LongParam1;
                        }
                    }
                    rankInfo.MyRank = nRank;
                    rankInfo.MyDamage = lDamage;
                    player.SendMessage(rankInfo);
                }
            }
        }

        /// <summary>
        /// Negative counts, and a time of 0 or less, leave the matching field unset, so callers can
        /// update only some fields. Example: (-1, 3, -1, 0) sends only NormalBossCount 3.
        /// </summary>
        public void BossCountChange(int nSmallBossCount, int nNormalBossCount, int nCount, long lTime)
        {
            GC_BossGongChengInfo bossInfo = new GC_BossGongChengInfo();
            if (nSmallBossCount >= 0)
            {
                bossInfo.SmallBossCount = nSmallBossCount;
            }
            if (nNormalBossCount >= 0)
            {
                bossInfo.NormalBossCount = nNormalBossCount;
            }
            if (nCount >= 0)
            {
                bossInfo.ImpactCount = nCount;
            }
            if (lTime > 0)
            {
                bossInfo.CountDownTime = lTime;
            }
            BroadCastToAllUser(bossInfo);
        }

        /// <summary>
        /// Writes outside 0–9 are ignored.
        /// </summary>
        public void SetGongChengParam(int nIndex, int nValue)
        {
            if (nIndex >= 0 && nIndex < m_GongChengParams.Length)
            {
                m_GongChengParams[nIndex] = nValue;
            }
        }

        /// <summary>
        /// Out-of-range reads return -1, which is indistinguishable from a stored -1.
        /// </summary>
        public int GetGongChengParam(int nIndex)
        {
            if (nIndex >= 0 && nIndex < m_GongChengParams.Length)
            {
                return m_GongChengParams[nIndex];
            }
            return -1;
        }

        /// <summary>
        /// Marks the siege ended, sorts the damage list, and rewards every present user who has a
        /// damage record, using a reward row picked from the level, rank bracket and timeout flag.
        /// Damage records are not cleared here.
        /// </summary>
        public void GongChengActivityEnd(int nLevel, bool isTimeOut)
        {
            m_ActivityState = GongChengActivityType.GCA_Ended;
            m_nTickCount = 0;
            m_UserDamageList.Sort(SortDamageRank);
            GC_BossGongChengEnd endMsg = new GC_BossGongChengEnd();
            int nCount = m_ScenePlayerManager.GetPlayerCount();
            for (int i = 0; i < nCount; ++i)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                Obj_User objUser = player.GetObjUser();
                if (objUser == null)
                {
                    continue;
                }
                int nRank = -1;
                long lDamage = 0;
                int nRankType = 0;
                SMDRankUnit rankUnit = null;
                m_UserDamageDic.TryGetValue(objUser.GetGuid().m_lGuid, out rankUnit);
                if (rankUnit != null)
                {
                    nRank = m_UserDamageList.IndexOf(rankUnit);
                    lDamage = rankUnit.LongParam1;
                }
                // Users who never dealt damage get no message and no reward.
                if (nRank < 0)
                {
                    continue;
                }

                //0:第一名 1：前10 2：前100 3：100后
                if (nRank == 0)
                {
                    nRankType = 0;
                }
                else if (nRank < 10)
                {
                    nRankType = 1;
                }
                else if (nRank < 100)
                {
                    nRankType = 2;
                }
                else
                {
                    nRankType = 3;
                }

                // Rank brackets: index 0 → 0, 1–9 → 1, 10–99 → 2, 100 and above → 3. Example: a
                // user at index 12 falls in bracket 2 and gets the row GetGongChengWorldData picks
                // for that bracket.
                Tab_BossGongChengReward tInfo = GetGongChengWorldData(nLevel, nRankType, isTimeOut);
                if (tInfo == null)
                {
                    continue;
                }
                // The end message is shared across users, so its item lists are emptied before
                // each user's rewards are added.
                endMsg.ItemId.Clear();
                endMsg.ItemCount.Clear();
                for (int j = 0; j < tInfo.ItemIdList.Count; ++j)
                {
                    int nItemId = tInfo.ItemIdList[j];
                    // A negative item id skips that slot only, and a missing count ends the loop,
                    // so item ids are paired with counts by position.
                    if (nItemId < 0)
                    {
                        continue;
                    }
                    if (j >= tInfo.ItemCountList.Count)
                    {
                        break;
                    }
                    int nItemCount = tInfo.ItemCountList[j];

                    endMsg.ItemId.Add(nItemId);
                    endMsg.ItemCount.Add(nItemCount);
                    ItemOperator.CreateItemToBag(objUser, nItemId, nItemCount, true);
                }
                endMsg.MyRank = nRank;
                endMsg.Damage = lDamage;
                endMsg.IsTimeOut = isTimeOut;
                player.SendMessage(endMsg);
                
            }
        }

        /// <summary>
        /// Packs the timeout flag, rank bracket and level into one number and returns the first
        /// table row whose key is greater than it. Rows are checked in the order GetData enumerates
        /// them, and null is returned when no key is larger.
        /// </summary>
        public Tab_BossGongChengReward GetGongChengWorldData(int nLevel, int rankType, bool isTimeOut)
        {
            int nTimeType = (isTimeOut ? 1000000 : 0);
            int nRankType = rankType * SCENE_USER_OBJ_ID_MIN;
            // Example: level 50, bracket 0, not timed out gives 0 + 0 + 50 = 50, so the first row
            // with a key above 50 is chosen. A timeout adds 1000000, and each bracket step adds
            // SCENE_USER_OBJ_ID_MIN.
            int nParam = nTimeType + nRankType + nLevel;
            Tab_BossGongChengReward tReward = null;
            foreach (var it in DataInstance<Tab_BossGongChengReward>.Instance.GetData())
            {
                if (nParam < it.Key)
                {
                    tReward = it.Value;
                    break;
                }
            }
            return tReward;
        }

        /// <summary>
        /// Returns the siege to None, clears the slots and all damage records, and sends each
        /// present player a GC_GongChengMonsterDele message.
        /// </summary>
        public void GongChengActivityNotBegin()
        {
            m_ActivityState = GongChengActivityType.GCA_None;
            for (int i = 0; i < m_GongChengParams.Length; ++i)
            {
                m_GongChengParams[i] = 0;
            }
            m_UserDamageDic.Clear();
            m_UserDamageList.Clear();
            GC_GongChengMonsterDele clearMsg = new GC_GongChengMonsterDele();
            int nCount = m_ScenePlayerManager.GetPlayerCount();
            for (int i = 0; i < nCount; ++i)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                player.SendMessage(clearMsg);
            }
        }

        /// <summary>
        /// Adds damage dealt by users in scenes 601 and 1650 to their rank entry. In scene 1650
        /// only monsters with IsResistIncrement count, and the damage also feeds the camp totals
        /// and the last-damage time.
        /// </summary>
        public override void OnMonsterDamage(int nObjId, long lDamage, Obj_Monster monster)
        {
            if (SceneClassId == 1650 && !monster.IsResistIncrement)
            {
                return;
            }
            if (SceneClassId != 601 && SceneClassId != 1650)
            {
                return;
            }
            // Damage from non-user objects is ignored.
            Obj_User objUser = GetObjById(nObjId) as Obj_User;
            if (objUser == null)
            {
                return;
            }
            long lGuid = objUser.GetGuid().m_lGuid;
            if (SceneClassId == 1650)
            {
                // Users in neither red nor blue camp still get a personal total but add nothing to
                // either camp total.
                if (objUser.m_BattleCamp == EBattleCamp.EBC_Red)
                {
                    m_RedDamage += lDamage;
                }
                else if (objUser.m_BattleCamp == EBattleCamp.EBC_Blue)
                {
                    m_BlueDamage += lDamage;
                }
                m_BossDamageTime = ServerHelper.GetServerTime();
            }
            if (m_UserDamageDic.ContainsKey(lGuid))
            {
                SMDRankUnit rankUnit = m_UserDamageDic[lGuid];
                // An entry whose LongParam1 was never set counts as 0, so the first increment
                // starts from zero.
                long lTotalDamage = (rankUnit.LongParam1Specified ? rankUnit.LongParam1 : 0);
                lTotalDamage += lDamage;
                rankUnit.LongParam1 = lTotalDamage;
            }
            else
            {
                // A new user gets one rank unit placed in both collections, which keeps the
                // dictionary and list pointing at the same object.
                SMDRankUnit rankUnit = RankTool.CreateBossGongChengRank(objUser, lDamage);
                m_UserDamageDic.Add(lGuid, rankUnit);
                m_UserDamageList.Add(rankUnit);
            }
        }

        /// <summary>
        /// Orders by LongParam1, highest first, and treats equal damage as equal. List.Sort is not
        /// stable, so users tied on damage may swap places between sorts.
        /// </summary>
        public int SortDamageRank(SMDRankUnit vRank1, SMDRankUnit vRank2)
        {
            if (vRank1.LongParam1 != vRank2.LongParam1)
            {
                return vRank1.LongParam1 > vRank2.LongParam1 ? -1 : 1;
            }
            return 0;
        }

        /// <summary>
        /// On world server 0, scene 1650 has the script refresh camp NPCs at the first minute tick
        /// of each day of the month, and again in the minute when local time is Wednesday 03:11.
        /// </summary>
        public void RefreshCampNpc()
        {
            if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (SceneClassId == 1650)
            {
                bool isNeedRefresh = false;
                // DateTime.Now.Day is the day of the month, so the check fires whenever that
                // number changes, including on the first call, when the stored value is -1.
                if (m_lastTickDay != DateTime.Now.Day)
                {
                    m_lastTickDay = DateTime.Now.Day;
                    isNeedRefresh = true;
                }
                if ((DateTime.Now.DayOfWeek == DayOfWeek.Wednesday && DateTime.Now.Hour == 3 && DateTime.Now.Minute == 11))
                {
                    isNeedRefresh = true;
                }
                if (isNeedRefresh)
                {
                    Tab_SceneClass tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                    if (null != tSceneClass)
                    {
                        GetLuaInterface().ExeScript(tSceneClass.ScriptID, "OnRefreshCampNpc", this);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 1 when red damage is higher or equal, otherwise 2, so ties go to 1.
        /// </summary>
        public int GetDamageHighestCamp()
        {
            return m_RedDamage >= m_BlueDamage ? 1 : 2;
        }

        public bool IsActivityOpen()
        {
            return m_BattActivityState == GongChengActivityType.GCA_Started;
        }

        /// <summary>
        /// Sends scene 1650 users the camp damage totals, boss counts from the slots, the top five
        /// damage dealers, the current boss's HP, and each user's own rank and damage.
        /// </summary>
        private void TickBattlefieldRank()
        {
            if (SceneClassId != 1650)
            {
                return;
            }
                if (!WorldServerTool.IsWorldServerEnable(0) || !WorldServerTool.IsWorldServer(0))
                {
                    return;
                }
                if (m_BattActivityState != GongChengActivityType.GCA_Started)
                {
                    return;
                }
                m_UserDamageList.Sort(SortDamageRank);

                GC_BossBattlefieldInfo rankInfo = new GC_BossBattlefieldInfo();
                rankInfo.RedDamage = m_RedDamage;
                rankInfo.BlueDamage = m_BlueDamage;
                rankInfo.NormalBossMaxCount = GetGongChengParam((int)EBattlefieldBossParam.EBBP_NormalBossMaxCount);
                rankInfo.RedKillNormalBossCount = GetGongChengParam((int)EBattlefieldBossParam.EBBP_RedKillNormalBossCount);
                rankInfo.BuleKillNormalBossCount = GetGongChengParam((int)EBattlefieldBossParam.EBBP_BlueKillNormalBossCount);
            
                // Stops early when fewer than five users have dealt damage.
                for (int i = 0; i < 5; ++i)
                {
                    if (i >= m_UserDamageList.Count)
                    {
                        break;
                    }
                    WorldBossDamageUnit rankUnit = new WorldBossDamageUnit();
                    rankUnit.ObjId = m_UserDamageList[i].IntParam1;
                    rankUnit.Damage = m_UserDamageList[i].LongParam1;
                    rankUnit.UserName = m_UserDamageList[i].StrParam1;

                    rankInfo.RankList.Add(rankUnit);
                }
                // The boss object id comes from the EGCP_NormalBossId slot. If no monster has that
                // id, the HP fields are left unset.
                int nObjId = GetGongChengParam((int)EGongChengParam.EGCP_NormalBossId);
                Obj_Monster monster = GetObjById(nObjId) as Obj_Monster;
                if (monster != null)
                {
                    rankInfo.BossMaxHp = monster.ActualProperty.HpMax;
                    rankInfo.BossCcurHp = monster.Hp;
                    rankInfo.WorldBossId = monster.RoleBaseAttrTab.WorldBossType;
                }

                int nCount = m_ScenePlayerManager.GetPlayerCount();
                Player player = null;

                for (int i = 0; i < nCount; ++i)
                {
                    player = m_ScenePlayerManager.GetPlayerByIdx(i);
                    if (player != null)
                    {
                        int nRank = -1;
                        long lDamage = 0;
                        Obj_User objUser = player.GetObjUser();
                        if (objUser != null)
                        {
                            SMDRankUnit rankUnit = null;
                            if (m_UserDamageDic.TryGetValue(objUser.GetGuid().m_lGuid, out rankUnit))
                            {
                                nRank = m_UserDamageList.IndexOf(rankUnit);
                                lDamage = rankUnit.LongParam1;
                            }

                        }
                        rankInfo.MyRank = nRank;
                        rankInfo.MyDamage = lDamage;
                        player.SendMessage(rankInfo);
                    }
                }
        }


        /// <summary>
        /// Ends the battlefield once. Because the first call sets the state to None, later calls
        /// return at the guard. It announces the top names, clears the UI for every user, gives
        /// rank-based boxes, and then drops all damage records.
        /// </summary>
        public void BattlefieldBossEnd(bool bIsKillBoss)
        {
            if (m_BattActivityState == GongChengActivityType.GCA_None)
            {
                return;
            }
            m_BattActivityState = GongChengActivityType.GCA_None;
            m_nTickCount = 0;
            m_UserDamageList.Sort(SortDamageRank);

            // Example: 3 ranked users and the boss killed gives a 4-slot name array and message id
            // 1170093 - 2 = 1170091. If the boss was not killed, the id is 1170099 - 2 = 1170097.
            // Each name count from 1 to 5 picks a different id.
            int nLen = (m_UserDamageList.Count > 5) ? 5 : m_UserDamageList.Count;
            if (nLen > 0)
            {
                string[] playerName = new string[nLen + (bIsKillBoss ? 1 : 0)];
                int nIndexID = 1170093 - (nLen - 1);
                if (!bIsKillBoss)
                {
                    nIndexID = 1170099 - (nLen - 1);
                }
                for (int i = 0; i < nLen; ++i)
                {
                    playerName[i] = m_UserDamageList[i].StrParam1;
                }
                if (bIsKillBoss)
                {
                    // Unlike GetDamageHighestCamp, this uses a strict comparison, so equal damage
                    // selects config 9101.
                    Tab_ClientConfig clientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(m_RedDamage > m_BlueDamage ? 9100 : 9101);
                    if (null != clientConfig)
                    {
                        playerName[nLen] = clientConfig.StringParam;
                    }
                }
                ChatOperator.SendSystemShoutChat(nIndexID, ESystemMessageType.ESMT_SideRollingBannerBroadCast, true, true, playerName);
                RewardLogger.Info("[BattlefieldBossEnd]: RankEnd PlayerNameStr:{0}",string.Join(',',playerName));
            }

            //清除活动图标
            GC_BattlefieldBossIcon iconOff = new GC_BattlefieldBossIcon();
            iconOff.IconState = false;

            GC_BossBattlefieldInfo emptyInfo = new GC_BossBattlefieldInfo();

            // Every present user gets the empty info and icon-off messages, whether or not they
            // dealt damage.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (null == player)
                {
                    continue;
                }

                Obj_User objUser = player.GetObjUser();
                if (null == objUser)
                {
                    continue;
                }

                player.SendMessage(emptyInfo);
                player.SendMessage(iconOff);
                int nRank = -1;

                SMDRankUnit rankUnit = null;
                m_UserDamageDic.TryGetValue(objUser.GetGuid().m_lGuid, out rankUnit);

                if (null == rankUnit)
                {
                    continue;
                }

                nRank = m_UserDamageList.IndexOf(rankUnit);

                if (nRank < 0)
                {
                    continue;
                }

                // Ranks past the sixth are clamped, so reward rows 1–6 are used. Example: index 0
                // uses row 1, and index 5 or index 40 both use row 6.
                if (nRank > 5)
                {
                    nRank = 5;
                }

                Tab_BattlefieldRankRew rew = DataInstance<Tab_BattlefieldRankRew>.Instance.GetDataById(nRank + 1);
                if (null == rew)
                {
                    continue;
                }
                //添加宝箱到背包
                ItemOperator.CreateItemToBag(objUser, rew.DropBoxId, 1, true, EItemSource.EIS_BattlefieldRankingReward);
                RewardLogger.Info("[QingXuanRanking]: Account: {0}, GuidId: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, BattleCamp: {6}, Rank: {7}",
                    player.GetObjLogin().Account, objUser.GetGuid().m_lGuid, objUser.MenPai, objUser.Sex, objUser.Level, objUser.GetVipLvl(), objUser.m_BattleCamp, nRank + 1);
            }

            // Clearing here lets the next activity start with empty rankings, since
            // GongChengActivityStart does not clear them.
            m_UserDamageDic.Clear();
            m_UserDamageList.Clear();
        }

        /// <summary>
        /// Expiry times of the last high and low totem refresh. In this class they are only written
        /// and forwarded in messages.
        /// </summary>
        private long HighShenShiTuTengTime = -1;
        private long LowShenShiTuTengTime = -1;

        /// <summary>
        /// -1 means the matching boss script has not run in this scene yet. Nothing in this class
        /// resets them, so each boss script runs only on the first qualifying TickSec.
        /// </summary>
        private long HighBossRefreshTime = -1;
        private long LowBossRefreshTime = -1;

        /// <summary>
        /// On world server 0, scenes that IsInShenShiKuangMaiScene accepts get their monsters from
        /// the script, provided the script id is already loaded.
        /// </summary>
        public void InitShenShiKuangMai()
        {
            if (!WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (!WorldServerTool.IsInShenShiKuangMaiScene(SceneClassId))
            {
                return;
            }

            if (m_nScriptId > 0 && GetLuaInterface() != null)
            {
                GetLuaInterface().ExeScript(m_nScriptId, "RefreshShenShiKuangMaiMonster", this, SceneClassId);
            }
        }

        public void TickShenShiTuTeng()
        {
            if (!WorldServerTool.IsWorldServer(0))
            {
                return;
            }
            if (!WorldServerTool.IsInShenShiKuangMaiScene(SceneClassId))
            {
                return;
            }
            // The time is recorded before the script call, so the script is not invoked again on
            // later ticks even if it fails.
            if (HighBossRefreshTime == -1)
            {
                HighBossRefreshTime = ServerHelper.GetServerTime();

                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    GetLuaInterface().ExeScript(m_nScriptId, "RefreshShenShiHighBoss", this, SceneClassId);
                }
            }
            if (LowBossRefreshTime == -1)
            {
                LowBossRefreshTime = ServerHelper.GetServerTime();

                if (m_nScriptId > 0 && GetLuaInterface() != null)
                {
                    GetLuaInterface().ExeScript(m_nScriptId, "RefreshShenShiLowBoss", this, SceneClassId);
                }
            }
        }

        /// <summary>
        /// Script callback that sets the high totem expiry 30 minutes (1,800,000 ms) ahead and
        /// sends it to the other-world service. Scenes 610, 611 and 612 send index 0, 1 and 2, and
        /// any other scene sends -1.
        /// </summary>
        public void RefreshHighShenShiTuTeng()
        {
            int nIndex = -1;
            if (SceneClassId == 610)
            {
                nIndex = 0;
            }
            else if (SceneClassId == 611)
            {
                nIndex = 1;
            }
            else if (SceneClassId == 612)
            {
                nIndex = 2;
            }
            HighShenShiTuTengTime = ServerHelper.GetServerTime() + 30 * 60 * 1000;

            SS_RefreshShenShiTuTengTime tMsg = new SS_RefreshShenShiTuTengTime();
            tMsg.Index = nIndex;
            tMsg.Time = HighShenShiTuTengTime;

            TransMsgToOtherServer transMsg = new TransMsgToOtherServer();
            transMsg.WorldId = -1;
            transMsg.Msg = tMsg;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_OTHERWORLD, transMsg);
        }

        /// <summary>
        /// Same as the high-totem version, but uses indices 3, 4 and 5, so the receiver can tell
        /// the six totems apart.
        /// </summary>
        public void RefreshLowShenShiTuTeng()
        {
            int nIndex = -1;
            if (SceneClassId == 610)
            {
                nIndex = 3;
            }
            else if (SceneClassId == 611)
            {
                nIndex = 4;
            }
            else if (SceneClassId == 612)
            {
                nIndex = 5;
            }
            LowShenShiTuTengTime = ServerHelper.GetServerTime() + 30 * 60 * 1000;

            SS_RefreshShenShiTuTengTime tMsg = new SS_RefreshShenShiTuTengTime();
            tMsg.Index = nIndex;
            tMsg.Time = LowShenShiTuTengTime;

            TransMsgToOtherServer transMsg = new TransMsgToOtherServer();
            transMsg.WorldId = -1;
            transMsg.Msg = tMsg;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_OTHERWORLD, transMsg);
        }

        /// <summary>
        /// Runs only on world server 1. Bosses are spawned before camps are loaded and the flag
        /// request is sent.
        /// </summary>
        private void InitShenYu()
        {
            if (!WorldServerTool.IsWorldServer(1))
            {
                return;
            }
            InitShenYuBoss();
            InitCamp();
            InitFlag();
        }

        /// <summary>
        /// Spawns table bosses for scenes 981, 982 and the scenes IsInShenMoJiangYuScene accepts.
        /// </summary>
        private void InitShenYuBoss()
        {
            if (SceneClassId == 981 || SceneClassId == 982 || WorldServerTool.IsInShenMoJiangYuScene(SceneClassId))
            {
                var bossData = DataInstance<Tab_WorldBoss>.Instance.GetData().Where(x => x.Value.SceneID == SceneClassId);
                foreach (var tWorldBoss in bossData)
                {
                    if (tWorldBoss.Value.SceneID != SceneClassId)
                    {
                        continue;
                    }
                    // Class / 100 keeps the leading digits. Example: Class 1305 gives 13 and is
                    // kept, while 1205 gives 12 and is skipped.
                    int nType = tWorldBoss.Value.Class / 100;
                    if (nType != 13 && nType != 18 && nType != 19)
                    {
                        continue;
                    }
                    // A RefreshLevel of 0 or less matches every server level. A positive value
                    // must equal ServerConfig.ShenYuLevel.
                    if (tWorldBoss.Value.RefreshLevel > 0 && tWorldBoss.Value.RefreshLevel != ServerConfig.ShenYuLevel)
                    {
                        continue;
                    }
                    Tab_RoleBaseAttr tBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tWorldBoss.Value.Param);
                    if (null == tBaseAttr)
                    {
                        continue;
                    }

                    CreateMonster(tBaseAttr, tWorldBoss.Value.FaceDir, tWorldBoss.Value.PosX, tWorldBoss.Value.PosZ);
                }
            }
        }

        /// <summary>
        /// Collects world ids whose ShenYuServerHost equals this server's internal IP into camp
        /// lists by ShenYuCamp value 1, 2 or 3. Other values are not recorded.
        /// </summary>
        private void InitCamp()
        {
            foreach (var info in DataInstance<Tab_ServerConfigList>.Instance.GetData())
            {
                if (info.Value.ShenYuServerHost != ServerConfig.InternalServerIp)
                {
                    continue;
                }

                if (info.Value.ShenYuCamp == 1)
                {
                    m_lstRedWorldServer.Add(info.Value.WorldId);
                }
                else if (info.Value.ShenYuCamp == 2)
                {
                    m_lstBlueWorldServer.Add(info.Value.WorldId);
                }
                else if (info.Value.ShenYuCamp == 3)
                {
                    m_lstYellowWorldServer.Add(info.Value.WorldId);
                }
            }
        }

        /// <summary>
        /// Only scene 982 on world server 1 asks the other-world service for flag data. The list on
        /// the task is emptied before it is sent.
        /// </summary>
        private void InitFlag()
        {
            if (!WorldServerTool.IsWorldServer(1))
            {
                return;
            }
            if (SceneClassId != 982)
            {
                return;
            }

            RequestFlagDataTask task = new RequestFlagDataTask();
            task.SceneClassId = SceneClassId;
            task.SceneInstId = SceneInstId;
            task.list.Clear();

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_OTHERWORLD, task);
        }

        /// <summary>
        /// Replaces the local flag list with the received one before passing that list to the
        /// script's RefreshFlag, so later captures and syncs index the new data.
        /// </summary>
        public override void HandleTask(RequestFlagDataTask vTask)
        {
            m_lstShenYuFlagData.Clear();
            m_lstShenYuFlagData.AddRange(vTask.list);
            if (m_nScriptId > 0 && GetLuaInterface() != null)
            {
                GetLuaInterface().ExeScript(m_nScriptId, "RefreshFlag", this, vTask.list);
            }
        }

        /// <summary>
        /// Sets a user's camp from their native world id, checking the red, blue and yellow lists
        /// in that order. An unmatched world falls back to red and logs an error, then the user's
        /// combat rank is refreshed.
        /// </summary>
        public void UserEnterShenYuScene(int nObjId)
        {
            Obj_User tObj = GetObjById(nObjId) as Obj_User;
            if (tObj == null)
            {
                return;
            }

            if (m_lstRedWorldServer.Contains(tObj.NativeWorldId))
            {
                tObj.Camp = ESceneCamp.ESC_Red;
                tObj.OnCampChange(CampIdEnum.CIE_Red);
            }
            else if (m_lstBlueWorldServer.Contains(tObj.NativeWorldId))
            {
                tObj.Camp = ESceneCamp.ESC_Blue;
                tObj.OnCampChange(CampIdEnum.CIE_Blue);
            }
            else if (m_lstYellowWorldServer.Contains(tObj.NativeWorldId))
            {
                tObj.Camp = ESceneCamp.ESC_Yellow;
                tObj.OnCampChange(CampIdEnum.CIE_Yellow);
            }
            else
            {
                tObj.Camp = ESceneCamp.ESC_Red;
                tObj.OnCampChange(CampIdEnum.CIE_Red);
				LogSystem.OtherWorld.Error("ShenYu Scene Set User Camp Error! Guid: {0}, Name: {1}, WorldId: {2}, ServerType: {3}",
					tObj.GetGuid().m_lGuid, tObj.UserName, tObj.NativeWorldId, tObj.EnterServerType);
            }
            tObj.RefreshShenYuCombatRank();
        }

        /// <summary>
        /// Clears the camp and restores the PK mode that OnObjEnter saved when the user arrived.
        /// </summary>
        public void UserLeaveShenYuScene(int nObjId)
        {
            Obj_User tObj = GetObjById(nObjId) as Obj_User;
            if (tObj == null)
            {
                return;
            }

            tObj.Camp = ESceneCamp.ESC_Inavlid;
            tObj.OnCampChange(CampIdEnum.CIE_None);
            tObj.PkModeMask = tObj.LastPKModeMask;
        }

        /// <summary>
        /// Grants level-based experience and YuanShen experience to every present user, boosted by
        /// the number of flags their camp holds. Users with an invalid camp get no flag boost.
        /// </summary>
        public void GainShenYuExp(int nIndex, float fRate, float fFlagRate, int nYuanShenExpIndex, float fYuanShenExpRate)
        {
            float fRedCount = OtherWorldService.RedFlagCount * fFlagRate;
            float fBlueCount = OtherWorldService.BlueFlagCount * fFlagRate;
            float fYellowCount = OtherWorldService.YellowFlagCount * fFlagRate;

            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                Obj_User objUser = player.GetObjUser();
                if (objUser == null)
                {
                    continue;
                }
                double dFlagRate = 0;
                double dRate = fRate;
                double dYuanShenRate = fYuanShenExpRate;

                if (objUser.Camp == ESceneCamp.ESC_Red)
                {
                    dFlagRate = fRedCount;
                }
                else if (objUser.Camp == ESceneCamp.ESC_Blue)
                {
                    dFlagRate = fBlueCount;
                }
                else if (objUser.Camp == ESceneCamp.ESC_Yellow)
                {
                    dFlagRate = fYellowCount;
                }

                Tab_ActivityBonus tInfo = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(objUser.Level);
                if (tInfo != null && nIndex >= 0 && nIndex < tInfo.ParamList.Count)
                {
                    // Example: table value 1000, 2 red flags with fFlagRate 0.1 and fRate 1.5
                    // gives 1000 × (1 + 0.2) × 1.5 = 1800 for a red user. The cast to long
                    // truncates any fraction.
                    long lExp = (long)(tInfo.ParamList[nIndex] * (1 + dFlagRate) * dRate);
                    objUser.GainExp(lExp, EExpType.EET_ShenYu);
                }

                // YuanShen experience uses the same flag boost but its own table, row index and
                // rate. It is skipped when the index is outside the row's list.
                Tab_YuanShenShowExp tYuanShenShowInfo = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(objUser.YuanShenLevel);
                if (tYuanShenShowInfo != null && nYuanShenExpIndex >= 0 && nYuanShenExpIndex < tYuanShenShowInfo.ParamList.Count)
                {
                    long lExp = (long)(tYuanShenShowInfo.ParamList[nYuanShenExpIndex] * (1 + dFlagRate) * dYuanShenRate);
                    objUser.AddYuanShenExp(lExp, EYuanShenExpType.EYSET_5);
                }
            }
        }

        /// <summary>
        /// Records a flag's new owner. The flag index comes from the group point's first parameter.
        /// Captures are ignored until HandleTask has loaded flag data or when the index is out of
        /// range.
        /// </summary>
        public void OnShenYuFlagCampChange(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            int nIndex = vTargetObj.GroupPoint.ParamList[0];
            if (nIndex < 0 || nIndex >= m_lstShenYuFlagData.Count)
            {
                return;
            }

            // tData is the element stored in the list, so the edits below change what
            // SyncShenYuFlagData later sends.
            SMDShenYuFlagData tData = m_lstShenYuFlagData[nIndex];
            tData.Camp = (int)vTargetObj.Camp;
            tData.CaptureTime = vTargetObj.CaptureTime;
            tData.ChangeCampTime = vTargetObj.ChangeCampTime;

            ChangeShenYuRankTask task = new ChangeShenYuRankTask();
            task.Index = nIndex;
            // With no capturing user, this server's DBConfig.WorldId is reported and the user
            // fields stay unset.
            task.WorldId = vObjUser != null ? vObjUser.NativeWorldId : DBConfig.WorldId;
            task.CaptureTime = vTargetObj.CaptureTime;
            task.ChangeCampTime = vTargetObj.ChangeCampTime;
            if (vObjUser != null)
            {
                task.UserGuid = vObjUser.GetGuid().m_lGuid;
                task.UserName = vObjUser.UserName;
                task.ServerName = vObjUser.MyServerName;
                task.MenPai = vObjUser.MenPai;
                task.VipLevel = vObjUser.GetVipLvl();
                task.FullData = vObjUser.UserData.m_DBFullUserData.CloneSMD();
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_OTHERWORLD, task);

            // Only a real capturing user earns points and mission progress.
            if (vObjUser != null)
            {
                AddUserShenYuPoint(vObjUser.ObjId, EShenYuGetPointType.ESGPT_CaptureFlag);
                vObjUser.RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.SCMT_ShenYuCaptureFlag);
            }

            //广播旗帜变化
            GC_ShenYuFlagChange msg = new GC_ShenYuFlagChange();
            msg.Index = nIndex;
            msg.FlagData = tData;
            BroadCastToAllUser(msg);
        }

        /// <summary>
        /// Points are awarded by the script, which receives the point type before the object id.
        /// </summary>
        public void AddUserShenYuPoint(int nObjId, EShenYuGetPointType eType)
        {
            if (m_nScriptId > 0 && GetLuaInterface() != null)
            {
                GetLuaInterface().ExeScript(m_nScriptId, "AddUserShenYuPoint", this, (int)eType, nObjId);
            }
        }

        /// <summary>
        /// Sends one user the full flag list, only in scene 982 on world server 1.
        /// </summary>
        public void SyncShenYuFlagData(int nObjId)
        {
            if (!WorldServerTool.IsWorldServer(1))
            {
                return;
            }
            if (SceneClassId != 982)
            {
                return;
            }
            Obj_User objUser = GetObjById(nObjId) as Obj_User;
            if (objUser == null)
            {
                return;
            }

            GC_SyncShenYuFlagData msg = new GC_SyncShenYuFlagData();
            msg.FlagData.AddRange(m_lstShenYuFlagData);
            objUser.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Removes every monster, spawns each table boss for this scene whose RefreshLevel equals
        /// ServerConfig.ShenYuLevel exactly, then reports the spawned ids to the other-world server
        /// and broadcasts notice 115.
        /// </summary>
        public void RefreshShenYuMiJingBoss()
        {
            if (!WorldServerTool.IsWorldServer(1))
            {
                return;
            }
            DelAllMonster();
            SS_RefreshWanMoMiJingBoss tMsg = new SS_RefreshWanMoMiJingBoss();
            tMsg.SceneId = SceneClassId;
            tMsg.WorldServerType = (int)WorldServerType.WorldServerType_None;
            int nFristIndex = -1;
            var bossData = DataInstance<Tab_WorldBoss>.Instance.GetData().Where(x => x.Value.SceneID == SceneClassId);
            foreach (var tWorldBoss in bossData)
            {
                // Unlike InitShenYuBoss, a RefreshLevel of 0 does not match every level here.
                if (tWorldBoss.Value.RefreshLevel != ServerConfig.ShenYuLevel)
                {
                    continue;
                }
                Tab_RoleBaseAttr tBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tWorldBoss.Value.Param);
                if (null == tBaseAttr)
                {
                    continue;
                }

                CreateMonster(tBaseAttr, tWorldBoss.Value.FaceDir, tWorldBoss.Value.PosX, tWorldBoss.Value.PosZ);

                tMsg.BossId.Add(tWorldBoss.Key);
                if (nFristIndex < 0)
                {
                    // The first spawned boss key is what the broadcast carries. If nothing
                    // spawned, the text sent is "-1".
                    nFristIndex = tWorldBoss.Key;
                }
            }
            WorldServerTool.TransMsgToWorldServer((int)WorldServerType.WorldServerType_OtherWorld, -1, tMsg);
            ChatOperator.SendShenYuSystemBroadCast(115, ESystemMessageType.ESMT_HorseQueueBroadCast, true, null, -1, null, nFristIndex.ToString());
        }
    }
}
