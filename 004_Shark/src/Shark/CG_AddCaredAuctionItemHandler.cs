/*
 * Adds the auction item named by ItemGuid to the player's cared list. A message of the wrong type
 * is logged and dropped. A player in another world gets the other-world tip instead.
 */
using CoreLib;

namespace Shark
{
    public class CG_AddCaredAuctionItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AddCaredAuctionItem message = msg as CG_AddCaredAuctionItem;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GetAuctionItemPirce_Ask message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().AddCaredAuctionItem(message.ItemGuid);
        }
    }
}
