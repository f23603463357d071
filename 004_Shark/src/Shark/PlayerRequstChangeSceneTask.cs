using UnityEngine;

namespace Shark
{
    public class PlayerRequstChangeSceneTask : BaseTask
    {
        public Guid64 m_Guid;
        public SceneID m_CurSceneId;
        public SceneID m_nDestSceneId;
        public Vector3 m_TargetPos;
        public bool m_bNotCareInstId;
        public float m_fDirFace;

        /// <summary>
        /// Dispatches to the HandleTask overload taking a PlayerRequstChangeSceneTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
