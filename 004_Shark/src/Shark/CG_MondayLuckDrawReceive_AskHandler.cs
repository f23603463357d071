/*
 * Forwards the slot index the client wants to collect to the user's MondayLuckDrawReceive; a
 * message that fails the cast is logged at debug level.
 */
using Shark;

namespace Shark
{
    public class CG_MondayLuckDrawReceive_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var vMsg = msg as CG_MondayLuckDrawReceive_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MondayLuckDrawReceive_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().MondayLuckDrawReceive(vMsg.index);
        }
    }
}
