
/*
 * Passes the invited player's guid and name from the message to InviteGuest, after the
 * message-cast and user-object checks.
 */
namespace Shark
{
    public class CG_InviteGuest_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_InviteGuest_Ask CGMsg = msg as CG_InviteGuest_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser(); 
            if (null == player)
                return;

            player.InviteGuest(CGMsg.PlayerGuid, CGMsg.PlayerName);
        }
    }
}
