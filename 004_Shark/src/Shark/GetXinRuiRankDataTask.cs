using System.Collections.Generic;

namespace Shark
{
    public class GetXinRuiRankDataTask : BaseTask
    {
        public long lUserGuid = -1;
        public int Seasonid;
        /// <summary>
        /// RankList starts empty, so handlers can add ranks without a null check.
        /// </summary>
        public List<LadderPlayerUnit> RankList = new List<LadderPlayerUnit>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
