/*
 * Manages one game-server scene: it keeps the scene's objects in a live dictionary plus a
 * pending-add list, drives them from Tick, and runs scheduled bosses and activities through Lua
 * scripts. The first Tick creates the LuaInterface and runs the startup hooks. Each Tick then
 * moves pending objects into the live set, ticks objects and players, and calls TickSec when the
 * second timer fires. TickSec calls TickMinute when the wall-clock minute changes, and TickMinute
 * spawns table-driven bosses and starts activities. Most monster helpers scan both the live
 * dictionary and the pending list, because objects created mid-tick wait in the list until the
 * next flush. Virtual hooks let subclasses react to enter, leave, death and revival.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CoreLib;
using DotNetty.Common;
using Lidgren.Network;
using MySql.Data.MySqlClient;
using UnityEngine;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Object ids are split into two ranges: non-user objects get ids from 1000 to 99999, and
        /// user objects get ids from 100000 upward. The two allocators at the bottom of the class
        /// start at these minimums.
        /// </summary>
        public const int SCENE_NON_USER_OBJ_ID_MIN = 1000;
        public const int SCENE_NON_USER_OBJ_ID_MAX = 99999;
        public const int SCENE_USER_OBJ_ID_MIN = 100000;
        public const int SCENE_USER_OBJ_ID_MAX = 2100000000;

        /// <summary>
        /// Per-scene zone array, zone info and map data, declared here for use by the other parts
        /// of this partial class.
        /// </summary>
        private Zone[] m_pZone;
        private _ZONE_INFO m_ZoneInfo;
        private MapData mapData;

        /// <summary>
        /// Tracks how many running monsters exist; TickSec uses the pending tick list
        /// m_lstCreateRunningMTicks to create more through CreateRunningRobot.
        /// </summary>
        public int RunningMonsterCount { 
            get{
                return m_RunningMonsterCount;
            }
            set
            {
                m_RunningMonsterCount = value;
            }
        }

        public virtual void OnObjLeave(int nObjId)
        {
        }

        public virtual void OnObjEnter(int nObjId)
        {
        }

        public virtual void OnObjFlee(int nObjId)
        {
        }

        /// <summary>
        /// For a monster whose m_ActivityScripts is not -1, runs that script's Lua "OnObjDie" with
        /// the scene, the victim's object and data ids, and the killer id. Other characters, and
        /// monsters with -1, trigger nothing here.
        /// </summary>
        public virtual void OnObjDie(Obj_Character vObj, int nKillerId)
        {
            Obj_Monster monter = vObj as Obj_Monster;
            if (null != monter)
            {
                if (monter.m_ActivityScripts != -1)
                {
                    // GetLuaInterface returns the interface that Tick builds on its first run, so
                    // a death can only reach Lua after the scene has ticked once.
                    GetLuaInterface().ExeScript(monter.m_ActivityScripts, "OnObjDie", new object[] { this, vObj.ObjId, vObj.DataId, nKillerId });
                }
            }
        }

        public virtual void OnObjReconnectFromOtherWorld(int nObjId)
        {
        }

        /// <summary>
        /// Dispatches a revival by nType. Type 1 moves the user to a spot chosen by scene, applies
        /// the tired-death impact and sends ReLive result 7. Type 3 applies the same impact and
        /// sends result 3 with the killer details. Type 4 runs a special scene transfer, and type 5
        /// hands the revival to a copy scene's brawl handler. Any other type does nothing.
        /// </summary>
        public virtual void OnObjRelife(Obj_User vUser, int nType, int nCostTpye = -1)
        {
            if (1 == nType)
            {
                Tab_SceneClass TabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(m_nSceneClassId);
                if (null != TabScene)
                {
                    // In the WanMoDao copy scene, the random-position helper sets retCode, and
                    // that value picks which of two fixed facings the user gets after teleporting.
                    if(TabScene.Type == (int)SceneClassType.EWanMoDao && TabScene.SceneID == (int)SceneId.EWanMoDai_Copy)
                    {
                        int retCode = 0;
                        UnityEngine.Vector3 vec = MyUtility.GetWanMoDaoRandomPos(ref retCode);
                        if(retCode == 0)
                        {
                            vUser.TeleMoveTo(vec.x, vec.z, 0, 0.24609143f, false);
                        }
                        else
                        {
                            vUser.TeleMoveTo(vec.x, vec.z, 0, -0.61086524f, false);
                        }
                        
                    }
                    else if(TabScene.SceneID == (int)SceneId.EWanMoDai_Battlefield)
                    {
                        // On the battlefield, the respawn point and the facing both depend on the
                        // user's camp: the red camp gets one facing and every other camp gets the
                        // other.
                        var battleCamp = vUser.m_BattleCamp;
                        UnityEngine.Vector3 vec = MyUtility.GetBattlefieldRandomPos(battleCamp);
                        vUser.TeleMoveTo(vec.x, vec.z, 0, battleCamp == EBattleCamp.RedCamp ? 1.5707963f : 4.6774826f, false);
                    }
                    else
                    {
                        // Scenes with no special case send the user to the entry point and
                        // rotation from the scene table.
                        vUser.TeleMoveTo(TabScene.Entry_x, TabScene.Entry_z, TabScene.Entry_y, TabScene.Entry_Rotation, false);
                    }
                    // Scenes flagged TiredDeath put impact 1005100 on the revived user, with the
                    // user as its own caster.
                    if (TabScene.TiredDeath)
                    {
                        Impact_Core.Instance.SendImpactToUnit(vUser, 1005100, vUser.ObjId, -1, -1, 0);
                    }
                }

                GC_Player_ReLive m = new GC_Player_ReLive();
                m.Result = 7;
                vUser.GetPlayer().SendMessage(m);

                // The battlefield keeps its own PK mode after revival; in every other scene the
                // user is switched back to the scene's PK mode.
                if (TabScene.SceneID != (int)SceneId.EWanMoDai_Battlefield)
                {
                    vUser.ChangeToScenePkMode();
                }
            }
            else if (3 == nType)
            {
                Tab_SceneClass TabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(m_nSceneClassId);
                if (null != TabScene)
                {
                    if (TabScene.TiredDeath)
                    {
                        Impact_Core.Instance.SendImpactToUnit(vUser, 1005100, vUser.ObjId, -1, -1, 0);
                    }
                }

                GC_Player_ReLive m = new GC_Player_ReLive();
                m.Result = 3;
                m.KillerName = vUser.KillerName;
                m.KillerGuid = vUser.KillerGuid;
                // CostType is set on the message only when the caller passes a value other than
                // the default -1.
                if (-1 != nCostTpye)
                {
                    m.CostType = nCostTpye;
                }
                vUser.GetPlayer().SendMessage(m);
            }
            else if (4 == nType)
            {
                vUser.SpecialSceneTrans();
            }
            else if (5 == nType)
            {
                // Brawl revival applies only when this scene is a CopyScene; in any other scene,
                // type 5 is silently ignored.
                CopyScene cs = this as CopyScene;
                if (null != cs)
                {
                    cs.BrawlCSRelive(vUser);
                }
            }
        }

        public virtual bool GetActive()
        {
            return true;
        }

        public virtual void SetReady(bool bInitMonster = false, bool bInitZone = false)
        {
        }

        public virtual bool IsCopyScene()
        {
            return false;
        }

        public virtual bool IsWildScene()
        {
            return false;
        }

        public virtual bool IsMainScene()
        {
            return false;
        }


        /// <summary>
        /// Both entry checks refuse by default, so a subclass must override them to admit anyone by
        /// player or guild guid.
        /// </summary>
        public virtual bool IsCanEnterByGuid(Guid64 guid)
        {
            return false;
        }
        public virtual bool IsCanEnterByGuildGuid(long lGuildGuid)
        {
            return false;
        }

        public virtual float GetSceneExpAddRate()
        {
            return 0;

        }

        public virtual void OnLuaInterfaceInit()
        {
        }

        public virtual bool CanAddExpRate()
        {
            return true;
        }

        public MisBufList GetMisBufList()
        {
            return m_MisBufList;
        }

        public int MaxPlayerAllowed
        {
            get
            {
                return m_nMaxPlayerAllowed;
            }
            set
            {
                m_nMaxPlayerAllowed = value;
            }
        }

        /// <summary>
        /// Holds -1 while the scene is open. Once it is set to a local-millisecond timestamp,
        /// CanRecycle starts its countdown from that time.
        /// </summary>
        public long m_lTimeCloseScene = -1;
        protected int m_nSceneClassId = -1;
        protected int m_nSceneInstId = -1;
        /// <summary>
        /// Players already in the scene, kept apart from players still entering
        /// (m_nEnteringPlayerCount). Both counts are changed from outside through the properties
        /// and the Inc/Dec methods.
        /// </summary>
        protected int m_nCurPlayerCount = 0;
        protected int m_nEnteringPlayerCount = 0;
        protected int m_nMaxPlayerAllowed = 0;

        protected ScenePlayerManager m_ScenePlayerManager = null;

        /// <summary>
        /// Objects created during a tick wait here until Tick_AddObjs moves them into m_dicObj at
        /// the start of the next object pass. Searches that must see new objects therefore scan
        /// this list as well.
        /// </summary>
        private List<Obj> m_lstAddingCachedObjs = new List<Obj>();
        /// <summary>
        /// Live objects keyed by object id; CurObjCount reports its size, so pending objects are
        /// not counted.
        /// </summary>
        private Dictionary<int, Obj> m_dicObj = new Dictionary<int, Obj>();

        private SceneObstacle m_SceneObstacle = null;

        private SceneConfigInfo m_SceneConfigInfo = null;

        private LuaInterface m_LuaInterface = null;

        private MisBufList m_MisBufList = new MisBufList();
        /// <summary>
        /// Second timer whose CountingTimer result decides when Tick calls TickSec.
        /// m_nLastTickMinute holds the last minute value seen, so TickSec can tell when the minute
        /// has changed.
        /// </summary>
        private MyTimer m_SecTimer = new MyTimer();
        private int m_nLastTickMinute = -1;
        protected RankContainer m_SceneRank = null;

        /// <summary>
        /// False until the first Tick builds the Lua interface and runs the startup hooks.
        /// </summary>
        private bool m_bSceneInited = false;

        /// <summary>
        /// Sets up the object pools, the player manager and the config. The Lua interface is built
        /// later, on the first Tick, so nothing that needs Lua may run from this constructor.
        /// </summary>
        public Scene(SceneConfigInfo vInfo)
        {
            m_DropBoxPool = new ObjectPool<Obj_DropBox>();
            m_GroupPointPool = new ObjectPool<Obj_GroupPoint>();
            m_ScenePlayerManager = new ScenePlayerManager(this);
            m_SceneConfigInfo = vInfo;
            m_bSceneInited = false;
        }
        public SceneConfigInfo GetSceneConfig()
        {
            return m_SceneConfigInfo;
        }
        //On Server Special interface
        public void SetSceneObstacle(SceneObstacle vObstacle)
        {
            m_SceneObstacle = vObstacle;
        }

        public LuaInterface GetLuaInterface()
        {
            return m_LuaInterface;
        }

        public int SceneClassId
        {
            get
            {
                return m_nSceneClassId;
            }
            set
            {
                m_nSceneClassId = value;
            }
        }

        public int SceneInstId
        {
            get
            {
                return m_nSceneInstId;
            }
            set
            {
                m_nSceneInstId = value;
            }
        }

        public int CurPlayerCount
        {
            get
            {
                return m_nCurPlayerCount;
            }
            set
            {
                m_nCurPlayerCount = value;
            }
        }

        public int CurObjCount
        {
            get
            {
                return m_dicObj.Count;
            }
        }

        public int EnteringPlayerCount
        {
            get
            {
                return m_nEnteringPlayerCount;
            }
            set
            {
                m_nEnteringPlayerCount = value;
            }
        }

        /// <summary>
        /// Inc and Dec change the entering count with no floor or ceiling, so every increment needs
        /// a matching decrement.
        /// </summary>
        public void IncEnteringPlayerCount()
        {
            m_nEnteringPlayerCount++;
        }

        public void DecEnteringPlayerCount()
        {
            m_nEnteringPlayerCount--;
        }

        /// <summary>
        /// Returns true only for a closed scene, meaning m_lTimeCloseScene is not -1, once more
        /// than 300000 of GetLocalMilliseconds have passed since closing. For example, closing at
        /// 1000 makes the scene recyclable from 301001 on.
        /// </summary>
        public bool CanRecycle()
        {
            if (-1 != m_lTimeCloseScene)
            {
                if (TimeManager.Instance.GetLocalMilliseconds() - m_lTimeCloseScene > 300000)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Counts monsters that are alive, active, visible and in the Monster camp, in both the
        /// live dictionary and the pending list. Passing -1 counts every such monster; any other
        /// value counts only monsters with that DataId.
        /// </summary>
        public int GetAliveHostileMonsterCount(int rolebaseId = -1)
        {
            int nCount = 0;
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster && monster.Active && !monster.IsInvisbleNpc())
                {
                    if (-1 == rolebaseId || monster.DataId == rolebaseId)
                    {
                        nCount++;
                    }
                }
            }

            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster && monster.Active && !monster.IsInvisbleNpc())
                {
                    if (-1 == rolebaseId)//all
                    {
                        nCount++;
                    }
                    else if (-1 != rolebaseId && monster.DataId == rolebaseId && !monster.IsInvisbleNpc())
                    {
                        nCount++;
                    }
                }
            }
            return nCount;
        }

        /// <summary>
        /// Picks one group point whose GroupPoint.Id equals TabId, using a random index from the
        /// range 0 to 20. The running match count starts at 1, so index 0 never matches early. For
        /// example, with three matches and index 2 the second match is returned, while with index 7
        /// the loop finishes and the third (last) match is returned. It returns null when nothing
        /// matches, and only the live dictionary is searched.
        /// </summary>
        public Obj_GroupPoint GetServerBox(int TabId)
        {
            Obj_GroupPoint gp = null;
            Obj_GroupPoint gpRet = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            int sum = 0;
            int nRange = 20;
            var nIndex = RandomHelper.Instance.Range(0, nRange);
            while (it.MoveNext())
            {
                gp = it.Current.Value as Obj_GroupPoint;
                if (null != gp && gp.GroupPoint.Id == TabId)
                {
                    sum++;
                    gpRet = gp;
                    if (sum == nIndex)
                    {
                        return gpRet;
                    }
                }
            }
            return gpRet;
        }

        /// <summary>
        /// Collects the object ids of living Monster-camp monsters with DataId RbId into a fixed
        /// 500-slot array. Filling starts at index 1, so slot 0 and all slots after the last id
        /// stay null, and callers must skip nulls.
        /// </summary>
        public object[] GetCsAliveHostileMonsterobjId(int RbId)
        {
            object[] ObjIds = new object[500];

            int listSize = 1;
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster && monster.DataId == RbId)
                {
                    ObjIds[listSize++] = monster.ObjId;
                }
            }

            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster && monster.DataId == RbId)
                {
                    ObjIds[listSize++] = monster.ObjId;
                }
            }
            return ObjIds;
        }


        /// <summary>
        /// Counts every group point in the live dictionary, whatever its Id. Pending group points
        /// are not counted.
        /// </summary>
        public int GetGroupPointCount()
        {
            int nCount = 0;
            Obj_GroupPoint monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_GroupPoint;
                if (null != monster)
                {
                    nCount++;
                }
            }
            it.Dispose();

            return nCount;
        }
        /// <summary>
        /// Counts live group points whose table row Id equals nId. The object-type check skips
        /// other objects before the cast, and entries with no GroupPoint row are ignored.
        /// </summary>
        public int GetGroupPointCount(int nId)
        {
            int nCount = 0;
            Obj_GroupPoint monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Value.GetObjType() != ObjType.Type_GroupPoint)
                {
                    continue;
                }
                monster = it.Current.Value as Obj_GroupPoint;
                if (null != monster && null != monster.GroupPoint && monster.GroupPoint.Id == nId)
                {
                    nCount++;
                }
            }
            it.Dispose();

            return nCount;
        }

        /// <summary>
        /// Same filter as the nId overload of GetGroupPointCount, but it returns the matching
        /// objects as a new list; an empty list means no match.
        /// </summary>
        public List<Obj_GroupPoint> GetGroupPointList(int nId)
        {
            List<Obj_GroupPoint> list = new List<Obj_GroupPoint>();
            Obj_GroupPoint monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Value.GetObjType() != ObjType.Type_GroupPoint)
                {
                    continue;
                }
                monster = it.Current.Value as Obj_GroupPoint;
                if (null != monster && null != monster.GroupPoint && monster.GroupPoint.Id == nId)
                {
                    list.Add(monster);
                }
            }
            it.Dispose();

            return list;
        }

        /// <summary>
        /// Scans every object instead of looking up the id, so a match in either the live
        /// dictionary or the pending list is deactivated. Dead monsters with that id are left as
        /// they are.
        /// </summary>
        public void DeleMonsterByObjId(int objId)
        {
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.ObjId == objId)
                {
                    monster.SetActiveFlag(false);
                }
            }
            it.Dispose();
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.ObjId == objId)
                {
                    monster.SetActiveFlag(false);
                }
            }
        }

        /// <summary>
        /// Casts the raw int to CampIdEnum with no range check and passes it to each living
        /// monster's OnCampChange, including monsters still pending.
        /// </summary>
        public void ChangeAllMonsterCamp(int nCamp)
        {
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            Obj_Monster monster = null;
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive)
                {
                    monster.OnCampChange((CampIdEnum)nCamp);
                }
            }
            it.Dispose();
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive)
                {
                    monster.OnCampChange((CampIdEnum)nCamp);
                }
            }
        }

        /// <summary>
        /// Sets LifeEndTime to CurTime on each living Monster-camp monster, so they expire through
        /// the normal lifetime handling instead of being removed here. The next two methods do the
        /// same for the Monster_Friend and Friend camps.
        /// </summary>
        public void DeleAliveHostileMonster()
        {
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
        }

        public void DeleAliveChickenHostileMonster()
        {
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster_Friend)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Monster_Friend)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
        }

        public void DeleAliveNpcFriendlyMonster()
        {
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Friend)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.CampId == CampIdEnum.Friend)
                {
                    monster.LifeEndTime = CurTime;
                }
            }
        }
        /// <summary>
        /// Deactivates and force-deletes every live group point whose table Type equals nType.
        /// Pending group points are not touched.
        /// </summary>
        public void DeleteSceneBuff(int nType)
        {
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            Obj_GroupPoint monster = null;
            while (it.MoveNext())
            {
                if (it.Current.Value.GetObjType() != ObjType.Type_GroupPoint)
                {
                    continue;
                }
                monster = it.Current.Value as Obj_GroupPoint;
                if (null != monster && null != monster.GroupPoint && monster.GroupPoint.Type == nType)
                {
                    monster.SetActiveFlag(false);
                    monster.ForceDelete();
                }
            }

        }

        /// <summary>
        /// Moves each character with this DataId one dimension up, from DimensionId to DimensionId
        /// + 1, which separates it from objects still in the old dimension. Pending objects are
        /// included.
        /// </summary>
        public void ChangeMonsterDimensionByRoleId(int rolebaseId)
        {
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            Obj_Character monster = null;
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Character;
                if (null != monster && monster.DataId == rolebaseId)
                {
                    monster.OnDimensionIdChange(monster.DimensionId + 1, -1);
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Character;
                if (null != monster && monster.DataId == rolebaseId)
                {
                    monster.OnDimensionIdChange(monster.DimensionId + 1, -1);
                }
            }
        }
        /// <summary>
        /// Force-deletes and deactivates every monster with this DataId, alive or dead, live or
        /// pending, and returns no count.
        /// </summary>
        public void DeleRespawnMonsterByRoleId(int rolebaseId)
        {
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.DataId == rolebaseId)
                {
                    monster.ForceDelete();
                    monster.SetActiveFlag(false);
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.DataId == rolebaseId)
                {
                    monster.ForceDelete();
                    monster.SetActiveFlag(false);
                }
            }
        }
        /// <summary>
        /// Respawns only monsters with this DataId that are currently inactive, and returns how
        /// many were respawned; 0 means none were waiting.
        /// </summary>
        public int RespawnMonsterByRoleId(int rolebaseId)
        {
            int nCount = 0;
            Obj_Monster monster = null;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && !monster.Active && monster.DataId == rolebaseId)
                {
                    monster.Respawn(true);
                    nCount++;
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && !monster.Active && monster.DataId == rolebaseId)
                {
                    monster.Respawn(true);
                    nCount++;
                }
            }
            return nCount;
        }

        /// <summary>
        /// Deactivates living monsters with this DataId in both collections and returns how many
        /// were hit. This differs from DeleRespawnMonsterByRoleId, which also force-deletes and
        /// ignores whether the monster is alive.
        /// </summary>
        public int DeleMonsterByRoleId(int rolebaseId)
        {
            Obj_Monster monster = null;
            int nCount = 0;
            Dictionary<int, Obj>.Enumerator it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                monster = it.Current.Value as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.DataId == rolebaseId)
                {
                    monster.SetActiveFlag(false);
                    nCount++;
                }
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.DataId == rolebaseId)
                {
                    monster.SetActiveFlag(false);
                    nCount++;
                }
            }
            return nCount;
        }

        /// <summary>
        /// The flag is set before OnLuaInterfaceInit and CheckActivityOnStartServer run. If either
        /// one throws, the catch below ends this tick and the startup steps are not tried again on
        /// later ticks.
        /// </summary>
        public override void Tick(long nTime)
        {
            try
            {
                if (!m_bSceneInited)
                {
                    m_LuaInterface = new LuaInterface(this);
                    m_bSceneInited = true;
                    OnLuaInterfaceInit();
                    CheckActivityOnStartServer();
                    // Seeding the minute here stops the first TickSec from treating startup itself
                    // as a minute change.
                    m_nLastTickMinute = DateTime.Now.Minute;
                }
                base.Tick(nTime);
                // Objects are processed before players, and TickSec runs last, so anything created
                // during TickSec waits in the pending list until the next Tick.
                Tick_Obj();
                m_ScenePlayerManager.Tick();

                if (m_SecTimer.CountingTimer(nTime))
                {
                    TickSec();
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and only this frame's tick is abandoned; the scene keeps
                // ticking on later calls.
                LogSystem.Default.Error("Scene.Tick got exception. reason: {0}", e.ToString());
                return;
            }
        }

        /// <summary>
        /// Adds come first so pending objects tick in the same pass they join, and deletions come
        /// last so objects flagged during the active pass are removed that same frame.
        /// </summary>
        private void Tick_Obj()
        {
            Tick_AddObjs();
            Tick_ActiveObjs();
            Tick_DelObjs();
        }

        private void Tick_AddObjs()
        {
            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                AddNonUserObjImmediate(m_lstAddingCachedObjs[i]);
            }
            // Clearing after the loop empties the whole list at once, so each pending object is
            // added exactly once.
            m_lstAddingCachedObjs.Clear();
        }

        /// <summary>
        /// Only the minute value is compared, so any change counts as a new minute. For example, 59
        /// followed by 0 triggers TickMinute, and seconds spent in the same minute do not.
        /// </summary>
        public virtual void TickSec()
        {
            if (m_nLastTickMinute != DateTime.Now.Minute)
            {
                m_nLastTickMinute = DateTime.Now.Minute;
                TickMinute();
            }
            if (m_lstCreateRunningMTicks.Count > 0)
            {
                CreateRunningRobot();
            }
        }

        /// <summary>
        /// Scheduled bosses are spawned only in scenes that are not copy scenes and whose instance
        /// id is 0 or less. Every scene then runs the activity triggers and the WanGu server-open
        /// check.
        /// </summary>
        public virtual void TickMinute()
        {
            if (!(this is CopyScene))
            {
                if (SceneInstId <= 0)
                {
                    var boss = DataInstance<Tab_SceneBoss>.Instance.GetData();
                    var iter = boss.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        if (iter.Current.Value.SceneId != SceneClassId)
                        {
                            continue;
                        }

                        // A boss row fires when its refresh type and time trigger in this minute.
                        // The row's RoleBaseId must resolve to an attribute row, or nothing is
                        // created.
                        if (TimeCheck.IsTrigger((ETriggerType)(iter.Current.Value.RefreshType), (long)iter.Current.Value.RefreshTime))
                        {
                            Tab_RoleBaseAttr TabRoleAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(iter.Current.Value.RoleBaseId);
                            if (null != TabRoleAttr)
                            {
                                Obj_Monster chiefMonster = CreateMonster(TabRoleAttr, iter.Current.Value.FaceDir, iter.Current.Value.PosX, iter.Current.Value.PosZ, 0, null, -1, -1, -1, -1, false);
                                if (-1 != iter.Current.Value.ExistTime)
                                {
                                    // ExistTime is in seconds and is scaled by 1000 before being
                                    // added to CurTime. For example, an ExistTime of 600 ends the
                                    // boss's life 600000 after spawn. A value of -1 leaves no life
                                    // end set here.
                                    chiefMonster.LifeEndTime = CurTime + (iter.Current.Value.ExistTime * 1000);
                                }
                            }
                        }
                    }
                    iter.Dispose();
                }
            }
            Tick_Activity();
            Tick_WanGuServerOpenAct(false);
        }
        /// <summary>
        /// Runs only while nWanGuActOpenWeek is positive. It looks for the first configured weekly
        /// start time that is active, either as a window of ParamList[1] minutes when bStartServer
        /// is true or as an exact trigger otherwise. When one is found, it tells Lua which index
        /// started.
        /// </summary>
        private void Tick_WanGuServerOpenAct(bool bStartServer)
        {
            if(ServerConfig.Instance.nWanGuActOpenWeek > 0)
            {
                Tab_TriggerActivity TabActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.WanGuActOpenTriggerId);
                if (null == TabActivity)
                    return;

                int nIndex = -1;
                var ltData = ServerConfig.Instance.WanGuActServerOpenedStartTime;
                for (int i = 0; i < ltData.Count; i++)
                {
                    var lTriggerTime = ltData[i];
                    if(bStartServer)
                    {
                        if (TimeCheck.IsInOpenTimeByDurMin(ETriggerType.EWeek_DurMin, lTriggerTime, TabActivity.ParamList[1], 0))
                        {
                            nIndex = i; break;
                        }
                    }
                    else
                    {
                        if (TimeCheck.IsTrigger(ETriggerType.EWeek_DurMin, lTriggerTime))
                        {
                            nIndex = i;
                            break;
                        }
                    }
                }
                if(-1 != nIndex)
                {
                    // The index passed to Lua is the position of the matched start time in
                    // WanGuActServerOpenedStartTime, so scripts can tell the successive openings
                    // apart.
                    GetLuaInterface().ExeScript(TabActivity.ScriptID, "OnWanGuServerOpenedActStart", new object[] { this, TabActivity.Id, nIndex });
                }
                //评估万古期数据是否需要清空。
                int nCount = ltData.Count;
                // Once the current time reaches the last configured start time plus the activity's
                // duration in minutes, nWanGuActOpenWeek is reset to 0. From then on this method
                // does nothing.
                var startTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(ltData[nCount - 1]).AddMinutes(TabActivity.ParamList[1]);
                if (DateTime.Now >= startTime)
                {
                    ServerConfig.Instance.nWanGuActOpenWeek = 0;
                }
            }
        }

        /// <summary>
        /// Builds the list of activities that have not triggered yet but will trigger within the
        /// next 10 minutes, then broadcasts their start and end ticks to every user. It uses the
        /// same scene-matching rules as Tick_Activity.
        /// </summary>
        public void Tick_Actitity_PreConfig()
        {
            GC_ActivityTimeInfo gc = new GC_ActivityTimeInfo();
            var actData = DataInstance<Tab_TriggerActivity>.Instance.GetData();
            var actIter = actData.GetEnumerator();
            while (actIter.MoveNext())
            {
                if (actIter.Current.Value.RefreshTime == -1)
                {
                    continue;
                }

                bool bTimeValid = true;

                DateTime nowDateTime = DateTime.Now;
                // Every time check in this method uses now plus 10 minutes, including the check of
                // the days-after-server-open gate in ParamList[4]. This lets an activity gated to
                // open later appear in the preview 10 minutes early.
                var nowDt = nowDateTime.AddMinutes(10);
                DateTime openDt = DBConfig.ServerOpenTime;
                if (actIter.Current.Value.ParamList[4] > 0)
                {
                    openDt = openDt.AddDays(actIter.Current.Value.ParamList[4]);
                    if (nowDt < openDt)
                    {
                        bTimeValid = false;
                    }
                }
                if (!bTimeValid)
                {
                    continue;
                }
                // Rows with a negative EffActivityBaseId have no client-side activity to announce,
                // so they are skipped.
                if(actIter.Current.Value.EffActivityBaseId < 0)
                {
                    continue;
                }
                bool bContinue = false;
                // Global rows, with SceneId -1, are announced only from instance 0 of the WanMoDao
                // main scene, and merge activities are left out of the preview. Scene-specific
                // rows are announced from instance 0, or from any instance when IsEffMirror is
                // set.
                if (actIter.Current.Value.SceneId == -1 && SceneClassId == (int)SceneId.EWanMoDao_Main && SceneInstId == 0)
                {
                    if (!actIter.Current.Value.IsMergeAct)
                    {
                        bContinue = true;
                    }
                }
                else if (actIter.Current.Value.SceneId == SceneClassId && SceneInstId == 0)
                {
                    bContinue = true;
                }
                else if (actIter.Current.Value.SceneId == SceneClassId && actIter.Current.Value.IsEffMirror)
                {
                    bContinue = true;
                }
                if (!bContinue)
                {
                    continue;
                }

                var lTriggerTime = actIter.Current.Value.RefreshTime;

                if (actIter.Current.Value.RefreshType == (int)ETriggerType.EDay_StartTime)
                {
                    DateTime dt = DBConfig.ServerOpenTime;
                    DateTime realDt = dt.AddMinutes(actIter.Current.Value.RefreshTime);
                    // For EDay_StartTime, RefreshTime counts minutes after server open, and the
                    // result is packed into a single long as year, month, day, hour and minute
                    // digits. For example, month 3, day 5 at 14:07 gives the low eight digits
                    // 03051407.
                    lTriggerTime = (realDt.Year * 100000000L) + (realDt.Month * 1000000) + (realDt.Day * 10000) + (realDt.Hour * 100) + (realDt.Minute);
                }
                // Selects rows that do not trigger now but do trigger at the shifted time, so an
                // activity that is already running is not announced again.
                if (!TimeCheck.IsTrigger((ETriggerType)actIter.Current.Value.RefreshType, lTriggerTime) && TimeCheck.IsTriggerMyTime((ETriggerType)actIter.Current.Value.RefreshType, lTriggerTime, nowDt))
                {
                    DateTime realStartDt = DateTime.Now;
                    if (actIter.Current.Value.RefreshType == (int)ETriggerType.EWeek_DurMin)
                    {
                        realStartDt = TimeCheck.StartTimeForFixTrigerTypeByYerr(actIter.Current.Value.RefreshTime);
                    }
                    else if (actIter.Current.Value.RefreshType == (int)ETriggerType.EDay_StartTime)
                    {
                        DateTime dt = DBConfig.ServerOpenTime;
                        realStartDt = dt.AddMinutes(actIter.Current.Value.RefreshTime);
                    }
                    else
                    {
                        // Only weekly-duration and day-start-time activities get preview entries;
                        // every other refresh type is skipped here.
                        continue;
                    }
                    // The end time is the start time plus ParamList[1] minutes, the same duration
                    // field that Tick_WanGuServerOpenAct uses.
                    DateTime realEndDt = realStartDt.AddMinutes(actIter.Current.Value.ParamList[1]);
                    
                    gc.Data.Add(new ActivityTimeInfo() { BaseActivityId = actIter.Current.Value.EffActivityBaseId , StartTime = realStartDt.Ticks, EndTime = realEndDt.Ticks});
                }
            }
            if(gc.Data.Count > 0)
            {
                BroadCastToAllUser(gc, DBConfig.WorldId, null);
            }
        }

        /// <summary>
        /// Checks every trigger-activity row each minute and calls the row's Lua "OnActivityStart"
        /// with the scene, CurTime and the row id when the row triggers. Rows with RefreshTime -1
        /// are never scheduled, and rows still inside their days-after-server-open gate in
        /// ParamList[4] are skipped.
        /// </summary>
        public virtual void Tick_Activity()
        {
            //活动信息驱动
            var actData = DataInstance<Tab_TriggerActivity>.Instance.GetData();
            var actIter = actData.GetEnumerator();
            while (actIter.MoveNext())
            {
                if (actIter.Current.Value.RefreshTime == -1)
                {
                    continue;
                }

                bool bTimeValid = true;
                DateTime openDt = DBConfig.ServerOpenTime;
                if (actIter.Current.Value.ParamList[4] > 0)
                {
                    openDt = openDt.AddDays(actIter.Current.Value.ParamList[4]);
                    if (DateTime.Now < openDt)
                    {
                        bTimeValid = false;
                    }
                }
                if (!bTimeValid)
                {
                    continue;
                }

                var lTriggerTime = actIter.Current.Value.RefreshTime;

                if(actIter.Current.Value.RefreshType == (int)ETriggerType.EDay_StartTime)
                {
                    DateTime dt = DBConfig.ServerOpenTime;
                    DateTime realDt = dt.AddMinutes(actIter.Current.Value.RefreshTime);
                    lTriggerTime = (realDt.Year * 100000000L) + (realDt.Month * 1000000) + (realDt.Day * 10000) + (realDt.Hour * 100) + (realDt.Minute);
                }

                // Global rows run only in instance 0 of the WanMoDao main scene, so each one
                // starts once per server and not once per instance.
                if (actIter.Current.Value.SceneId == -1 && 
                    SceneClassId == (int)SceneId.EWanMoDao_Main && SceneInstId == 0 )
                {
                    if(!actIter.Current.Value.IsMergeAct)
                    {
                        if (TimeCheck.IsTrigger((ETriggerType)actIter.Current.Value.RefreshType, lTriggerTime))
                        {
                            long lMsec = CurTime;
                            GetLuaInterface().ExeScript(actIter.Current.Value.ScriptID, "OnActivityStart", new object[] { this, lMsec, actIter.Current.Value.Id });
                        }
                    }
                    else
                    {
                        // Merge activities are timed from the server-merge time, pushed back by
                        // RefreshTime minutes when that is positive. For example, a RefreshTime of
                        // 30 fires 30 minutes after the merge time.
                        long lMergTime = ServerConfig.MergetServerActTime;
                        if (actIter.Current.Value.RefreshTime > 0)
                        {
                            var ssdt = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                            lMergTime = TimeCheck.GetTimeLongValue(ssdt.AddMinutes(actIter.Current.Value.RefreshTime));
                        }
                        if (TimeCheck.IsTrigger((ETriggerType)actIter.Current.Value.RefreshType, lMergTime))
                        {
                            long lMsec = CurTime;
                            GetLuaInterface().ExeScript(actIter.Current.Value.ScriptID, "OnActivityStart", new object[] { this, lMsec, actIter.Current.Value.Id });
                        }
                    }
                }
                else if (actIter.Current.Value.SceneId == SceneClassId && SceneInstId == 0 )
                {
                    if (TimeCheck.IsTrigger((ETriggerType)actIter.Current.Value.RefreshType, lTriggerTime))
                    {
                        long lMsec = CurTime;
                        GetLuaInterface().ExeScript(actIter.Current.Value.ScriptID, "OnActivityStart", new object[] { this, lMsec, actIter.Current.Value.Id });
                    }
                }
                else if (actIter.Current.Value.SceneId == SceneClassId && actIter.Current.Value.IsEffMirror)
                {
                    if (TimeCheck.IsTrigger((ETriggerType)actIter.Current.Value.RefreshType, lTriggerTime))
                    {
                        long lMsec = CurTime;
                        GetLuaInterface().ExeScript(actIter.Current.Value.ScriptID, "OnActivityStart", new object[] { this, lMsec, actIter.Current.Value.Id });
                    }
                }
            }
            actIter.Dispose();
        }

        /// <summary>
        /// The pools that the constructor creates are declared here, so drop boxes and group points
        /// can be reused instead of being allocated each time.
        /// </summary>
        private int m_MarryValue = 0;

        private ObjectPool<Obj_DropBox> m_DropBoxPool  = null;
        private ObjectPool<Obj_GroupPoint> m_GroupPointPool = null;

        /// <summary>
        /// Tick values that still need a running robot created; TickSec calls CreateRunningRobot
        /// only while this list is not empty.
        /// </summary>
        public List<long> m_lstCreateRunningMTicks = new List<long>();

        private int m_RunningMonsterCount = 0;

        /// <summary>
        /// The next ids to hand out start at the bottom of their ranges, matching the constants at
        /// the top of the class.
        /// </summary>
        private int m_nNonUserObjIdAlloc = SCENE_NON_USER_OBJ_ID_MIN; //Non user's obj id allocation
        private int m_nUserObjIdAlloc = SCENE_USER_OBJ_ID_MIN; //user's obj id allocation
    }
}
