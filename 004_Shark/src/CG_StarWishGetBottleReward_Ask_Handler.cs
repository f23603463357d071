/*
 * Passes ItemId, ItemCount and BottleID to Obj_User.StarWishBottle. Ids and counts are not
 * range-checked here, only the message type and the user.
 */
using Shark;

public class CG_StarWishGetBottleReward_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_StarWishGetBottleReward_Ask vMessage = msg as Shark.CG_StarWishGetBottleReward_Ask;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.StarWishBottle(vMessage.ItemId, vMessage.ItemCount, vMessage.BottleID);
    }
}
