using System.Collections.Generic;

namespace Shark
{
    public class SendGuildCollectRankTask : BaseTask
    {
        public long PlayerGuid = -1;
        public List<GuildTotalPointData> GuildRankList = null;

        /// <summary>
        /// Overload resolution uses this class's static type to pick the handler.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
