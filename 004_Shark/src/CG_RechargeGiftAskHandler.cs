/*
 * Claims a recharge gift by RechargeGiftId. It sends tip #{11633} and stops when
 * AvailabelTmpBagSize is below TmpBagSize, so RechargeReward runs only when the first is at least
 * the second.
 */
using CoreLib;
using System;
using Shark;

class CG_RechargeGiftAskHandler
{
    public static void Exeucte(Object msg,Player vPlayer)
    {
        CG_RechargeGift_Ask tmpMsg = msg as CG_RechargeGift_Ask;
        if (tmpMsg == null)
            return;
        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
            return;

        if (objChar.AvailabelTmpBagSize < objChar.TmpBagSize)
        {
            objChar.SendServerTips("#{11633}");
            return;
        }
        objChar.RechargeReward(tmpMsg.RechargeGiftId);
    }
}
