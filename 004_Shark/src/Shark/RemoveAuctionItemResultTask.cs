namespace Shark
{
    public class RemoveAuctionItemResultTask : BaseTask
    {
        public long m_lGuid = -1;
        public long m_ItemGuid = -1;
        public SMDAuctionItem m_AuctionItem = null;
        public OperateResult m_eResult;

        /// <summary>
        /// Double dispatch: the service runs its own overload for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
