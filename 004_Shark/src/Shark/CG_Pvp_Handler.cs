/*
 * Arena handlers for enrolling, joining or leaving match-making, reading rank data and claiming
 * rewards, each forwarded to the player's user object after a type check.
 */
namespace Shark
{
    public class CG_PvpEnroll_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_PvpEnroll req = msg as CG_PvpEnroll;
            if (req == null)
            {
                return;
            }
            // The enrolment that Lua's LuaFnPvpEnroll reaches, for the arena type (1) that
            // CG_PvpMatch applies for; no NPC is the target.
            var objUser = vPlayer.GetObjUser();
            if (objUser != null)
                objUser.PvpEnroll(objUser.ObjId, -1, 1);
        }
    }

    public class CG_PvpMatch_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_PvpMatch req = msg as CG_PvpMatch;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            // Always applies for type 1, whatever the message holds.
            if (objUser != null)
                objUser.ApplyPvpMatch(1);
        }
    }

    public class CG_PvpMatchCancel_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_PvpMatchCancel req = msg as CG_PvpMatchCancel;
            if (req == null)
            {
                return;
            }
            // Cancel takes its type from PvpOperator.GetPvpType() instead of a fixed 1, so it
            // follows whatever that call returns rather than what Match applied for.
            vPlayer.GetObjUser().ApplyPvpMatchCancel(PvpOperator.GetPvpType());
        }
    }

    public class CG_GetPvpRankData_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetPvpRankData req = msg as CG_GetPvpRankData;
            if (req == null)
            {
                return;
            }
            // No message fields are read; the request depends only on the user.
            vPlayer.GetObjUser().GetPvpRankData();
        }
    }

    public class CG_GetPvpReward_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetPvpReward req = msg as CG_GetPvpReward;
            if (req == null)
            {
                return;
            }
            // Rewards need AvailabelTmpBagSize to be at least TmpBagSize, as mission completion
            // does, and reuse its tip string.
            if (vPlayer.GetObjUser().AvailabelTmpBagSize < (int)vPlayer.GetObjUser().TmpBagSize)
            {
                vPlayer.GetObjUser().SendServerTips("#{11633}");
                return;
            }
            // ClickRewardType is forwarded as sent.
            vPlayer.GetObjUser().GetPvpReward(req.ClickRewardType);
        }
    }
}
