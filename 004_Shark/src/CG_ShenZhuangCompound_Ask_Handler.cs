/*
 * Composes a ShenZhuang equipment from a formula id and a material list through
 * ShenZhuangEquipStepUp, but only when the ShenZhuangCompose function is open for the user.
 */
using Shark;

public class CG_ShenZhuangCompound_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ShenZhuangCompound_Ask message = msg as CG_ShenZhuangCompound_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        if (user.IsOpenFunction((int)EOpenFunction.EOpenFunction_ShenZhuangCompose, false))
            user.ShenZhuangEquipStepUp(message.FormulaId, message.MaterialList);
    }
}
