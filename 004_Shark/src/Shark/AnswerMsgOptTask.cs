/*
 * Carries a rank list and dispatches itself to the service's matching HandleTask overload.
 */
using System.Collections.Generic;


namespace Shark
{
    public class AnswerMsgOptTask : BaseTask
    {
        public List<RankActWitPlayerData> AnswerRankList;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
