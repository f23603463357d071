/*
 * Routes treasure-hunt actions. There is no function-id check, only IsTreasureHuntOpen, and a
 * closed hunt sends a centered tip. Each of the four recognised Action codes passes the client's
 * Param to one Obj_User call: data sync, mission reward, shop purchase or times reward. Other
 * codes do nothing.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_TreasureHunt_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_TreasureHunt_Ask message = msg as CG_TreasureHunt_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsTreasureHuntOpen())
            {
                pUser.SendServerTips("#{12019}", ETipsType.TIPS_CENTER);
                return;
            }
            switch ((ETreasureHuntAction)message.Action)
            {
                case ETreasureHuntAction.ETreasureHuntAction_GetData:
                    pUser.SyncTreasureHuntData(message.Param);
                    break;
                case ETreasureHuntAction.ETreasureHuntAction_MissionReward:
                    pUser.RewardTreasureHuntMission(message.Param);
                    break;
                case ETreasureHuntAction.ETreasureHuntAction_BuyShopItem:
                    pUser.BuyTreasureHuntShopItem(message.Param);
                    break;
                case ETreasureHuntAction.ETreasureHuntAction_RewardTimes:
                    pUser.RewardTreasureHuntTimes(message.Param);
                    break;
            }
        }
    }
}
