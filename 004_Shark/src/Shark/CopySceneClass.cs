/*
 * Manages the instances of one instanced-dungeon scene class, held in m_lstScene so that each
 * instance's position equals its SceneInstId. Players get in only through an explicit instance
 * index that is in range, active and accepts their guid, and the parameterless overloads always
 * refuse. AllocInst hands out an instance in a fixed order: an inactive one is reused first, then
 * one is taken from a caller-owned cache list, and only then is a new one built with EnlargeScene.
 * TryRecycleScene feeds that same cache list with inactive, recyclable instances removed from the
 * end of m_lstScene.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 副本采用独立实例的地图
    /// </summary>
    class CopySceneClass : SceneClass
    {
        public CopySceneClass(int nSceneClass)
            : base(nSceneClass)
        {
            m_SceneType = ESceneType.ESceneType_Copy;
        }

        /// <summary>
        /// Login entry. The index must be in range, and the instance must be active and accept the
        /// player's guid. On success an enter task with m_bLogin true is queued, and the result
        /// carries this class id and the index; any failure gives SceneID(-1, -1).
        /// </summary>
        public override SceneClass.SceneOptResult EnterTo(Player vPlayer, int nSceneInst)
        {
            if (nSceneInst > -1 && nSceneInst < this.m_lstScene.Count)
            {
                if (this.m_lstScene[nSceneInst].GetActive()
                    && this.m_lstScene[nSceneInst].IsCanEnterByGuid(vPlayer.GetObjUser().GetGuid()))
                {
                    PlayerEnterScene enterTask = new PlayerEnterScene();
                    enterTask.m_Player = vPlayer;
                    enterTask.m_bLogin = true;
                    this.SendPlayerEnterSceneTask(nSceneInst, enterTask);
                    return new SceneClass.SceneOptResult(true, new SceneID(this.SceneClassId, nSceneInst));
                }
            }
            return new SceneClass.SceneOptResult(false, new SceneID(-1, -1));
        }

        /// <summary>
        /// Queues the same login task as EnterTo but skips the range, active and guid checks, so
        /// nSceneInst must already be valid.
        /// </summary>
        public void EnterScene(Player vPlayer,int nSceneInst)
        {
            PlayerEnterScene enterTask = new PlayerEnterScene();
            enterTask.m_Player = vPlayer;
            enterTask.m_bLogin = true;
            this.SendPlayerEnterSceneTask(nSceneInst, enterTask);
        }

        public override SceneOptResult EnterTo(Player vPlayer)
        {
            //默认是无法进入的，必须指定实例号
            return new SceneClass.SceneOptResult(false, new SceneID(-1, -1));
        }

        /// <summary>
        /// Same checks as EnterTo; the only difference is m_bLogin false, which marks a scene
        /// change instead of a login.
        /// </summary>
        public override SceneOptResult ChangeTo(Player vPlayer, int nSceneInst)
        {
            if (nSceneInst > -1 && nSceneInst < this.m_lstScene.Count)
            {
                if (this.m_lstScene[nSceneInst].GetActive()
                    && this.m_lstScene[nSceneInst].IsCanEnterByGuid(vPlayer.GetObjUser().GetGuid()))
                {
                    PlayerEnterScene enterTask = new PlayerEnterScene();
                    enterTask.m_bLogin = false;
                    enterTask.m_Player = vPlayer;
                    this.SendPlayerEnterSceneTask(nSceneInst, enterTask);
                    return new SceneClass.SceneOptResult(true, new SceneID(this.SceneClassId, nSceneInst));
                }
            }
            return new SceneOptResult(false, new SceneID(-1, -1));
        }

        public override SceneClass.SceneOptResult ChangeTo(Player vPlayer)
        {
            //默认是无法进入的，必须指定实例号
            return new SceneClass.SceneOptResult(false, new SceneID(-1, -1));
        }

        public override bool ChangeFromCheck(SceneID vSceneId,Guid64 vGuid)
        {
            // Leaving needs only a matching class id and an in-range index; neither the guid nor
            // the active flag is checked.
            return vSceneId.SceneClassId == this.m_nSceneClassId && vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < this.m_lstScene.Count;
        }

        public override bool ChangeToCheck(SceneID vSceneId,Guid64 vGuid,bool bNoCareInstId)
        {
            // True only when the class id matches, the index lies within m_lstScene, and that
            // instance is active and accepts vGuid.
            bool canEnter = false;
            if (vSceneId.SceneClassId == this.m_nSceneClassId)
            {
                if (vSceneId.SceneInstId > -1)
                {
                    if (vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < this.m_lstScene.Count)
                    {
                        if (this.m_lstScene[vSceneId.SceneInstId].GetActive()
                            && this.m_lstScene[vSceneId.SceneInstId].IsCanEnterByGuid(vGuid))
                        {
                            canEnter = true;
                        }
                    }
                }
            }
            return canEnter;
        }

        //找一个被释放掉的放进来
        public override int ReusingScene()
        {
            // Returns the first inactive index counting from 0, or -1 when every instance is
            // active or the list is empty.
            int nLast = -1;
            for (int i = 0; i < this.m_lstScene.Count; i++)
            {
                if (!this.m_lstScene[i].GetActive())
                {
                    nLast = i;
                    break;
                }
            }

            return nLast;
        }

        public override int EnlargeScene()
        {
            int nSceneClassID = this.SceneClassId;
            CopyScene scene = new CopyScene(m_SceneConfigInfo);
            scene.SceneClassId = nSceneClassID;
            // The index is read before Add, so the new instance's position and SceneInstId match.
            // It starts with SetReady(false, false), and its invoker is registered on this class.
            scene.SceneInstId = this.m_lstScene.Count;
            scene.MaxPlayerAllowed = this.MaxPlayerAllowed;
            scene.SetSceneObstacle(m_SceneObstacle);
            scene.Initialize();
            scene.SetReady(false, false);
            this.m_lstScene.Add(scene);
            Invoker invoker = scene.InitMyself();
            this.AddSceneInvoer(invoker);
            return scene.SceneInstId;
        }

        //返回能进入副本的进入ID -1：代表失败
        public int RequestFreeForAllCS(int nLvl)
        {
            // An instance qualifies when its status is at most EStatus_Opened, it has fewer than
            // 10 users, and its adapted level is within 50 of nLvl. The loop does not break, so
            // the highest qualifying index wins, or -1 if none qualifies. Example: nLvl 60, with
            // instance 0 at level 30 and instance 1 at level 120, returns 0, because |120-60| = 60
            // > 50.
            int nInstId = -1;
            CopyScene copy = null;
            for (int i = 0; i < this.m_lstScene.Count; i++)
            {                
                copy = this.m_lstScene[i] as CopyScene;
                if (copy.CSStatus <= CopySceneStatus.EStatus_Opened && copy.GetSceneUserCount() < 10)
                {
                    if (Math.Abs(copy.GetRealTimeAdaptedLvl() - nLvl) > 50)
                    {
                        continue;
                    }
                    nInstId = i;
                }
            }
            return nInstId;
        }

        // 回收副本
        public void TryRecycleScene(List<Scene> lstSceneCache)
        {
            // Nothing is recycled while fewer than 8 instances exist.
            if (this.m_lstScene.Count < 8)      //最开始保留8个
            {
                return;
            }

            // Walks back from the end and stops at the first instance that is active or not
            // recyclable, so only a trailing run moves to the cache and the remaining positions
            // still equal their SceneInstId.
            for (int i = this.m_lstScene.Count - 1; i >= 0; i--)
            {
                if (this.m_lstScene[i].CanRecycle() && !this.m_lstScene[i].GetActive())
                {
                    lstSceneCache.Add(this.m_lstScene[i]);
                    this.m_lstScene.RemoveAt(i);
                }
                else
                {
                    return;
                }
            }
        }

        public int AllocInst(List<Scene> lstSceneCache)
        {
            // Example: with 8 instances and index 3 inactive, the result is 3, after
            // SetReady(true, false). If all 8 are active and the cache is not empty, the last
            // cached scene is appended at index 8 and given this class's ids, player limit and
            // obstacle data, because it still holds the values from its old slot. Otherwise a new
            // instance is built, and beyond 30 instances an error is logged but the index is still
            // returned.
            int nInst = -1;
            nInst = this.ReusingScene();
            if (nInst != -1)
            {
                this.m_lstScene[nInst].SetReady(true, false);
            }
            else
            {
                if (lstSceneCache.Count > 0)
                {
                    this.m_lstScene.Add(lstSceneCache[lstSceneCache.Count - 1]);
                    lstSceneCache.RemoveAt(lstSceneCache.Count - 1);
                    nInst = this.m_lstScene.Count - 1;
                    this.m_lstScene[nInst].SceneClassId = this.SceneClassId;
                    this.m_lstScene[nInst].SceneInstId = nInst;
                    this.m_lstScene[nInst].MaxPlayerAllowed = this.MaxPlayerAllowed;
                    this.m_lstScene[nInst].SetSceneObstacle(m_SceneObstacle);
                    this.m_lstScene[nInst].SetReady(true, true);
                }
                else
                {
                    nInst = this.EnlargeScene();
                    if (this.m_lstScene.Count > 30)
                    {
                        LogSystem.Scene.Error("Allocate copyscene. sceneClassId: {0}, sceneInstId: {1}, totalInstNum: {2}", this.SceneClassId, nInst, this.m_lstScene.Count);
                    }
                }
            }
            return nInst;
        }
    }
}
