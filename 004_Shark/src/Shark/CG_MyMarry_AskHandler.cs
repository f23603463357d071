
/*
 * Passes the message's OtherGuid and MarryType to MyMarry_Ask on the sender's user object, after
 * the cast and null checks.
 */
namespace Shark
{
    public class CG_MyMarry_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_MyMarry_Ask CGMsg = msg as CG_MyMarry_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.MyMarry_Ask(CGMsg.OtherGuid, CGMsg.MarryType);
        }
    }
}
