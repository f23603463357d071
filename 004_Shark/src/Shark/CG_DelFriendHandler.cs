using System;
using Shark;

namespace Shark
{
    /// <summary>
    /// Removes a friend by guid. The raw type value is cast to EFriendType and passed on as it is.
    /// </summary>
    public class CG_DelFriendHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DelFriend objmsg = msg as CG_DelFriend;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_DelFriend message failed!");
                return;
            }

            vPlayer.GetObjUser().DelFriend((EFriendType)objmsg.FriendType, objmsg.Guid);
        }
    }
}
