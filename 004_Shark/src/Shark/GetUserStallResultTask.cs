namespace Shark
{
    /// <summary>
    /// A player's stall, sent back to that player's scene.
    /// </summary>
    public class GetUserStallResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public UserStall m_UserStall = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
