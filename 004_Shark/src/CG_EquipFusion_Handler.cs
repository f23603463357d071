/*
 * Passes FustionBaseId and FustionIndex to Obj_User.EquipFusion after confirming the message type
 * and that the player has an Obj_User.
 */
using Shark;

public class CG_EquipFusion_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_EquipFusion vMessage = msg as Shark.CG_EquipFusion;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.EquipFusion(vMessage.FustionBaseId, vMessage.FustionIndex);
    }
}
