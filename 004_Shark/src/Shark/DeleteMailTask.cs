using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Deletes the listed mails of a player; Mails gets the mail left.
    /// </summary>
    public class DeleteMailTask : MailBaseTask
    {
        public long PlayerId;
        public List<long> MailGuidList;
        public List<SMDMailData> Mails = new List<SMDMailData>();

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.DeleteMail(PlayerId, MailGuidList, ref Mails);
        }
    }
}
