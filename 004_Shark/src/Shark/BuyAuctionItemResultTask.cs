namespace Shark
{
    public class BuyAuctionItemResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public SMDAuctionItem m_AuctionItem = null;
        public OperateResult m_eResult;
        public int m_nCachedMoney;

        /// <summary>
        /// `this` is statically BuyAuctionItemResultTask here, which selects its HandleTask
        /// overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
