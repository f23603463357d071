/*
 * Passes the IsShengJie flag to Obj_User.WarPetArrayLevelUp, so that flag alone selects the
 * behaviour inside that method.
 */
using Shark;

/// <summary>
/// 战宠战阵升级
/// </summary>
public class CG_WarPetArrayLevelUp_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetArrayLevelUp_Ask vMessage = msg as Shark.CG_WarPetArrayLevelUp_Ask;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetArrayLevelUp(vMessage.IsShengJie);
        }
    }
}
