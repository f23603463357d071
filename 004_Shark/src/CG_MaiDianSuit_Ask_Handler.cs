/*
 * Forwards MaiDian, Action, SuitId and Param, in that order, to the user's HandleMaiDianRequest; a
 * failed cast or a null user drops it.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_MaiDianSuit_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_MaiDianSuit_Ask req = msg as CG_MaiDianSuit_Ask;
        if (null == req)
        {
            return;
        }

        vPlayer.GetObjUser()?.HandleMaiDianRequest(req.MaiDian, req.Action, req.SuitId, req.Param);
    }
}
