/*
 * Passes the request Id to the user's OnMsgRongYaoUpdate; a wrong message type or a player without
 * a user is ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_RongYaoStarUpdate_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RongYaoStarUpdate_Ask req = msg as CG_RongYaoStarUpdate_Ask;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.OnMsgRongYaoUpdate(req.Id);
    }
}
