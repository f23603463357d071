/*
 * Handles merge-recharge actions for the request's ActivityId: Refresh syncs data with the Action,
 * Reward claims Param under that ActivityId, and any other Action is ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_MergeRechargeActivity_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_MergeRechargeActivity_Ask req = msg as CG_MergeRechargeActivity_Ask;

        if (null == req)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        int activityId;
        // The user must exist and IsMergeRechargeOpen must return true; the || short-circuits, so
        // the method is never called on a null user.
        if (user == null || !user.IsMergeRechargeOpen(out activityId))
        {
            return;
        }

        switch (req.Action)
        {
            case (int)ERechargeActivityAction.Refresh:
                {
                    user.SyncMergeRechargeData(req.ActivityId, req.Action);
                }
                break;
            case (int)ERechargeActivityAction.Reward:
                {
                    user.RewardMergeRecharge(req.ActivityId, req.Param);
                }
                break;
            default:
                break;
        }
    }
}
