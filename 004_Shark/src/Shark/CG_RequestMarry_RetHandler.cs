
/*
 * Passes the message's RetType to Marry_Request_Ret on the sender's user object, after the
 * message-cast and user-object checks.
 */
namespace Shark
{
    public class CG_RequestMarry_RetHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_RequestMarry_Ret CGMsg = msg as CG_RequestMarry_Ret;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.Marry_Request_Ret(CGMsg.RetType);
        }
    }
}
