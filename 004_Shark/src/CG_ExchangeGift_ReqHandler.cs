/*
 * Exchanges a collect gift by ExchangeIndex. Only when EChangeCollectGift returns true does it
 * reply with an empty GC_ExchangeGift_Ask; on false the client gets no reply from here.
 */
using CoreLib;
using System;
using Shark;

public class CG_ExchangeGift_ReqHandler
{
	public static void Execute(Object msg, Player vPlayer)
    {
        CG_ExchangeGift_Req tmpMsg =msg as CG_ExchangeGift_Req;
        if (tmpMsg == null)
            return;
        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
            return;
        bool bret=objChar.EChangeCollectGift(tmpMsg.ExchangeIndex);
        if (bret)
        {
            GC_ExchangeGift_Ask retMsg = new GC_ExchangeGift_Ask();
            vPlayer.SendMessage(retMsg);
        }

    }
}
