namespace Shark
{
    /// <summary>
    /// The full data of a ladder player that m_lGuid asked to look at.
    /// </summary>
    public class LookLadderPlayerInfoTask : BaseTask
    {
        public long m_lGuid = -1;
        public SMDFullUserData m_FullData = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
