/*
 * Unequips the item with the given guid through the user object after the message type and user
 * checks.
 */
using Shark;

public class CG_UNEQUIP_ITEMHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_UNEQUIP_ITEM request = msg as CG_UNEQUIP_ITEM;
        if(request == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        user?.UnEquipItemByGuid(request.equipguid);
    }
}
