/*
 * Buys an auction item through BuyFromAuction, but only after a chain of gates run in order. The
 * gates are: message type, other-world state, GUANG_JIAO_AUC mission data, the auction function
 * ban, a VIP requirement and an optional password check. Each failed gate returns at once; some
 * send a centered tip and some return silently.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_BuyAuctionItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BuyAuctionItem message = msg as CG_BuyAuctionItem;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_BuyAuctionItem message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            if (vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMISSION_GUANG_JIAO_AUC) > 0)
            {
                vPlayer.GetObjUser().SendServerTips("#{11349}", ETipsType.TIPS_CENTER);
                return;
            }
            if (vPlayer.GetObjUser().IsFuncForbid(EFuncForbid.EFunc_Auction))
            {
                return;
            }
            //高于50 vip
            if (!(vPlayer.GetObjUser().GetMissionMD(EMissionDataId.MD_TU_PO) > 0
                && vPlayer.GetObjUser().GetRealVipExp() >= 50))
            {
                //=================VIP2以上才能在拍卖行购买====================
                if ((vPlayer.GetObjUser().GetRealVipExp() < 280
                    && vPlayer.GetObjUser().GetVipTime() < (ServerHelper.GetServerTime()/1000+1800)))
                {
                    // This line is reached when the player lacks the MD_TU_PO route (mission data
                    // above 0 plus real VIP exp of at least 50). It also needs real VIP exp below
                    // 280 and VIP time below server time / 1000 + 1800. For example, exp 60
                    // without MD_TU_PO and a VIP time of 0 is blocked here, while exp 300 passes.
                    vPlayer.GetObjUser().SendServerTips("#{3349}", ETipsType.TIPS_CENTER);
                    return;
                }
            }

            string auctionPassword = string.Empty;
            if (message.PasswordSpecified)
            {
                if (!AuctionItemOperator.CheckAuctionPassword(message.Password, out auctionPassword))
                {
                    return;
                }
            }
            vPlayer.GetObjUser().BuyFromAuction(
                message.ItemGuid, message.Count, auctionPassword);
        }
    }
}
