/*
 * Forwards ActivityId, Action and Param to the user's HandleMergeRankRequest; messages of another
 * type and players without a user are ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_MergeRankActivity_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_MergeRankActivity_Ask req = msg as CG_MergeRankActivity_Ask;
        if (null == req)
        {
            return;
        }

        vPlayer.GetObjUser()?.HandleMergeRankRequest(req.ActivityId, req.Action, req.Param);
    }
}
