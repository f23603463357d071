/*
 * Turns an incoming kiss request into a task carrying the sender's name and target player id, then
 * passes it to the chat service.
 */
using CoreLib;
using DotNetty;
using Shark;

public class CG_SendKiss_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SendKiss_Ask message = msg as CG_SendKiss_Ask;
        // Messages of any other type are dropped without a reply.
        if(message == null)
        {
            return;
        }

        SendKissTask task = new SendKissTask();
        task.SenderName = vPlayer.GetObjUser().GetName();
        task.RetId = message.OtherPlayerId;
        ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_CHAT, task);
    }
}
