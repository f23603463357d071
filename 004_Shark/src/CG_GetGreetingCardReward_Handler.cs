/*
 * Passes the message's type field to Obj_User.GetGreetingCard. A mismatched message or a missing
 * Obj_User stops the call.
 */
using Shark;

public class CG_GetGreetingCardReward_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_GetGreetingCardReward vMessage = msg as Shark.CG_GetGreetingCardReward;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.GetGreetingCard(vMessage.type);
    }
}
