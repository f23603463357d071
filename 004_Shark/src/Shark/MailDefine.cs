namespace Shark
{
    /// <summary>
    /// The MailState values MailManager tests: a new mail is EMailState.Unread; opening it (read)
    /// makes its attachments valid for taking; once all are taken it is received (removed).
    /// </summary>
    public class MailDefine
    {
        public const int Mail_Open = 1;
        public const int Mail_VerifyValidated = Mail_Open;
        public const int Mail_Removed = (int)EMailState.EMS_Received;
    }
}
