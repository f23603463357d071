/*
 * Passes the war pet Guid and the equipment Guid to Obj_User.FallOffWarPetEquip. This handler
 * sends nothing back itself.
 */
using Shark;

public class CG_FallOffWarPetEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_FallOffWarPetEquip vMessage = msg as Shark.CG_FallOffWarPetEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.FallOffWarPetEquip(vMessage.WarPetGuid, vMessage.EquipGuid);
        }
    }
}
