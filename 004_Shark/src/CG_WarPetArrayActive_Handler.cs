/*
 * Calls Obj_User.WarPetArrayActive with no arguments, so nothing in the message chooses what is
 * enabled.
 */
using Shark;

/// <summary>
/// 启用战宠战阵
/// </summary>
public class CG_WarPetArrayActive_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetArrayActive vMessage = msg as Shark.CG_WarPetArrayActive;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetArrayActive();
        }
    }
}
