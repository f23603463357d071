using System.Collections.Generic;

namespace Shark
{
    public class SendMailAttachmentToUserTask : BaseTask
    {
        public long PlayerId = -1;
        /// <summary>
        /// Starts empty rather than null, so a handler can enumerate it unfilled.
        /// </summary>
        public List<SMDMailData> MailData = new List<SMDMailData>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
