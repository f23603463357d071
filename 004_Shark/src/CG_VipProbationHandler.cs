/*
 * Grants a VIP trial. A user whose real VIP level is already ePlatinum or above gets RetType 0.
 * Otherwise, if deleting item 103100001 succeeds, the user gets two mission flags, VIP level
 * ePlatinum and RetType 1. If the deletion fails, no reply is sent.
 */
using System;
using CoreLib;
using Shark;

public class CG_VipProbationHandler
{
	public static void Execute(Object msg, Player vPlayer)
	{
        CG_VipProbation message = msg as CG_VipProbation;
        if (null == message)
        {
            return;
        }
        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
        GC_VipProbation gcMsg = new GC_VipProbation();
        if (objUser.GetRealVipLvl() >= (int)EVipType.ePlatinum)
        {
            gcMsg.RetType = 0;
            objUser.GetPlayer().SendMessage(gcMsg);
            return;
        }
        if (ItemOperator.DeleteItemById(objUser, 103100001, EItemDel.VipProbation))
        {
            objUser.SetMissionMF(EMissionFlagId.VipProbation, true);
            objUser.SetMissionMF(EMissionFlagId.DialVip02, true);
            objUser.SetVipLvl((int)EVipType.ePlatinum);
            // The expiry is the server time divided by 1000, plus 86,400 (24*60*60).
            objUser.SetVipTime((long)(ServerHelper.GetServerTime()) / 1000 + 24 * 60 * 60);
            gcMsg.RetType = 1;
            objUser.GetPlayer().SendMessage(gcMsg);
        }
    }
}
