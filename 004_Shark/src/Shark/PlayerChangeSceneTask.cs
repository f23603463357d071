namespace Shark
{
    public class PlayerChangeSceneTask : BaseTask
    {
        public Player m_Player = null;
        public SceneID m_nDestSceneId;

        /// <summary>
        /// Passing this picks the service's HandleTask overload for this task.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
