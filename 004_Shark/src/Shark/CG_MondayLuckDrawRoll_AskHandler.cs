/*
 * Passes the roll Type from the client to MondayLuckDrawRoll on the player's user; a wrongly typed
 * message is logged and dropped.
 */
using Shark;

namespace Shark
{
    public class CG_MondayLuckDrawRoll_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var vMsg = msg as CG_MondayLuckDrawRoll_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MondayLuckDrawRoll_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().MondayLuckDrawRoll(vMsg.Type);
        }
    }
}
