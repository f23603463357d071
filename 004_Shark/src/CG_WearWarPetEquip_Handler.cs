/*
 * Passes WarPetGuid and EquipGuid to Obj_User.WearWarPetEquip. Pairing the equipment with that pet
 * is left to that method.
 */
using Shark;

/// <summary>
/// 请求佩戴战宠装备。
/// </summary>
public class CG_WearWarPetEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WearWarPetEquip vMessage = msg as Shark.CG_WearWarPetEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WearWarPetEquip(vMessage.WarPetGuid, vMessage.EquipGuid);
        }
    }
}
