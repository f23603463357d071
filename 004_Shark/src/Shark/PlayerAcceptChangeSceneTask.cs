using UnityEngine;

namespace Shark
{
    public class PlayerAcceptChangeSceneTask : BaseTask
    {
        public Guid64 m_Guid;
        public SceneID m_nDestSceneId;
        public Vector3 m_TargetPos;
        public float FaceDir;

        /// <summary>
        /// Passing this picks the service's HandleTask overload for this task.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
