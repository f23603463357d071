using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// A message for every user in the scenes; WorldId -1 means every world, and an empty
    /// ChannelIdList every channel.
    /// </summary>
    public class BroadcastMsgToAllUserTsk : BaseTask
    {
        public object GCMsg = null;
        public int WorldId = -1;
        public List<string> ChannelIdList = new List<string>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
