/*
 * Action List syncs the user's privilege list, DailyGift passes Param to RewardPrivilegeDailyGift,
 * and any other Action is ignored; each call is skipped when the player has no user.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_Privilege_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_Privilege_Ask req = msg as CG_Privilege_Ask;

        if (null == req)
        {
            return;
        }

        if (req.Action == (int)EPrivilegeAction.List)
        {
            vPlayer.GetObjUser()?.SyncPrivilegeList();
        }
        else if (req.Action == (int)EPrivilegeAction.DailyGift)
        {
            vPlayer.GetObjUser()?.RewardPrivilegeDailyGift(req.Param);
        }
    }
}
