/*
 * Passes a validated DiamondCuiLian request to the user object as the whole message, once the
 * message type and user are confirmed.
 */
using Shark;

public class CG_DiamondCuiLian_Ask_Hander
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DiamondCuiLian_Ask message = msg as CG_DiamondCuiLian_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        user.DiamondCuiLian(message);
    }
}
