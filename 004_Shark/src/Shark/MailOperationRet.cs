namespace Shark
{
    /// <summary>
    /// The same mail operation carried back to its player, with Result filled in.
    /// </summary>
    public class MailOperationRet : BaseTask
    {
        public MailBaseTask MailTask;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
