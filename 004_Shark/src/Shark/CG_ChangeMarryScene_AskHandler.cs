
/*
 * Calls GoToMarryScene with the message's HunLiId, after the message-cast and user-object checks.
 */
namespace Shark
{
    public class CG_ChangeMarryScene_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ChangeMarryScene_Ask CGMsg = msg as CG_ChangeMarryScene_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.GoToMarryScene(CGMsg.HunLiId);
        }
    }
}
