/*
 * Handles activity-pray requests. It checks the message type, the user object and function 594. If
 * the pray activity is closed, or the requested ActivityId differs from the one in
 * ServerConfig.Instance.ActivityPray, the player gets a centered tip and nothing else happens.
 * Otherwise the Action code picks record sync, a normal or lottery draw, or a shop purchase.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_ActivityPray_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ActivityPray_Ask message = msg as CG_ActivityPray_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if(pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(594, false))
            {
                return;
            }
            if (!pUser.IsActivityPrayOpen() || message.ActivityId != ServerConfig.Instance.ActivityPray.ActivityId)
            {
                pUser.SendServerTips("#{610000}", ETipsType.TIPS_CENTER);
                return;
            }
            switch ((EPrayAction)message.Action)
            {
                case EPrayAction.EPrayAction_GetRecords:
                    pUser.SendActivityPrayRecords();
                    break;
                case EPrayAction.EPrayAction_PrayNormal:
                    // A normal pray passes false and -1, so only the lottery branch below sends
                    // the client's Param to DrawActivityPray.
                    pUser.DrawActivityPray(false, -1);
                    break;
                case EPrayAction.EPrayAction_PrayLottery:
                    pUser.DrawActivityPray(true, message.Param);
                    break;
                case EPrayAction.EPrayAction_BuyShopItem:
                    pUser.BuyActivityPrayGoods(message.Param);
                    break;
            }
        }

    }
}
