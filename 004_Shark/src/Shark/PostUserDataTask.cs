using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Both lists stay null unless the sender fills them in.
    /// </summary>
    public class PostUserDataTask : BaseTask
    {
        public Guid64 m_Guid;
        public EFriendOptType eFriendOptType;
        public List<OnlineUser_Friend> vPlayers = null;
        public object[] optBindData = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
