/*
 * Handles a client request to open a bag-type item. It looks up the item's Tab_BagTreasure row,
 * applies either a level gate or a level-and-VIP gate from that row, then dispatches on BagType to
 * the matching open method on the user. A missing row or an unlisted bag type does nothing. A
 * failed gate sends a tip and stops before any open call.
 */
using System;
using Shark;
using CoreLib;
using static LogSystem;
public class CG_BagTreasure_AskHandler
{
	public static void Execute(Object msg, Player vPlayer)
	{
		CG_BagTreasure_Ask objCSMsg = msg as CG_BagTreasure_Ask;
		if(null == objCSMsg)
		{
			return;
		}

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
			return;

        Tab_BagTreasure dataInfo = DataInstance<Tab_BagTreasure>.Instance.GetDataById(objCSMsg.ItemId);
        if (dataInfo != null)
        {
            if (dataInfo.LimitType == (int)EBagLimitType.LEVEL)
            {
                // The request is blocked only when the EMDI_RealLevel mission value is zero or
                // less and the level is below LevelLimit, so any positive value there skips the
                // level check.
                if (objUser.GetMissionMD(EMissionDataId.EMDI_RealLevel) <= 0 && objUser.Level < dataInfo.LevelLimit)
                {
                    // Limits above 350 are shown offset by 350 in a different tip; for example,
                    // LevelLimit 360 shows 10 with #{11195}.
                    if (dataInfo.LevelLimit > 350)
                        objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11195}", (dataInfo.LevelLimit - 350).ToString()));
                    else
                        objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11192}", dataInfo.LevelLimit.ToString()));
                    return;
                }
            }
            else
            {
                // The request is blocked only when both level and VIP fall short, so meeting
                // either limit lets it through.
                if (objUser.Level < dataInfo.LevelLimit && objUser.GetVipLvl() < dataInfo.VipLimit)
                {
                    if (dataInfo.LevelLimit > 350)
                        objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11196}", dataInfo.VipLimit.ToString(), (dataInfo.LevelLimit - 350).ToString()));
                    else
                        objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11193}", dataInfo.VipLimit.ToString(), (dataInfo.LevelLimit).ToString()));
                    return;
                }      
            }
            
            EBagType bagType = (EBagType)dataInfo.BagType;
            switch (bagType)
            {
                case EBagType.IDCARD:
                    objUser.OpenPuTongGifts(objCSMsg.ItemId);
                    break;
                case EBagType.OPTIONAL:
                    // Only OPTIONAL forwards the client's Param and ItemNum.
                    objUser.OpenSelectGifts(objCSMsg.ItemId, objCSMsg.Param, objCSMsg.ItemNum);
                    break;
                case EBagType.RECHARGE:
                    objUser.OpenConsumptionGifts(objCSMsg.ItemId);
                    break;
                case EBagType.BUY:
                    objUser.OpenBuyGifts(objCSMsg.ItemId);
                    break;
                // NEEDLEVEL opens the same way as IDCARD, then also writes an info log with the
                // character guid, account, IMEI and IP address.
                case EBagType.NEEDLEVEL:
                    objUser.OpenPuTongGifts(objCSMsg.ItemId);
                    OppoLog.Info("[UseItem]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}",
                        objUser.GetGuid().m_lGuid,
                        objUser.GetPlayer().GetObjLogin().Account, 
                        objUser.GetPlayer().IMEI,
                        objUser.GetPlayer().m_PlayerIPEndPoint.Address);
                    break;
                default:
                    break;
            }
        }
    }
}
