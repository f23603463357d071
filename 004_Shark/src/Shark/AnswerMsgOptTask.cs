using System.Collections.Generic;

using PKG;
using Common;

namespace Shark
{
    public class AnswerMsgOptTask : BaseTask
    {
        /// <summary>
        /// Ranking rows from the quiz, passed on to the handler for saving.
        /// </summary>
        public List<RankActWitPlayerData> AnswerRankList;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
