/*
 * Routes golden-badge actions to the user. The request is dropped unless the user exists and
 * IsOpenFunction, called with true as its second argument, reports GoldenBadge open. Refresh syncs
 * data with Action and Param, LevelUp passes Param to LevelupGoldenBadge, and any other action is
 * ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_GoldenBadge_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GoldenBadge_Ask req = msg as CG_GoldenBadge_Ask;
        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (user == null || !user.IsOpenFunction((int)EFunctionType.GoldenBadge, true))
        {
            return;
        }

        switch ((EGoldenBadgeAction)req.Action)
        {
            case EGoldenBadgeAction.Refresh:
                {
                    user.SyncGoldenBadgeData(req.Action, req.Param);
                }
                break;
            case EGoldenBadgeAction.LevelUp:
                {
                    user.LevelupGoldenBadge(req.Param);
                }
                break;
            default:
                break;
        }
    }
}
