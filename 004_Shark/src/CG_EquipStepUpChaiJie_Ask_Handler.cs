/*
 * Runs EquipStepUpChaiJie on the equipment with the given guid once the message and user are
 * present and the WeaponAdvance function is open.
 */
using Shark;

public class CG_EquipStepUpChaiJie_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipStepUpChaiJie_Ask message = msg as CG_EquipStepUpChaiJie_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_WeaponAdvance, true))
        {
            return;
        }

        user.EquipStepUpChaiJie(message.Guid);
    }
}
