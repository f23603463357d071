/*
 * Steps up an equipment toward a target id, choosing one of two upgrade paths by that target.
 */
using Shark;

public class CG_EquipStepUp_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipStepUp_Ask message = msg as CG_EquipStepUp_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        // A HongMeng weapon target uses the ShenZhuang step-up, gated by the FenJie function. Any
        // other target uses the ordinary step-up, gated by WeaponAdvance.
        if(ItemTool.IsHongMengWeapon(message.TargetId))
        {
            if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_FenJie, true))
			{
				return;
			}

            user.EquipShenZhuangStepUp(message.Guid, message.TargetId);
        }
        else
        {
            if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_WeaponAdvance, true))
            {
                return;
            }

            user.EquipStepUp(message.Guid, message.TargetId);
        }

    }
}
