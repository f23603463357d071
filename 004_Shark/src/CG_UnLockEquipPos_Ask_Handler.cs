/*
 * Unlocks the equipment position at the message's index, but only when the QuickEquip function is
 * open. A closed function returns without any reply.
 */
using Shark;

public class CG_UnLockEquipPos_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_UnLockEquipPos_Ask message = msg as CG_UnLockEquipPos_Ask;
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
        user.UnLockEquipPos(message.Index);
    }
}
