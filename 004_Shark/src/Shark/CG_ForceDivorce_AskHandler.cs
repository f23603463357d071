
/*
 * Calls ForceDivorce_Ask on the sender's user object after the message-cast and user-object
 * checks; no field of the message is read.
 */
namespace Shark
{
    public class CG_ForceDivorce_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ForceDivorce_Ask CGMsg = msg as CG_ForceDivorce_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.ForceDivorce_Ask();
        }
    }
}
