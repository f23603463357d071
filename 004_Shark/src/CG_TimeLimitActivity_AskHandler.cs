/*
 * Routes a time-limited activity request to one user method by TimeLimitActivityId. Ids are
 * matched in order, the first match wins, and an id that matches no branch does nothing.
 * SelectIndex, BuyNum and ReqType take a different meaning for each activity, and some ids are
 * written as literals rather than ActivityConfigs constants.
 */
using CoreLib;
using Shark;
using System;
/// <summary>
/// 限时活动数据请求
/// </summary>
public class CG_TimeLimitActivity_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_TimeLimitActivity_Ask objCSMsg = msg as CG_TimeLimitActivity_Ask;
        if (null == objCSMsg)
        {
            return;
        }

        // Each branch calls GetObjUser afresh. The three ACTIVITY_SIXTY* branches at the end share
        // BuyItemForExChange and differ only in the activity id and the fixed last argument: 2420,
        // 2440 or 2460.
        if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_ONE)
            vPlayer.GetObjUser().GetRechargeActivity();
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_THREE)
            vPlayer.GetObjUser().GetActivityThree(objCSMsg.SelectIndex);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_TWO)
            vPlayer.GetObjUser().BuyFireWorks(objCSMsg.BuyNum);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FOUR)
            vPlayer.GetObjUser().SendActRankData();
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FIVE)
            vPlayer.GetObjUser().DragonBoatFestivalSignIn(objCSMsg.SelectIndex);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_SIX)
            vPlayer.GetObjUser().SceneBossNumChange();
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_EIGHT)
            vPlayer.GetObjUser().BuyItemForFestivalShop(objCSMsg.SelectIndex, objCSMsg.BuyNum);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FOURTYONE)
            vPlayer.GetObjUser().BuyItemForFestivalShop2(objCSMsg.SelectIndex, objCSMsg.BuyNum);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FOURTYFOUR)
            vPlayer.GetObjUser().BuyItemForFestivalShop3(objCSMsg.SelectIndex, objCSMsg.BuyNum);
        else if (objCSMsg.TimeLimitActivityId == 10103)
            vPlayer.GetObjUser().GetMergeRechargeActivity();
        else if (objCSMsg.TimeLimitActivityId == 10101)
            vPlayer.GetObjUser().MergeSignIn(objCSMsg.SelectIndex);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FIFTEEN)
        {
            // ReqType 1 buys one unit of the SelectIndex entry; any other ReqType refreshes the
            // random shop with false instead.
            if (objCSMsg.ReqType == 1)
                vPlayer.GetObjUser().PurchaseFormShop(objCSMsg.SelectIndex, 1);
            else
                vPlayer.GetObjUser().RefreshRandomShop(false);
        }
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_SIXTEEN)
        {
            // Only ReqType 1 claims a reward here; other values are ignored.
            if (objCSMsg.ReqType == 1)
                vPlayer.GetObjUser().GetCarnivalReward(objCSMsg.SelectIndex);
        }
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_FORTYZERO)
            vPlayer.GetObjUser().DragonBoatFestivalSignIn2(objCSMsg.SelectIndex);
        else if (objCSMsg.TimeLimitActivityId == 26)
        {
            // Activity 26 does nothing unless the LuckyRoll function is open for this user.
            if (!vPlayer.GetObjUser().IsOpenFunction((int)EDarenActivityIndex.LuckyRoll))
            {
                return;
            }
            // Exchange is checked before the time window, so it still works outside it. Every
            // later request type is refused with #{139013} outside the window from
            // LuckyRollStartTime (inclusive) to LuckyRollEndTime (exclusive).
            if (objCSMsg.ReqType == (int)ELuckyRollReqType.ExChange)
            {
                vPlayer.GetObjUser().BuyItemForLuckyRollShop(objCSMsg.SelectIndex, objCSMsg.BuyNum);
            }
            else if (DateTime.Now < ServerConfig.Instance.LuckyRollStartTime || DateTime.Now >= ServerConfig.Instance.LuckyRollEndTime)
            {
                vPlayer.SendServerTips("#{139013}");
            }else if (objCSMsg.ReqType == (int)ELuckyRollReqType.MissionReward)
            {
                vPlayer.GetObjUser().GetLuckyRollMissionReward(objCSMsg.SelectIndex);
            }else if (objCSMsg.ReqType == (int)ELuckyRollReqType.SingleRoll)
            {
                // SelectIndex is reused here as the cost type and cast to ELuckyRollCostType.
                // Single and multi rolls differ only in the ELuckyRollType passed.
                vPlayer.GetObjUser().GetLuckyRollAward((ELuckyRollCostType)objCSMsg.SelectIndex, ELuckyRollType.Single);
            }else if (objCSMsg.ReqType == (int)ELuckyRollReqType.MultiRoll)
            {
                vPlayer.GetObjUser().GetLuckyRollAward((ELuckyRollCostType)objCSMsg.SelectIndex, ELuckyRollType.Multi);
            }else if (objCSMsg.ReqType == (int)ELuckyRollReqType.FreeCoin)
            {
                vPlayer.GetObjUser().GetFreeLuckyCoin(objCSMsg.BuyNum);
            }
        }
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_SIXTYONE)
            vPlayer.GetObjUser().BuyItemForExChange(objCSMsg.SelectIndex, objCSMsg.BuyNum, objCSMsg.TimeLimitActivityId, 2420);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_SIXTYTWO)
            vPlayer.GetObjUser().BuyItemForExChange(objCSMsg.SelectIndex, objCSMsg.BuyNum, objCSMsg.TimeLimitActivityId, 2440);
        else if (objCSMsg.TimeLimitActivityId == ActivityConfigs.ACTIVITY_SIXTYTHREE)
            vPlayer.GetObjUser().BuyItemForExChange(objCSMsg.SelectIndex, objCSMsg.BuyNum, objCSMsg.TimeLimitActivityId, 2460);
    }
}
