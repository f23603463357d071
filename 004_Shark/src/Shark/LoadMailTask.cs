namespace Shark
{
    /// <summary>
    /// The mails loaded from the server data row, for the mail service.
    /// </summary>
    public class LoadMailTask : BaseTask
    {
        public SMDMails m_Data = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
