using System.Collections.Generic;

namespace Shark
{
    public class KingActivityEndTask : BaseTask
    {
        /// <summary>
        /// Starts empty rather than null, so handlers can iterate without a check.
        /// </summary>
        public List<long> GuidList = new List<long>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
