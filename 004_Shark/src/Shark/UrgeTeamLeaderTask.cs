namespace Shark
{
    /// <summary>
    /// A member prompts the team leader.
    /// </summary>
    public class UrgeTeamLeaderTask:BaseTask
    {
        public long TeamLeaderGuid = -1;
        public long UserGuid = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
