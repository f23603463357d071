/*
 * Sends the message's FenJie list to the user object for breakdown, but only when the FenJie
 * function is open for that user.
 */
using Shark;

public class CG_EquipFenJie_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipFenJie_Ask message = msg as CG_EquipFenJie_Ask; 
        if (message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_FenJie, false))
            return;

        user.EquipFenJie(message.FenJieList);
    }
}
