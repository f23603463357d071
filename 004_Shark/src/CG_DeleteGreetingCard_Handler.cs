/*
 * Passes the card Guid to Obj_User.DeleteGreetingCard once the message type and the player's
 * Obj_User are confirmed.
 */
using System;
using Shark;

public class CG_DeleteGreetingCard_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DeleteGreetingCard vMessage = msg as Shark.CG_DeleteGreetingCard;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.DeleteGreetingCard(vMessage.Guid);
    }
}
