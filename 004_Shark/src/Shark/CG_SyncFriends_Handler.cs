using Shark;

namespace Shark
{
    /// <summary>
    /// Asks the user object to resync the friend list, and does nothing when that object is null.
    /// </summary>
    public class CG_SyncFriends_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SyncFriends objmsg = msg as CG_SyncFriends;
            if (null == objmsg)
            {
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (null != objUser)
            {
                objUser.SyncFriends();
            }
        }
    }
}
