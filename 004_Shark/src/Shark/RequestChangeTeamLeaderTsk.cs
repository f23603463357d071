using NLog;

namespace Shark
{
    /// <summary>
    /// The team and leader start at -1, meaning unset.
    /// </summary>
    public class RequestChangeTeamLeaderTsk : BaseTask
    {
        public int TeamId = -1;
        public long LeaderGuid = -1;    //队伍队长
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
