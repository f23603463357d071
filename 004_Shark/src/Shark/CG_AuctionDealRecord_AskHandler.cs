/*
 * Answers a deal-record request by calling GetDealRecord on the player's user. A player in another
 * world gets the other-world tip instead. A mistyped message is logged at debug level and dropped.
 */
using CoreLib;

namespace Shark
{
    public class CG_AuctionDealRecord_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AuctionDealRecord_Ask message = msg as CG_AuctionDealRecord_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_AuctionDealRecord_Ask message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().GetDealRecord();	
        }
    }
}
