/*
 * Forwards the wish Type to Obj_User.StarWishTreasure once the message is the expected type and
 * the player has an Obj_User.
 */
using System;
using Shark;

public class CG_StarWish_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_StarWish_Ask vMessage = msg as Shark.CG_StarWish_Ask;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.StarWishTreasure(vMessage.Type);
    }
}
