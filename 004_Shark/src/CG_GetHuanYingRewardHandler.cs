/*
 * Triggers GetHuanYingReward on the player's user; no message field is read, only the message type
 * is checked before the call.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_GetHuanYingRewardHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetHuanYingReward req = msg as CG_GetHuanYingReward;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            user.GetHuanYingReward();
        }
    }
}
