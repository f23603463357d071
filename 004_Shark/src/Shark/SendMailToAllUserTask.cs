using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Sends the mails to every player of the server (see MailManager.SendMailToAllUser).
    /// </summary>
    public class SendMailToAllUserTask : MailBaseTask
    {
        public List<SMDMailData> MailList;

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.SendMailToAllUser(MailList);
        }
    }
}
