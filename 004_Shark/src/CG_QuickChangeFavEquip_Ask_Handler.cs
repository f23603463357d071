/*
 * Calls QuickChangeEquipFavPos with the message's index, but only when the FavEquip function is
 * open. A closed function is ignored silently.
 */
using Shark;

public class CG_QuickChangeFavEquip_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_QuickChangeFavEquip_Ask message = msg as CG_QuickChangeFavEquip_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_FavEquip, false)) return;

        user.QuickChangeEquipFavPos(message.Index);
    }
}
