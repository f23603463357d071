using System.Collections.Generic;

namespace Shark
{
    public class GetAuctionPriceResultTask : BaseTask
    {
        public long m_lGuid = -1;
        /// <summary>
        /// Unlike most task lists, this one starts null, so handlers must check it.
        /// </summary>
        public List<SMDAuctionItem> m_AuctionItems = null;
        public int m_nPrice;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
