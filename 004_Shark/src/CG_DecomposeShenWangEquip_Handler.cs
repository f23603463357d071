/*
 * Hands the client's DecomposeList unchanged to Obj_User.DecomposeShenWangEquip. A wrong message
 * type or a missing Obj_User returns without effect.
 */
using Shark;

public class CG_DecomposeShenWangEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DecomposeShenWangEquip vMessage = msg as Shark.CG_DecomposeShenWangEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.DecomposeShenWangEquip(vMessage.DecomposeList);
    }
}
