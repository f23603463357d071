using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Marks one mail read; Mails gets the player's mail.
    /// </summary>
    public class OpenMailTask : MailBaseTask
    {
        public long PlayerId;
        public long MailGuid;
        public List<SMDMailData> Mails = new List<SMDMailData>();

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.OpenMail(PlayerId, MailGuid, ref Mails);
        }
    }
}
