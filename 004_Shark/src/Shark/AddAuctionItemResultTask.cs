namespace Shark
{
    public class AddAuctionItemResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public SMDAuctionItem m_AuctionItem = null;
        public OperateResult m_eResult;
        public bool m_bIsReAdd;

        /// <summary>
        /// `this` has the static type AddAuctionItemResultTask here, so HandleTask resolves to that
        /// overload. Every task subclass needs its own override.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
