/*
 * Holds the scene instances of one scene class in a list whose indexes are the instance ids, and
 * sends tasks to them. Players are placed either in a named instance or in one picked by
 * ReusingScene; when no instance qualifies, the subclass's EnlargeScene supplies a new one.
 * Placement compares each instance's current plus entering players against two ServerConfig
 * limits: the first limit marks preferred room, and the second is the hard cap.
 * SendPlayerEnterSceneTask raises the entering count before it queues the enter task, so later
 * checks already count that player. The class also keeps an invoker pool, an obstacle map and
 * entry-position config.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using System.Collections.Concurrent;

namespace Shark {
    abstract class SceneClass {

        public SceneClass(int nSceneClassId) {
            m_nSceneClassId = nSceneClassId;
        }

        /// <summary>
        /// Instance ids are list indexes; an out-of-range id gives null instead of throwing.
        /// </summary>
        public Scene GetScene(int sceneInstId) {
            if (sceneInstId >= 0 && sceneInstId < m_lstScene.Count) {
                return m_lstScene[sceneInstId];
            }
            return null;
        }

        /// <summary>
        /// Returns null when the pool is empty. Invokers come back through AddSceneInvoer in
        /// last-in, first-out order.
        /// </summary>
        public Invoker FetchSceneInvoker() {
            Invoker invoker = null;
            if (m_StackInvoker.Count > 0) {
                invoker = m_StackInvoker.Pop();
            }
            return invoker;

        }

        public void AddSceneInvoer(Invoker vInvoker) {
            m_StackInvoker.Push(vInvoker);
        }
        /// <summary>
        /// One ShutdownTask object is shared by every scene, inactive ones included, and goes
        /// through ServiceManager rather than Scene.ReceiveTask.
        /// </summary>
        public void Shutdown() {
            ShutdownTask task = new ShutdownTask();
            foreach (Scene scene in m_lstScene) {
                ServiceManager.Instance.ReceiveTask(scene, task);
            }
        }

        public void InitSceneConfigInfo(Tab_SceneClass vInfo) {
            m_SceneConfigInfo.SetEnterPosX(vInfo.Entry_x);
            m_SceneConfigInfo.SetEnterPosZ(vInfo.Entry_z);
        }
        public SceneConfigInfo GetSceneConfigInfo() {
            return m_SceneConfigInfo;
        }
        /// <summary>
        /// Init must come before Load, since it sizes the grid that the file fills.
        /// </summary>
        public void InitSceneObstacle(int nWidth, int nHeight, string strObstacleFileName) {
            m_SceneObstacle.Init(nWidth, nHeight);
            m_SceneObstacle.Load(strObstacleFileName);
        }

        /// <summary>
        /// A task sent to an invalid id is dropped without any signal.
        /// </summary>
        public void SendTask(int nInstId, BaseTask vTask) {
            if (nInstId >= 0 && nInstId < m_lstScene.Count) {
                m_lstScene[nInstId].ReceiveTask(vTask);
            }
        }

        /// <summary>
        /// The count rises before the task is queued, so a placement check made before the scene
        /// handles the task already includes this player. An invalid id changes nothing.
        /// </summary>
        public void SendPlayerEnterSceneTask(int nInstId, BaseTask vTask) {
            if (nInstId >= 0 && nInstId < m_lstScene.Count) {
                m_lstScene[nInstId].IncEnteringPlayerCount();
                SendTask(nInstId, vTask);
            }
        }

        /// <summary>
        /// The loop index is the instance id. By default inactive scenes are skipped; passing false
        /// reaches every scene.
        /// </summary>
        public void BroadCastTask(BaseTask vTask, bool bOnlyActiveScene = true) {
            for (int i = 0; i < m_lstScene.Count; i++) {
                if (!bOnlyActiveScene || m_lstScene[i].GetActive()) {
                    SendTask(i, vTask);
                }
            }
        }

        /// <summary>
        /// Subclasses add an instance and return its id; this is the fallback when ReusingScene
        /// returns -1.
        /// </summary>
        public abstract int EnlargeScene();

        /// <summary>
        /// A failed result carries SceneID(-1, -1).
        /// </summary>
        public struct SceneOptResult {
            public SceneOptResult(bool bCan, SceneID sceneId) {
                m_bCan = bCan;
                m_SceneId = sceneId;
            }
            public bool m_bCan;
            public SceneID m_SceneId;
        }

        /// <summary>
        /// 玩家进入场景
        /// </summary>
        public virtual SceneOptResult EnterTo(Player vPlayer, int nSceneInst) {
            // Only the first limit applies on login to a named instance. With a limit of 100, 95
            // current plus 4 entering gives 99 and is accepted; 5 entering gives 100 and is
            // refused.
            if (nSceneInst > -1 && nSceneInst < m_lstScene.Count) {
                if (m_lstScene[nSceneInst].CurPlayerCount + m_lstScene[nSceneInst].EnteringPlayerCount < ServerConfig.Instance.FirstLimitToDISTPlayer) {
                    PlayerEnterScene task = new PlayerEnterScene();
                    task.m_Player = vPlayer;
                    task.m_bLogin = true;
                    SendPlayerEnterSceneTask(nSceneInst, task);
                    return new SceneOptResult(true, new SceneID(SceneClassId, nSceneInst));
                }

            }
            return new SceneOptResult(false, new SceneID(-1, -1));

        }

        public virtual SceneOptResult EnterTo(Player vPlayer) {
            int nSceneInstId = ReusingScene();
            // Any value of -1 or below means no existing instance had room, so a new one is
            // requested. The result below reports success unconditionally.
            if (nSceneInstId <= -1) {
                nSceneInstId = EnlargeScene();
            }
            PlayerEnterScene task = new PlayerEnterScene();
            task.m_Player = vPlayer;
            task.m_bLogin = true;
            SendPlayerEnterSceneTask(nSceneInstId, task);
            return new SceneOptResult(true, new SceneID(SceneClassId, nSceneInstId));

        }

        /// <summary>
        /// 玩家切换场景
        /// </summary>
        public virtual SceneOptResult ChangeTo(Player vPlayer, int nSceneInst) {

            // No player-count test is made here; ChangeToCheck holds that test.
            if (nSceneInst > -1 && nSceneInst < m_lstScene.Count) {
                PlayerEnterScene task = new PlayerEnterScene();
                task.m_bLogin = false;
                task.m_Player = vPlayer;
                SendPlayerEnterSceneTask(nSceneInst, task);

                return new SceneOptResult(true, new SceneID(SceneClassId, nSceneInst));

            }
            return new SceneOptResult(false, new SceneID(-1, -1));

        }

        /// <summary>
        /// 自动分配场景
        /// </summary>
        public virtual SceneOptResult ChangeTo(Player vPlayer) {
            // Same placement as EnterTo(Player), but m_bLogin is false to mark a scene change
            // rather than a login.
            int nSceneInstId = ReusingScene();
            if (nSceneInstId <= -1) {
                nSceneInstId = EnlargeScene();
            }
            PlayerEnterScene task = new PlayerEnterScene();
            task.m_bLogin = false;
            task.m_Player = vPlayer;
            SendPlayerEnterSceneTask(nSceneInstId, task);

            return new SceneOptResult(true, new SceneID(SceneClassId, nSceneInstId));

        }


        /// <summary>
        /// 切换场景前检查:场景是否属于本场景类型，且场景实例有效。
        /// </summary>
        public virtual bool ChangeFromCheck(SceneID vSceneId, Guid64 vGuid) {
            return vSceneId.SceneClassId == m_nSceneClassId && vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < m_lstScene.Count;


        }


        public virtual bool ChangeToCheck(SceneID vSceneId, Guid64 vGuid, bool bNoCareInstId) {

            bool bCan = false;
            if (vSceneId.SceneClassId == m_nSceneClassId) {
                if (vSceneId.SceneInstId > -1) {
                    if (vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < m_lstScene.Count) {
                        // When other instances exist and the exact instance does not matter, the
                        // stricter first limit applies, because another instance can take the
                        // player. Otherwise the second limit applies. With limits 100/150, a scene
                        // holding 120 passes only in the second case.
                        if (bNoCareInstId && m_lstScene.Count>1) {
                            bCan = m_lstScene[vSceneId.SceneInstId].CurPlayerCount + m_lstScene[vSceneId.SceneInstId].EnteringPlayerCount < ServerConfig.Instance.FirstLimitToDISTPlayer;

                        }
                        else {
                            bCan = m_lstScene[vSceneId.SceneInstId].CurPlayerCount + m_lstScene[vSceneId.SceneInstId].EnteringPlayerCount < ServerConfig.Instance.SecLimitToDISTPlayer;
                        }
                    }
                }
            }

            return bCan;
        }


        public int GetInstCount() {
            return m_lstScene.Count;
        }

        public int MaxPlayerAllowed {
            get {
                // Reads the config limit; m_nMaxPlayerAllowed is not consulted.
                return ServerConfig.Instance.SecLimitToDISTPlayer;
            }
        }

        public int SceneClassId {

            get {
                return m_nSceneClassId;
            }
            set {
                m_nSceneClassId = value;
            }
        }

        public ESceneType SceneType {
            get {
                return m_SceneType;
            }
            set {
                m_SceneType = value;
            }
        }

      





        /// <summary>
        ///  找到用来分配的场景:优先分配第一个满足第一人数限制的场景；如果没有，就在满足第二人数限制的场景中挨着轮流分配。
        /// </summary>
        public virtual int ReusingScene() {
            // Limits 100/150 with totals 100, 120, 90: the first pass picks index 2. With totals
            // 100, 160, 120 and the cursor at -1, the second pass picks 0. The next call starts at
            // 1, skips it (160), and picks 2. An empty list, or one where every instance is at or
            // above 150, returns -1.
            int nMostPeopleScene = -1;
            for (int i = 0; i < m_lstScene.Count; i++) {
                if (m_lstScene[i].CurPlayerCount + m_lstScene[i].EnteringPlayerCount < ServerConfig.Instance.FirstLimitToDISTPlayer) {
                    nMostPeopleScene = i;
                    break;
                }
            }

            if (nMostPeopleScene == -1) {
                //在小于第二条件场的场景中优先挨着分配
                for (int i = 0; i < m_lstScene.Count; i++) {
                    // The cursor moves before each test and wraps at Count, so successive calls
                    // rotate past the last instance chosen. It also moves past full instances.
                    m_nIdxLastDistUser++;
                    if (m_nIdxLastDistUser == m_lstScene.Count) {
                        m_nIdxLastDistUser = 0;
                    }
                    if (m_lstScene[m_nIdxLastDistUser].CurPlayerCount + m_lstScene[m_nIdxLastDistUser].EnteringPlayerCount < ServerConfig.Instance.SecLimitToDISTPlayer) {
                        nMostPeopleScene = m_nIdxLastDistUser;
                        break;
                    }
                }

            }
            return nMostPeopleScene;
        }


    

        /// <summary>
        /// Pool handed out by FetchSceneInvoker and refilled by AddSceneInvoer.
        /// </summary>
        protected Stack<Invoker> m_StackInvoker = new Stack<Invoker>();  //Invoker Pool;  当前值用于进入或离开场景时使用
        protected SceneObstacle m_SceneObstacle = new SceneObstacle();

        protected int m_nMaxPlayerAllowed = 1024;//玩家预设最大负载值 静态配量。
        protected List<Scene> m_lstScene = new List<Scene>();
        protected int m_nSceneClassId = 0;	// 场景类型

        protected ESceneType m_SceneType = ESceneType.openType;
        protected SceneConfigInfo m_SceneConfigInfo = new SceneConfigInfo();
        /// <summary>
        /// Round-robin cursor used by ReusingScene. It starts at -1 so the first advance lands on
        /// index 0.
        /// </summary>
        int m_nIdxLastDistUser = -1;


    }
}
