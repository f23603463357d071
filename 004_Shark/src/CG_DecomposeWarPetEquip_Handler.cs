/*
 * Forwards DecomposeList to Obj_User.DecomposeWarPetEquip once the message is the expected type
 * and the player has an Obj_User.
 */
using Shark;
/// <summary>
/// 请求分解。
/// </summary>

public class CG_DecomposeWarPetEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DecomposeWarPetEquip vMessage = msg as Shark.CG_DecomposeWarPetEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.DecomposeWarPetEquip(vMessage.DecomposeList);
        }
    }
}
