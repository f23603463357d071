/*
 * Casts the incoming object to CG_MondayLuckDrawGetItem_Ask and writes a debug warning if the cast
 * fails. It takes no further action on the player.
 */
using CoreLib;

namespace Shark
{
    public class CG_MondayLuckDrawGetItem_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MondayLuckDrawGetItem_Ask message = msg as CG_MondayLuckDrawGetItem_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MondayLuckDrawRoll_Ask message failed!");
                return;
            }
        }
    }
}
