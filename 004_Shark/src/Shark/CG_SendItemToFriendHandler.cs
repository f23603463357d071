using Shark;

namespace Shark
{
    public class CG_SendItemToFriendHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SendItemToFriend objmsg = msg as CG_SendItemToFriend;
        }
    }
}
