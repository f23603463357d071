namespace Shark
{
    /// <summary>
    /// Sends one mail: the Tab_Mail row MailTabId if there is one, else a copy of MailData.
    /// </summary>
    public class SendMailTask : MailBaseTask
    {
        public long ReceiverId;
        public int MailTabId = -1;
        public SMDMailData MailData;

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.SendMail(ReceiverId, MailTabId, MailData);
        }
    }
}
