/*
 * Claims a recharge or consumption reward by BaseId. 101 goes to OpenOneRecharge, while 102, 103,
 * 104 and 10106 share OpenRechargeAndconsumeReward. Each of those passes its own pair of
 * mission-data ids, with its BaseId as the last argument. Any other BaseId is ignored.
 */
using CoreLib;
using Shark;
using System;

public class CG_RechargeAndConsumeActivity_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_RechargeAndConsumeActivity_Ask message = msg as CG_RechargeAndConsumeActivity_Ask;
        if (null == message)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        // For example, BaseId 103 with RewardId 2 calls OpenRechargeAndconsumeReward(2,
        // EMDI_Com8RecRwCnt, EMDI_Com8RecNum, 103).
        switch (message.BaseId)
        {
            case 101:
            objUser.OpenOneRecharge(message.RewardId);
            break;
            case 102:
            objUser.OpenRechargeAndconsumeReward(message.RewardId
                ,EMissionDataId.EMDI_Com4RecRwCnt
                ,EMissionDataId.EMDI_Com4RecNum
                ,102);
            break;
            case 103:
            objUser.OpenRechargeAndconsumeReward(message.RewardId
                ,EMissionDataId.EMDI_Com8RecRwCnt
                ,EMissionDataId.EMDI_Com8RecNum
                ,103);
            break;
            case 104:
            objUser.OpenRechargeAndconsumeReward(message.RewardId
                ,EMissionDataId.EMDI_Com16RecRwCnt
                ,EMissionDataId.EMDI_Com16RecNum
                ,104);
            break;
            case 10106:
            objUser.OpenRechargeAndconsumeReward(message.RewardId
                ,EMissionDataId.EMDI_BeginOpenRecharge
                ,EMissionDataId.EMDI_BeginOpenRechargeTotal
                ,10106);
            break;
        }
    }
}
