/*
 * Puts an auction item back on the stall with a new Price. If a Password is sent, it must pass
 * CheckAuctionPassword, whose out value is what gets passed on. The player must also not be in
 * another world. Here the password check runs before the other-world test, so a rejected password
 * returns silently even for a player in another world.
 */
using CoreLib;

namespace Shark
{
    public class CG_ReStallOnHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ReStallOn message = msg as CG_ReStallOn;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GetAuctionItemPirce_Ask message failed!");
                return;
            }
            string auctionPassword = string.Empty;
            if (message.PasswordSpecified)
            {
                if (!AuctionItemOperator.CheckAuctionPassword(message.Password, out auctionPassword))
                {
                    return;
                }
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().ReStallOn(
                message.ItemGuid, message.ItemId, message.Price, auctionPassword);
        }
    }
}
