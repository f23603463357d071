/*
 * Forwards the whole CG_Arena_Ask to the user's HandleArenaRequest; a failed cast or a missing
 * user drops it silently.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_Arena_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_Arena_Ask req = msg as CG_Arena_Ask;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.HandleArenaRequest(req);
    }
}
