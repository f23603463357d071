using System.Collections.Generic;

namespace Shark
{
    public class SendAllMailByChannelTask : BaseTask
    {
        public string ChannelId = null;
        public List<SMDMailData> MainList = null;
        public List<SMDFullUserData> UserList = null;

        /// <summary>
        /// Must stay in this class; an override in BaseTask would call BaseTask's overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
