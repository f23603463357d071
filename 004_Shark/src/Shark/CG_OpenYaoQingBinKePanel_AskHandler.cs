
/*
 * Calls OpenYaoQingBinKePanel on the sender's user object. Only the message type is used, and a
 * failed cast or missing user object ends the call.
 */
namespace Shark
{
   public class CG_OpenYaoQingBinKePanel_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer )
        {
            CG_OpenYaoQingBinKePanel_Ask CGMsg = msg as CG_OpenYaoQingBinKePanel_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.OpenYaoQingBinKePanel();
        }
    }
}
