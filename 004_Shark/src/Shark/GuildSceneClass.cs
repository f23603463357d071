/*
 * Creates guild-scene instances on demand. Each is appended to m_lstScene with SceneInstId equal
 * to its position and its invoker registered on the class, and GetLastSceneInstId gives the newest
 * index, or -1 when none exist.
 */
using CoreLib;

namespace Shark
{
    class GuildSceneClass : SceneClass
    {
        public GuildSceneClass(int nSceneClassId)
            : base(nSceneClassId)
        {
            m_SceneType = ESceneType.ESceneType_Guild;
        }
        
        public override int EnlargeScene()
        {
            int SceneClassId = this.SceneClassId;
            int nSceneInstId = this.m_lstScene.Count;
            GuildScene scene = new GuildScene(m_SceneConfigInfo);
            scene.SceneClassId = SceneClassId;
            scene.SceneInstId = nSceneInstId;
            scene.MaxPlayerAllowed = this.MaxPlayerAllowed;
            scene.SetSceneObstacle(m_SceneObstacle);
            scene.Initialize();
            // New guild instances start with SetReady(false, false).
            scene.SetReady(false, false);
            this.m_lstScene.Add(scene);
            Invoker invoker = scene.InitMyself();
            this.AddSceneInvoer(invoker);
            return nSceneInstId;
        }

        public int GetLastSceneInstId()
        {
            return this.m_lstScene.Count - 1;
        }
    }
}
