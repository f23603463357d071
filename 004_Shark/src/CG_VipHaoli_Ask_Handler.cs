/*
 * Handles VipHaoli actions once the VipHaoli function is open: Refresh syncs data with the Action,
 * RewardCurrentStage takes no argument, RewardTask passes Param to RewardVipHaoliTask, and other
 * actions are ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_VipHaoli_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_VipHaoli_Ask req = msg as CG_VipHaoli_Ask;
        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        // The null check runs first and short-circuits, so IsOpenFunction is never called on a
        // null user.
        if (user == null || !user.IsOpenFunction((int)EFunctionType.VipHaoli, false))
        {
            return;
        }

        switch ((EVipHaoliAction)req.Action)
        {
            case EVipHaoliAction.Refresh:
                {
                    user.SyncVipHaoliData(req.Action);
                }
                break;
            case EVipHaoliAction.RewardCurrentStage:
                {
                    user.RewardVipHaoliCurrentStage();
                }
                break;
            case EVipHaoliAction.RewardTask:
                {
                    user.RewardVipHaoliTask(req.Param);
                }
                break;
            default:
                break;
        }
    }
}
