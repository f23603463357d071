/*
 * Buys a merge gift box by passing the message's nRetType to BuyMergeGiftBox. A failed cast writes
 * a debug warning and returns. A missing user object also ends the request.
 */
using CoreLib;

namespace Shark
{
    public class CG_BuyMergeGiftBox_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BuyMergeGiftBox message = msg as CG_BuyMergeGiftBox;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MondayLuckDrawRoll_Ask message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.BuyMergeGiftBox(message.nRetType);
        }
    }
}
