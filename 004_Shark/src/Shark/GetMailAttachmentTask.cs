using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Hands the attachments of the listed mails to their player.
    /// </summary>
    public class GetMailAttachmentTask : MailBaseTask
    {
        public long PlayerId;
        public List<long> MailGuidList;

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.GetMailAttachment(PlayerId, MailGuidList);
        }
    }
}
