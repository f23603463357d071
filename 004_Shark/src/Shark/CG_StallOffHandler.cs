/*
 * Takes an item off the auction stall by ItemGuid, casting the message's Type to EAuctionItemType.
 * A mistyped message is logged and dropped. A player in another world gets the other-world tip
 * instead.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_StallOffHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StallOff message = msg as CG_StallOff;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_StallOff message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            vPlayer.GetObjUser().StallOff(
                message.ItemGuid, (EAuctionItemType)message.Type);
        }
    }
}
