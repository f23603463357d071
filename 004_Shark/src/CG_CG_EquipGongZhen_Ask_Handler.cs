/*
 * Passes a validated EquipGongZhen request to the user object, which receives the whole message
 * rather than selected fields.
 */
using Shark;

public class CG_CG_EquipGongZhen_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipGongZhen_Ask message = msg as CG_EquipGongZhen_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        user.EquipGongZhen(message);
    }
}
