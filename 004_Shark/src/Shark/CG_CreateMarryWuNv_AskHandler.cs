

/*
 * Calls CreateMarryWuNv with the message's Id on the sender's user object. It returns early when
 * the cast fails or no user object exists.
 */
namespace Shark
{
    public class CG_CreateMarryWuNv_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_CreateMarryWuNv_Ask CGMsg = msg as CG_CreateMarryWuNv_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.CreateMarryWuNv(CGMsg.Id);
        }
    }
}
