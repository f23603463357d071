/*
 * Dispatches recharge-activity actions after confirming the message type and the user. Refresh
 * passes only Action to SyncRechargeActivityData, so ActivityId plays no part there; Reward passes
 * ActivityId and Param to RewardRechargeActivity; other actions are ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_RechargeActivity_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RechargeActivity_Ask req = msg as CG_RechargeActivity_Ask;

        if (null == req)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        switch ((ERechargeActivityAction)req.Action)
        {
            case ERechargeActivityAction.Refresh:
                {
                    user.SyncRechargeActivityData(req.Action);
                }
                break;
            case ERechargeActivityAction.Reward:
                {
                    user.RewardRechargeActivity(req.ActivityId, req.Param);
                }
                break;
            default:
                break;
        }
    }
}
