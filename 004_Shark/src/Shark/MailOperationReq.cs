namespace Shark
{
    /// <summary>
    /// A mail operation carried to the mail service and run against its MailManager.
    /// </summary>
    public class MailOperationReq : BaseTask
    {
        public MailBaseTask MailTask;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
