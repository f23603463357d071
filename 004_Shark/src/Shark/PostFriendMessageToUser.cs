using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Friend messages for one online player (m_lGuid).
    /// </summary>
    public class PostFriendMessageToUser : BaseTask
    {
        public long m_lGuid;
        public List<FriendMsg> m_Msgs;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
