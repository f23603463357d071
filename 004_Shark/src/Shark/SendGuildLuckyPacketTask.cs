using System.Collections.Generic;

namespace Shark
{
    public class SendGuildLuckyPacketTask : BaseTask
    {
        public long PlayerGuid = -1;
        /// <summary>
        /// Starts empty rather than null, so a handler can enumerate it unfilled.
        /// </summary>
        public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
