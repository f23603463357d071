/*
 * Passes ReceiverGuid and the card Content to Obj_User.SendGreetingCard. Content is forwarded as
 * received, without filtering in this handler.
 */
using Shark;


public class CG_SendGreetingCard_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SendGreetingCard vMessage = msg as Shark.CG_SendGreetingCard;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.SendGreetingCard(vMessage.ReceiverGuid, vMessage.Content);
    }
}
