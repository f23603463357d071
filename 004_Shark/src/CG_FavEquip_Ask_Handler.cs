/*
 * Marks an equipment as a favourite, with a swap guid, through the user object, provided the
 * FavEquip function is open. Otherwise it returns quietly.
 */
using Shark;

public class CG_FavEquip_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_FavEquip_Ask message = msg as CG_FavEquip_Ask;
        if(message == null)
        {
            return;

        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_FavEquip, false)) return;

        user.FavEquip(message.EquipGuid, message.GuidSwap);
    }
}
