namespace Shark
{
    /// <summary>
    /// A player's new total for the activity rank, queued for the rank holder to re-sort.
    /// </summary>
    public class RefreshActivityRank : BaseTask
    {
        public SMDRankActPlayerData m_Data = new SMDRankActPlayerData();
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
