/*
 * Casts the incoming message to CG_ActiveSuit_Ask, drops it on a failed cast, and passes Id to
 * ActiveWushuangSuit on the user.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ActiveSuit_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ActiveSuit_Ask req = msg as CG_ActiveSuit_Ask;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.ActiveWushuangSuit(req.Id);
    }
}
