namespace Shark
{
    public class PlayerLeaveSceneTask : BaseTask
    {
        public Guid64 m_guid;
        public Player m_Player = null;
        public PlayerManager.EReasonForDelPlayer nResult;

        /// <summary>
        /// Passing this picks the service's HandleTask overload for this task.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
