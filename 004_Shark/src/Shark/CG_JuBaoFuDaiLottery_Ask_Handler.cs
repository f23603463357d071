/*
 * Routes JuBaoFuDai lottery actions. It checks, in turn, the message type, the user object,
 * function 593 and IsJuBaoFuDaiLotteryOpen; each failure returns silently with no tip. The Action
 * code then picks one Obj_User call, and unrecognised codes do nothing.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_JuBaoFuDaiLottery_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JuBaoFuDaiLottery_Ask message = msg as CG_JuBaoFuDaiLottery_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(593, false))
            {
                return;
            }
            if (!pUser.IsJuBaoFuDaiLotteryOpen())
            {
                return;
            }

            switch ((EJuBaoFuDaiLotteryAction)message.Action)
            {
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_GetData:
                    // GetData passes the fixed code 2902 as the first sync argument, whereas
                    // Refresh passes the client's Action value. Both pass 0 for the other two
                    // arguments.
                    pUser.SyncJuBaoFuDaiLotteryData(2902, 0, 0);
                    break;
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_FillPrizePool:
                    // SelectedItems is forwarded exactly as sent. The Reward and OutPrize branches
                    // below both take the client's Param.
                    pUser.FillJuBaoFuDaiLotteryPrizePool(message.SelectedItems);
                    break;
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_Draw:
                    pUser.DrawJuBaoFuDaiLottery();
                    break;
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_Refresh:
                    pUser.SyncJuBaoFuDaiLotteryData(message.Action, 0, 0);
                    break;
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_Reward:
                    pUser.RewardJuBaoFuDaiLottery(message.Param);
                    break;
                case EJuBaoFuDaiLotteryAction.EJuBaoFuDaiLotteryAction_OutPrize:
                    pUser.OutJuBaoFuDaiLotteryPrize(message.Param);
                    break;                    
            }
        }
    }
}
