/*
 * Forwards DecomposeList to Obj_User.DecomposeWarPetItem. The listed items are not examined here,
 * only the message type and the user.
 */
using Shark;

public class CG_DecomposeWarPetItem_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DecomposeWarPetItem vMessage = msg as Shark.CG_DecomposeWarPetItem;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.DecomposeWarPetItem(vMessage.DecomposeList);
    }
}
