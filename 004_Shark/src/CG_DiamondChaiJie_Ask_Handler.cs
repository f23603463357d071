/*
 * Passes a validated DiamondChaiJie request to the user object as the whole message, once the
 * message type and user are confirmed.
 */
using Shark;

public class CG_DiamondChaiJie_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DiamondChaiJie_Ask message = msg as CG_DiamondChaiJie_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        user.DiamondChaiJie(message);
    }
}
