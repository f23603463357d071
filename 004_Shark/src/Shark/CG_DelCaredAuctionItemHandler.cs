/*
 * Removes the auction item named by ItemGuid from the player's cared list, through
 * DelCaredAuctionItem. A wrong message type is logged and dropped. A player in another world gets
 * the other-world tip instead.
 */
using CoreLib;

namespace Shark
{
    public class CG_DelCaredAuctionItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DelCaredAuctionItem message = msg as CG_DelCaredAuctionItem;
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
            vPlayer.GetObjUser().DelCaredAuctionItem(message.ItemGuid);
        }
    }
}
