/*
 * Passes DevourLaunch, DevourPassive and RetainType to Obj_User.WarPetDevour. This handler
 * validates neither of the two pet values nor RetainType.
 */
using Shark;

/// <summary>
/// 灵魂侵蚀
/// </summary>
public class CG_WarPetDevourAsk_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetDevourAsk vMessage = msg as Shark.CG_WarPetDevourAsk;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetDevour(vMessage.DevourLaunch, vMessage.DevourPassive, vMessage.RetainType);
        }
    }
}
