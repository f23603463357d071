/*
 * Creates a payment order from the request's ChannelType and ProductId. Unlike most handlers here,
 * it checks only the message type before calling CreateOrder.
 */
using CoreLib;

namespace Shark
{
    public class CG_CreateOrder_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_CreateOrder_Ask message = msg as CG_CreateOrder_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_CreateOrder_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().CreateOrder(
                message.ChannelType, message.ProductId);
        }
    }
}
