/*
 * Calls QuickChangeEquipPos with the message's index, but only when the QuickEquip function is
 * open. A closed function is ignored silently.
 */
using Shark;

public class CG_QuickChangeEquip_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_QuickChangeEquip_Ask message = msg as CG_QuickChangeEquip_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_QuickEquip, false)) return;

        user.QuickChangeEquipPos(message.Index);
    }
}
