/*
 * Checks that the message is a CG_GetChangeJob8MissionRewared_Ask and that the player has a user,
 * returning at the first failed check.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_GetChangeJob8MissionRewared_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetChangeJob8MissionRewared_Ask req = msg as CG_GetChangeJob8MissionRewared_Ask;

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
