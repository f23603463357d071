/*
 * Syncs the player's own auction stall through SyncUserStall. A message of another type is logged
 * and dropped. A player in another world gets the other-world tip instead.
 */
using CoreLib;

namespace Shark
{
    public class CG_AuctionStall_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AuctionStall_Ask message = msg as CG_AuctionStall_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_AuctionStall_Ask message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().SyncUserStall();
        }
    }
}
