/*
 * Manages the guild-battle instances of one scene class. Entering or changing into an instance
 * needs an explicit in-range index, an active instance, and a player whose guild id and guid the
 * scene both accept; the parameterless overloads always refuse. SetSceneInst either resets an
 * existing instance or appends a new one to m_lstScene, where each position equals its
 * SceneInstId.
 */
using System;
using CoreLib;

namespace Shark
{
    class GuildBattleSceneCalss : SceneClass
    {
        public GuildBattleSceneCalss(int nSceneClass)
            : base(nSceneClass)
        {
            m_SceneType = ESceneType.ESceneType_GuildBattle;
        }

        bool CanEnterToGuildBattleScene(Player vPlayer, Scene vScene)
        {
            // Both checks must pass: a player whose guild is accepted but whose own guid is
            // refused still cannot enter.
            return vScene.IsCanEnterByGuildGuid(vPlayer.GetObjUser().GetGuildId()) && vScene.IsCanEnterByGuid(vPlayer.GetObjUser().GetGuid());
        }

        /// <summary>
        /// On success it queues an enter task with m_bLogin true and returns this class id with the
        /// index; otherwise it returns SceneID(-1, -1).
        /// </summary>
        public override SceneClass.SceneOptResult EnterTo(Player vPlayer, int nSceneInst)
        {
            if (nSceneInst > -1 && nSceneInst < this.m_lstScene.Count)
            {
                if (this.m_lstScene[nSceneInst].GetActive()
                    && this.CanEnterToGuildBattleScene(vPlayer, this.m_lstScene[nSceneInst]))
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
        /// Same checks as EnterTo, but m_bLogin is false to mark a scene change instead of a login.
        /// </summary>
        public override SceneClass.SceneOptResult ChangeTo(Player vPlayer, int nSceneInst)
        {
            if (nSceneInst > -1 && nSceneInst < this.m_lstScene.Count)
            {
                if (this.m_lstScene[nSceneInst].GetActive()
                    && this.CanEnterToGuildBattleScene(vPlayer, this.m_lstScene[nSceneInst]))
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

        public override SceneClass.SceneOptResult EnterTo(Player vPlayer)
        {
            //默认是无法进入的，必须指定实例号
            return new SceneClass.SceneOptResult(false, new SceneID(-1, -1));
        }

        public override bool ChangeFromCheck(SceneID vSceneId, Guid64 vGuid)
        {
            // Only the class id and the index range are checked here.
            return vSceneId.SceneClassId == this.m_nSceneClassId && vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < this.m_lstScene.Count;
        }

        public override bool ChangeToCheck(SceneID vSceneId, Guid64 vGuid, bool bNoCareInstId)
        {
            // Unlike EnterTo and ChangeTo, this check tests only the guid and not the guild id.
            bool canEnter = false;
            if (vSceneId.SceneClassId == this.m_nSceneClassId)
            {
                if (vSceneId.SceneInstId > -1)
                {
                    if (vSceneId.SceneInstId >= 0 && vSceneId.SceneInstId < this.m_lstScene.Count)
                    {
                         if (this.m_lstScene[vSceneId.SceneInstId].GetActive() && this.m_lstScene[vSceneId.SceneInstId].IsCanEnterByGuid(vGuid))
                         {
                             canEnter = true;
                         }
                     }
                }
            }
            return canEnter;
        }

        //返回场景ID
        public override int EnlargeScene()
        {
            // The index is taken before Add, so it equals the new instance's position. The
            // instance starts with SetReady(false, false), and its invoker is registered on this
            // class.
            int nSceneInstId = this.m_lstScene.Count;
            GuildBattleScene scene = new GuildBattleScene(m_SceneConfigInfo);
            scene.SceneClassId = SceneClassId;
            scene.SceneInstId = nSceneInstId;
            scene.MaxPlayerAllowed = this.MaxPlayerAllowed;            
            scene.SetSceneObstacle(m_SceneObstacle);
            scene.Initialize();
            scene.SetReady(false, false);
            this.m_lstScene.Add(scene);
            Invoker invoker = scene.InitMyself();
            this.AddSceneInvoer(invoker);
            return nSceneInstId;
        }

        public int SetSceneInst(int nInst)
        {
            int nSceneInstID = -1;
            // Any index outside 0..Count-1, negative ones included, creates a new instance; for
            // example, nInst 5 with 3 instances returns 3. An existing index is reset with
            // SetReady(false, false) and returned unchanged.
            if (nInst < 0 || !(nInst < this.m_lstScene.Count))
            {
                nSceneInstID = this.EnlargeScene();
            }
            else
            {
                this.m_lstScene[nInst].SetReady(false, false);
                nSceneInstID = nInst;
            }
            return nSceneInstID;
        }
    }
}
