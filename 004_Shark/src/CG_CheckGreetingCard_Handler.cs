/*
 * Passes the card Guid to Obj_User.CheckGreetingCard once the message type and the player's
 * Obj_User are confirmed.
 */
using System;
using Shark;

public class CG_CheckGreetingCard_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_CheckGreetingCard vMessage = msg as Shark.CG_CheckGreetingCard;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.CheckGreetingCard(vMessage.Guid);
    }
}
