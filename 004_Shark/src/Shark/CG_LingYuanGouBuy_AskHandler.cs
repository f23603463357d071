/*
 * Passes a purchase id from the client to the user's LingYuanGouBuy; a message of the wrong type
 * is logged at debug level and dropped.
 */
using Shark;

namespace Shark
{
    public class CG_LingYuanGouBuy_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingYuanGouBuy_Ask vMsg = msg as CG_LingYuanGouBuy_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_LingYuanGouBuy_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().LingYuanGouBuy(vMsg.id);
        }
    }
}
