using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Reads a player's mail into Mails.
    /// </summary>
    public class RefreshMailTask : MailBaseTask
    {
        public long PlayerId;
        public List<SMDMailData> Mails = new List<SMDMailData>();

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.RefreshMail(PlayerId, ref Mails);
        }
    }
}
