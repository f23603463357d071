/*
 * Carries a channel id and a list of mail data to a service, dispatched by overload.
 */
using System.Collections.Generic;

namespace Shark
{
    public class DBSendMainByChannelTask : BaseTask
    {
        public string ChannelId;
        public List<SMDMailData> MainList;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
