/*
 * Returns the player's cared auction items through GetCaredAuctionItems. A message of another type
 * is logged at debug level. A player in another world receives the other-world tip instead of the
 * list.
 */
using CoreLib;

namespace Shark
{
    public class CG_GetAuctionCaredItems_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetAuctionCaredItems_Ask message =
                msg as CG_GetAuctionCaredItems_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GetAuctionCardItems_Ask message failed!");

                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().GetCaredAuctionItems();
        }
    }
}
