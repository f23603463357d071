/*
 * Passes Type and ActivateId, in that order, to the user's CollectionActivate; the message is
 * dropped on a failed cast or a null user.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_CollectActivate_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_CollectActivate_Ask req = msg as CG_CollectActivate_Ask;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.CollectionActivate(req.Type, req.ActivateId);
    }
}
