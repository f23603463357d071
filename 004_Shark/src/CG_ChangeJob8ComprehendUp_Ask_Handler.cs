/*
 * Checks that the message is a CG_ChangeJob8ComprehendUp_Ask and that the player has a user
 * object, returning as soon as either check fails.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ChangeJob8ComprehendUp_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChangeJob8ComprehendUp_Ask req = msg as CG_ChangeJob8ComprehendUp_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }
    }
}
