using System.Collections.Generic;

namespace Shark
{
    public class SendPvpRankDataToUserTask : BaseTask
    {
        public SMDPvpRankData RankData = null;
        public int FirstWinReward;
        public int FiveBattleReward;
        /// <summary>
        /// Starts empty rather than null, so a handler can enumerate it even when no top players
        /// were added.
        /// </summary>
        public List<SMDPvpTopPlayer> TopPlayers = new List<SMDPvpTopPlayer>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
