using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Replaces a player's mails by the changed copies ModifyMails; Mails gets the player's mail.
    /// </summary>
    public class UpdateMailTask : MailBaseTask
    {
        public long PlayerId;
        public List<SMDMailData> ModifyMails;
        public List<SMDMailData> Mails = new List<SMDMailData>();

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.UpdateMail(PlayerId, ModifyMails, ref Mails);
        }
    }
}
