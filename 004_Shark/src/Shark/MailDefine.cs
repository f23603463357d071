namespace Shark
{
    /// <summary>
    /// The MailState values MailManager tests: a mail is opened (read), then its attachments are
    /// verified for taking, then taken (removed).
    /// </summary>
    public class MailDefine
    {
        public const int Mail_Open = 1;
        public const int Mail_VerifyValidated = 2;
        public const int Mail_Removed = 3;
    }
}
