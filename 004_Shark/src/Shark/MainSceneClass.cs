/*
 * Holds shared main-scene instances. The constructor creates instance 0 at once, and EnlargeScene
 * appends further ones whose SceneInstId equals their position, with no SetReady call.
 * OtherWorldSceneClass builds OtherWorldScene instances instead and can take its scene type from
 * the Tab_SceneClass table.
 */
using System;
using CoreLib;

namespace Shark 
{
    /// <summary>
    /// MainSceneClass
    /// 主场景一般使用动态负载
    /// </summary>
    class MainSceneClass : SceneClass
    {
        public MainSceneClass(int nSceneClassId)
            : base(nSceneClassId)
        {
            m_SceneType = ESceneType.ESceneType_Complete;
            // EnlargeScene is virtual, so in a subclass this call runs the subclass override,
            // before the subclass constructor body starts.
            EnlargeScene();
        }
        
        public override int EnlargeScene()
        {
            int nSceneClassID = this.SceneClassId;
            int nSceneInstId = this.m_lstScene.Count;
            MainScene scene = new MainScene(m_SceneConfigInfo);
            scene.SceneClassId = nSceneClassID;
            scene.SceneInstId = nSceneInstId;
            scene.MaxPlayerAllowed = this.MaxPlayerAllowed;
            scene.SetSceneObstacle(m_SceneObstacle);
            scene.Initialize();
            this.m_lstScene.Add(scene);
            Invoker invoker = scene.InitMyself();
            this.AddSceneInvoer(invoker);
            return nSceneInstId;
        }
    }

    /// <summary>
    /// 异界场景
    /// </summary>
    sealed class OtherWorldSceneClass : MainSceneClass
    {
        public OtherWorldSceneClass(int nSceneClassId)
            : base(nSceneClassId)
        {
            // Because of that virtual call, instance 0 is already an OtherWorldScene here. Without
            // a table row for this id, the type stays ESceneType_Complete from the base
            // constructor.
            Tab_SceneClass tab = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (tab != null)
            {
                m_SceneType = (ESceneType)tab.Type;
            }
        }

        public override int EnlargeScene()
        {
            int nSceneClassID = this.SceneClassId;
            int nSceneInstId = this.m_lstScene.Count;
            OtherWorldScene scene = new OtherWorldScene(m_SceneConfigInfo);
            scene.SceneClassId = nSceneClassID;
            scene.SceneInstId = nSceneInstId;
            scene.MaxPlayerAllowed = this.MaxPlayerAllowed;
            scene.SetSceneObstacle(m_SceneObstacle);
            scene.Initialize();
            this.m_lstScene.Add(scene);
            Invoker invoker = scene.InitMyself();
            this.AddSceneInvoer(invoker);
            return nSceneInstId;
        }
    }
}
