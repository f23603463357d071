namespace Shark
{
    public class SearchAuctionItemByGuidResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public SMDAuctionItem m_AuctionItem = null;
        public EAuctionSearchOpt m_eAuctionSearchOpt;
        public int nBindData;
        public string UserInput = null;

        /// <summary>
        /// Overridden in every task so that this has this class's static type and HandleTask
        /// resolves to the matching overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
