namespace Shark
{
    public class SendAgreeGuildInviteMsgTask : BaseTask
    {
        public long PlayerId = -1;
        public bool AgreeJoin;
        public string Name = null;

        /// <summary>
        /// Double dispatch: the overload is matched to this class's static type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
