
/*
 * Calls UpdateYuYueList on the sender's user object once the message casts correctly and the user
 * object exists.
 */
namespace Shark
{
    public class CG_UpdateYuYueList_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_UpdateYuYueList_Ask CGMsg = msg as CG_UpdateYuYueList_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;
            player.UpdateYuYueList();
        }
    }
}
