/*
 * Request and reply for a member asking to become team leader. The request names the would-be
 * leader, and the reply carries the approval result.
 */
using NLog;

namespace Shark
{
    public class RequestBecomeLeaderTsk : BaseTask
    {
        public long NewLeaderGuid = -1;                  //请求要成为队长的人
        public long UserGuid = -1;                       //要退出队伍的人

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //审批结果
    public class ReturnBecomeLeaderTsk : BaseTask
    {
        public long NewLeaderGuid = -1;             //目标队长guid
        /// <summary>
        /// Result defaults to false, so a reply sent without setting it reads as a refusal.
        /// </summary>
        public bool Result = false;                 //结果
        public long UserGuid = -1;                  //要成为队长的人

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
