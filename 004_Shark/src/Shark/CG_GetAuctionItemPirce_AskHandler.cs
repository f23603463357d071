/*
 * Looks up the auction price for the message's ItemId through GetAuctionItemPrice. A mistyped
 * message is logged and dropped. A player in another world gets the other-world tip instead.
 */
using CoreLib;

namespace Shark
{
    public class CG_GetAuctionItemPirce_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetAuctionItemPirce_Ask message = msg as CG_GetAuctionItemPirce_Ask;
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
            vPlayer.GetObjUser().GetAuctionItemPrice(message.ItemId);
        }
    }
}
