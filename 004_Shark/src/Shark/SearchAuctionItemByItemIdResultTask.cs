using System.Collections.Generic;

namespace Shark
{
    public class SearchAuctionItemByItemIdResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public List<SMDAuctionItem> m_AuctionItems = null;
        public int m_nTotalPage;
        public int m_nCurrentPage;

        /// <summary>
        /// Here this is typed as this class, which selects its own HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
