/*
 * Answers a payment-verify request only by writing a warning to the RMB log that includes the
 * player's login account. No verification or reply takes place in this handler.
 */
using CoreLib;

namespace Shark
{
    public class CG_PaymentVerify_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_PaymentVerify_Ask message = msg as CG_PaymentVerify_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_PaymentVerify_Ask message failed!");

                return;
            }
            LogSystem.RMB.Warn("player {0} try to shop from old apple recharge api!", vPlayer.GetObjLogin().Account);
        }
    }
}
