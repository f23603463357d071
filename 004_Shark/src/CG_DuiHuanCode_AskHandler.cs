/*
 * Redeems a gift-card code entered by the client by starting a GiftCardReqTask, subject to a
 * per-user request limit.
 */
using System;
using CoreLib;
using Shark;

public class CG_DuiHuanCode_AskHandler
{
	public static void Execute(Object msg, Player vPlayer)
	{
        CG_DuiHuanCode_Ask tmpMsg = msg as CG_DuiHuanCode_Ask;
        if (tmpMsg == null) return;

        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
        {
            return;
        }
        
        // When the limit check fails, the tip carries GetCDTime and no task is started.
        if (!objChar.CheckCDKRequestLimit())
        {
            objChar.SendServerTips(ServerHelper.GetServerTipsStr("#{2133}", objChar.GetCDTime()));
            return;
        }
        GiftCardReqTask task = new GiftCardReqTask()
        {
            Account = vPlayer.GetObjLogin().Account,
            CardSn = tmpMsg.InputValue,
            ChannelId = "005",
            Charguid = objChar.GetGuid().m_lGuid
        };
        // The handler returns without waiting for the task to finish.
        task.RunAsync();
    }
}
