/*
 * Handles JuBaoFuDai requests for a player with function 598 open. Action GetData syncs data for
 * the message's Param, and GetRechargeGift claims the recharge reward named by Param. Any other
 * Action is ignored, and no activity-open check runs here.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_JuBaoFuDai_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JuBaoFuDai_Ask message = msg as CG_JuBaoFuDai_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(598, false))
            {
                return;
            }
            switch ((EJuBaoFuDaiAction)message.Action)
            {
                case EJuBaoFuDaiAction.EJuBaoFuDaiAction_GetData:
                    pUser.SyncJuBaoFuDaiData(message.Action, message.Param);
                    break;
                case EJuBaoFuDaiAction.EJuBaoFuDaiAction_GetRechargeGift:
                    pUser.RewardJuBaoFuDaiRecharge(message.Param);
                    break;
            }
        }
    }
}
