using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The auction items a player cares about, sent back to that player's scene.
    /// </summary>
    public class GetCaredAuctionItemsResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public List<SMDAuctionItem> m_AuctionItems = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
