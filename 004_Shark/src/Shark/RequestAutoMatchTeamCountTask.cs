/*
 * Request and reply for counting auto-match candidates for a target. The request names the player
 * and the target, and the reply adds how many teams and players fit. The counts default to -1, so
 * a reply that was never filled in differs from a real count of zero.
 */
using NLog;

namespace Shark
{
    public class RequestAutoMatchTeamCountTsk : BaseTask
    {
        public long UserGuid = -1;                  //请求的玩家Guid
        public int TargetId = -1;                    //请求的搜索目标Id

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ReturnAutoMatchTeamCountTsk : BaseTask
    {
        public long UserGuid = -1;                  //请求的玩家Guid
        public int TargetId = -1;                    //请求的搜索目标Id
        public int TeamCount = -1;                   //请求的目标满足组队需求的队伍数
        public int UserCount = -1;                   //请求的目标满足组队需求的玩家数

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
