/*
 * Lists an item on the auction stall. After the type check, it applies these checks in order: a
 * price cap for flagged players, the other-world test, the auction function ban, the
 * GUANG_JIAO_AUC mission-data block and an optional password check. Only then does it call StallOn
 * with the item, count, price, password and item type.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_StallOnHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StallOn message = msg as CG_StallOn;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_StallOn message failed!");
                return;
            }
            // When mission flag ETemp0 is set, any Price above 20 is dropped silently. For
            // example, a price of 21 returns here, while 20 goes on to the next checks.
            if (vPlayer.GetObjUser().GetMissionMF(EMissionFlagId.ETemp0) && message.Price > 20)
                return;
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            if (vPlayer.GetObjUser().IsFuncForbid(EFuncForbid.EFunc_Auction))
            {
                return;
            }
            // 广交会防刷
            string sUserGuid = vPlayer.GetObjUser().GetGuid().m_lGuid.ToString();
            // Players with GUANG_JIAO_AUC mission data above 0 are blocked with a tip.
            if (vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMISSION_GUANG_JIAO_AUC) > 0)
            {
                vPlayer.GetObjUser().SendServerTips("#{11349}", ETipsType.TIPS_CENTER);
                return;
            }

            string auctionPassword = string.Empty;
            if (message.PasswordSpecified)
            {
                if (!AuctionItemOperator.CheckAuctionPassword(message.Password, out auctionPassword))
                {
                    return;
                }
            }
            // Type is cast to EAuctionItemType, the same cast used when taking an item off the
            // stall.
            vPlayer.GetObjUser().StallOn(
                message.ItemGuid, 
                message.Count, 
                message.Price, 
                auctionPassword, 
                (EAuctionItemType)message.Type);
        }
    }
}
