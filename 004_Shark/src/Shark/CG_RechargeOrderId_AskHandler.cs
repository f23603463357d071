/*
 * Replies to an order-id request straight away. It generates an id with
 * Service.HqClient.GenBingoOrderId and sends it back in a GC_RechargeOrderId_Ret. No user object
 * is needed.
 */
using CoreLib;

namespace Shark
{
    public class CG_RechargeOrderId_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RechargeOrderId_Ask message = msg as CG_RechargeOrderId_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_RechargeOrderId_Ask message failed!");

                return;
            }
            GC_RechargeOrderId_Ret ret = new GC_RechargeOrderId_Ret();
            ret.OrderId = Service.HqClient.GenBingoOrderId();
            vPlayer.SendMessage(ret);
        }
    }
}
